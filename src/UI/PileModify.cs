using System.Windows.Forms;
using DataAnalysis.UI.DataModel;
using DataAnalysis.UI.ViewModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// Placeholder: the pile modify dialog. The issue "Pile list operations" completes it.
    /// </summary>
    public partial class PileModify : Form
    {
        public PileModify(PileViewModel pile, ConfigDataModel config, PileDataModifyModel result)
        {
            Name = "PileModify";
        }
    }
}
