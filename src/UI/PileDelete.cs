using System.Windows.Forms;
using DataAnalysis.UI.ViewModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// 桩删除确认窗口: OK confirms the deletion of the named pile.
    /// </summary>
    public partial class PileDelete : Form
    {
        public PileDelete(PileViewModel pile)
        {
            InitializeComponent();
            LabelPileName.Text = pile.PileName;
        }
    }
}
