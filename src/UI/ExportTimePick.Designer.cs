namespace DataAnalysis.UI
{
    partial class ExportTimePick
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportTimePick));
            this.LabelStart = new System.Windows.Forms.Label();
            this.DtpStart = new System.Windows.Forms.DateTimePicker();
            this.LabelEnd = new System.Windows.Forms.Label();
            this.DtpEnd = new System.Windows.Forms.DateTimePicker();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelStart
            // 
            resources.ApplyResources(this.LabelStart, "LabelStart");
            this.LabelStart.Name = "LabelStart";
            // 
            // DtpStart
            // 
            resources.ApplyResources(this.DtpStart, "DtpStart");
            this.DtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpStart.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.DtpStart.Name = "DtpStart";
            // 
            // LabelEnd
            // 
            resources.ApplyResources(this.LabelEnd, "LabelEnd");
            this.LabelEnd.Name = "LabelEnd";
            // 
            // DtpEnd
            // 
            resources.ApplyResources(this.DtpEnd, "DtpEnd");
            this.DtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpEnd.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.DtpEnd.Name = "DtpEnd";
            // 
            // BtnOK
            // 
            resources.ApplyResources(this.BtnOK, "BtnOK");
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            this.BtnOK.Name = "BtnOK";
            // 
            // BtnCancel
            // 
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            this.BtnCancel.Name = "BtnCancel";
            // 
            // ExportTimePick
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.DtpEnd);
            this.Controls.Add(this.LabelEnd);
            this.Controls.Add(this.DtpStart);
            this.Controls.Add(this.LabelStart);
            this.Name = "ExportTimePick";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LabelStart;
        private System.Windows.Forms.DateTimePicker DtpStart;
        private System.Windows.Forms.Label LabelEnd;
        private System.Windows.Forms.DateTimePicker DtpEnd;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
    }
}
