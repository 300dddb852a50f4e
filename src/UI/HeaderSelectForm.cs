using System.Windows.Forms;
using DataAnalysis.UI.DataModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// Placeholder: the report header model window. The issue "Settings windows and language switch" completes it.
    /// </summary>
    public partial class HeaderSelectForm : Form
    {
        public HeaderSelectForm(ConfigDataModel config, int mode)
        {
            Name = "HeaderSelectForm";
        }
    }
}
