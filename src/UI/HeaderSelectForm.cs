/*
 * Shows which trend's report header is being chosen and lets the user switch it between header
 * model 1 and 2. The constructor reads the stored mode through HeadMode to preset the radio
 * buttons. Confirm writes the choice back through the same property and saves the whole
 * configuration, while Cancel only closes the window.
 */
using System;
using System.Windows.Forms;
using DataAnalysis.Tool;
using DataAnalysis.UI.DataModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// 表头选择窗口: header model 1 or 2 of one trend's report, stored as 0 or 1. Mode 0 to 4 is
    /// depth, current, fillings, depth-current and all-in-one, as in main's print menu.
    /// </summary>
    public partial class HeaderSelectForm : Form
    {
        private readonly ConfigDataModel MyConfigDataModel;

        private readonly int Mode;

        public HeaderSelectForm(ConfigDataModel config, int mode)
        {
            InitializeComponent();
            MyConfigDataModel = config;
            Mode = mode;
            // Chinese captions are the fallback, so a CurrentLCId other than 1033, 1034 or 1036
            // keeps them.
            string[] trends = { "深度", "电流", "填料", "深度电流", "综合曲线" };
            switch (config.CurrentLCId)
            {
                case 1033:
                    trends = new[] { "Depth", "Current", "Fillings", "Depth-current", "All in one" };
                    break;
                case 1034:
                    trends = new[] { "Profundidad", "Corriente", "Relleno", "Profundidad y corriente", "Gráfico compuesto" };
                    break;
                case 1036:
                    trends = new[] { "Profondeur", "Courant", "Remplissage", "Profondeur-courant", "Courbes synthétiques" };
                    break;
            }
            // mode indexes the five captions directly, so it must be 0 to 4; for example, mode 3
            // under 1033 shows Depth-current.
            LabelTrend.Text = trends[mode];
            // RadioModel1 starts checked from the designer, so a stored value of 1 selects model 2
            // and any other stored value leaves model 1 shown.
            RadioModel2.Checked = HeadMode == 1;
        }

        /// <summary>The header mode property of this window's trend.</summary>
        private int HeadMode
        {
            get
            {
                // Any Mode other than 0 to 3 falls to the all-in-one setting, both here and in the
                // setter.
                switch (Mode)
                {
                    case 0: return MyConfigDataModel.DepthHeadMode;
                    case 1: return MyConfigDataModel.CurrentHeadMode;
                    case 2: return MyConfigDataModel.FillingHeadMode;
                    case 3: return MyConfigDataModel.DepthCurrentHeadMode;
                    default: return MyConfigDataModel.AllInOneHeadMode;
                }
            }
            set
            {
                switch (Mode)
                {
                    case 0: MyConfigDataModel.DepthHeadMode = value; break;
                    case 1: MyConfigDataModel.CurrentHeadMode = value; break;
                    case 2: MyConfigDataModel.FillingHeadMode = value; break;
                    case 3: MyConfigDataModel.DepthCurrentHeadMode = value; break;
                    default: MyConfigDataModel.AllInOneHeadMode = value; break;
                }
            }
        }

        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            // Model 2 is stored as 1 and model 1 as 0, and the configuration is saved before the
            // window closes.
            HeadMode = RadioModel2.Checked ? 1 : 0;
            ConfigTool.SaveConfig(MyConfigDataModel);
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching the configuration.
            Close();
        }
    }
}
