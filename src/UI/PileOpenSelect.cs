using System;
using System.Windows.Forms;
using DataAnalysis.UI.DataModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// 桩列表时间范围筛选窗口: picks the creation time range of the piles to keep.
    /// </summary>
    public partial class PileOpenSelect : Form
    {
        /// <summary>
        /// The caller's range object: it starts as the full range, so Cancel keeps every pile; OK
        /// writes both pickers' values into it.
        /// </summary>
        private readonly PileShowTimeRange ShowTimeRange;

        public PileOpenSelect(ref PileShowTimeRange range)
        {
            InitializeComponent();
            ShowTimeRange = range;
            ShowTimeRange.StartTimeRange = DateTime.MinValue;
            ShowTimeRange.EndTimeRange = DateTime.MaxValue;
            DtpStart.Value = DateTime.Today;
            DtpEnd.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            ShowTimeRange.StartTimeRange = DtpStart.Value;
            ShowTimeRange.EndTimeRange = DtpEnd.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
