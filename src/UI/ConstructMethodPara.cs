using System;
using System.Windows.Forms;
using DataAnalysis.Tool;
using DataAnalysis.UI.DataModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// 施工方法参数窗口: construction type (false = 桩身料 pile-body material, true = 风化料
    /// weathered material), casing and the number of hooks. OK writes into the shared config and
    /// saves it.
    /// </summary>
    public partial class ConstructMethodPara : Form
    {
        private readonly ConfigDataModel MyConfigDataModel;

        public ConstructMethodPara(ConfigDataModel config)
        {
            InitializeComponent();
            MyConfigDataModel = config;
            RadioWeathered.Checked = config.ConstructionType;
            RadioBodyMaterial.Checked = !config.ConstructionType;
            ChkCasing.Checked = config.CasingUsed;
            RadioHook2.Checked = config.HookNumber == 2;
            RadioHook1.Checked = config.HookNumber != 2;
        }

        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            MyConfigDataModel.ConstructionType = RadioWeathered.Checked;
            MyConfigDataModel.CasingUsed = ChkCasing.Checked;
            MyConfigDataModel.HookNumber = RadioHook2.Checked ? 2 : 1;
            ConfigTool.SaveConfig(MyConfigDataModel);
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
