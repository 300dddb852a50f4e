using System.Windows.Forms.DataVisualization.Charting;

namespace DataAnalysis.UI
{
    partial class PileView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PileView));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea14 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend14 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title14 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea15 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend15 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series17 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title15 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea16 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend16 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series18 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series19 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series20 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series21 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title16 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea17 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend17 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series22 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series23 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title17 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea18 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend18 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series24 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series25 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title18 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea19 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend19 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series26 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series27 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title19 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea20 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend20 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series28 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series29 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title20 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea21 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend21 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series30 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series31 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title21 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea22 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend22 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series32 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series33 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title22 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea23 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend23 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series34 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series35 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title23 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title4 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.MyTabControl = new System.Windows.Forms.TabControl();
            this.TabDepth = new System.Windows.Forms.TabPage();
            this.DepthChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabCurrent = new System.Windows.Forms.TabPage();
            this.CurrentChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabDepthAndCurrent = new System.Windows.Forms.TabPage();
            this.DephtCurrentChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabSandFlow = new System.Windows.Forms.TabPage();
            this.FillingsChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabTension = new System.Windows.Forms.TabPage();
            this.ForceChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabSpeed = new System.Windows.Forms.TabPage();
            this.VibroSpeedChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabPower = new System.Windows.Forms.TabPage();
            this.PowerChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabAirFlow = new System.Windows.Forms.TabPage();
            this.AFChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabWaterFlow = new System.Windows.Forms.TabPage();
            this.WFChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabWaterPressure = new System.Windows.Forms.TabPage();
            this.WPChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TabAllinOne = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.AllInOneFillingsChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.AllInOneChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.AllInOneDepthChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.AllInOneCurrentChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.FillingsLabel = new System.Windows.Forms.Label();
            this.LabelFill = new System.Windows.Forms.Label();
            this.LabelWaterConsumption = new System.Windows.Forms.Label();
            this.LabelGasConsumption = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.DepthLabel = new System.Windows.Forms.Label();
            this.PenetrationEnergyLabel = new System.Windows.Forms.Label();
            this.CompactionStartTimeLabel = new System.Windows.Forms.Label();
            this.PenetrationStartTimeLabel = new System.Windows.Forms.Label();
            this.LongitudeLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.LatitudeLabel = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.CompactionEndTimeLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.PenetrationEndTimeLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LabelPeneStart = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.PileListBox = new System.Windows.Forms.ListBox();
            this.PileOperateContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolMenuItemModify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolMenuItemFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolMenuItemReset = new System.Windows.Forms.ToolStripMenuItem();
            this.pileViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.BtnToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.MyTabControl.SuspendLayout();
            this.TabDepth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepthChart)).BeginInit();
            this.TabCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentChart)).BeginInit();
            this.TabDepthAndCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DephtCurrentChart)).BeginInit();
            this.TabSandFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FillingsChart)).BeginInit();
            this.TabTension.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ForceChart)).BeginInit();
            this.TabSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VibroSpeedChart)).BeginInit();
            this.TabPower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PowerChart)).BeginInit();
            this.TabAirFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AFChart)).BeginInit();
            this.TabWaterFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WFChart)).BeginInit();
            this.TabWaterPressure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WPChart)).BeginInit();
            this.TabAllinOne.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AllInOneFillingsChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllInOneChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllInOneDepthChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllInOneCurrentChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.PileOperateContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pileViewModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer3
            // 
            resources.ApplyResources(this.splitContainer3, "splitContainer3");
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer4);
            // 
            // splitContainer3.Panel2Collapsed
            // 
            this.splitContainer3.Panel2Collapsed = true;
            // 
            // splitContainer4
            // 
            resources.ApplyResources(this.splitContainer4, "splitContainer4");
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.MyTabControl);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.FillingsLabel);
            this.splitContainer4.Panel2.Controls.Add(this.LabelFill);
            this.splitContainer4.Panel2.Controls.Add(this.LabelWaterConsumption);
            this.splitContainer4.Panel2.Controls.Add(this.LabelGasConsumption);
            this.splitContainer4.Panel2.Controls.Add(this.label13);
            this.splitContainer4.Panel2.Controls.Add(this.label11);
            this.splitContainer4.Panel2.Controls.Add(this.DepthLabel);
            this.splitContainer4.Panel2.Controls.Add(this.PenetrationEnergyLabel);
            this.splitContainer4.Panel2.Controls.Add(this.CompactionStartTimeLabel);
            this.splitContainer4.Panel2.Controls.Add(this.PenetrationStartTimeLabel);
            this.splitContainer4.Panel2.Controls.Add(this.LongitudeLabel);
            this.splitContainer4.Panel2.Controls.Add(this.label5);
            this.splitContainer4.Panel2.Controls.Add(this.label14);
            this.splitContainer4.Panel2.Controls.Add(this.LatitudeLabel);
            this.splitContainer4.Panel2.Controls.Add(this.label12);
            this.splitContainer4.Panel2.Controls.Add(this.label15);
            this.splitContainer4.Panel2.Controls.Add(this.CompactionEndTimeLabel);
            this.splitContainer4.Panel2.Controls.Add(this.label8);
            this.splitContainer4.Panel2.Controls.Add(this.label10);
            this.splitContainer4.Panel2.Controls.Add(this.PenetrationEndTimeLabel);
            this.splitContainer4.Panel2.Controls.Add(this.label7);
            this.splitContainer4.Panel2.Controls.Add(this.LabelPeneStart);
            // 
            // MyTabControl
            // 
            this.MyTabControl.Controls.Add(this.TabDepth);
            this.MyTabControl.Controls.Add(this.TabCurrent);
            this.MyTabControl.Controls.Add(this.TabDepthAndCurrent);
            this.MyTabControl.Controls.Add(this.TabSandFlow);
            this.MyTabControl.Controls.Add(this.TabTension);
            this.MyTabControl.Controls.Add(this.TabSpeed);
            this.MyTabControl.Controls.Add(this.TabPower);
            this.MyTabControl.Controls.Add(this.TabAirFlow);
            this.MyTabControl.Controls.Add(this.TabWaterFlow);
            this.MyTabControl.Controls.Add(this.TabWaterPressure);
            this.MyTabControl.Controls.Add(this.TabAllinOne);
            resources.ApplyResources(this.MyTabControl, "MyTabControl");
            this.MyTabControl.Name = "MyTabControl";
            this.MyTabControl.SelectedIndex = 0;
            // 
            // TabDepth
            // 
            this.TabDepth.Controls.Add(this.DepthChart);
            resources.ApplyResources(this.TabDepth, "TabDepth");
            this.TabDepth.Name = "TabDepth";
            this.TabDepth.UseVisualStyleBackColor = true;
            // 
            // DepthChart
            // 
            chartArea14.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea14.AxisX.Minimum = 0D;
            chartArea14.AxisY.LabelStyle.Format = "{n0}m";
            chartArea14.AxisY.Minimum = 0D;
            chartArea14.CursorX.Interval = 0.2D;
            chartArea14.CursorX.IsUserEnabled = true;
            chartArea14.CursorX.IsUserSelectionEnabled = true;
            chartArea14.CursorX.LineColor = System.Drawing.Color.DarkRed;
            chartArea14.CursorY.Interval = 0.2D;
            chartArea14.CursorY.IsUserEnabled = true;
            chartArea14.CursorY.IsUserSelectionEnabled = true;
            chartArea14.Name = "ChartArea1";
            this.DepthChart.ChartAreas.Add(chartArea14);
            resources.ApplyResources(this.DepthChart, "DepthChart");
            legend14.Alignment = System.Drawing.StringAlignment.Far;
            legend14.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend14.Name = "Legend1";
            this.DepthChart.Legends.Add(legend14);
            this.DepthChart.Name = "DepthChart";
            series14.BorderWidth = 2;
            series14.ChartArea = "ChartArea1";
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series14.Color = System.Drawing.Color.DarkBlue;
            series14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series14.Legend = "Legend1";
            series14.LegendText = "Penetration Depth";
            series14.Name = "PenetrationDepth";
            series15.BorderWidth = 2;
            series15.ChartArea = "ChartArea1";
            series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series15.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series15.Legend = "Legend1";
            series15.LegendText = "Compaction Depth";
            series15.Name = "CompactionDepth";
            this.DepthChart.Series.Add(series14);
            this.DepthChart.Series.Add(series15);
            title14.Font = new System.Drawing.Font("微软雅黑", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            title14.Name = "Title1";
            title14.Text = "Depth Trend";
            this.DepthChart.Titles.Add(title14);
            // 
            // TabCurrent
            // 
            this.TabCurrent.Controls.Add(this.CurrentChart);
            resources.ApplyResources(this.TabCurrent, "TabCurrent");
            this.TabCurrent.Name = "TabCurrent";
            this.TabCurrent.UseVisualStyleBackColor = true;
            // 
            // CurrentChart
            // 
            chartArea15.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea15.AxisX.Minimum = 0D;
            chartArea15.AxisY.Interval = 10D;
            chartArea15.AxisY.LabelStyle.Format = "{n0}A";
            chartArea15.AxisY.Minimum = 0D;
            chartArea15.AxisY2.LabelStyle.Format = "{n0}A";
            chartArea15.CursorX.Interval = 0.2D;
            chartArea15.CursorX.IsUserEnabled = true;
            chartArea15.CursorX.IsUserSelectionEnabled = true;
            chartArea15.CursorX.LineColor = System.Drawing.Color.DarkRed;
            chartArea15.CursorY.IsUserEnabled = true;
            chartArea15.CursorY.IsUserSelectionEnabled = true;
            chartArea15.Name = "ChartArea1";
            this.CurrentChart.ChartAreas.Add(chartArea15);
            resources.ApplyResources(this.CurrentChart, "CurrentChart");
            legend15.Alignment = System.Drawing.StringAlignment.Far;
            legend15.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend15.Name = "Legend1";
            this.CurrentChart.Legends.Add(legend15);
            this.CurrentChart.Name = "CurrentChart";
            series16.BorderWidth = 2;
            series16.ChartArea = "ChartArea1";
            series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series16.Color = System.Drawing.Color.DarkBlue;
            series16.Legend = "Legend1";
            series16.LegendText = "Penetration Current";
            series16.Name = "PenetrationCurrent";
            series17.BorderWidth = 2;
            series17.ChartArea = "ChartArea1";
            series17.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series17.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series17.Legend = "Legend1";
            series17.LegendText = "Compaction Current";
            series17.Name = "CompactionCurrent";
            this.CurrentChart.Series.Add(series16);
            this.CurrentChart.Series.Add(series17);
            title15.Font = new System.Drawing.Font("微软雅黑", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            title15.Name = "Title1";
            title15.Text = "Current Trend";
            this.CurrentChart.Titles.Add(title15);
            // 
            // TabDepthAndCurrent
            // 
            this.TabDepthAndCurrent.Controls.Add(this.DephtCurrentChart);
            resources.ApplyResources(this.TabDepthAndCurrent, "TabDepthAndCurrent");
            this.TabDepthAndCurrent.Name = "TabDepthAndCurrent";
            this.TabDepthAndCurrent.UseVisualStyleBackColor = true;
            // 
            // DephtCurrentChart
            // 
            chartArea16.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea16.AxisX.Minimum = 0D;
            chartArea16.AxisX2.Minimum = 0D;
            chartArea16.AxisY.LabelStyle.Format = "{n0}m";
            chartArea16.AxisY.Minimum = 0D;
            chartArea16.AxisY2.LabelStyle.Format = "{n0}A";
            chartArea16.AxisY2.MajorGrid.Enabled = false;
            chartArea16.AxisY2.Minimum = 0D;
            chartArea16.CursorX.Interval = 0.2D;
            chartArea16.CursorX.IsUserEnabled = true;
            chartArea16.CursorX.IsUserSelectionEnabled = true;
            chartArea16.CursorX.LineColor = System.Drawing.Color.DarkRed;
            chartArea16.CursorY.Interval = 0.2D;
            chartArea16.CursorY.IsUserEnabled = true;
            chartArea16.CursorY.IsUserSelectionEnabled = true;
            chartArea16.Name = "ChartArea1";
            this.DephtCurrentChart.ChartAreas.Add(chartArea16);
            resources.ApplyResources(this.DephtCurrentChart, "DephtCurrentChart");
            legend16.Alignment = System.Drawing.StringAlignment.Far;
            legend16.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend16.Name = "Legend1";
            this.DephtCurrentChart.Legends.Add(legend16);
            this.DephtCurrentChart.Name = "DephtCurrentChart";
            series18.BorderWidth = 2;
            series18.ChartArea = "ChartArea1";
            series18.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series18.Color = System.Drawing.Color.DarkBlue;
            series18.Legend = "Legend1";
            series18.LegendText = "造孔深度";
            series18.Name = "PenetrationDepth";
            series19.BorderWidth = 2;
            series19.ChartArea = "ChartArea1";
            series19.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series19.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series19.Legend = "Legend1";
            series19.LegendText = "密实深度";
            series19.Name = "CompactionDepth";
            series20.BorderWidth = 2;
            series20.ChartArea = "ChartArea1";
            series20.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series20.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            series20.Legend = "Legend1";
            series20.LegendText = "造孔电流";
            series20.Name = "PenetrationCurrent";
            series20.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series21.BorderWidth = 2;
            series21.ChartArea = "ChartArea1";
            series21.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series21.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            series21.Legend = "Legend1";
            series21.LegendText = "密实电流";
            series21.Name = "CompactionCurrent";
            series21.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            this.DephtCurrentChart.Series.Add(series18);
            this.DephtCurrentChart.Series.Add(series19);
            this.DephtCurrentChart.Series.Add(series20);
            this.DephtCurrentChart.Series.Add(series21);
            title16.Font = new System.Drawing.Font("微软雅黑", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            title16.Name = "Title1";
            title16.Text = "深度电流曲线";
            this.DephtCurrentChart.Titles.Add(title16);
            // 
            // TabSandFlow
            // 
            this.TabSandFlow.Controls.Add(this.FillingsChart);
            resources.ApplyResources(this.TabSandFlow, "TabSandFlow");
            this.TabSandFlow.Name = "TabSandFlow";
            this.TabSandFlow.UseVisualStyleBackColor = true;
            // 
            // FillingsChart
            // 
            chartArea17.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea17.AxisX.Minimum = 0D;
            chartArea17.AxisY.LabelStyle.Format = "{n0}m³";
            chartArea17.AxisY.Minimum = 0D;
            chartArea17.CursorX.Interval = 0.2D;
            chartArea17.CursorX.IsUserEnabled = true;
            chartArea17.CursorX.IsUserSelectionEnabled = true;
            chartArea17.CursorX.LineColor = System.Drawing.Color.DarkRed;
            chartArea17.CursorY.Interval = 0.5D;
            chartArea17.CursorY.IsUserEnabled = true;
            chartArea17.CursorY.IsUserSelectionEnabled = true;
            chartArea17.Name = "ChartArea1";
            this.FillingsChart.ChartAreas.Add(chartArea17);
            resources.ApplyResources(this.FillingsChart, "FillingsChart");
            legend17.Alignment = System.Drawing.StringAlignment.Far;
            legend17.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend17.Name = "Legend1";
            this.FillingsChart.Legends.Add(legend17);
            this.FillingsChart.Name = "FillingsChart";
            series22.BorderWidth = 2;
            series22.ChartArea = "ChartArea1";
            series22.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series22.Color = System.Drawing.Color.DarkBlue;
            series22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series22.Legend = "Legend1";
            series22.LegendText = "造孔填料";
            series22.Name = "PenetrationFillings";
            series23.BorderWidth = 2;
            series23.ChartArea = "ChartArea1";
            series23.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series23.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series23.Legend = "Legend1";
            series23.LegendText = "密实填料";
            series23.Name = "CompactionFillings";
            this.FillingsChart.Series.Add(series22);
            this.FillingsChart.Series.Add(series23);
            title17.Font = new System.Drawing.Font("微软雅黑", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            title17.Name = "Title1";
            title17.Text = "填料曲线";
            this.FillingsChart.Titles.Add(title17);
            // 
            // TabTension
            // 
            this.TabTension.Controls.Add(this.ForceChart);
            resources.ApplyResources(this.TabTension, "TabTension");
            this.TabTension.Name = "TabTension";
            this.TabTension.UseVisualStyleBackColor = true;
            // 
            // ForceChart
            // 
            chartArea18.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea18.AxisX.Minimum = 0D;
            chartArea18.AxisY.LabelStyle.Format = "{n0}t";
            chartArea18.AxisY.Minimum = 0D;
            chartArea18.CursorX.Interval = 0.2D;
            chartArea18.CursorX.IsUserEnabled = true;
            chartArea18.CursorX.IsUserSelectionEnabled = true;
            chartArea18.CursorX.LineColor = System.Drawing.Color.DarkRed;
            chartArea18.CursorY.Interval = 0.1D;
            chartArea18.CursorY.IsUserEnabled = true;
            chartArea18.CursorY.IsUserSelectionEnabled = true;
            chartArea18.Name = "ChartArea1";
            this.ForceChart.ChartAreas.Add(chartArea18);
            resources.ApplyResources(this.ForceChart, "ForceChart");
            legend18.Alignment = System.Drawing.StringAlignment.Far;
            legend18.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend18.Name = "Legend1";
            this.ForceChart.Legends.Add(legend18);
            this.ForceChart.Name = "ForceChart";
            series24.BorderWidth = 2;
            series24.ChartArea = "ChartArea1";
            series24.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series24.Color = System.Drawing.Color.DarkBlue;
            series24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series24.Legend = "Legend1";
            series24.LegendText = "造孔拉力";
            series24.Name = "PenetrationForce";
            series25.BorderWidth = 2;
            series25.ChartArea = "ChartArea1";
            series25.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series25.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series25.Legend = "Legend1";
            series25.LegendText = "密实拉力";
            series25.Name = "CompactionForce";
            this.ForceChart.Series.Add(series24);
            this.ForceChart.Series.Add(series25);
            title18.Font = new System.Drawing.Font("微软雅黑", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            title18.Name = "Title1";
            title18.Text = "拉力曲线";
            this.ForceChart.Titles.Add(title18);
            // 
            // TabSpeed
            // 
            this.TabSpeed.Controls.Add(this.VibroSpeedChart);
            resources.ApplyResources(this.TabSpeed, "TabSpeed");
            this.TabSpeed.Name = "TabSpeed";
            this.TabSpeed.UseVisualStyleBackColor = true;
            // 
            // VibroSpeedChart
            // 
            chartArea19.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea19.AxisX.Minimum = 0D;
            chartArea19.AxisY.LabelStyle.Format = "{n0}m/Min";
            chartArea19.AxisY.Minimum = 0D;
            chartArea19.CursorX.Interval = 0.2D;
            chartArea19.CursorX.IsUserEnabled = true;
            chartArea19.CursorX.IsUserSelectionEnabled = true;
            chartArea19.CursorX.LineColor = System.Drawing.Color.DarkRed;
            chartArea19.CursorY.Interval = 0.5D;
            chartArea19.CursorY.IsUserEnabled = true;
            chartArea19.CursorY.IsUserSelectionEnabled = true;
            chartArea19.Name = "ChartArea1";
            this.VibroSpeedChart.ChartAreas.Add(chartArea19);
            resources.ApplyResources(this.VibroSpeedChart, "VibroSpeedChart");
            legend19.Alignment = System.Drawing.StringAlignment.Far;
            legend19.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend19.Name = "Legend1";
            this.VibroSpeedChart.Legends.Add(legend19);
            this.VibroSpeedChart.Name = "VibroSpeedChart";
            series26.BorderWidth = 2;
            series26.ChartArea = "ChartArea1";
            series26.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series26.Color = System.Drawing.Color.DarkBlue;
            series26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series26.Legend = "Legend1";
            series26.LegendText = "造孔速度";
            series26.Name = "PenetrationSpeed";
            series27.BorderWidth = 2;
            series27.ChartArea = "ChartArea1";
            series27.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series27.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series27.Legend = "Legend1";
            series27.LegendText = "密实速度";
            series27.Name = "CompactionSpeed";
            this.VibroSpeedChart.Series.Add(series26);
            this.VibroSpeedChart.Series.Add(series27);
            title19.Font = new System.Drawing.Font("微软雅黑", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            title19.Name = "Title1";
            title19.Text = "振冲速度曲线";
            this.VibroSpeedChart.Titles.Add(title19);
            // 
            // TabPower
            // 
            this.TabPower.Controls.Add(this.PowerChart);
            resources.ApplyResources(this.TabPower, "TabPower");
            this.TabPower.Name = "TabPower";
            this.TabPower.UseVisualStyleBackColor = true;
            // 
            // PowerChart
            // 
            chartArea20.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea20.AxisX.Minimum = 0D;
            chartArea20.AxisY.LabelStyle.Format = "{n0}kW";
            chartArea20.AxisY.Minimum = 0D;
            chartArea20.CursorX.Interval = 0.2D;
            chartArea20.CursorX.IsUserEnabled = true;
            chartArea20.CursorX.IsUserSelectionEnabled = true;
            chartArea20.CursorX.LineColor = System.Drawing.Color.DarkRed;
            chartArea20.CursorY.Interval = 0.5D;
            chartArea20.CursorY.IsUserEnabled = true;
            chartArea20.CursorY.IsUserSelectionEnabled = true;
            chartArea20.Name = "ChartArea1";
            this.PowerChart.ChartAreas.Add(chartArea20);
            resources.ApplyResources(this.PowerChart, "PowerChart");
            legend20.Alignment = System.Drawing.StringAlignment.Far;
            legend20.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend20.Name = "Legend1";
            this.PowerChart.Legends.Add(legend20);
            this.PowerChart.Name = "PowerChart";
            series28.BorderWidth = 2;
            series28.ChartArea = "ChartArea1";
            series28.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series28.Color = System.Drawing.Color.DarkBlue;
            series28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series28.Legend = "Legend1";
            series28.LegendText = "造孔功率";
            series28.Name = "PenetrationPower";
            series29.BorderWidth = 2;
            series29.ChartArea = "ChartArea1";
            series29.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series29.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series29.Legend = "Legend1";
            series29.LegendText = "密实功率";
            series29.Name = "CompactionPower";
            this.PowerChart.Series.Add(series28);
            this.PowerChart.Series.Add(series29);
            title20.Font = new System.Drawing.Font("微软雅黑", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            title20.Name = "Title1";
            title20.Text = "功率曲线";
            this.PowerChart.Titles.Add(title20);
            // 
            // TabAirFlow
            // 
            this.TabAirFlow.Controls.Add(this.AFChart);
            resources.ApplyResources(this.TabAirFlow, "TabAirFlow");
            this.TabAirFlow.Name = "TabAirFlow";
            this.TabAirFlow.UseVisualStyleBackColor = true;
            // 
            // AFChart
            // 
            chartArea21.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea21.AxisX.Minimum = 0D;
            chartArea21.AxisY.LabelStyle.Format = "{n0}bar";
            chartArea21.AxisY.Minimum = 0D;
            chartArea21.CursorX.Interval = 0.2D;
            chartArea21.CursorX.IsUserEnabled = true;
            chartArea21.CursorX.IsUserSelectionEnabled = true;
            chartArea21.CursorX.LineColor = System.Drawing.Color.DarkRed;
            chartArea21.CursorY.Interval = 0.1D;
            chartArea21.CursorY.IsUserEnabled = true;
            chartArea21.CursorY.IsUserSelectionEnabled = true;
            chartArea21.Name = "ChartArea1";
            this.AFChart.ChartAreas.Add(chartArea21);
            resources.ApplyResources(this.AFChart, "AFChart");
            legend21.Alignment = System.Drawing.StringAlignment.Far;
            legend21.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend21.Name = "Legend1";
            this.AFChart.Legends.Add(legend21);
            this.AFChart.Name = "AFChart";
            series30.BorderWidth = 2;
            series30.ChartArea = "ChartArea1";
            series30.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series30.Color = System.Drawing.Color.DarkBlue;
            series30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series30.Legend = "Legend1";
            series30.LegendText = "造孔气量";
            series30.Name = "PenetrationAF";
            series31.BorderWidth = 2;
            series31.ChartArea = "ChartArea1";
            series31.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series31.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series31.Legend = "Legend1";
            series31.LegendText = "密实气量";
            series31.Name = "CompactionAF";
            this.AFChart.Series.Add(series30);
            this.AFChart.Series.Add(series31);
            title21.Font = new System.Drawing.Font("微软雅黑", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            title21.Name = "Title1";
            title21.Text = "气量曲线";
            this.AFChart.Titles.Add(title21);
            // 
            // TabWaterFlow
            // 
            this.TabWaterFlow.Controls.Add(this.WFChart);
            resources.ApplyResources(this.TabWaterFlow, "TabWaterFlow");
            this.TabWaterFlow.Name = "TabWaterFlow";
            this.TabWaterFlow.UseVisualStyleBackColor = true;
            // 
            // WFChart
            // 
            chartArea22.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea22.AxisX.Minimum = 0D;
            chartArea22.AxisY.LabelStyle.Format = "{n0}m³/h";
            chartArea22.CursorX.Interval = 0.2D;
            chartArea22.CursorX.IsUserEnabled = true;
            chartArea22.CursorX.IsUserSelectionEnabled = true;
            chartArea22.CursorX.LineColor = System.Drawing.Color.DarkRed;
            chartArea22.CursorY.Interval = 0.1D;
            chartArea22.CursorY.IsUserEnabled = true;
            chartArea22.CursorY.IsUserSelectionEnabled = true;
            chartArea22.Name = "ChartArea1";
            this.WFChart.ChartAreas.Add(chartArea22);
            resources.ApplyResources(this.WFChart, "WFChart");
            legend22.Alignment = System.Drawing.StringAlignment.Far;
            legend22.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend22.Name = "Legend1";
            this.WFChart.Legends.Add(legend22);
            this.WFChart.Name = "WFChart";
            series32.BorderWidth = 2;
            series32.ChartArea = "ChartArea1";
            series32.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series32.Color = System.Drawing.Color.DarkBlue;
            series32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series32.Legend = "Legend1";
            series32.LegendText = "造孔水量";
            series32.Name = "PenetrationWF";
            series33.BorderWidth = 2;
            series33.ChartArea = "ChartArea1";
            series33.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series33.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series33.Legend = "Legend1";
            series33.LegendText = "密实水量";
            series33.Name = "CompactionWF";
            this.WFChart.Series.Add(series32);
            this.WFChart.Series.Add(series33);
            title22.Font = new System.Drawing.Font("微软雅黑", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            title22.Name = "Title1";
            title22.Text = "水量曲线";
            this.WFChart.Titles.Add(title22);
            // 
            // TabWaterPressure
            // 
            this.TabWaterPressure.Controls.Add(this.WPChart);
            resources.ApplyResources(this.TabWaterPressure, "TabWaterPressure");
            this.TabWaterPressure.Name = "TabWaterPressure";
            this.TabWaterPressure.UseVisualStyleBackColor = true;
            // 
            // WPChart
            // 
            chartArea23.AxisX.LabelStyle.Format = "{n0}Min";
            chartArea23.AxisX.Minimum = 0D;
            chartArea23.AxisY.LabelStyle.Format = "{n0}bar";
            chartArea23.AxisY.Minimum = 0D;
            chartArea23.CursorX.Interval = 0.2D;
            chartArea23.CursorX.IsUserEnabled = true;
            chartArea23.CursorX.IsUserSelectionEnabled = true;
            chartArea23.CursorX.LineColor = System.Drawing.Color.DarkRed;
            chartArea23.CursorY.Interval = 0.1D;
            chartArea23.CursorY.IsUserEnabled = true;
            chartArea23.CursorY.IsUserSelectionEnabled = true;
            chartArea23.Name = "ChartArea1";
            this.WPChart.ChartAreas.Add(chartArea23);
            resources.ApplyResources(this.WPChart, "WPChart");
            legend23.Alignment = System.Drawing.StringAlignment.Far;
            legend23.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend23.Name = "Legend1";
            this.WPChart.Legends.Add(legend23);
            this.WPChart.Name = "WPChart";
            series34.BorderWidth = 2;
            series34.ChartArea = "ChartArea1";
            series34.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series34.Color = System.Drawing.Color.DarkBlue;
            series34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series34.Legend = "Legend1";
            series34.LegendText = "造孔水压";
            series34.Name = "PenetrationWP";
            series35.BorderWidth = 2;
            series35.ChartArea = "ChartArea1";
            series35.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series35.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series35.Legend = "Legend1";
            series35.LegendText = "密实水压";
            series35.Name = "CompactionWP";
            this.WPChart.Series.Add(series34);
            this.WPChart.Series.Add(series35);
            title23.Font = new System.Drawing.Font("微软雅黑", 19.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            title23.Name = "Title1";
            title23.Text = "水压曲线";
            this.WPChart.Titles.Add(title23);
            // 
            // TabAllinOne
            // 
            this.TabAllinOne.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.TabAllinOne, "TabAllinOne");
            this.TabAllinOne.Name = "TabAllinOne";
            this.TabAllinOne.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.AllInOneFillingsChart, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.AllInOneChart, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.AllInOneDepthChart, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.AllInOneCurrentChart, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // AllInOneFillingsChart
            // 
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Angle = 90;
            chartArea1.AxisX.LabelStyle.Format = "{n1}m³";
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MajorTickMark.Interval = 10D;
            chartArea1.AxisX.MajorTickMark.IntervalOffset = 10D;
            chartArea1.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.Size = 2F;
            chartArea1.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea1.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisY.IsReversed = true;
            chartArea1.AxisY.LabelStyle.Format = "{n0}Min";
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea1.AxisY.MajorTickMark.Size = 2F;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea1.AxisY2.MajorGrid.Enabled = false;
            chartArea1.CursorX.IntervalOffset = 1D;
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.Name = "ChartArea1";
            this.AllInOneFillingsChart.ChartAreas.Add(chartArea1);
            resources.ApplyResources(this.AllInOneFillingsChart, "AllInOneFillingsChart");
            legend1.Alignment = System.Drawing.StringAlignment.Far;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Name = "Legend1";
            this.AllInOneFillingsChart.Legends.Add(legend1);
            this.AllInOneFillingsChart.Name = "AllInOneFillingsChart";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Maroon;
            series1.CustomProperties = "IsXAxisQuantitative=False";
            series1.Legend = "Legend1";
            series1.LegendText = "填料";
            series1.Name = "Fillings";
            series1.SmartLabelStyle.CalloutLineWidth = 5;
            series1.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.Box;
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.AllInOneFillingsChart.Series.Add(series1);
            title1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.Name = "Title1";
            title1.Text = "填料曲线";
            this.AllInOneFillingsChart.Titles.Add(title1);
            // 
            // AllInOneChart
            // 
            chartArea2.AxisX.Interval = 0.2D;
            chartArea2.AxisX.IsLabelAutoFit = false;
            chartArea2.AxisX.IsMarginVisible = false;
            chartArea2.AxisX.IsMarksNextToAxis = false;
            chartArea2.AxisX.LabelAutoFitMaxFontSize = 6;
            chartArea2.AxisX.LabelStyle.Angle = 90;
            chartArea2.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            chartArea2.AxisX.LabelStyle.Format = "{n1}";
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea2.AxisX.MajorTickMark.Enabled = false;
            chartArea2.AxisX.MajorTickMark.Interval = 10D;
            chartArea2.AxisX.MajorTickMark.IntervalOffset = 10D;
            chartArea2.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea2.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea2.AxisX.MajorTickMark.Size = 2F;
            chartArea2.AxisX.Maximum = 1.4D;
            chartArea2.AxisX.Minimum = -1.4D;
            chartArea2.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea2.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea2.AxisX.ScaleBreakStyle.Spacing = 0.1D;
            chartArea2.AxisX.ScrollBar.Size = 12D;
            chartArea2.AxisX2.IsMarginVisible = false;
            chartArea2.AxisX2.IsReversed = true;
            chartArea2.AxisX2.Maximum = 5D;
            chartArea2.AxisX2.Minimum = -5D;
            chartArea2.AxisY.Interval = 1D;
            chartArea2.AxisY.IsMarginVisible = false;
            chartArea2.AxisY.IsMarksNextToAxis = false;
            chartArea2.AxisY.IsReversed = true;
            chartArea2.AxisY.LabelStyle.Format = "{n0}";
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea2.AxisY.MajorTickMark.Size = 2F;
            chartArea2.AxisY.Minimum = 0D;
            chartArea2.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea2.AxisY2.IsMarginVisible = false;
            chartArea2.AxisY2.IsReversed = true;
            chartArea2.AxisY2.LabelStyle.Format = "{n0}M";
            chartArea2.AxisY2.MajorGrid.Enabled = false;
            chartArea2.AxisY2.Minimum = 0D;
            chartArea2.BackColor = System.Drawing.Color.Transparent;
            chartArea2.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
            chartArea2.CursorX.IntervalOffset = 1D;
            chartArea2.CursorX.IsUserEnabled = true;
            chartArea2.Name = "ChartArea1";
            this.AllInOneChart.ChartAreas.Add(chartArea2);
            resources.ApplyResources(this.AllInOneChart, "AllInOneChart");
            legend2.Alignment = System.Drawing.StringAlignment.Far;
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend2.Name = "桩型图";
            this.AllInOneChart.Legends.Add(legend2);
            this.AllInOneChart.Name = "AllInOneChart";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.Black;
            series2.Legend = "桩型图";
            series2.LegendText = "单位:米";
            series2.Name = "Shape";
            series2.XValueMember = "LeftR";
            series2.YValueMembers = "Depth";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.Black;
            series3.IsVisibleInLegend = false;
            series3.Legend = "桩型图";
            series3.Name = "Series4";
            series3.XValueMember = "RightR";
            series3.YValueMembers = "Depth";
            series4.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.Red;
            series4.IsVisibleInLegend = false;
            series4.Legend = "桩型图";
            series4.MarkerBorderColor = System.Drawing.Color.Gray;
            series4.MarkerColor = System.Drawing.Color.White;
            series4.MarkerSize = 6;
            series4.Name = "Series5";
            series4.XValueMember = "MabeLeftR";
            series4.YValueMembers = "Depth";
            series5.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.Red;
            series5.IsVisibleInLegend = false;
            series5.Legend = "桩型图";
            series5.MarkerBorderColor = System.Drawing.Color.Gray;
            series5.MarkerColor = System.Drawing.Color.White;
            series5.MarkerSize = 6;
            series5.Name = "Series6";
            series5.XValueMember = "MabeRightR";
            series5.YValueMembers = "Depth";
            series6.ChartArea = "ChartArea1";
            series6.IsVisibleInLegend = false;
            series6.Legend = "桩型图";
            series6.Name = "Series13";
            series6.XValueMember = "LeftR";
            series6.YValueMembers = "Depth";
            this.AllInOneChart.Series.Add(series2);
            this.AllInOneChart.Series.Add(series3);
            this.AllInOneChart.Series.Add(series4);
            this.AllInOneChart.Series.Add(series5);
            this.AllInOneChart.Series.Add(series6);
            title2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title2.Name = "Title1";
            title2.Text = "桩形图";
            this.AllInOneChart.Titles.Add(title2);
            // 
            // AllInOneDepthChart
            // 
            chartArea3.AxisX.IsLabelAutoFit = false;
            chartArea3.AxisX.LabelStyle.Angle = 90;
            chartArea3.AxisX.LabelStyle.Format = "{n1}m";
            chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea3.AxisX.MajorTickMark.Enabled = false;
            chartArea3.AxisX.MajorTickMark.Interval = 10D;
            chartArea3.AxisX.MajorTickMark.IntervalOffset = 10D;
            chartArea3.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea3.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea3.AxisX.MajorTickMark.Size = 2F;
            chartArea3.AxisX.Minimum = 0D;
            chartArea3.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea3.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.AxisY.IsReversed = true;
            chartArea3.AxisY.LabelStyle.Format = "{n0}Min";
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea3.AxisY.MajorTickMark.Size = 2F;
            chartArea3.AxisY.Minimum = 0D;
            chartArea3.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea3.AxisY2.MajorGrid.Enabled = false;
            chartArea3.CursorX.IntervalOffset = 1D;
            chartArea3.CursorX.IsUserEnabled = true;
            chartArea3.Name = "ChartArea1";
            this.AllInOneDepthChart.ChartAreas.Add(chartArea3);
            resources.ApplyResources(this.AllInOneDepthChart, "AllInOneDepthChart");
            legend3.Alignment = System.Drawing.StringAlignment.Far;
            legend3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend3.Name = "Legend1";
            this.AllInOneDepthChart.Legends.Add(legend3);
            this.AllInOneDepthChart.Name = "AllInOneDepthChart";
            series7.BorderWidth = 2;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Color = System.Drawing.Color.Navy;
            series7.CustomProperties = "IsXAxisQuantitative=False";
            series7.Legend = "Legend1";
            series7.LegendText = "深度";
            series7.Name = "Depth";
            series7.SmartLabelStyle.CalloutLineWidth = 5;
            series7.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.Box;
            series7.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.AllInOneDepthChart.Series.Add(series7);
            title3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            title3.Name = "Title1";
            title3.Text = "深度曲线";
            this.AllInOneDepthChart.Titles.Add(title3);
            // 
            // AllInOneCurrentChart
            // 
            chartArea4.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea4.AxisX.IsLabelAutoFit = false;
            chartArea4.AxisX.LabelStyle.Angle = 90;
            chartArea4.AxisX.LabelStyle.Format = "{n0}A";
            chartArea4.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea4.AxisX.MajorTickMark.Enabled = false;
            chartArea4.AxisX.MajorTickMark.Interval = 0D;
            chartArea4.AxisX.MajorTickMark.IntervalOffset = 0D;
            chartArea4.AxisX.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea4.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea4.AxisX.MajorTickMark.Size = 2F;
            chartArea4.AxisX.Minimum = 0D;
            chartArea4.AxisX.MinorGrid.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea4.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea4.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea4.AxisX.MinorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea4.AxisX.MinorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea4.AxisY.IsReversed = true;
            chartArea4.AxisY.LabelStyle.Format = "{n0}Min";
            chartArea4.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
            chartArea4.AxisY.MajorTickMark.Size = 2F;
            chartArea4.AxisY.Minimum = 0D;
            chartArea4.AxisY.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea4.AxisY2.MajorGrid.Enabled = false;
            chartArea4.CursorX.IntervalOffset = 1D;
            chartArea4.CursorX.IsUserEnabled = true;
            chartArea4.Name = "ChartArea1";
            this.AllInOneCurrentChart.ChartAreas.Add(chartArea4);
            resources.ApplyResources(this.AllInOneCurrentChart, "AllInOneCurrentChart");
            legend4.Alignment = System.Drawing.StringAlignment.Far;
            legend4.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend4.Name = "Legend1";
            this.AllInOneCurrentChart.Legends.Add(legend4);
            this.AllInOneCurrentChart.Name = "AllInOneCurrentChart";
            series8.BorderWidth = 2;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series8.Color = System.Drawing.Color.Purple;
            series8.CustomProperties = "IsXAxisQuantitative=False";
            series8.Legend = "Legend1";
            series8.LegendText = "电流";
            series8.Name = "Current";
            series8.SmartLabelStyle.CalloutLineWidth = 5;
            series8.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.Box;
            series8.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.AllInOneCurrentChart.Series.Add(series8);
            title4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            title4.Name = "Title1";
            title4.Text = "电流曲线";
            this.AllInOneCurrentChart.Titles.Add(title4);
            // 
            // FillingsLabel
            // 
            resources.ApplyResources(this.FillingsLabel, "FillingsLabel");
            this.FillingsLabel.Name = "FillingsLabel";
            // 
            // LabelFill
            // 
            resources.ApplyResources(this.LabelFill, "LabelFill");
            this.LabelFill.Name = "LabelFill";
            // 
            // LabelWaterConsumption
            // 
            resources.ApplyResources(this.LabelWaterConsumption, "LabelWaterConsumption");
            this.LabelWaterConsumption.Name = "LabelWaterConsumption";
            // 
            // LabelGasConsumption
            // 
            resources.ApplyResources(this.LabelGasConsumption, "LabelGasConsumption");
            this.LabelGasConsumption.Name = "LabelGasConsumption";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // DepthLabel
            // 
            resources.ApplyResources(this.DepthLabel, "DepthLabel");
            this.DepthLabel.Name = "DepthLabel";
            // 
            // PenetrationEnergyLabel
            // 
            resources.ApplyResources(this.PenetrationEnergyLabel, "PenetrationEnergyLabel");
            this.PenetrationEnergyLabel.Name = "PenetrationEnergyLabel";
            // 
            // CompactionStartTimeLabel
            // 
            resources.ApplyResources(this.CompactionStartTimeLabel, "CompactionStartTimeLabel");
            this.CompactionStartTimeLabel.Name = "CompactionStartTimeLabel";
            // 
            // PenetrationStartTimeLabel
            // 
            resources.ApplyResources(this.PenetrationStartTimeLabel, "PenetrationStartTimeLabel");
            this.PenetrationStartTimeLabel.Name = "PenetrationStartTimeLabel";
            // 
            // LongitudeLabel
            // 
            resources.ApplyResources(this.LongitudeLabel, "LongitudeLabel");
            this.LongitudeLabel.Name = "LongitudeLabel";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // LatitudeLabel
            // 
            resources.ApplyResources(this.LatitudeLabel, "LatitudeLabel");
            this.LatitudeLabel.Name = "LatitudeLabel";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // CompactionEndTimeLabel
            // 
            resources.ApplyResources(this.CompactionEndTimeLabel, "CompactionEndTimeLabel");
            this.CompactionEndTimeLabel.Name = "CompactionEndTimeLabel";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // PenetrationEndTimeLabel
            // 
            resources.ApplyResources(this.PenetrationEndTimeLabel, "PenetrationEndTimeLabel");
            this.PenetrationEndTimeLabel.Name = "PenetrationEndTimeLabel";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // LabelPeneStart
            // 
            resources.ApplyResources(this.LabelPeneStart, "LabelPeneStart");
            this.LabelPeneStart.Name = "LabelPeneStart";
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.PileListBox);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            // 
            // PileListBox
            // 
            this.PileListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PileListBox.ContextMenuStrip = this.PileOperateContextMenu;
            this.PileListBox.DataSource = this.pileViewModelBindingSource;
            this.PileListBox.DisplayMember = "ShowPileName";
            resources.ApplyResources(this.PileListBox, "PileListBox");
            this.PileListBox.FormattingEnabled = true;
            this.PileListBox.Name = "PileListBox";
            this.PileListBox.SelectedIndexChanged += new System.EventHandler(this.PileListBox_SelectedIndexChanged);
            // 
            // PileOperateContextMenu
            // 
            this.PileOperateContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolMenuItemModify,
            this.toolStripSeparator1,
            this.ToolMenuItemDelete,
            this.toolStripSeparator2,
            this.ToolMenuItemFilter,
            this.ToolMenuItemReset});
            this.PileOperateContextMenu.Name = "PileOperateContextMenu";
            resources.ApplyResources(this.PileOperateContextMenu, "PileOperateContextMenu");
            // 
            // ToolMenuItemModify
            // 
            this.ToolMenuItemModify.Name = "ToolMenuItemModify";
            resources.ApplyResources(this.ToolMenuItemModify, "ToolMenuItemModify");
            this.ToolMenuItemModify.Click += new System.EventHandler(this.ToolMenuItemModify_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // ToolMenuItemDelete
            // 
            this.ToolMenuItemDelete.Name = "ToolMenuItemDelete";
            resources.ApplyResources(this.ToolMenuItemDelete, "ToolMenuItemDelete");
            this.ToolMenuItemDelete.Click += new System.EventHandler(this.ToolMenuItemDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // ToolMenuItemFilter
            // 
            this.ToolMenuItemFilter.Name = "ToolMenuItemFilter";
            resources.ApplyResources(this.ToolMenuItemFilter, "ToolMenuItemFilter");
            this.ToolMenuItemFilter.Click += new System.EventHandler(this.ToolMenuItemFilter_Click);
            // 
            // ToolMenuItemReset
            // 
            this.ToolMenuItemReset.Name = "ToolMenuItemReset";
            resources.ApplyResources(this.ToolMenuItemReset, "ToolMenuItemReset");
            this.ToolMenuItemReset.Click += new System.EventHandler(this.ToolMenuItemReset_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // PileView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "PileView";
            this.Load += new System.EventHandler(this.PileView_Load);
            this.splitContainer3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.MyTabControl.ResumeLayout(false);
            this.TabDepth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DepthChart)).EndInit();
            this.TabCurrent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CurrentChart)).EndInit();
            this.TabDepthAndCurrent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DephtCurrentChart)).EndInit();
            this.TabSandFlow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FillingsChart)).EndInit();
            this.TabTension.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ForceChart)).EndInit();
            this.TabSpeed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VibroSpeedChart)).EndInit();
            this.TabPower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PowerChart)).EndInit();
            this.TabAirFlow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AFChart)).EndInit();
            this.TabWaterFlow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WFChart)).EndInit();
            this.TabWaterPressure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WPChart)).EndInit();
            this.TabAllinOne.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AllInOneFillingsChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllInOneChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllInOneDepthChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllInOneCurrentChart)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.PileOperateContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pileViewModelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource pileViewModelBindingSource;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label LabelPeneStart;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListBox PileListBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LabelFill;
        public System.Windows.Forms.Label LatitudeLabel;
        public System.Windows.Forms.Label LabelWaterConsumption;
        public System.Windows.Forms.Label LabelGasConsumption;
        public System.Windows.Forms.Label DepthLabel;
        public System.Windows.Forms.Label PenetrationEnergyLabel;
        public System.Windows.Forms.Label CompactionStartTimeLabel;
        public System.Windows.Forms.Label PenetrationStartTimeLabel;
        public System.Windows.Forms.Label LongitudeLabel;
        public System.Windows.Forms.Label CompactionEndTimeLabel;
        public System.Windows.Forms.Label PenetrationEndTimeLabel;
        public System.Windows.Forms.Label FillingsLabel;
        private System.Windows.Forms.TabControl MyTabControl;
        private System.Windows.Forms.TabPage TabDepth;
        public System.Windows.Forms.DataVisualization.Charting.Chart DepthChart;
        private System.Windows.Forms.TabPage TabCurrent;
        public System.Windows.Forms.DataVisualization.Charting.Chart CurrentChart;
        private System.Windows.Forms.TabPage TabDepthAndCurrent;
        public System.Windows.Forms.DataVisualization.Charting.Chart DephtCurrentChart;
        private System.Windows.Forms.TabPage TabSandFlow;
        public System.Windows.Forms.DataVisualization.Charting.Chart FillingsChart;
        private System.Windows.Forms.TabPage TabTension;
        public System.Windows.Forms.DataVisualization.Charting.Chart ForceChart;
        private System.Windows.Forms.TabPage TabSpeed;
        public System.Windows.Forms.DataVisualization.Charting.Chart VibroSpeedChart;
        private System.Windows.Forms.TabPage TabPower;
        public System.Windows.Forms.DataVisualization.Charting.Chart PowerChart;
        private System.Windows.Forms.TabPage TabAirFlow;
        public System.Windows.Forms.DataVisualization.Charting.Chart AFChart;
        private System.Windows.Forms.TabPage TabWaterFlow;
        public System.Windows.Forms.DataVisualization.Charting.Chart WFChart;
        private System.Windows.Forms.TabPage TabWaterPressure;
        public System.Windows.Forms.DataVisualization.Charting.Chart WPChart;
        private System.Windows.Forms.TabPage TabAllinOne;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public System.Windows.Forms.DataVisualization.Charting.Chart AllInOneFillingsChart;
        public System.Windows.Forms.DataVisualization.Charting.Chart AllInOneChart;
        public System.Windows.Forms.DataVisualization.Charting.Chart AllInOneDepthChart;
        public System.Windows.Forms.DataVisualization.Charting.Chart AllInOneCurrentChart;
        private System.Windows.Forms.ContextMenuStrip PileOperateContextMenu;
        private System.Windows.Forms.ToolStripMenuItem ToolMenuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem ToolMenuItemModify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolTip BtnToolTip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ToolMenuItemFilter;
        private System.Windows.Forms.ToolStripMenuItem ToolMenuItemReset;
    }
}
