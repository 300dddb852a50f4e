namespace DataAnalysis
{
    partial class main
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuItem_File = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_FileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_DataImport = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_DataExport = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_SinglePile = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_SoloRecordExport = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_MultiPile = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_MultiRecordExport = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_FormatData = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DataTrend = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_StatisticExport = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_DepthTrend = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DepthHead = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DepthPrintSingle = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DepthPrintMultiple = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DepthSaveMultiple = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_CurrentTrend = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_CurrentHead = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_CurrentPrintSingle = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_CurrentPrintMultiple = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_CurrentSaveMultiple = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_FillingsTrend = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_FillingsHead = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_FillingsPrintSingle = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_FillingsPrintMultiple = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_FillingsSaveMultiple = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_DepthCurrentTrend = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DCHead = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DCPrintSingle = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DCPrintMultiple = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DCSaveMultiple = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_AllInOne = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_AllInOneHead = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_AllInOnePrintSingle = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_AllInOnePrintMultiple = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_AllInOneSaveMultiple = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_FormatDataPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DCwithLogoSingle = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DCwithLogoMultiple = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DCwithLogoMultipleWin11Only = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DCwithLogoSingleWithFillings = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_FormatDataPrint2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DCwithLogoSingle2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DCwithLogoMultiplePrint2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DCwithLogoMultipleSave2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_FormatDataPrint3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DCVwithLogoSingle = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DCVwithLogoMultiplePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub2MenuItem_DCVwithLogoMultipleSave = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_ConstructionMethod = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_ShapePara = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_ExportPara = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_ImExportFuncPara = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_CurvePara = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItm_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_CN = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_EN = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_ES = new System.Windows.Forms.ToolStripMenuItem();
            this.Sub1MenuItem_FR = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_File});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // MenuItem_File
            // 
            resources.ApplyResources(this.MenuItem_File, "MenuItem_File");
            this.MenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_FileOpen,
            this.MenuItem_DataImport,
            this.MenuItem_DataExport,
            this.MenuItem_Print,
            this.MenuItem_Setting,
            this.MenuItm_Language,
            this.MenuItem_Exit});
            this.MenuItem_File.Name = "MenuItem_File";
            // 
            // MenuItem_FileOpen
            // 
            resources.ApplyResources(this.MenuItem_FileOpen, "MenuItem_FileOpen");
            this.MenuItem_FileOpen.Name = "MenuItem_FileOpen";
            this.MenuItem_FileOpen.Click += new System.EventHandler(this.MenuItem_FileOpen_Click);
            // 
            // MenuItem_DataImport
            // 
            resources.ApplyResources(this.MenuItem_DataImport, "MenuItem_DataImport");
            this.MenuItem_DataImport.Name = "MenuItem_DataImport";
            this.MenuItem_DataImport.Click += new System.EventHandler(this.MenuItem_DataImport_Click);
            // 
            // MenuItem_DataExport
            // 
            resources.ApplyResources(this.MenuItem_DataExport, "MenuItem_DataExport");
            this.MenuItem_DataExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sub1MenuItem_SinglePile,
            this.Sub1MenuItem_MultiPile,
            this.Sub1MenuItem_FormatData,
            this.Sub1MenuItem_StatisticExport});
            this.MenuItem_DataExport.Name = "MenuItem_DataExport";
            // 
            // Sub1MenuItem_SinglePile
            // 
            resources.ApplyResources(this.Sub1MenuItem_SinglePile, "Sub1MenuItem_SinglePile");
            this.Sub1MenuItem_SinglePile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sub1MenuItem_SoloRecordExport});
            this.Sub1MenuItem_SinglePile.Name = "Sub1MenuItem_SinglePile";
            // 
            // Sub1MenuItem_SoloRecordExport
            // 
            resources.ApplyResources(this.Sub1MenuItem_SoloRecordExport, "Sub1MenuItem_SoloRecordExport");
            this.Sub1MenuItem_SoloRecordExport.Name = "Sub1MenuItem_SoloRecordExport";
            this.Sub1MenuItem_SoloRecordExport.Click += new System.EventHandler(this.Sub1MenuItem_RecordExport_Click);
            // 
            // Sub1MenuItem_MultiPile
            // 
            resources.ApplyResources(this.Sub1MenuItem_MultiPile, "Sub1MenuItem_MultiPile");
            this.Sub1MenuItem_MultiPile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sub1MenuItem_MultiRecordExport});
            this.Sub1MenuItem_MultiPile.Name = "Sub1MenuItem_MultiPile";
            // 
            // Sub1MenuItem_MultiRecordExport
            // 
            resources.ApplyResources(this.Sub1MenuItem_MultiRecordExport, "Sub1MenuItem_MultiRecordExport");
            this.Sub1MenuItem_MultiRecordExport.Name = "Sub1MenuItem_MultiRecordExport";
            this.Sub1MenuItem_MultiRecordExport.Click += new System.EventHandler(this.Sub1MenuItem_MultiRecordExport_Click);
            // 
            // Sub1MenuItem_FormatData
            // 
            resources.ApplyResources(this.Sub1MenuItem_FormatData, "Sub1MenuItem_FormatData");
            this.Sub1MenuItem_FormatData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sub2MenuItem_DataTrend});
            this.Sub1MenuItem_FormatData.Name = "Sub1MenuItem_FormatData";
            // 
            // Sub2MenuItem_DataTrend
            // 
            resources.ApplyResources(this.Sub2MenuItem_DataTrend, "Sub2MenuItem_DataTrend");
            this.Sub2MenuItem_DataTrend.Name = "Sub2MenuItem_DataTrend";
            // 
            // Sub1MenuItem_StatisticExport
            // 
            resources.ApplyResources(this.Sub1MenuItem_StatisticExport, "Sub1MenuItem_StatisticExport");
            this.Sub1MenuItem_StatisticExport.Name = "Sub1MenuItem_StatisticExport";
            this.Sub1MenuItem_StatisticExport.Click += new System.EventHandler(this.Sub1MenuItem_StatisticExport_Click);
            // 
            // MenuItem_Print
            // 
            resources.ApplyResources(this.MenuItem_Print, "MenuItem_Print");
            this.MenuItem_Print.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sub1MenuItem_DepthTrend,
            this.Sub1MenuItem_CurrentTrend,
            this.Sub1MenuItem_FillingsTrend,
            this.Sub1MenuItem_DepthCurrentTrend,
            this.Sub1MenuItem_AllInOne,
            this.Sub1MenuItem_FormatDataPrint,
            this.Sub1MenuItem_FormatDataPrint2,
            this.Sub1MenuItem_FormatDataPrint3});
            this.MenuItem_Print.Name = "MenuItem_Print";
            // 
            // Sub1MenuItem_DepthTrend
            // 
            resources.ApplyResources(this.Sub1MenuItem_DepthTrend, "Sub1MenuItem_DepthTrend");
            this.Sub1MenuItem_DepthTrend.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sub2MenuItem_DepthHead,
            this.Sub2MenuItem_DepthPrintSingle,
            this.Sub2MenuItem_DepthPrintMultiple,
            this.Sub2MenuItem_DepthSaveMultiple});
            this.Sub1MenuItem_DepthTrend.Name = "Sub1MenuItem_DepthTrend";
            // 
            // Sub2MenuItem_DepthHead
            // 
            resources.ApplyResources(this.Sub2MenuItem_DepthHead, "Sub2MenuItem_DepthHead");
            this.Sub2MenuItem_DepthHead.Name = "Sub2MenuItem_DepthHead";
            this.Sub2MenuItem_DepthHead.Click += new System.EventHandler(this.Sub2MenuItem_DepthHead_Click);
            // 
            // Sub2MenuItem_DepthPrintSingle
            // 
            resources.ApplyResources(this.Sub2MenuItem_DepthPrintSingle, "Sub2MenuItem_DepthPrintSingle");
            this.Sub2MenuItem_DepthPrintSingle.Name = "Sub2MenuItem_DepthPrintSingle";
            this.Sub2MenuItem_DepthPrintSingle.Click += new System.EventHandler(this.Sub2MenuItem_DepthPrintSingle_Click);
            // 
            // Sub2MenuItem_DepthPrintMultiple
            // 
            resources.ApplyResources(this.Sub2MenuItem_DepthPrintMultiple, "Sub2MenuItem_DepthPrintMultiple");
            this.Sub2MenuItem_DepthPrintMultiple.Name = "Sub2MenuItem_DepthPrintMultiple";
            this.Sub2MenuItem_DepthPrintMultiple.Click += new System.EventHandler(this.Sub2MenuItem_DepthPrintMultiple_Click);
            // 
            // Sub2MenuItem_DepthSaveMultiple
            // 
            resources.ApplyResources(this.Sub2MenuItem_DepthSaveMultiple, "Sub2MenuItem_DepthSaveMultiple");
            this.Sub2MenuItem_DepthSaveMultiple.Name = "Sub2MenuItem_DepthSaveMultiple";
            this.Sub2MenuItem_DepthSaveMultiple.Click += new System.EventHandler(this.Sub2MenuItem_DepthSaveMultiple_Click);
            // 
            // Sub1MenuItem_CurrentTrend
            // 
            resources.ApplyResources(this.Sub1MenuItem_CurrentTrend, "Sub1MenuItem_CurrentTrend");
            this.Sub1MenuItem_CurrentTrend.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sub2MenuItem_CurrentHead,
            this.Sub2MenuItem_CurrentPrintSingle,
            this.Sub2MenuItem_CurrentPrintMultiple,
            this.Sub2MenuItem_CurrentSaveMultiple});
            this.Sub1MenuItem_CurrentTrend.Name = "Sub1MenuItem_CurrentTrend";
            // 
            // Sub2MenuItem_CurrentHead
            // 
            resources.ApplyResources(this.Sub2MenuItem_CurrentHead, "Sub2MenuItem_CurrentHead");
            this.Sub2MenuItem_CurrentHead.Name = "Sub2MenuItem_CurrentHead";
            this.Sub2MenuItem_CurrentHead.Click += new System.EventHandler(this.Sub2MenuItem_CurrentHead_Click);
            // 
            // Sub2MenuItem_CurrentPrintSingle
            // 
            resources.ApplyResources(this.Sub2MenuItem_CurrentPrintSingle, "Sub2MenuItem_CurrentPrintSingle");
            this.Sub2MenuItem_CurrentPrintSingle.Name = "Sub2MenuItem_CurrentPrintSingle";
            this.Sub2MenuItem_CurrentPrintSingle.Click += new System.EventHandler(this.Sub2MenuItem_CurrentPrintSingle_Click);
            // 
            // Sub2MenuItem_CurrentPrintMultiple
            // 
            resources.ApplyResources(this.Sub2MenuItem_CurrentPrintMultiple, "Sub2MenuItem_CurrentPrintMultiple");
            this.Sub2MenuItem_CurrentPrintMultiple.Name = "Sub2MenuItem_CurrentPrintMultiple";
            this.Sub2MenuItem_CurrentPrintMultiple.Click += new System.EventHandler(this.Sub2MenuItem_CurrentPrintMultiple_Click);
            // 
            // Sub2MenuItem_CurrentSaveMultiple
            // 
            resources.ApplyResources(this.Sub2MenuItem_CurrentSaveMultiple, "Sub2MenuItem_CurrentSaveMultiple");
            this.Sub2MenuItem_CurrentSaveMultiple.Name = "Sub2MenuItem_CurrentSaveMultiple";
            this.Sub2MenuItem_CurrentSaveMultiple.Click += new System.EventHandler(this.Sub2MenuItem_CurrentSaveMultiple_Click);
            // 
            // Sub1MenuItem_FillingsTrend
            // 
            resources.ApplyResources(this.Sub1MenuItem_FillingsTrend, "Sub1MenuItem_FillingsTrend");
            this.Sub1MenuItem_FillingsTrend.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sub2MenuItem_FillingsHead,
            this.Sub2MenuItem_FillingsPrintSingle,
            this.Sub2MenuItem_FillingsPrintMultiple,
            this.Sub2MenuItem_FillingsSaveMultiple});
            this.Sub1MenuItem_FillingsTrend.Name = "Sub1MenuItem_FillingsTrend";
            // 
            // Sub2MenuItem_FillingsHead
            // 
            resources.ApplyResources(this.Sub2MenuItem_FillingsHead, "Sub2MenuItem_FillingsHead");
            this.Sub2MenuItem_FillingsHead.Name = "Sub2MenuItem_FillingsHead";
            this.Sub2MenuItem_FillingsHead.Click += new System.EventHandler(this.Sub2MenuItem_FillingsHead_Click);
            // 
            // Sub2MenuItem_FillingsPrintSingle
            // 
            resources.ApplyResources(this.Sub2MenuItem_FillingsPrintSingle, "Sub2MenuItem_FillingsPrintSingle");
            this.Sub2MenuItem_FillingsPrintSingle.Name = "Sub2MenuItem_FillingsPrintSingle";
            this.Sub2MenuItem_FillingsPrintSingle.Click += new System.EventHandler(this.Sub2MenuItem_FillingsPrintSingle_Click);
            // 
            // Sub2MenuItem_FillingsPrintMultiple
            // 
            resources.ApplyResources(this.Sub2MenuItem_FillingsPrintMultiple, "Sub2MenuItem_FillingsPrintMultiple");
            this.Sub2MenuItem_FillingsPrintMultiple.Name = "Sub2MenuItem_FillingsPrintMultiple";
            this.Sub2MenuItem_FillingsPrintMultiple.Click += new System.EventHandler(this.Sub2MenuItem_FillingsPrintMultiple_Click);
            // 
            // Sub2MenuItem_FillingsSaveMultiple
            // 
            resources.ApplyResources(this.Sub2MenuItem_FillingsSaveMultiple, "Sub2MenuItem_FillingsSaveMultiple");
            this.Sub2MenuItem_FillingsSaveMultiple.Name = "Sub2MenuItem_FillingsSaveMultiple";
            this.Sub2MenuItem_FillingsSaveMultiple.Click += new System.EventHandler(this.Sub2MenuItem_FillingsSaveMultiple_Click);
            // 
            // Sub1MenuItem_DepthCurrentTrend
            // 
            resources.ApplyResources(this.Sub1MenuItem_DepthCurrentTrend, "Sub1MenuItem_DepthCurrentTrend");
            this.Sub1MenuItem_DepthCurrentTrend.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sub2MenuItem_DCHead,
            this.Sub2MenuItem_DCPrintSingle,
            this.Sub2MenuItem_DCPrintMultiple,
            this.Sub2MenuItem_DCSaveMultiple});
            this.Sub1MenuItem_DepthCurrentTrend.Name = "Sub1MenuItem_DepthCurrentTrend";
            // 
            // Sub2MenuItem_DCHead
            // 
            resources.ApplyResources(this.Sub2MenuItem_DCHead, "Sub2MenuItem_DCHead");
            this.Sub2MenuItem_DCHead.Name = "Sub2MenuItem_DCHead";
            this.Sub2MenuItem_DCHead.Click += new System.EventHandler(this.Sub2MenuItem_DCHead_Click);
            // 
            // Sub2MenuItem_DCPrintSingle
            // 
            resources.ApplyResources(this.Sub2MenuItem_DCPrintSingle, "Sub2MenuItem_DCPrintSingle");
            this.Sub2MenuItem_DCPrintSingle.Name = "Sub2MenuItem_DCPrintSingle";
            this.Sub2MenuItem_DCPrintSingle.Click += new System.EventHandler(this.Sub2MenuItem_DCPrintSingle_Click);
            // 
            // Sub2MenuItem_DCPrintMultiple
            // 
            resources.ApplyResources(this.Sub2MenuItem_DCPrintMultiple, "Sub2MenuItem_DCPrintMultiple");
            this.Sub2MenuItem_DCPrintMultiple.Name = "Sub2MenuItem_DCPrintMultiple";
            this.Sub2MenuItem_DCPrintMultiple.Click += new System.EventHandler(this.Sub2MenuItem_DCPrintMultiple_Click);
            // 
            // Sub2MenuItem_DCSaveMultiple
            // 
            resources.ApplyResources(this.Sub2MenuItem_DCSaveMultiple, "Sub2MenuItem_DCSaveMultiple");
            this.Sub2MenuItem_DCSaveMultiple.Name = "Sub2MenuItem_DCSaveMultiple";
            this.Sub2MenuItem_DCSaveMultiple.Click += new System.EventHandler(this.Sub2MenuItem_DCSaveMultiple_Click);
            // 
            // Sub1MenuItem_AllInOne
            // 
            resources.ApplyResources(this.Sub1MenuItem_AllInOne, "Sub1MenuItem_AllInOne");
            this.Sub1MenuItem_AllInOne.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sub2MenuItem_AllInOneHead,
            this.Sub2MenuItem_AllInOnePrintSingle,
            this.Sub2MenuItem_AllInOnePrintMultiple,
            this.Sub2MenuItem_AllInOneSaveMultiple});
            this.Sub1MenuItem_AllInOne.Name = "Sub1MenuItem_AllInOne";
            // 
            // Sub2MenuItem_AllInOneHead
            // 
            resources.ApplyResources(this.Sub2MenuItem_AllInOneHead, "Sub2MenuItem_AllInOneHead");
            this.Sub2MenuItem_AllInOneHead.Name = "Sub2MenuItem_AllInOneHead";
            this.Sub2MenuItem_AllInOneHead.Click += new System.EventHandler(this.Sub2MenuItem_AllInOneHead_Click);
            // 
            // Sub2MenuItem_AllInOnePrintSingle
            // 
            resources.ApplyResources(this.Sub2MenuItem_AllInOnePrintSingle, "Sub2MenuItem_AllInOnePrintSingle");
            this.Sub2MenuItem_AllInOnePrintSingle.Name = "Sub2MenuItem_AllInOnePrintSingle";
            this.Sub2MenuItem_AllInOnePrintSingle.Click += new System.EventHandler(this.Sub2MenuItem_AllInOnePrintSingle_Click);
            // 
            // Sub2MenuItem_AllInOnePrintMultiple
            // 
            resources.ApplyResources(this.Sub2MenuItem_AllInOnePrintMultiple, "Sub2MenuItem_AllInOnePrintMultiple");
            this.Sub2MenuItem_AllInOnePrintMultiple.Name = "Sub2MenuItem_AllInOnePrintMultiple";
            this.Sub2MenuItem_AllInOnePrintMultiple.Click += new System.EventHandler(this.Sub2MenuItem_AllInOnePrintMultiple_Click);
            // 
            // Sub2MenuItem_AllInOneSaveMultiple
            // 
            resources.ApplyResources(this.Sub2MenuItem_AllInOneSaveMultiple, "Sub2MenuItem_AllInOneSaveMultiple");
            this.Sub2MenuItem_AllInOneSaveMultiple.Name = "Sub2MenuItem_AllInOneSaveMultiple";
            this.Sub2MenuItem_AllInOneSaveMultiple.Click += new System.EventHandler(this.Sub2MenuItem_AllInOneSaveMultiple_Click);
            // 
            // Sub1MenuItem_FormatDataPrint
            // 
            resources.ApplyResources(this.Sub1MenuItem_FormatDataPrint, "Sub1MenuItem_FormatDataPrint");
            this.Sub1MenuItem_FormatDataPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sub2MenuItem_DCwithLogoSingle,
            this.Sub2MenuItem_DCwithLogoMultiple,
            this.Sub2MenuItem_DCwithLogoMultipleWin11Only,
            this.Sub2MenuItem_DCwithLogoSingleWithFillings});
            this.Sub1MenuItem_FormatDataPrint.Name = "Sub1MenuItem_FormatDataPrint";
            // 
            // Sub2MenuItem_DCwithLogoSingle
            // 
            resources.ApplyResources(this.Sub2MenuItem_DCwithLogoSingle, "Sub2MenuItem_DCwithLogoSingle");
            this.Sub2MenuItem_DCwithLogoSingle.Name = "Sub2MenuItem_DCwithLogoSingle";
            this.Sub2MenuItem_DCwithLogoSingle.Click += new System.EventHandler(this.Sub2MenuItem_DCwithLogoSingle_Click);
            // 
            // Sub2MenuItem_DCwithLogoMultiple
            // 
            resources.ApplyResources(this.Sub2MenuItem_DCwithLogoMultiple, "Sub2MenuItem_DCwithLogoMultiple");
            this.Sub2MenuItem_DCwithLogoMultiple.Name = "Sub2MenuItem_DCwithLogoMultiple";
            this.Sub2MenuItem_DCwithLogoMultiple.Click += new System.EventHandler(this.Sub2MenuItem_DCwithLogoMultiple_Click);
            // 
            // Sub2MenuItem_DCwithLogoMultipleWin11Only
            // 
            resources.ApplyResources(this.Sub2MenuItem_DCwithLogoMultipleWin11Only, "Sub2MenuItem_DCwithLogoMultipleWin11Only");
            this.Sub2MenuItem_DCwithLogoMultipleWin11Only.Name = "Sub2MenuItem_DCwithLogoMultipleWin11Only";
            this.Sub2MenuItem_DCwithLogoMultipleWin11Only.Click += new System.EventHandler(this.Sub2MenuItem_DCwithLogoMultipleWin11Only_Click);
            // 
            // Sub2MenuItem_DCwithLogoSingleWithFillings
            // 
            resources.ApplyResources(this.Sub2MenuItem_DCwithLogoSingleWithFillings, "Sub2MenuItem_DCwithLogoSingleWithFillings");
            this.Sub2MenuItem_DCwithLogoSingleWithFillings.Name = "Sub2MenuItem_DCwithLogoSingleWithFillings";
            this.Sub2MenuItem_DCwithLogoSingleWithFillings.Click += new System.EventHandler(this.Sub2MenuItem_DCwithLogoSingleWithFillings_Click);
            // 
            // Sub1MenuItem_FormatDataPrint2
            // 
            resources.ApplyResources(this.Sub1MenuItem_FormatDataPrint2, "Sub1MenuItem_FormatDataPrint2");
            this.Sub1MenuItem_FormatDataPrint2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sub2MenuItem_DCwithLogoSingle2,
            this.Sub2MenuItem_DCwithLogoMultiplePrint2,
            this.Sub2MenuItem_DCwithLogoMultipleSave2});
            this.Sub1MenuItem_FormatDataPrint2.Name = "Sub1MenuItem_FormatDataPrint2";
            // 
            // Sub2MenuItem_DCwithLogoSingle2
            // 
            resources.ApplyResources(this.Sub2MenuItem_DCwithLogoSingle2, "Sub2MenuItem_DCwithLogoSingle2");
            this.Sub2MenuItem_DCwithLogoSingle2.Name = "Sub2MenuItem_DCwithLogoSingle2";
            this.Sub2MenuItem_DCwithLogoSingle2.Click += new System.EventHandler(this.Sub2MenuItem_DCwithLogoSingle2_Click);
            // 
            // Sub2MenuItem_DCwithLogoMultiplePrint2
            // 
            resources.ApplyResources(this.Sub2MenuItem_DCwithLogoMultiplePrint2, "Sub2MenuItem_DCwithLogoMultiplePrint2");
            this.Sub2MenuItem_DCwithLogoMultiplePrint2.Name = "Sub2MenuItem_DCwithLogoMultiplePrint2";
            this.Sub2MenuItem_DCwithLogoMultiplePrint2.Click += new System.EventHandler(this.Sub2MenuItem_DCwithLogoMultiplePrint2_Click);
            // 
            // Sub2MenuItem_DCwithLogoMultipleSave2
            // 
            resources.ApplyResources(this.Sub2MenuItem_DCwithLogoMultipleSave2, "Sub2MenuItem_DCwithLogoMultipleSave2");
            this.Sub2MenuItem_DCwithLogoMultipleSave2.Name = "Sub2MenuItem_DCwithLogoMultipleSave2";
            this.Sub2MenuItem_DCwithLogoMultipleSave2.Click += new System.EventHandler(this.Sub2MenuItem_DCwithLogoMultipleSave2_Click);
            // 
            // Sub1MenuItem_FormatDataPrint3
            // 
            resources.ApplyResources(this.Sub1MenuItem_FormatDataPrint3, "Sub1MenuItem_FormatDataPrint3");
            this.Sub1MenuItem_FormatDataPrint3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sub2MenuItem_DCVwithLogoSingle,
            this.Sub2MenuItem_DCVwithLogoMultiplePrint,
            this.Sub2MenuItem_DCVwithLogoMultipleSave});
            this.Sub1MenuItem_FormatDataPrint3.Name = "Sub1MenuItem_FormatDataPrint3";
            // 
            // Sub2MenuItem_DCVwithLogoSingle
            // 
            resources.ApplyResources(this.Sub2MenuItem_DCVwithLogoSingle, "Sub2MenuItem_DCVwithLogoSingle");
            this.Sub2MenuItem_DCVwithLogoSingle.Name = "Sub2MenuItem_DCVwithLogoSingle";
            this.Sub2MenuItem_DCVwithLogoSingle.Click += new System.EventHandler(this.Sub2MenuItem_DCVwithLogoSingle_Click);
            // 
            // Sub2MenuItem_DCVwithLogoMultiplePrint
            // 
            resources.ApplyResources(this.Sub2MenuItem_DCVwithLogoMultiplePrint, "Sub2MenuItem_DCVwithLogoMultiplePrint");
            this.Sub2MenuItem_DCVwithLogoMultiplePrint.Name = "Sub2MenuItem_DCVwithLogoMultiplePrint";
            this.Sub2MenuItem_DCVwithLogoMultiplePrint.Click += new System.EventHandler(this.Sub2MenuItem_DCVwithLogoMultiplePrint_Click);
            // 
            // Sub2MenuItem_DCVwithLogoMultipleSave
            // 
            resources.ApplyResources(this.Sub2MenuItem_DCVwithLogoMultipleSave, "Sub2MenuItem_DCVwithLogoMultipleSave");
            this.Sub2MenuItem_DCVwithLogoMultipleSave.Name = "Sub2MenuItem_DCVwithLogoMultipleSave";
            this.Sub2MenuItem_DCVwithLogoMultipleSave.Click += new System.EventHandler(this.Sub2MenuItem_DCVwithLogoMultipleSave_Click);
            // 
            // MenuItem_Setting
            // 
            resources.ApplyResources(this.MenuItem_Setting, "MenuItem_Setting");
            this.MenuItem_Setting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sub1MenuItem_ConstructionMethod,
            this.Sub1MenuItem_ShapePara,
            this.Sub1MenuItem_ExportPara,
            this.Sub1MenuItem_ImExportFuncPara,
            this.Sub1MenuItem_CurvePara});
            this.MenuItem_Setting.Name = "MenuItem_Setting";
            // 
            // Sub1MenuItem_ConstructionMethod
            // 
            resources.ApplyResources(this.Sub1MenuItem_ConstructionMethod, "Sub1MenuItem_ConstructionMethod");
            this.Sub1MenuItem_ConstructionMethod.Name = "Sub1MenuItem_ConstructionMethod";
            this.Sub1MenuItem_ConstructionMethod.Click += new System.EventHandler(this.Sub1MenuItem_ConstructionMethod_Click);
            // 
            // Sub1MenuItem_ShapePara
            // 
            resources.ApplyResources(this.Sub1MenuItem_ShapePara, "Sub1MenuItem_ShapePara");
            this.Sub1MenuItem_ShapePara.Name = "Sub1MenuItem_ShapePara";
            this.Sub1MenuItem_ShapePara.Click += new System.EventHandler(this.Sub1MenuItem_ShapePara_Click);
            // 
            // Sub1MenuItem_ExportPara
            // 
            resources.ApplyResources(this.Sub1MenuItem_ExportPara, "Sub1MenuItem_ExportPara");
            this.Sub1MenuItem_ExportPara.Name = "Sub1MenuItem_ExportPara";
            this.Sub1MenuItem_ExportPara.Click += new System.EventHandler(this.Sub1MenuItem_ExportPara_Click);
            // 
            // Sub1MenuItem_ImExportFuncPara
            // 
            resources.ApplyResources(this.Sub1MenuItem_ImExportFuncPara, "Sub1MenuItem_ImExportFuncPara");
            this.Sub1MenuItem_ImExportFuncPara.Name = "Sub1MenuItem_ImExportFuncPara";
            this.Sub1MenuItem_ImExportFuncPara.Click += new System.EventHandler(this.Sub1MenuItem_ImExportFuncPara_Click);
            // 
            // Sub1MenuItem_CurvePara
            // 
            resources.ApplyResources(this.Sub1MenuItem_CurvePara, "Sub1MenuItem_CurvePara");
            this.Sub1MenuItem_CurvePara.Name = "Sub1MenuItem_CurvePara";
            this.Sub1MenuItem_CurvePara.Click += new System.EventHandler(this.Sub1MenuItem_CurvePara_Click);
            // 
            // MenuItm_Language
            // 
            resources.ApplyResources(this.MenuItm_Language, "MenuItm_Language");
            this.MenuItm_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Sub1MenuItem_CN,
            this.Sub1MenuItem_EN,
            this.Sub1MenuItem_ES,
            this.Sub1MenuItem_FR});
            this.MenuItm_Language.Name = "MenuItm_Language";
            // 
            // Sub1MenuItem_CN
            // 
            resources.ApplyResources(this.Sub1MenuItem_CN, "Sub1MenuItem_CN");
            this.Sub1MenuItem_CN.Name = "Sub1MenuItem_CN";
            this.Sub1MenuItem_CN.Click += new System.EventHandler(this.Sub1MenuItem_CN_Click);
            // 
            // Sub1MenuItem_EN
            // 
            resources.ApplyResources(this.Sub1MenuItem_EN, "Sub1MenuItem_EN");
            this.Sub1MenuItem_EN.Name = "Sub1MenuItem_EN";
            this.Sub1MenuItem_EN.Click += new System.EventHandler(this.Sub1MenuItem_EN_Click);
            // 
            // Sub1MenuItem_ES
            // 
            resources.ApplyResources(this.Sub1MenuItem_ES, "Sub1MenuItem_ES");
            this.Sub1MenuItem_ES.Name = "Sub1MenuItem_ES";
            this.Sub1MenuItem_ES.Click += new System.EventHandler(this.Sub1MenuItem_ES_Click);
            // 
            // Sub1MenuItem_FR
            // 
            resources.ApplyResources(this.Sub1MenuItem_FR, "Sub1MenuItem_FR");
            this.Sub1MenuItem_FR.Name = "Sub1MenuItem_FR";
            this.Sub1MenuItem_FR.Click += new System.EventHandler(this.Sub1MenuItem_FR_Click);
            // 
            // MenuItem_Exit
            // 
            resources.ApplyResources(this.MenuItem_Exit, "MenuItem_Exit");
            this.MenuItem_Exit.Name = "MenuItem_Exit";
            this.MenuItem_Exit.Click += new System.EventHandler(this.MenuItem_Exit_Click);
            // 
            // main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "main";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.main_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_File;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_FileOpen;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Setting;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_StatisticExport;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_FormatData;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DataTrend;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Exit;
        private System.Windows.Forms.ToolStripMenuItem MenuItm_Language;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_CN;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_EN;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_ShapePara;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_ConstructionMethod;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Print;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_DepthTrend;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_CurrentTrend;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_FillingsTrend;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_DepthCurrentTrend;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_ImExportFuncPara;
        public System.Windows.Forms.ToolStripMenuItem MenuItem_DataImport;
        public System.Windows.Forms.ToolStripMenuItem MenuItem_DataExport;
        public System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_ExportPara;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_CurvePara;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_SinglePile;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_MultiPile;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_SoloRecordExport;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_MultiRecordExport;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_ES;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DepthHead;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DepthPrintSingle;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DepthPrintMultiple;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_CurrentHead;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_CurrentPrintSingle;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_CurrentPrintMultiple;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_FillingsHead;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_FillingsPrintSingle;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_FillingsPrintMultiple;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DCHead;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DCPrintSingle;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DCPrintMultiple;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_AllInOneHead;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_AllInOnePrintSingle;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_AllInOnePrintMultiple;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_FormatDataPrint;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DCwithLogoSingle;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DCwithLogoMultiple;
        public System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_AllInOne;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DCwithLogoMultipleWin11Only;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DCwithLogoSingleWithFillings;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_FR;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DepthSaveMultiple;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_CurrentSaveMultiple;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_FillingsSaveMultiple;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DCSaveMultiple;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_AllInOneSaveMultiple;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_FormatDataPrint2;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DCwithLogoSingle2;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DCwithLogoMultiplePrint2;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DCwithLogoMultipleSave2;
        private System.Windows.Forms.ToolStripMenuItem Sub1MenuItem_FormatDataPrint3;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DCVwithLogoSingle;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DCVwithLogoMultiplePrint;
        private System.Windows.Forms.ToolStripMenuItem Sub2MenuItem_DCVwithLogoMultipleSave;
    }
}
