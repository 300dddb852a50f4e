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

        private readonly ConfigDataModel MyConfigDataModel;

        private readonly PileDataModifyModel Result;

        public PileModify(PileViewModel pile, ConfigDataModel config, PileDataModifyModel result)
        {
            InitializeComponent();
            Pile = pile;
            MyConfigDataModel = config;
            Result = result;
            LabelPileName.Text = pile.PileName;
            LabelBeginTime.Text = pile.BeginTime.ToString("yyyy/MM/dd HH:mm:ss");
            DtpNewTime.Value = pile.BeginTime;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (ChkNewName.Checked && string.IsNullOrWhiteSpace(TxtNewName.Text))
            {
                switch (MyConfigDataModel.CurrentLCId)
                {
                    case 1033:
                        MessageBox.Show("Please enter the new pile name.");
                        break;
                    case 1034:
                        MessageBox.Show("Introduzca el nuevo nombre de la pila.");
                        break;
                    case 1036:
                        MessageBox.Show("Veuillez saisir le nouveau nom de la pile.");
                        break;
                    case 2052:
                        MessageBox.Show("请输入新桩名");
                        break;
                }
                return;
            }
            Result.PileNameModify = ChkNewName.Checked;
            Result.NewPileName = ChkNewName.Checked ? TxtNewName.Text.Trim() : Pile.PileName;
            Result.PileConstructionTimeModify = ChkNewTime.Checked;
            Result.PileStartTime = ChkNewTime.Checked ? DtpNewTime.Value : Pile.BeginTime;
            // The pile keeps its own duration.
            Result.PileEndTime = Result.PileStartTime + (Pile.EndTime - Pile.BeginTime);
            DialogResult = DialogResult.OK;
        }
    }
}
