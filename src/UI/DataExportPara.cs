using System.Windows.Forms;
using DataAnalysis.UI.DataModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// Placeholder: the data export settings window. The issue "Settings windows and language switch" completes it.
    /// </summary>
    public partial class DataExportPara : Form
    {
        public DataExportPara(ConfigDataModel config)
        {
            Name = "DataExportPara";
        }
    }
}
