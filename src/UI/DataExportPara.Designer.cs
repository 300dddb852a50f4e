namespace DataAnalysis.UI
{
    partial class DataExportPara
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataExportPara));
            this.LabelPath = new System.Windows.Forms.Label();
            this.TxtExportPath = new System.Windows.Forms.TextBox();
            this.BtnBrowse = new System.Windows.Forms.Button();
            this.LabelInterval = new System.Windows.Forms.Label();
            this.NumInterval = new System.Windows.Forms.NumericUpDown();
            this.ChkStatisticSort = new System.Windows.Forms.CheckBox();
            this.BtnConfirm = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelPath
            // 
            resources.ApplyResources(this.LabelPath, "LabelPath");
            this.LabelPath.Name = "LabelPath";
            // 
            // TxtExportPath
            // 
            resources.ApplyResources(this.TxtExportPath, "TxtExportPath");
            this.TxtExportPath.Name = "TxtExportPath";
            this.TxtExportPath.ReadOnly = true;
            // 
            // BtnBrowse
            // 
            resources.ApplyResources(this.BtnBrowse, "BtnBrowse");
            this.BtnBrowse.Click += new System.EventHandler(this.BtnBrowse_Click);
            this.BtnBrowse.Name = "BtnBrowse";
            // 
            // LabelInterval
            // 
            resources.ApplyResources(this.LabelInterval, "LabelInterval");
            this.LabelInterval.Name = "LabelInterval";
            // 
            // NumInterval
            // 
            resources.ApplyResources(this.NumInterval, "NumInterval");
            this.NumInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumInterval.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.NumInterval.Name = "NumInterval";
            // 
            // ChkStatisticSort
            // 
            resources.ApplyResources(this.ChkStatisticSort, "ChkStatisticSort");
            this.ChkStatisticSort.Name = "ChkStatisticSort";
            // 
            // BtnConfirm
            // 
            resources.ApplyResources(this.BtnConfirm, "BtnConfirm");
            this.BtnConfirm.Click += new System.EventHandler(this.BtnConfirm_Click);
            this.BtnConfirm.Name = "BtnConfirm";
            // 
            // BtnCancel
            // 
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            this.BtnCancel.Name = "BtnCancel";
            // 
            // DataExportPara
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnConfirm);
            this.Controls.Add(this.ChkStatisticSort);
            this.Controls.Add(this.NumInterval);
            this.Controls.Add(this.LabelInterval);
            this.Controls.Add(this.BtnBrowse);
            this.Controls.Add(this.TxtExportPath);
            this.Controls.Add(this.LabelPath);
            this.Name = "DataExportPara";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LabelPath;
        private System.Windows.Forms.TextBox TxtExportPath;
        private System.Windows.Forms.Button BtnBrowse;
        private System.Windows.Forms.Label LabelInterval;
        private System.Windows.Forms.NumericUpDown NumInterval;
        private System.Windows.Forms.CheckBox ChkStatisticSort;
        private System.Windows.Forms.Button BtnConfirm;
        private System.Windows.Forms.Button BtnCancel;
    }
}
