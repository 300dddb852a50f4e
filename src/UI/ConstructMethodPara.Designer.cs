namespace DataAnalysis.UI
{
    partial class ConstructMethodPara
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConstructMethodPara));
            this.LabelType = new System.Windows.Forms.Label();
            this.groupBoxType = new System.Windows.Forms.GroupBox();
            this.RadioBodyMaterial = new System.Windows.Forms.RadioButton();
            this.RadioWeathered = new System.Windows.Forms.RadioButton();
            this.ChkCasing = new System.Windows.Forms.CheckBox();
            this.LabelHook = new System.Windows.Forms.Label();
            this.groupBoxHook = new System.Windows.Forms.GroupBox();
            this.RadioHook1 = new System.Windows.Forms.RadioButton();
            this.RadioHook2 = new System.Windows.Forms.RadioButton();
            this.BtnConfirm = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelType
            // 
            resources.ApplyResources(this.LabelType, "LabelType");
            this.LabelType.Name = "LabelType";
            // 
            // groupBoxType
            // 
            resources.ApplyResources(this.groupBoxType, "groupBoxType");
            this.groupBoxType.Controls.Add(this.RadioBodyMaterial);
            this.groupBoxType.Controls.Add(this.RadioWeathered);
            this.groupBoxType.TabStop = false;
            this.groupBoxType.Name = "groupBoxType";
            // 
            // RadioBodyMaterial
            // 
            resources.ApplyResources(this.RadioBodyMaterial, "RadioBodyMaterial");
            this.RadioBodyMaterial.Name = "RadioBodyMaterial";
            // 
            // RadioWeathered
            // 
            resources.ApplyResources(this.RadioWeathered, "RadioWeathered");
            this.RadioWeathered.Name = "RadioWeathered";
            // 
            // ChkCasing
            // 
            resources.ApplyResources(this.ChkCasing, "ChkCasing");
            this.ChkCasing.Name = "ChkCasing";
            // 
            // LabelHook
            // 
            resources.ApplyResources(this.LabelHook, "LabelHook");
            this.LabelHook.Name = "LabelHook";
            // 
            // groupBoxHook
            // 
            resources.ApplyResources(this.groupBoxHook, "groupBoxHook");
            this.groupBoxHook.Controls.Add(this.RadioHook1);
            this.groupBoxHook.Controls.Add(this.RadioHook2);
            this.groupBoxHook.TabStop = false;
            this.groupBoxHook.Name = "groupBoxHook";
            // 
            // RadioHook1
            // 
            resources.ApplyResources(this.RadioHook1, "RadioHook1");
            this.RadioHook1.Name = "RadioHook1";
            // 
            // RadioHook2
            // 
            resources.ApplyResources(this.RadioHook2, "RadioHook2");
            this.RadioHook2.Name = "RadioHook2";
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
            // ConstructMethodPara
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnConfirm);
            this.Controls.Add(this.groupBoxHook);
            this.Controls.Add(this.LabelHook);
            this.Controls.Add(this.ChkCasing);
            this.Controls.Add(this.groupBoxType);
            this.Controls.Add(this.LabelType);
            this.Name = "ConstructMethodPara";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LabelType;
        private System.Windows.Forms.GroupBox groupBoxType;
        private System.Windows.Forms.RadioButton RadioBodyMaterial;
        private System.Windows.Forms.RadioButton RadioWeathered;
        private System.Windows.Forms.CheckBox ChkCasing;
        private System.Windows.Forms.Label LabelHook;
        private System.Windows.Forms.GroupBox groupBoxHook;
        private System.Windows.Forms.RadioButton RadioHook1;
        private System.Windows.Forms.RadioButton RadioHook2;
        private System.Windows.Forms.Button BtnConfirm;
        private System.Windows.Forms.Button BtnCancel;
    }
}
