using System.Windows.Forms;
using DataAnalysis.UI.ViewModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// Placeholder: the fillings input dialog of the "with fillings" report. The issue "Reports: print one pile" completes it.
    /// </summary>
    public partial class FillingsInput : Form
    {
        public FillingsInput(PileViewModel pile)
        {
            Name = "FillingsInput";
        }
    }
}
