namespace DataAnalysis.UI
{
    partial class DataImportExportFuncPara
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataImportExportFuncPara));
            this.ChkImport = new System.Windows.Forms.CheckBox();
            this.ChkExport = new System.Windows.Forms.CheckBox();
            this.ChkModulation = new System.Windows.Forms.CheckBox();
            this.BtnConfirm = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ChkImport
            // 
            resources.ApplyResources(this.ChkImport, "ChkImport");
            this.ChkImport.Name = "ChkImport";
            // 
            // ChkExport
            // 
            resources.ApplyResources(this.ChkExport, "ChkExport");
            this.ChkExport.Name = "ChkExport";
            // 
            // ChkModulation
            // 
            resources.ApplyResources(this.ChkModulation, "ChkModulation");
            this.ChkModulation.Name = "ChkModulation";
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
            // DataImportExportFuncPara
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnConfirm);
            this.Controls.Add(this.ChkModulation);
            this.Controls.Add(this.ChkExport);
            this.Controls.Add(this.ChkImport);
            this.Name = "DataImportExportFuncPara";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox ChkImport;
        private System.Windows.Forms.CheckBox ChkExport;
        private System.Windows.Forms.CheckBox ChkModulation;
        private System.Windows.Forms.Button BtnConfirm;
        private System.Windows.Forms.Button BtnCancel;
    }
}
