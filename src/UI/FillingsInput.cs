using System;
using System.Windows.Forms;
using DataAnalysis.UI.ViewModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// 填料量输入窗口: the fillings quantity (m³) printed by the depth-current report with
    /// fillings. OK stores it in the pile's StoneColumn.
    /// </summary>
    public partial class FillingsInput : Form
    {
        private readonly PileViewModel Pile;

        public FillingsInput(PileViewModel pile)
        {
            InitializeComponent();
            Pile = pile;
            LabelPileName.Text = pile.PileName;
            NumFillings.Value = (decimal)pile.StoneColumn;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Pile.StoneColumn = (double)NumFillings.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
