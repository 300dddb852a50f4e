namespace DataAnalysis.UI
{
    partial class HeaderSelectForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeaderSelectForm));
            this.LabelTrendCaption = new System.Windows.Forms.Label();
            this.LabelTrend = new System.Windows.Forms.Label();
            this.RadioModel1 = new System.Windows.Forms.RadioButton();
            this.RadioModel2 = new System.Windows.Forms.RadioButton();
            this.BtnConfirm = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelTrendCaption
            // 
            resources.ApplyResources(this.LabelTrendCaption, "LabelTrendCaption");
            this.LabelTrendCaption.Name = "LabelTrendCaption";
            // 
            // LabelTrend
            // 
            resources.ApplyResources(this.LabelTrend, "LabelTrend");
            this.LabelTrend.Name = "LabelTrend";
            // 
            // RadioModel1
            // 
            resources.ApplyResources(this.RadioModel1, "RadioModel1");
            this.RadioModel1.Checked = true;
            this.RadioModel1.Name = "RadioModel1";
            // 
            // RadioModel2
            // 
            resources.ApplyResources(this.RadioModel2, "RadioModel2");
            this.RadioModel2.Name = "RadioModel2";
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
            // HeaderSelectForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnConfirm);
            this.Controls.Add(this.RadioModel2);
            this.Controls.Add(this.RadioModel1);
            this.Controls.Add(this.LabelTrend);
            this.Controls.Add(this.LabelTrendCaption);
            this.Name = "HeaderSelectForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LabelTrendCaption;
        private System.Windows.Forms.Label LabelTrend;
        private System.Windows.Forms.RadioButton RadioModel1;
        private System.Windows.Forms.RadioButton RadioModel2;
        private System.Windows.Forms.Button BtnConfirm;
        private System.Windows.Forms.Button BtnCancel;
    }
}
