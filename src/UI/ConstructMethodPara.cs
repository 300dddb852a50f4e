using System.Windows.Forms;
using DataAnalysis.UI.DataModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// Placeholder: the construction method settings window. The issue "Settings windows and language switch" completes it.
    /// </summary>
    public partial class ConstructMethodPara : Form
    {
        public ConstructMethodPara(ConfigDataModel config)
        {
            Name = "ConstructMethodPara";
        }
    }
}
