using System;
using System.Windows.Forms;
using DataAnalysis.Tool;
using DataAnalysis.UI.DataModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// 导入导出功能窗口: switches the data import, the data export and the data modulation. OK
    /// writes into the shared config and saves it.
    /// </summary>
    public partial class DataImportExportFuncPara : Form
    {
        private readonly ConfigDataModel MyConfigDataModel;

        public DataImportExportFuncPara(ConfigDataModel config)
        {
            InitializeComponent();
            MyConfigDataModel = config;
            ChkImport.Checked = config.DataImportState;
            ChkExport.Checked = config.DataExportState;
            ChkModulation.Checked = config.DataModulation;
        }

        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            MyConfigDataModel.DataImportState = ChkImport.Checked;
            MyConfigDataModel.DataExportState = ChkExport.Checked;
            MyConfigDataModel.DataModulation = ChkModulation.Checked;
            ConfigTool.SaveConfig(MyConfigDataModel);
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
