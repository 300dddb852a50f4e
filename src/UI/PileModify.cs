/*
 * Lets the user pick a new name and/or a new start time for one pile and reports the choice
 * through a result object the caller supplies. The constructor shows the current values, and OK
 * fills every field of the result.
 */
using System;
using System.Windows.Forms;
using DataAnalysis.UI.DataModel;
using DataAnalysis.UI.ViewModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// 桩修改窗口: a new name and/or a new construction start time for the pile. OK fills the
    /// caller's PileDataModifyModel.
    /// </summary>
    public partial class PileModify : Form
    {
        private readonly PileViewModel Pile;

        private readonly PileDataModifyModel Result;

        public PileModify(PileViewModel pile, ConfigDataModel config, PileDataModifyModel result)
        {
            InitializeComponent();
            Pile = pile;
            Result = result;
            LabelPileName.Text = pile.PileName;
            LabelBeginTime.Text = pile.BeginTime.ToString("yyyy/MM/dd HH:mm:ss");
            // Presetting the picker to the current start time means an untouched picker yields the
            // original time.
            DtpNewTime.Value = pile.BeginTime;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Result.PileNameModify = ChkNewName.Checked;
            // An unchecked box still yields the current name or time, so NewPileName and
            // PileStartTime always hold a usable value, and the flags tell whether each one
            // changed.
            Result.NewPileName = ChkNewName.Checked ? TxtNewName.Text.Trim() : Pile.PileName;
            Result.PileConstructionTimeModify = ChkNewTime.Checked;
            Result.PileStartTime = ChkNewTime.Checked ? DtpNewTime.Value : Pile.BeginTime;
            // Cancel sets no result fields, so Result changes only on OK.
            DialogResult = DialogResult.OK;
        }
    }
}
