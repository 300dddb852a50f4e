/*
 * Edits curve display settings held in a ConfigDataModel: the Load handler copies the config into
 * the controls, and the Confirm button copies the controls back, saves through
 * ConfigTool.SaveConfig and closes. Nine curves share one index across four parallel control
 * arrays (0 Depth, 1 Ampere, 2 Filling, 3 Tension, 4 Speed, 5 Power, 6 AF, 7 WF, 8 WP), and the
 * config's color, Y minimum, Y maximum and Y interval arrays use the same order. Picked colors
 * live only in the swatches' BackColor until Confirm reads them, so Cancel discards them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataAnalysis.UI;
using DataAnalysis.Tool;
using DataAnalysis.UI.DataModel;
using System.Resources;

namespace DataAnalysis.UI
{
    public partial class CurveDataDealPara : Form
    {
        /// <summary>
        /// Read by the Load handler and written by Confirm; both dereference it, so the form
        /// depends on the constructor that sets it.
        /// </summary>
        DataModel.ConfigDataModel MyCurveDataDealConfig;
        //曲线坐标最大最小参数变量
        PictureBox[] CurveColorArray = new PictureBox[9];
        /// <summary>
        /// The min, max and interval arrays follow the index order of CurveColorArray, and the
        /// loops in Load and Confirm run over all nine entries.
        /// </summary>
        NumericUpDown[] MinYNumericUpDownArray = new NumericUpDown[9];
        NumericUpDown[] MaxYNumericUpDownArray = new NumericUpDown[9];
        NumericUpDown[] YIntervalNumericUpDownArray = new NumericUpDown[9];

        /// <summary>
        /// Leaves MyCurveDataDealConfig null and the four control arrays unfilled, so Load and
        /// Confirm work only after the other constructor.
        /// </summary>
        public CurveDataDealPara()
        {
            InitializeComponent();
        }

        public CurveDataDealPara(DataModel.ConfigDataModel shapeParaConfig)
        {
            InitializeComponent();
            MyCurveDataDealConfig = shapeParaConfig;


            // This order fixes which config slot each curve uses; swapping two lines would swap
            // those curves' saved settings, so keep it in step with the min, max and interval
            // arrays below.
            CurveColorArray[0] = DepthColorRect;
            CurveColorArray[1] = AmpereColorRect;
            CurveColorArray[2] = FillingsColorRect;
            CurveColorArray[3] = TensionColorRect;
            CurveColorArray[4] = SpeedColorRect;
            CurveColorArray[5] = PowerColorRect;
            CurveColorArray[6] = AFColorRect;
            CurveColorArray[7] = WFColorRect;
            CurveColorArray[8] = WPColorRect;

            MinYNumericUpDownArray[0] = numericDepthYMin;
            MinYNumericUpDownArray[1] = numericAmpereYMin;
            MinYNumericUpDownArray[2] = numericFillingYMin;
            MinYNumericUpDownArray[3] = numericTensionYMin;
            MinYNumericUpDownArray[4] = numericSpeedYMin;
            MinYNumericUpDownArray[5] = numericPowerYMin;
            MinYNumericUpDownArray[6] = numericAFYMin;
            MinYNumericUpDownArray[7] = numericWFYMin;
            MinYNumericUpDownArray[8] = numericWPYMin;

            MaxYNumericUpDownArray[0] = numericDepthYMax;
            MaxYNumericUpDownArray[1] = numericAmpereYMax;
            MaxYNumericUpDownArray[2] = numericFillingYMax;
            MaxYNumericUpDownArray[3] = numericTensionYMax;
            MaxYNumericUpDownArray[4] = numericSpeedYMax;
            MaxYNumericUpDownArray[5] = numericPowerYMax;
            MaxYNumericUpDownArray[6] = numericAFYMax;
            MaxYNumericUpDownArray[7] = numericWFYMax;
            MaxYNumericUpDownArray[8] = numericWPYMax;

            YIntervalNumericUpDownArray[0] = numericDepthYInterval;
            YIntervalNumericUpDownArray[1] = numericAmpereYInterval;
            YIntervalNumericUpDownArray[2] = numericFillingYInterval;
            YIntervalNumericUpDownArray[3] = numericTensionYInterval;
            YIntervalNumericUpDownArray[4] = numericSpeedYInterval;
            YIntervalNumericUpDownArray[5] = numericPowerYInterval;
            YIntervalNumericUpDownArray[6] = numericAFYInterval;
            YIntervalNumericUpDownArray[7] = numericWFYInterval;
            YIntervalNumericUpDownArray[8] = numericWPYInterval;

        }


        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            // The two radio buttons share a group box, so after Load exactly one is checked; if
            // neither were, the stored flag would stay as it was.
            if (RadioNo.Checked)//若深度第一个值不置为0
            {
                MyCurveDataDealConfig.FirstDepthZeroDeal = false;

            }
            else if (RadioYes.Checked)//若深度第一个值置为0
            {
                MyCurveDataDealConfig.FirstDepthZeroDeal = true;

            }
            MyCurveDataDealConfig.TensionCurveShow = ChkTension.Checked;
            MyCurveDataDealConfig.PowerCurveShow = ChkPower.Checked;
            MyCurveDataDealConfig.SpeedCurveShow = ChkSpeed.Checked;

            MyCurveDataDealConfig.AFCurveShow = ChkAF.Checked;
            MyCurveDataDealConfig.WFCurveShow = ChkWF.Checked;
            MyCurveDataDealConfig.WPCurveShow = ChkWP.Checked;

            // The time box has no decimal places and a range of 1 to 1000, so the cast to int
            // loses nothing.
            MyCurveDataDealConfig.AxisXInterval = (int)AxisTimeInterval.Value;

            for (int i = 0; i < 9; i++)
            {
                // Each box's decimal becomes a double, so 12.3 is stored as the double nearest
                // 12.3. The config arrays must hold at least nine entries.
                MyCurveDataDealConfig.CurveColorArray[i] = CurveColorArray[i].BackColor;
                MyCurveDataDealConfig.YMinValueArray[i] = (double)MinYNumericUpDownArray[i].Value;
                MyCurveDataDealConfig.YMaxValueArray[i] = (double)MaxYNumericUpDownArray[i].Value;
                MyCurveDataDealConfig.YIntervalArray[i] = (double)YIntervalNumericUpDownArray[i].Value;
            }




            // Settings reach storage only here; Cancel or the window's close box leaves the saved
            // config as it was.
            ConfigTool.SaveConfig(MyCurveDataDealConfig);



            this.Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DepthColorRect_Click(object sender, EventArgs e)
        {
            RectColorSet(DepthColorRect);
        }

        private void AmpereColorRect_Click(object sender, EventArgs e)
        {
            RectColorSet(AmpereColorRect);
        }

        /// <summary>
        /// 更改Pictubrbox为自定义控件颜色的方法
        /// </summary>
        /// <param name="control"></param>
        private void RectColorSet(Control control)
        {
            // The dialog does not start from the swatch's current color, and cancelling it leaves
            // the swatch unchanged.
            ColorDialog c = new ColorDialog();
            if (c.ShowDialog() == DialogResult.OK)
            {
                Color s = c.Color;
                control.BackColor = s;

            }
        }

        private void FillingsColorRect_Click(object sender, EventArgs e)
        {
            RectColorSet(FillingsColorRect);
        }

        private void TensionColorRect_Click(object sender, EventArgs e)
        {
            RectColorSet(TensionColorRect);
        }

        private void SpeedColorRect_Click(object sender, EventArgs e)
        {
            RectColorSet(SpeedColorRect);
        }

        private void PowerColorRect_Click(object sender, EventArgs e)
        {
            RectColorSet(PowerColorRect);
        }

        private void AFColorRect_Click(object sender, EventArgs e)
        {
            RectColorSet(AFColorRect);
        }

        private void WFColorRect_Click(object sender, EventArgs e)
        {
            RectColorSet(WFColorRect);
        }

        private void WPColorRect_Click(object sender, EventArgs e)
        {
            RectColorSet(WPColorRect);
        }
        /// <summary>
        /// 加载参数面板
        /// </summary>
        private void CurveDataDealPara_Load(object sender, EventArgs e)
        {
            // Only one button is set per case; the group box unchecks the other, and RadioNo is
            // also the designer's default.
            if (MyCurveDataDealConfig.FirstDepthZeroDeal == true)
            {

                RadioYes.Checked = true;

            }
            else
            {

                RadioNo.Checked = true;
            }

            ChkTension.Checked = MyCurveDataDealConfig.TensionCurveShow;
            ChkPower.Checked = MyCurveDataDealConfig.PowerCurveShow;
            ChkSpeed.Checked = MyCurveDataDealConfig.SpeedCurveShow;

            ChkAF.Checked = MyCurveDataDealConfig.AFCurveShow;
            ChkWF.Checked = MyCurveDataDealConfig.WFCurveShow;
            ChkWP.Checked = MyCurveDataDealConfig.WPCurveShow;
            // The time box's minimum is 1, so a zero or negative stored interval is lifted to 1
            // before assigning Value; this changes the config object in memory, and it is saved
            // only if Confirm runs. A stored value above 1000 would still throw.
            if (MyCurveDataDealConfig.AxisXInterval <= 0)
            {
                MyCurveDataDealConfig.AxisXInterval = 1;
            }
            AxisTimeInterval.Value=MyCurveDataDealConfig.AxisXInterval;

            for (int i = 0; i < 9; i++)
            {
                // Swatches start red from the designer and take the stored color here.
                CurveColorArray[i].BackColor = MyCurveDataDealConfig.CurveColorArray[i];
                // Setting Value outside the box range throws, so stored values must lie within 0
                // to 1000. An interval below the box's 0.1, as the 0 of a default config, shows as
                // 0.1. The decimal cast also throws for NaN or infinite doubles.
                MinYNumericUpDownArray[i].Value = (decimal)MyCurveDataDealConfig.YMinValueArray[i];
                MaxYNumericUpDownArray[i].Value = (decimal)MyCurveDataDealConfig.YMaxValueArray[i];
                YIntervalNumericUpDownArray[i].Value = Math.Max((decimal)MyCurveDataDealConfig.YIntervalArray[i], YIntervalNumericUpDownArray[i].Minimum);
            }

        }
    }
}
