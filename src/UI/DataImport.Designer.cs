namespace DataAnalysis.UI
{
    partial class DataImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataImport));
            this.LabelCsv = new System.Windows.Forms.Label();
            this.ListCsvFiles = new System.Windows.Forms.ListBox();
            this.BtnSelectCsv = new System.Windows.Forms.Button();
            this.LabelDb = new System.Windows.Forms.Label();
            this.TxtDbFile = new System.Windows.Forms.TextBox();
            this.BtnSelectDb = new System.Windows.Forms.Button();
            this.BtnImport = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelCsv
            // 
            resources.ApplyResources(this.LabelCsv, "LabelCsv");
            this.LabelCsv.Name = "LabelCsv";
            // 
            // ListCsvFiles
            // 
            resources.ApplyResources(this.ListCsvFiles, "ListCsvFiles");
            this.ListCsvFiles.FormattingEnabled = true;
            this.ListCsvFiles.Name = "ListCsvFiles";
            // 
            // BtnSelectCsv
            // 
            resources.ApplyResources(this.BtnSelectCsv, "BtnSelectCsv");
            this.BtnSelectCsv.Click += new System.EventHandler(this.BtnSelectCsv_Click);
            this.BtnSelectCsv.Name = "BtnSelectCsv";
            // 
            // LabelDb
            // 
            resources.ApplyResources(this.LabelDb, "LabelDb");
            this.LabelDb.Name = "LabelDb";
            // 
            // TxtDbFile
            // 
            resources.ApplyResources(this.TxtDbFile, "TxtDbFile");
            this.TxtDbFile.Name = "TxtDbFile";
            // 
            // BtnSelectDb
            // 
            resources.ApplyResources(this.BtnSelectDb, "BtnSelectDb");
            this.BtnSelectDb.Click += new System.EventHandler(this.BtnSelectDb_Click);
            this.BtnSelectDb.Name = "BtnSelectDb";
            // 
            // BtnImport
            // 
            resources.ApplyResources(this.BtnImport, "BtnImport");
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            this.BtnImport.Name = "BtnImport";
            // 
            // BtnCancel
            // 
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            this.BtnCancel.Name = "BtnCancel";
            // 
            // DataImport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnImport);
            this.Controls.Add(this.BtnSelectDb);
            this.Controls.Add(this.TxtDbFile);
            this.Controls.Add(this.LabelDb);
            this.Controls.Add(this.BtnSelectCsv);
            this.Controls.Add(this.ListCsvFiles);
            this.Controls.Add(this.LabelCsv);
            this.Name = "DataImport";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LabelCsv;
        private System.Windows.Forms.ListBox ListCsvFiles;
        private System.Windows.Forms.Button BtnSelectCsv;
        private System.Windows.Forms.Label LabelDb;
        private System.Windows.Forms.TextBox TxtDbFile;
        private System.Windows.Forms.Button BtnSelectDb;
        private System.Windows.Forms.Button BtnImport;
        private System.Windows.Forms.Button BtnCancel;
    }
}
