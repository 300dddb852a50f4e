namespace DataAnalysis.UI
{
    partial class ShapePara
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ShapePara()
        {
            this.InitializeComponent();
        }

        public ShapePara(DataModel.ConfigDataModel shapeParaConfig)
        {
            this.InitializeComponent();
            MyshapeParaConfig = shapeParaConfig;
            SRatio.Value = (decimal)shapeParaConfig.ShrinkRatio;
            ERatio.Value = (decimal)shapeParaConfig.ExtendRatio;
            Weight1.Value = (decimal)shapeParaConfig.Weight1;
            Weight2.Value = (decimal)shapeParaConfig.Weight2;
            PointDistance.Value = (decimal)shapeParaConfig.PointDistances;
            if (shapeParaConfig.ReturnProcess)
            {
                RadioReturnYes.Checked = true;
            }
            else
            {
                RadioReturnNo.Checked = true;
            }

            if (shapeParaConfig.LRTags)
            {
                RadioLRTagsYes.Checked = true;
            }
            else
            {
                RadioLRTagsNo.Checked = true;
            }

            if (shapeParaConfig.Sensitivity)
            {
                RadioSensHigh.Checked = true;
            }
            else
            {
                RadioSensLow.Checked = true;
            }
        }

        private DataModel.ConfigDataModel MyshapeParaConfig;

        public double ShrinkRatio
        {
            get { return (double)this.SRatio.Value; }
        }

        public double ExtendRatio
        {
            get { return (double)this.ERatio.Value; }
        }
        public double Weight1Value
        {
            get { return (double)this.Weight1.Value; }
        }

        public double Weight2Value
        {
            get { return (double)this.Weight2.Value; }

        }

        public double PointDistances
        {
            get { return (double)this.PointDistance.Value; }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShapePara));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.RadioLRTagsNo = new System.Windows.Forms.RadioButton();
            this.RadioLRTagsYes = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.RadioReturnNo = new System.Windows.Forms.RadioButton();
            this.RadioReturnYes = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.RadioSensHigh = new System.Windows.Forms.RadioButton();
            this.RadioSensLow = new System.Windows.Forms.RadioButton();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.PointDistance = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.Weight2 = new System.Windows.Forms.NumericUpDown();
            this.Weight1 = new System.Windows.Forms.NumericUpDown();
            this.ERatio = new System.Windows.Forms.NumericUpDown();
            this.SRatio = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnConfirm = new System.Windows.Forms.Button();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PointDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Weight2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Weight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SRatio)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.RadioLRTagsNo);
            this.groupBox4.Controls.Add(this.RadioLRTagsYes);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // RadioLRTagsNo
            // 
            resources.ApplyResources(this.RadioLRTagsNo, "RadioLRTagsNo");
            this.RadioLRTagsNo.Name = "RadioLRTagsNo";
            this.RadioLRTagsNo.UseVisualStyleBackColor = true;
            // 
            // RadioLRTagsYes
            // 
            resources.ApplyResources(this.RadioLRTagsYes, "RadioLRTagsYes");
            this.RadioLRTagsYes.Checked = true;
            this.RadioLRTagsYes.Name = "RadioLRTagsYes";
            this.RadioLRTagsYes.TabStop = true;
            this.RadioLRTagsYes.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.RadioReturnNo);
            this.groupBox3.Controls.Add(this.RadioReturnYes);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // RadioReturnNo
            // 
            resources.ApplyResources(this.RadioReturnNo, "RadioReturnNo");
            this.RadioReturnNo.Name = "RadioReturnNo";
            this.RadioReturnNo.UseVisualStyleBackColor = true;
            // 
            // RadioReturnYes
            // 
            resources.ApplyResources(this.RadioReturnYes, "RadioReturnYes");
            this.RadioReturnYes.Checked = true;
            this.RadioReturnYes.Name = "RadioReturnYes";
            this.RadioReturnYes.TabStop = true;
            this.RadioReturnYes.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.RadioSensHigh);
            this.groupBox5.Controls.Add(this.RadioSensLow);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // RadioSensHigh
            // 
            resources.ApplyResources(this.RadioSensHigh, "RadioSensHigh");
            this.RadioSensHigh.Name = "RadioSensHigh";
            this.RadioSensHigh.UseVisualStyleBackColor = true;
            // 
            // RadioSensLow
            // 
            resources.ApplyResources(this.RadioSensLow, "RadioSensLow");
            this.RadioSensLow.Checked = true;
            this.RadioSensLow.Name = "RadioSensLow";
            this.RadioSensLow.TabStop = true;
            this.RadioSensLow.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // PointDistance
            // 
            this.PointDistance.DecimalPlaces = 2;
            resources.ApplyResources(this.PointDistance, "PointDistance");
            this.PointDistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.PointDistance.Name = "PointDistance";
            this.PointDistance.Value = new decimal(new int[] {
            13,
            0,
            0,
            65536});
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // Weight2
            // 
            this.Weight2.DecimalPlaces = 2;
            resources.ApplyResources(this.Weight2, "Weight2");
            this.Weight2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.Weight2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Weight2.Name = "Weight2";
            this.Weight2.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            // 
            // Weight1
            // 
            this.Weight1.DecimalPlaces = 2;
            resources.ApplyResources(this.Weight1, "Weight1");
            this.Weight1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.Weight1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Weight1.Name = "Weight1";
            this.Weight1.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            // 
            // ERatio
            // 
            this.ERatio.DecimalPlaces = 2;
            resources.ApplyResources(this.ERatio, "ERatio");
            this.ERatio.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.ERatio.Name = "ERatio";
            this.ERatio.Value = new decimal(new int[] {
            12,
            0,
            0,
            65536});
            // 
            // SRatio
            // 
            this.SRatio.DecimalPlaces = 2;
            resources.ApplyResources(this.SRatio, "SRatio");
            this.SRatio.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.SRatio.Name = "SRatio";
            this.SRatio.Value = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // BtnCancel
            // 
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            this.BtnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.UseVisualStyleBackColor = false;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnConfirm
            // 
            resources.ApplyResources(this.BtnConfirm, "BtnConfirm");
            this.BtnConfirm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.BtnConfirm.Name = "BtnConfirm";
            this.BtnConfirm.UseVisualStyleBackColor = false;
            this.BtnConfirm.Click += new System.EventHandler(this.BtnConfirm_Click);
            // 
            // ShapePara
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnConfirm);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.PointDistance);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.Weight2);
            this.Controls.Add(this.Weight1);
            this.Controls.Add(this.ERatio);
            this.Controls.Add(this.SRatio);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ShapePara";
            this.TopMost = true;
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PointDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Weight2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Weight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SRatio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton RadioLRTagsNo;
        private System.Windows.Forms.RadioButton RadioLRTagsYes;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton RadioReturnNo;
        private System.Windows.Forms.RadioButton RadioReturnYes;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton RadioSensHigh;
        private System.Windows.Forms.RadioButton RadioSensLow;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown PointDistance;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown Weight2;
        private System.Windows.Forms.NumericUpDown Weight1;
        private System.Windows.Forms.NumericUpDown ERatio;
        private System.Windows.Forms.NumericUpDown SRatio;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnConfirm;
    }
}
