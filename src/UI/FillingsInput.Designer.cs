namespace DataAnalysis.UI
{
    partial class FillingsInput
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FillingsInput));
            this.LabelPile = new System.Windows.Forms.Label();
            this.LabelPileName = new System.Windows.Forms.Label();
            this.LabelFillings = new System.Windows.Forms.Label();
            this.NumFillings = new System.Windows.Forms.NumericUpDown();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelPile
            // 
            resources.ApplyResources(this.LabelPile, "LabelPile");
            this.LabelPile.Name = "LabelPile";
            // 
            // LabelPileName
            // 
            resources.ApplyResources(this.LabelPileName, "LabelPileName");
            this.LabelPileName.Name = "LabelPileName";
            // 
            // LabelFillings
            // 
            resources.ApplyResources(this.LabelFillings, "LabelFillings");
            this.LabelFillings.Name = "LabelFillings";
            // 
            // NumFillings
            // 
            resources.ApplyResources(this.NumFillings, "NumFillings");
            this.NumFillings.DecimalPlaces = 2;
            this.NumFillings.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.NumFillings.Name = "NumFillings";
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
            // FillingsInput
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
            this.Controls.Add(this.NumFillings);
            this.Controls.Add(this.LabelFillings);
            this.Controls.Add(this.LabelPileName);
            this.Controls.Add(this.LabelPile);
            this.Name = "FillingsInput";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LabelPile;
        private System.Windows.Forms.Label LabelPileName;
        private System.Windows.Forms.Label LabelFillings;
        private System.Windows.Forms.NumericUpDown NumFillings;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;
    }
}
