using System.Windows.Forms;
using DataAnalysis.UI.ViewModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// Placeholder: the pile delete confirmation. The issue "Pile list operations" completes it.
    /// </summary>
    public partial class PileDelete : Form
    {
        public PileDelete(PileViewModel pile)
        {
            Name = "PileDelete";
        }
    }
}
