namespace DataAnalysis.UI
{
    partial class PileModify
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PileModify));
            this.LabelName = new System.Windows.Forms.Label();
            this.LabelPileName = new System.Windows.Forms.Label();
            this.LabelBegin = new System.Windows.Forms.Label();
            this.LabelBeginTime = new System.Windows.Forms.Label();
            this.ChkNewName = new System.Windows.Forms.CheckBox();
            this.TxtNewName = new System.Windows.Forms.TextBox();
            this.ChkNewTime = new System.Windows.Forms.CheckBox();
            this.DtpNewTime = new System.Windows.Forms.DateTimePicker();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelName
            // 
            resources.ApplyResources(this.LabelName, "LabelName");
            this.LabelName.Name = "LabelName";
            // 
            // LabelPileName
            // 
            resources.ApplyResources(this.LabelPileName, "LabelPileName");
            this.LabelPileName.Name = "LabelPileName";
            // 
            // LabelBegin
            // 
            resources.ApplyResources(this.LabelBegin, "LabelBegin");
            this.LabelBegin.Name = "LabelBegin";
            // 
            // LabelBeginTime
            // 
            resources.ApplyResources(this.LabelBeginTime, "LabelBeginTime");
            this.LabelBeginTime.Name = "LabelBeginTime";
            // 
            // ChkNewName
            // 
            resources.ApplyResources(this.ChkNewName, "ChkNewName");
            this.ChkNewName.Name = "ChkNewName";
            // 
            // TxtNewName
            // 
            resources.ApplyResources(this.TxtNewName, "TxtNewName");
            this.TxtNewName.Name = "TxtNewName";
            // 
            // ChkNewTime
            // 
            resources.ApplyResources(this.ChkNewTime, "ChkNewTime");
            this.ChkNewTime.Name = "ChkNewTime";
            // 
            // DtpNewTime
            // 
            resources.ApplyResources(this.DtpNewTime, "DtpNewTime");
            this.DtpNewTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpNewTime.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.DtpNewTime.Name = "DtpNewTime";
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
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Name = "BtnCancel";
            // 
            // PileModify
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.DtpNewTime);
            this.Controls.Add(this.ChkNewTime);
            this.Controls.Add(this.TxtNewName);
            this.Controls.Add(this.ChkNewName);
            this.Controls.Add(this.LabelBeginTime);
            this.Controls.Add(this.LabelBegin);
            this.Controls.Add(this.LabelPileName);
            this.Controls.Add(this.LabelName);
            this.Name = "PileModify";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.Label LabelPileName;
        private System.Windows.Forms.Label LabelBegin;
        private System.Windows.Forms.Label LabelBeginTime;
        private System.Windows.Forms.CheckBox ChkNewName;
        private System.Windows.Forms.TextBox TxtNewName;
        private System.Windows.Forms.CheckBox ChkNewTime;
        private System.Windows.Forms.DateTimePicker DtpNewTime;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
    }
}
