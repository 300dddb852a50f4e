using System.Windows.Forms;
using DataAnalysis.UI.DataModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// Placeholder: the pile list time filter dialog. The issue "Pile list operations" completes it.
    /// </summary>
    public partial class PileOpenSelect : Form
    {
        public PileOpenSelect(ref PileShowTimeRange range)
        {
            Name = "PileOpenSelect";
        }
    }
}
