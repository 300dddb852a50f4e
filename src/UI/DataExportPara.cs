/*
 * Edits three export settings of a shared config object in a dialog. The constructor copies them
 * into the controls, Browse changes only the shown folder, and only OK writes the controls back
 * into that same object and saves it. Cancel leaves the object untouched.
 */
using System;
using System.Windows.Forms;
using DataAnalysis.Tool;
using DataAnalysis.UI.DataModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// 数据导出参数窗口: export folder, output interval and the statistic sort. OK writes into the
    /// shared config and saves it.
    /// </summary>
    public partial class DataExportPara : Form
    {
        private readonly ConfigDataModel MyConfigDataModel;

        public DataExportPara(ConfigDataModel config)
        {
            InitializeComponent();
            MyConfigDataModel = config;
            TxtExportPath.Text = config.ExportFileSavePath;
            // NumericUpDown rejects values outside the designer's range of 1 to 3600, so a stored
            // interval outside that range makes the constructor throw.
            NumInterval.Value = config.DataOutputInterval;
            ChkStatisticSort.Checked = config.StatisticDataSort;
        }

        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current folder, and a cancelled dialog keeps the old path.
            // The box is read-only, so this is the only way the path changes.
            FolderBrowserDialog fbd = new FolderBrowserDialog { SelectedPath = TxtExportPath.Text };
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                TxtExportPath.Text = fbd.SelectedPath;
            }
        }

        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            MyConfigDataModel.ExportFileSavePath = TxtExportPath.Text;
            MyConfigDataModel.DataOutputInterval = (int)NumInterval.Value;
            MyConfigDataModel.StatisticDataSort = ChkStatisticSort.Checked;
            ConfigTool.SaveConfig(MyConfigDataModel);
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
