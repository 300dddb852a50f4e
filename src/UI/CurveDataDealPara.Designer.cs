namespace DataAnalysis.UI
{
    partial class CurveDataDealPara
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurveDataDealPara));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RadioNo = new System.Windows.Forms.RadioButton();
            this.RadioYes = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnConfirm = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.ChkTension = new System.Windows.Forms.CheckBox();
            this.ChkSpeed = new System.Windows.Forms.CheckBox();
            this.ChkPower = new System.Windows.Forms.CheckBox();
            this.ChkAF = new System.Windows.Forms.CheckBox();
            this.ChkWF = new System.Windows.Forms.CheckBox();
            this.ChkWP = new System.Windows.Forms.CheckBox();
            this.numericDepthYMin = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.numericAmpereYMin = new System.Windows.Forms.NumericUpDown();
            this.numericFillingYMin = new System.Windows.Forms.NumericUpDown();
            this.numericTensionYMin = new System.Windows.Forms.NumericUpDown();
            this.numericSpeedYMin = new System.Windows.Forms.NumericUpDown();
            this.numericPowerYMin = new System.Windows.Forms.NumericUpDown();
            this.numericAFYMin = new System.Windows.Forms.NumericUpDown();
            this.numericWFYMin = new System.Windows.Forms.NumericUpDown();
            this.numericWPYMin = new System.Windows.Forms.NumericUpDown();
            this.numericWPYMax = new System.Windows.Forms.NumericUpDown();
            this.numericWFYMax = new System.Windows.Forms.NumericUpDown();
            this.numericAFYMax = new System.Windows.Forms.NumericUpDown();
            this.numericPowerYMax = new System.Windows.Forms.NumericUpDown();
            this.numericSpeedYMax = new System.Windows.Forms.NumericUpDown();
            this.numericTensionYMax = new System.Windows.Forms.NumericUpDown();
            this.numericFillingYMax = new System.Windows.Forms.NumericUpDown();
            this.numericAmpereYMax = new System.Windows.Forms.NumericUpDown();
            this.numericDepthYMax = new System.Windows.Forms.NumericUpDown();
            this.numericDepthYInterval = new System.Windows.Forms.NumericUpDown();
            this.AxisTimeInterval = new System.Windows.Forms.NumericUpDown();
            this.numericAmpereYInterval = new System.Windows.Forms.NumericUpDown();
            this.numericFillingYInterval = new System.Windows.Forms.NumericUpDown();
            this.numericTensionYInterval = new System.Windows.Forms.NumericUpDown();
            this.numericSpeedYInterval = new System.Windows.Forms.NumericUpDown();
            this.numericPowerYInterval = new System.Windows.Forms.NumericUpDown();
            this.numericAFYInterval = new System.Windows.Forms.NumericUpDown();
            this.numericWFYInterval = new System.Windows.Forms.NumericUpDown();
            this.numericWPYInterval = new System.Windows.Forms.NumericUpDown();
            this.WPColorRect = new System.Windows.Forms.PictureBox();
            this.WFColorRect = new System.Windows.Forms.PictureBox();
            this.AFColorRect = new System.Windows.Forms.PictureBox();
            this.PowerColorRect = new System.Windows.Forms.PictureBox();
            this.SpeedColorRect = new System.Windows.Forms.PictureBox();
            this.TensionColorRect = new System.Windows.Forms.PictureBox();
            this.FillingsColorRect = new System.Windows.Forms.PictureBox();
            this.AmpereColorRect = new System.Windows.Forms.PictureBox();
            this.DepthColorRect = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDepthYMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAmpereYMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFillingYMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTensionYMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSpeedYMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPowerYMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAFYMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWFYMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWPYMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWPYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWFYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAFYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPowerYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSpeedYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTensionYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFillingYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAmpereYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDepthYMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDepthYInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxisTimeInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAmpereYInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFillingYInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTensionYInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSpeedYInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPowerYInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAFYInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWFYInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWPYInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WPColorRect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WFColorRect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AFColorRect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerColorRect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedColorRect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TensionColorRect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillingsColorRect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmpereColorRect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepthColorRect)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.RadioNo);
            this.groupBox2.Controls.Add(this.RadioYes);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // RadioNo
            // 
            resources.ApplyResources(this.RadioNo, "RadioNo");
            this.RadioNo.Checked = true;
            this.RadioNo.Name = "RadioNo";
            this.RadioNo.TabStop = true;
            this.RadioNo.UseVisualStyleBackColor = true;
            // 
            // RadioYes
            // 
            resources.ApplyResources(this.RadioYes, "RadioYes");
            this.RadioYes.Name = "RadioYes";
            this.RadioYes.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ChkTension
            // 
            resources.ApplyResources(this.ChkTension, "ChkTension");
            this.ChkTension.Name = "ChkTension";
            this.ChkTension.UseVisualStyleBackColor = true;
            // 
            // ChkSpeed
            // 
            resources.ApplyResources(this.ChkSpeed, "ChkSpeed");
            this.ChkSpeed.Name = "ChkSpeed";
            this.ChkSpeed.UseVisualStyleBackColor = true;
            // 
            // ChkPower
            // 
            resources.ApplyResources(this.ChkPower, "ChkPower");
            this.ChkPower.Name = "ChkPower";
            this.ChkPower.UseVisualStyleBackColor = true;
            // 
            // ChkAF
            // 
            resources.ApplyResources(this.ChkAF, "ChkAF");
            this.ChkAF.Name = "ChkAF";
            this.ChkAF.UseVisualStyleBackColor = true;
            // 
            // ChkWF
            // 
            resources.ApplyResources(this.ChkWF, "ChkWF");
            this.ChkWF.Name = "ChkWF";
            this.ChkWF.UseVisualStyleBackColor = true;
            // 
            // ChkWP
            // 
            resources.ApplyResources(this.ChkWP, "ChkWP");
            this.ChkWP.Name = "ChkWP";
            this.ChkWP.UseVisualStyleBackColor = true;
            // 
            // numericDepthYMin
            // 
            resources.ApplyResources(this.numericDepthYMin, "numericDepthYMin");
            this.numericDepthYMin.DecimalPlaces = 1;
            this.numericDepthYMin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericDepthYMin.Name = "numericDepthYMin";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // numericAmpereYMin
            // 
            resources.ApplyResources(this.numericAmpereYMin, "numericAmpereYMin");
            this.numericAmpereYMin.DecimalPlaces = 1;
            this.numericAmpereYMin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericAmpereYMin.Name = "numericAmpereYMin";
            // 
            // numericFillingYMin
            // 
            resources.ApplyResources(this.numericFillingYMin, "numericFillingYMin");
            this.numericFillingYMin.DecimalPlaces = 1;
            this.numericFillingYMin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericFillingYMin.Name = "numericFillingYMin";
            // 
            // numericTensionYMin
            // 
            resources.ApplyResources(this.numericTensionYMin, "numericTensionYMin");
            this.numericTensionYMin.DecimalPlaces = 1;
            this.numericTensionYMin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericTensionYMin.Name = "numericTensionYMin";
            // 
            // numericSpeedYMin
            // 
            resources.ApplyResources(this.numericSpeedYMin, "numericSpeedYMin");
            this.numericSpeedYMin.DecimalPlaces = 1;
            this.numericSpeedYMin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericSpeedYMin.Name = "numericSpeedYMin";
            // 
            // numericPowerYMin
            // 
            resources.ApplyResources(this.numericPowerYMin, "numericPowerYMin");
            this.numericPowerYMin.DecimalPlaces = 1;
            this.numericPowerYMin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericPowerYMin.Name = "numericPowerYMin";
            // 
            // numericAFYMin
            // 
            resources.ApplyResources(this.numericAFYMin, "numericAFYMin");
            this.numericAFYMin.DecimalPlaces = 1;
            this.numericAFYMin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericAFYMin.Name = "numericAFYMin";
            // 
            // numericWFYMin
            // 
            resources.ApplyResources(this.numericWFYMin, "numericWFYMin");
            this.numericWFYMin.DecimalPlaces = 1;
            this.numericWFYMin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericWFYMin.Name = "numericWFYMin";
            // 
            // numericWPYMin
            // 
            resources.ApplyResources(this.numericWPYMin, "numericWPYMin");
            this.numericWPYMin.DecimalPlaces = 1;
            this.numericWPYMin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericWPYMin.Name = "numericWPYMin";
            // 
            // numericWPYMax
            // 
            resources.ApplyResources(this.numericWPYMax, "numericWPYMax");
            this.numericWPYMax.DecimalPlaces = 1;
            this.numericWPYMax.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericWPYMax.Name = "numericWPYMax";
            // 
            // numericWFYMax
            // 
            resources.ApplyResources(this.numericWFYMax, "numericWFYMax");
            this.numericWFYMax.DecimalPlaces = 1;
            this.numericWFYMax.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericWFYMax.Name = "numericWFYMax";
            // 
            // numericAFYMax
            // 
            resources.ApplyResources(this.numericAFYMax, "numericAFYMax");
            this.numericAFYMax.DecimalPlaces = 1;
            this.numericAFYMax.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericAFYMax.Name = "numericAFYMax";
            // 
            // numericPowerYMax
            // 
            resources.ApplyResources(this.numericPowerYMax, "numericPowerYMax");
            this.numericPowerYMax.DecimalPlaces = 1;
            this.numericPowerYMax.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericPowerYMax.Name = "numericPowerYMax";
            // 
            // numericSpeedYMax
            // 
            resources.ApplyResources(this.numericSpeedYMax, "numericSpeedYMax");
            this.numericSpeedYMax.DecimalPlaces = 1;
            this.numericSpeedYMax.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericSpeedYMax.Name = "numericSpeedYMax";
            // 
            // numericTensionYMax
            // 
            resources.ApplyResources(this.numericTensionYMax, "numericTensionYMax");
            this.numericTensionYMax.DecimalPlaces = 1;
            this.numericTensionYMax.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericTensionYMax.Name = "numericTensionYMax";
            // 
            // numericFillingYMax
            // 
            resources.ApplyResources(this.numericFillingYMax, "numericFillingYMax");
            this.numericFillingYMax.DecimalPlaces = 1;
            this.numericFillingYMax.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericFillingYMax.Name = "numericFillingYMax";
            // 
            // numericAmpereYMax
            // 
            resources.ApplyResources(this.numericAmpereYMax, "numericAmpereYMax");
            this.numericAmpereYMax.DecimalPlaces = 1;
            this.numericAmpereYMax.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericAmpereYMax.Name = "numericAmpereYMax";
            // 
            // numericDepthYMax
            // 
            resources.ApplyResources(this.numericDepthYMax, "numericDepthYMax");
            this.numericDepthYMax.DecimalPlaces = 1;
            this.numericDepthYMax.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericDepthYMax.Name = "numericDepthYMax";
            // 
            // numericDepthYInterval
            // 
            resources.ApplyResources(this.numericDepthYInterval, "numericDepthYInterval");
            this.numericDepthYInterval.DecimalPlaces = 1;
            this.numericDepthYInterval.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericDepthYInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericDepthYInterval.Name = "numericDepthYInterval";
            this.numericDepthYInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // AxisTimeInterval
            // 
            resources.ApplyResources(this.AxisTimeInterval, "AxisTimeInterval");
            this.AxisTimeInterval.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.AxisTimeInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AxisTimeInterval.Name = "AxisTimeInterval";
            this.AxisTimeInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericAmpereYInterval
            // 
            resources.ApplyResources(this.numericAmpereYInterval, "numericAmpereYInterval");
            this.numericAmpereYInterval.DecimalPlaces = 1;
            this.numericAmpereYInterval.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericAmpereYInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericAmpereYInterval.Name = "numericAmpereYInterval";
            this.numericAmpereYInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericFillingYInterval
            // 
            resources.ApplyResources(this.numericFillingYInterval, "numericFillingYInterval");
            this.numericFillingYInterval.DecimalPlaces = 1;
            this.numericFillingYInterval.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericFillingYInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericFillingYInterval.Name = "numericFillingYInterval";
            this.numericFillingYInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericTensionYInterval
            // 
            resources.ApplyResources(this.numericTensionYInterval, "numericTensionYInterval");
            this.numericTensionYInterval.DecimalPlaces = 1;
            this.numericTensionYInterval.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericTensionYInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericTensionYInterval.Name = "numericTensionYInterval";
            this.numericTensionYInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericSpeedYInterval
            // 
            resources.ApplyResources(this.numericSpeedYInterval, "numericSpeedYInterval");
            this.numericSpeedYInterval.DecimalPlaces = 1;
            this.numericSpeedYInterval.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericSpeedYInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericSpeedYInterval.Name = "numericSpeedYInterval";
            this.numericSpeedYInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericPowerYInterval
            // 
            resources.ApplyResources(this.numericPowerYInterval, "numericPowerYInterval");
            this.numericPowerYInterval.DecimalPlaces = 1;
            this.numericPowerYInterval.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericPowerYInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericPowerYInterval.Name = "numericPowerYInterval";
            this.numericPowerYInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericAFYInterval
            // 
            resources.ApplyResources(this.numericAFYInterval, "numericAFYInterval");
            this.numericAFYInterval.DecimalPlaces = 1;
            this.numericAFYInterval.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericAFYInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericAFYInterval.Name = "numericAFYInterval";
            this.numericAFYInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericWFYInterval
            // 
            resources.ApplyResources(this.numericWFYInterval, "numericWFYInterval");
            this.numericWFYInterval.DecimalPlaces = 1;
            this.numericWFYInterval.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericWFYInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericWFYInterval.Name = "numericWFYInterval";
            this.numericWFYInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericWPYInterval
            // 
            resources.ApplyResources(this.numericWPYInterval, "numericWPYInterval");
            this.numericWPYInterval.DecimalPlaces = 1;
            this.numericWPYInterval.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericWPYInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericWPYInterval.Name = "numericWPYInterval";
            this.numericWPYInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // WPColorRect
            // 
            resources.ApplyResources(this.WPColorRect, "WPColorRect");
            this.WPColorRect.BackColor = System.Drawing.Color.Red;
            this.WPColorRect.Name = "WPColorRect";
            this.WPColorRect.TabStop = false;
            this.WPColorRect.Click += new System.EventHandler(this.WPColorRect_Click);
            // 
            // WFColorRect
            // 
            resources.ApplyResources(this.WFColorRect, "WFColorRect");
            this.WFColorRect.BackColor = System.Drawing.Color.Red;
            this.WFColorRect.Name = "WFColorRect";
            this.WFColorRect.TabStop = false;
            this.WFColorRect.Click += new System.EventHandler(this.WFColorRect_Click);
            // 
            // AFColorRect
            // 
            resources.ApplyResources(this.AFColorRect, "AFColorRect");
            this.AFColorRect.BackColor = System.Drawing.Color.Red;
            this.AFColorRect.Name = "AFColorRect";
            this.AFColorRect.TabStop = false;
            this.AFColorRect.Click += new System.EventHandler(this.AFColorRect_Click);
            // 
            // PowerColorRect
            // 
            resources.ApplyResources(this.PowerColorRect, "PowerColorRect");
            this.PowerColorRect.BackColor = System.Drawing.Color.Red;
            this.PowerColorRect.Name = "PowerColorRect";
            this.PowerColorRect.TabStop = false;
            this.PowerColorRect.Click += new System.EventHandler(this.PowerColorRect_Click);
            // 
            // SpeedColorRect
            // 
            resources.ApplyResources(this.SpeedColorRect, "SpeedColorRect");
            this.SpeedColorRect.BackColor = System.Drawing.Color.Red;
            this.SpeedColorRect.Name = "SpeedColorRect";
            this.SpeedColorRect.TabStop = false;
            this.SpeedColorRect.Click += new System.EventHandler(this.SpeedColorRect_Click);
            // 
            // TensionColorRect
            // 
            resources.ApplyResources(this.TensionColorRect, "TensionColorRect");
            this.TensionColorRect.BackColor = System.Drawing.Color.Red;
            this.TensionColorRect.Name = "TensionColorRect";
            this.TensionColorRect.TabStop = false;
            this.TensionColorRect.Click += new System.EventHandler(this.TensionColorRect_Click);
            // 
            // FillingsColorRect
            // 
            resources.ApplyResources(this.FillingsColorRect, "FillingsColorRect");
            this.FillingsColorRect.BackColor = System.Drawing.Color.Red;
            this.FillingsColorRect.Name = "FillingsColorRect";
            this.FillingsColorRect.TabStop = false;
            this.FillingsColorRect.Click += new System.EventHandler(this.FillingsColorRect_Click);
            // 
            // AmpereColorRect
            // 
            resources.ApplyResources(this.AmpereColorRect, "AmpereColorRect");
            this.AmpereColorRect.BackColor = System.Drawing.Color.Red;
            this.AmpereColorRect.Name = "AmpereColorRect";
            this.AmpereColorRect.TabStop = false;
            this.AmpereColorRect.Click += new System.EventHandler(this.AmpereColorRect_Click);
            // 
            // DepthColorRect
            // 
            resources.ApplyResources(this.DepthColorRect, "DepthColorRect");
            this.DepthColorRect.BackColor = System.Drawing.Color.Red;
            this.DepthColorRect.Name = "DepthColorRect";
            this.DepthColorRect.TabStop = false;
            this.DepthColorRect.Click += new System.EventHandler(this.DepthColorRect_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // CurveDataDealPara
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericWPYInterval);
            this.Controls.Add(this.numericWFYInterval);
            this.Controls.Add(this.numericAFYInterval);
            this.Controls.Add(this.numericPowerYInterval);
            this.Controls.Add(this.numericSpeedYInterval);
            this.Controls.Add(this.numericTensionYInterval);
            this.Controls.Add(this.numericFillingYInterval);
            this.Controls.Add(this.numericAmpereYInterval);
            this.Controls.Add(this.AxisTimeInterval);
            this.Controls.Add(this.numericDepthYInterval);
            this.Controls.Add(this.numericWPYMax);
            this.Controls.Add(this.numericWFYMax);
            this.Controls.Add(this.numericAFYMax);
            this.Controls.Add(this.numericPowerYMax);
            this.Controls.Add(this.numericSpeedYMax);
            this.Controls.Add(this.numericTensionYMax);
            this.Controls.Add(this.numericFillingYMax);
            this.Controls.Add(this.numericAmpereYMax);
            this.Controls.Add(this.numericDepthYMax);
            this.Controls.Add(this.numericWPYMin);
            this.Controls.Add(this.numericWFYMin);
            this.Controls.Add(this.numericAFYMin);
            this.Controls.Add(this.numericPowerYMin);
            this.Controls.Add(this.numericSpeedYMin);
            this.Controls.Add(this.numericTensionYMin);
            this.Controls.Add(this.numericFillingYMin);
            this.Controls.Add(this.numericAmpereYMin);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.WPColorRect);
            this.Controls.Add(this.WFColorRect);
            this.Controls.Add(this.AFColorRect);
            this.Controls.Add(this.PowerColorRect);
            this.Controls.Add(this.SpeedColorRect);
            this.Controls.Add(this.TensionColorRect);
            this.Controls.Add(this.FillingsColorRect);
            this.Controls.Add(this.AmpereColorRect);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.DepthColorRect);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericDepthYMin);
            this.Controls.Add(this.ChkWP);
            this.Controls.Add(this.ChkWF);
            this.Controls.Add(this.ChkAF);
            this.Controls.Add(this.ChkPower);
            this.Controls.Add(this.ChkSpeed);
            this.Controls.Add(this.ChkTension);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnConfirm);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label18);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CurveDataDealPara";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CurveDataDealPara_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDepthYMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAmpereYMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFillingYMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTensionYMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSpeedYMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPowerYMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAFYMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWFYMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWPYMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWPYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWFYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAFYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPowerYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSpeedYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTensionYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFillingYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAmpereYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDepthYMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDepthYInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxisTimeInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAmpereYInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFillingYInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericTensionYInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSpeedYInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPowerYInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAFYInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWFYInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWPYInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WPColorRect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WFColorRect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AFColorRect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerColorRect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeedColorRect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TensionColorRect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FillingsColorRect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmpereColorRect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepthColorRect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton RadioNo;
        private System.Windows.Forms.RadioButton RadioYes;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnConfirm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ChkTension;
        private System.Windows.Forms.CheckBox ChkSpeed;
        private System.Windows.Forms.CheckBox ChkPower;
        private System.Windows.Forms.CheckBox ChkAF;
        private System.Windows.Forms.CheckBox ChkWF;
        private System.Windows.Forms.CheckBox ChkWP;
        private System.Windows.Forms.NumericUpDown numericDepthYMin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox DepthColorRect;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox AmpereColorRect;
        private System.Windows.Forms.PictureBox FillingsColorRect;
        private System.Windows.Forms.PictureBox TensionColorRect;
        private System.Windows.Forms.PictureBox SpeedColorRect;
        private System.Windows.Forms.PictureBox PowerColorRect;
        private System.Windows.Forms.PictureBox AFColorRect;
        private System.Windows.Forms.PictureBox WFColorRect;
        private System.Windows.Forms.PictureBox WPColorRect;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown numericAmpereYMin;
        private System.Windows.Forms.NumericUpDown numericFillingYMin;
        private System.Windows.Forms.NumericUpDown numericTensionYMin;
        private System.Windows.Forms.NumericUpDown numericSpeedYMin;
        private System.Windows.Forms.NumericUpDown numericPowerYMin;
        private System.Windows.Forms.NumericUpDown numericAFYMin;
        private System.Windows.Forms.NumericUpDown numericWFYMin;
        private System.Windows.Forms.NumericUpDown numericWPYMin;
        private System.Windows.Forms.NumericUpDown numericWPYMax;
        private System.Windows.Forms.NumericUpDown numericWFYMax;
        private System.Windows.Forms.NumericUpDown numericAFYMax;
        private System.Windows.Forms.NumericUpDown numericPowerYMax;
        private System.Windows.Forms.NumericUpDown numericSpeedYMax;
        private System.Windows.Forms.NumericUpDown numericTensionYMax;
        private System.Windows.Forms.NumericUpDown numericFillingYMax;
        private System.Windows.Forms.NumericUpDown numericAmpereYMax;
        private System.Windows.Forms.NumericUpDown numericDepthYMax;
        private System.Windows.Forms.NumericUpDown numericDepthYInterval;
        private System.Windows.Forms.NumericUpDown AxisTimeInterval;
        private System.Windows.Forms.NumericUpDown numericAmpereYInterval;
        private System.Windows.Forms.NumericUpDown numericFillingYInterval;
        private System.Windows.Forms.NumericUpDown numericTensionYInterval;
        private System.Windows.Forms.NumericUpDown numericSpeedYInterval;
        private System.Windows.Forms.NumericUpDown numericPowerYInterval;
        private System.Windows.Forms.NumericUpDown numericAFYInterval;
        private System.Windows.Forms.NumericUpDown numericWFYInterval;
        private System.Windows.Forms.NumericUpDown numericWPYInterval;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
    }
}
