using System.Windows.Forms;
using DataAnalysis.UI.DataModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// Placeholder: the import/export functions settings window. The issue "Settings windows and language switch" completes it.
    /// </summary>
    public partial class DataImportExportFuncPara : Form
    {
        public DataImportExportFuncPara(ConfigDataModel config)
        {
            Name = "DataImportExportFuncPara";
        }
    }
}
