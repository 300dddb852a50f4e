/*
 * Localizes a WinForms pile-data viewer and builds its message boxes in several languages, keyed
 * by a Windows locale id held in one instance. A caller sets LangeuageLCID first. InterfaceSet or
 * LisenceFormInterfaceSet then switch the thread's UI culture and reapply designer resources to a
 * form. PileViewLanguageSet rewrites chart titles and legends from hard-coded text for ids 1033,
 * 1034, 1036 and 2052, and stores the PileView that StatisticInfoClear later blanks, so it has to
 * run before AllChartsDataClear. The ChartCurveDataBind overloads fill series from curve lists and
 * take axis ranges from ConfigDataModel arrays. Each message property writes its text into the
 * shared RawDataErrorInfo field, and the matching Msgbox method shows that field right after
 * setting it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DataAnalysis.UI.DataModel;
using System.Windows.Forms.DataVisualization.Charting;
using DataAnalysis.UI.ViewModel;
using DataAnalysis.UI;

namespace DataAnalysis.Tool
{
    /// <summary>
    /// State lives in the instance: the language id, the main form and PileView it last worked on,
    /// and the last message text built. Forms that must show the same language therefore need to
    /// share one instance or set the id on each.
    /// </summary>
    public class Interface
    {
        #region Language set from here 
        
        #region Common form language setting
        /// <summary>
        /// Assigned only by MenuItem_ShowHideByConfigData and read only within that method.
        /// </summary>
        main MyMainForm;
        /// <summary>
        /// Null until PileViewLanguageSet runs. StatisticInfoClear, and through it
        /// AllChartsDataClear, dereference it without a check.
        /// </summary>
        PileView MyPileView;
        /// <summary>
        /// Windows locale id such as 1033, 1034, 1036 or 2052; it starts at 0. Every localized
        /// switch below branches on it, and any other value leaves texts as they were.
        /// </summary>
        int LanguageLCId = 0;//language chose    
        /// <summary>
        /// Plain accessor with no validation. An id that CultureInfo does not recognise is only
        /// rejected later, when InterfaceSet or LisenceFormInterfaceSet constructs the culture and
        /// the constructor throws.
        /// </summary>
        public int LangeuageLCID
        {
            get { return LanguageLCId; }
            set { this.LanguageLCId = value; }
        }

        /// <summary>
        /// Shared output of every message property setter in this class. Each Msgbox method reads
        /// it immediately after its setter writes it, so what appears on screen is always the most
        /// recently built text.
        /// </summary>
        public string RawDataErrorInfo;

        /// <summary>
        /// Switches the calling thread's UI culture to the chosen id, then reapplies localized
        /// properties to the given control from the main form's resource set. Entries are looked up
        /// by control name in main's resources, so this is meant for the main form or controls
        /// named as in it. Names with no entry keep their current values.
        /// </summary>
        public void InterfaceSet(Control me)
        {
            // This must come before the ApplyResources calls, because ApplyResources without a
            // culture argument reads the thread's current UI culture. The change also stays in
            // effect for later resource lookups on this thread.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(LanguageLCId);

            // The resource type is fixed to main whatever control is passed in;
            // LisenceFormInterfaceSet exists to cover a form with a different resource set.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(main));

            // "$this" is the designer's resource key for the root object itself, so form-level
            // properties such as its caption are refreshed first.
            resources.ApplyResources(me, "$this");

            // Only two levels of the control tree are walked: direct children and their direct
            // children. A control nested three deep, such as a button inside a panel inside a
            // group box, keeps its old text.
            foreach (Control con in me.Controls)
            {
                resources.ApplyResources(con, con.Name);

                // HasChildren is checked so that leaf controls skip the inner loop. The inner loop
                // does not recurse further.
                if (con.HasChildren)
                {
                    foreach (Control sub in con.Controls)
                    {
                        resources.ApplyResources(sub, sub.Name);
                    }
                }

                // Menu items live in MenuStrip.Items rather than Controls, so the strip needs its
                // own walk. The strip itself was already updated by the first call in this loop
                // and receives the same call again here.
                if (con is MenuStrip)
                {
                    resources.ApplyResources(con, con.Name);
                    MenuStrip ms = (MenuStrip)con;

                    // The walk descends four menu levels, from top items through to fourth-level
                    // submenu entries. Each level is only entered when its DropDownItems
                    // collection has entries, and anything below the fourth level is not reached.
                    if (ms.Items.Count > 0)
                    {
                        foreach (ToolStripMenuItem msitem in ms.Items)
                        {
                            resources.ApplyResources(msitem, msitem.Name);

                            if (msitem.DropDownItems.Count > 0)
                            {
                                foreach (ToolStripMenuItem subitem in msitem.DropDownItems)
                                {
                                    resources.ApplyResources(subitem, subitem.Name);

                                    if (subitem.DropDownItems.Count > 0)
                                    {
                                        foreach (ToolStripMenuItem threeitem in subitem.DropDownItems)
                                        {
                                            resources.ApplyResources(threeitem, threeitem.Name);

                                            if (threeitem.DropDownItems.Count > 0)
                                            {
                                                foreach (ToolStripMenuItem fouritem in threeitem.DropDownItems)
                                                {
                                                    resources.ApplyResources(fouritem, fouritem.Name);
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }

                }
            }


        }

        /// <summary>
        /// Same two-level pattern as InterfaceSet, but it takes resources from LisenceForm and does
        /// not look at menus. It suits a form whose control names appear in that form's resource
        /// set rather than main's.
        /// </summary>
        public void LisenceFormInterfaceSet(Control me)
        {
            // The thread culture has to be set before ApplyResources here too, since that call
            // reads it implicitly.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(LanguageLCId);
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UI.LisenceForm));

            resources.ApplyResources(me, "$this");

            foreach (Control con in me.Controls)
            {
                resources.ApplyResources(con, con.Name);

                if (con.HasChildren)
                {
                    foreach (Control sub in con.Controls)
                    {
                        resources.ApplyResources(sub, sub.Name);
                    }
                }
            }
        }

        //language menu cheked setting
        public static void MenuItemsCheckedSet(ToolStripMenuItem LanguageItem1, ToolStripMenuItem LanguageItem2, ToolStripMenuItem LanguageItem3, ToolStripMenuItem LanguageItem4, int CheckNum)
        {
            // All four items are cleared first so that exactly one item is checked after the
            // switch, whatever state the menu was in before.
            LanguageItem1.Checked = false;
            LanguageItem2.Checked = false;
            LanguageItem3.Checked = false;
            LanguageItem4.Checked = false;

            // CheckNum 1 to 4 selects the four items in parameter order. Any other value, for
            // example 0 or 5, falls to default and checks the first item, so some item is always
            // checked.
            switch (CheckNum)
            {
                case 1:
                    LanguageItem1.Checked = true;
                    break;
                case 2:
                    LanguageItem2.Checked = true;
                    break;
                case 3:
                    LanguageItem3.Checked = true;
                    break;
                case 4:
                    LanguageItem4.Checked = true;
                    break;
                default:
                    LanguageItem1.Checked = true;
                    break;
            }

        }

        //according to config setting : hide or show menuitems  
        public void MenuItem_ShowHideByConfigData(main me, ConfigDataModel MyConfigDataModel)
        {
            // The main form reference is kept for later, and the three settings below are copied
            // straight from the config model.
            MyMainForm = me;

            // When DataImportState is false, the import menu is disabled and stays visible but
            // greyed out.
            MyMainForm.MenuItem_DataImport.Enabled = MyConfigDataModel.DataImportState;

            // The flag is inverted: ConstructionType true hides the all-in-one submenu, and false
            // shows it.
            MyMainForm.Sub1MenuItem_AllInOne.Visible = !MyConfigDataModel.ConstructionType;

            // Export is disabled rather than hidden, mirroring the import item.
            MyMainForm.Sub1MenuItem_ExportPara.Enabled = MyConfigDataModel.DataExportState;
        }
        #endregion

        #region PileVewForm language setting
        /// <summary>
        /// Stores the given PileView and rewrites the title and legend texts of its fourteen charts
        /// from hard-coded strings for the current id. These texts do not come from resources, so
        /// InterfaceSet does not change them, and this method needs calling again after each
        /// language switch to keep the charts in step.
        /// </summary>
        public void PileViewLanguageSet(PileView me)
        {

            // This assignment is what makes StatisticInfoClear usable. Calling that method, or
            // AllChartsDataClear, before any PileViewLanguageSet call throws a
            // NullReferenceException on MyPileView.
            MyPileView = me;

            // Each case passes one title plus one, two or four legend texts. The overload chosen
            // has to match series the chart really has. For example, DephtCurrentChart needs at
            // least four series, while the two-curve charts need at least two.
            switch (LanguageLCId)
            {
                case 1033:  //English(United States)
                    {
                        ChartPropertySet(MyPileView.DepthChart, "Depth Curve", "Penetration Depth", "Compaction Depth");
                        ChartPropertySet(MyPileView.CurrentChart, "Current Curve", "Penetration Current", "Compaction Current");
                        // Legend order here is depth pair then current pair, matching series 0 to
                        // 3 as filled by the four-series ChartCurveDataBind.
                        ChartPropertySet(MyPileView.DephtCurrentChart, "Depth-Current Curve", "Penetration Depth", "Compaction Depth", "Penetration Current", "Compaction Current");
                        ChartPropertySet(MyPileView.FillingsChart, "Fillings Curve", "Penetration Fillings", "Compaction Fillings");
                        ChartPropertySet(MyPileView.ForceChart, "Tension Curve", "Penetration Tension", "Compaction Tension");
                        ChartPropertySet(MyPileView.VibroSpeedChart, "Vibroflot Speed Curve", "Penetration Speed", "Compaction Speed");
                        ChartPropertySet(MyPileView.PowerChart, "Power Curve", "Penetration Power", "Compaction Power");
                        ChartPropertySet(MyPileView.AFChart, "Air Flow Curve", "Penetration Air Flow", "Compaction Air Flow");
                        ChartPropertySet(MyPileView.WFChart, "Water Flow Curve", "Penetration Water Flow", "Compaction Water Flow");
                        ChartPropertySet(MyPileView.WPChart, "Water Pressure Curve", "Penetration Water Pressure", "Compaction Water Pressure");
                        // The three all-in-one side charts are cleared as one-series charts in
                        // AllChartsDataClear, so only their first legend is set.
                        ChartPropertySet(MyPileView.AllInOneDepthChart, "Depth Curve", "Depth");
                        ChartPropertySet(MyPileView.AllInOneCurrentChart, "Current Curve", "Current");
                        ChartPropertySet(MyPileView.AllInOneFillingsChart, "Fillings Curve", "Fillings");
                        // AllInOneChart is cleared as a five-series chart, but only its first
                        // legend text is replaced, here with a unit label rather than a curve
                        // name.
                        ChartPropertySet(MyPileView.AllInOneChart, "Pile profile", "Unit:m");
                    }
                    break;
                case 1034:  //Spanish(Spain,International Sort)
                    {
                        ChartPropertySet(MyPileView.DepthChart, "Curva de profundidad", "Profundidad de perforación", "Profundidad de compactación");
                        ChartPropertySet(MyPileView.CurrentChart, "Curva de corriente eléctrica", "Corriente eléctrica de perforación", "Corriente eléctrica de compactación");
                        ChartPropertySet(MyPileView.DephtCurrentChart, "Curva de profundidad & Curva de corriente", "Profundidad de perforación", "Profundidad de compactación", "Corriente eléctrica de perforación", "Corriente eléctrica de compactación");
                        ChartPropertySet(MyPileView.FillingsChart, "Curva de cantidad de relleno", "Cantidad de relleno de perforación", "Cantidad de relleno de compactación");
                        ChartPropertySet(MyPileView.ForceChart, "Curva de tensión", "Tensión de perforación", "Tensión de compactación");
                        ChartPropertySet(MyPileView.VibroSpeedChart, "Curva de velocidad del", "Velocidad del de perforación", "Velocidad del de compactación");
                        ChartPropertySet(MyPileView.PowerChart, "Curva de potencia", "Potencia de perforación", "Potencia de compactación");
                        ChartPropertySet(MyPileView.AFChart, "Curva de cantidad de flujo de gas", "Cantidad de flujo de gas de perforación", "Cantidad de flujo de gas de compactación");
                        ChartPropertySet(MyPileView.WFChart, "Curva de cantidad de flujo de agua", "Cantidad de flujo de agua de perforación", "Cantidad de flujo de agua de compactación");
                        ChartPropertySet(MyPileView.WPChart, "Curva de presión del agua", "Presión del agua de perforación", "Presión del agua de compactación");
                        ChartPropertySet(MyPileView.AllInOneDepthChart, "Curva de profundidad", "Profundidad");
                        ChartPropertySet(MyPileView.AllInOneCurrentChart, "Curva de corriente eléctrica", "Corriente eléctrica");
                        ChartPropertySet(MyPileView.AllInOneFillingsChart, "Curva de cantidad de relleno", "Cantidad de relleno");
                        ChartPropertySet(MyPileView.AllInOneChart, "Diagrama del pilar", "Unidad:m");
                    }
                    break;
                case 1036:  //French (France)
                    {
                        ChartPropertySet(MyPileView.DepthChart, "Courbe de profondeur", "Profondeur de pénétration", "Profondeur de compaction");
                        ChartPropertySet(MyPileView.CurrentChart, "Courbe de courant", "Pénétration Courant", "Courant de compaction");
                        ChartPropertySet(MyPileView.DephtCurrentChart, "Courbe profondeur-courant", "Profondeur de pénétration", "Profondeur de compaction", "Pénétration Courant", "Courant de compaction");
                        ChartPropertySet(MyPileView.FillingsChart, "Courbe de remplissage", "Remplissages de pénétration", "Remplissages de compactage");
                        ChartPropertySet(MyPileView.ForceChart, "Courbe de tension", "Pénétration Tension", "Compaction Tension");
                        ChartPropertySet(MyPileView.VibroSpeedChart, "Courbe de vitesse du vibroflot", "Vitesse de pénétration", "Vitesse de compaction");
                        ChartPropertySet(MyPileView.PowerChart, "Courbe de puissance", "Puissance de pénétration", "Puissance de compactage");
                        ChartPropertySet(MyPileView.AFChart, "Courbe de débit d'air", "Pénétration Débit d'air", "Débit d'air de compaction");
                        ChartPropertySet(MyPileView.WFChart, "Courbe d'écoulement de l'eau", "Pénétration Débit d'eau", "Compaction Débit d'eau");
                        ChartPropertySet(MyPileView.WPChart, "Courbe de pression de l'eau", "Pénétration Pression de l'eau", "Compaction Pression de l'eau");
                        ChartPropertySet(MyPileView.AllInOneDepthChart, "Courbe de profondeur", "Profondeur");
                        ChartPropertySet(MyPileView.AllInOneCurrentChart, "Courbe de courant", "Courant");
                        ChartPropertySet(MyPileView.AllInOneFillingsChart, "Courbe de remplissage", "Remplissage");
                        ChartPropertySet(MyPileView.AllInOneChart, "Profil de la pile", "Unité:m");
                    }
                    break;
                case 2052:  //Chinese(Simplified,PRC)
                    {
                        ChartPropertySet(MyPileView.DepthChart, "深度曲线", "造孔深度", "密实深度");
                        ChartPropertySet(MyPileView.CurrentChart, "电流曲线", "造孔电流", "密实电流");
                        ChartPropertySet(MyPileView.DephtCurrentChart, "深度电流曲线", "造孔深度", "密实深度", "造孔电流", "密实电流");
                        ChartPropertySet(MyPileView.FillingsChart, "填料曲线", "造孔填料", "密实填料");
                        ChartPropertySet(MyPileView.ForceChart, "拉力曲线", "造孔拉力", "密实拉力");
                        ChartPropertySet(MyPileView.VibroSpeedChart, "振冲速度曲线", "造孔速度", "密实速度");
                        ChartPropertySet(MyPileView.PowerChart, "功率曲线", "造孔功率", "密实功率");
                        ChartPropertySet(MyPileView.AFChart, "气量曲线", "造孔气量", "密实气量");
                        ChartPropertySet(MyPileView.WFChart, "水量曲线", "造孔水量", "密实水量");
                        ChartPropertySet(MyPileView.WPChart, "水压曲线", "造孔水压", "密实水压");
                        ChartPropertySet(MyPileView.AllInOneDepthChart, "深度曲线", "深度");
                        ChartPropertySet(MyPileView.AllInOneCurrentChart, "电流曲线", "电流");
                        ChartPropertySet(MyPileView.AllInOneFillingsChart, "填料曲线", "填料");
                        ChartPropertySet(MyPileView.AllInOneChart, "桩型图", "单位:米");
                    }
                    break;
                // Id 1035 and any id not listed change nothing, so the charts keep whatever titles
                // and legends they already show.
                case 1035:      //  Finish(Finland)
                    {

                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The title is looked up by name, so every chart passed in must own a title called
        /// "Title1", or the collection indexer throws. Series are addressed by position, with
        /// series 0 receiving the first legend text.
        /// </summary>
        public void ChartPropertySet(Chart ChartControl, string TitleText, string LegendText1)
        {
            ChartControl.Titles["Title1"].Text = TitleText;
            ChartControl.Series[0].LegendText = LegendText1;
        }

        /// <summary>
        /// In two-curve charts, series 0 takes the first text and series 1 the second. This follows
        /// the penetration-then-compaction order used by the two-list ChartCurveDataBind.
        /// </summary>
        public void ChartPropertySet(Chart ChartControl, string TitleText, string LegendText1, string LegendText2)
        {
            ChartControl.Titles["Title1"].Text = TitleText;
            ChartControl.Series[0].LegendText = LegendText1;
            ChartControl.Series[1].LegendText = LegendText2;
        }

        /// <summary>
        /// Series order mirrors the four-series ChartCurveDataBind. Series 0 and 1 carry the first
        /// value column for penetration and compaction, and series 2 and 3 carry the second column.
        /// </summary>
        public void ChartPropertySet(Chart ChartControl, string TitleText, string LegendText1, string LegendText2, string LegendText3, string LegendText4)
        {
            ChartControl.Titles["Title1"].Text = TitleText;
            ChartControl.Series[0].LegendText = LegendText1;
            ChartControl.Series[1].LegendText = LegendText2;
            ChartControl.Series[2].LegendText = LegendText3;
            ChartControl.Series[3].LegendText = LegendText4;
        }


        /// <summary>
        /// Empties every series of the fourteen charts, each through the helper whose series count
        /// matches that chart, then blanks the statistic labels. That last step works on the stored
        /// MyPileView rather than on the charts passed in, so PileViewLanguageSet must have run
        /// first.
        /// </summary>
        public void AllChartsDataClear(Chart DepthChart, Chart CurrentChart, Chart DepthCurrentChart, Chart FillingsChart, Chart ForceChart, Chart VibroSpeedChart, Chart PowerChart, Chart AFChart, Chart WFChart, Chart WPChart, Chart AllInOneDepthChart, Chart AllInOneCurrentChart, Chart AllInOneFillingsChart, Chart AllInOneChart)
        {
            TwoCurvesChartDataClear(DepthChart);
            TwoCurvesChartDataClear(CurrentChart);
            FourCurvesChartDataClear(DepthCurrentChart);
            TwoCurvesChartDataClear(FillingsChart);
            TwoCurvesChartDataClear(ForceChart);
            TwoCurvesChartDataClear(VibroSpeedChart);
            TwoCurvesChartDataClear(PowerChart);
            TwoCurvesChartDataClear(AFChart);
            TwoCurvesChartDataClear(WFChart);
            TwoCurvesChartDataClear(WPChart);
            OneCurveChartDataClear(AllInOneDepthChart);
            OneCurveChartDataClear(AllInOneCurrentChart);
            OneCurveChartDataClear(AllInOneFillingsChart);
            FiveCurvesChartDataClear(AllInOneChart);
            StatisticInfoClear();
        }

        /// <summary>
        /// Sets eleven labels of the stored PileView to empty strings. The charts are not touched
        /// here.
        /// </summary>
        public void StatisticInfoClear()
        {
            MyPileView.PenetrationStartTimeLabel.Text = "";
            MyPileView.PenetrationEndTimeLabel.Text = "";
            MyPileView.CompactionStartTimeLabel.Text = "";
            MyPileView.CompactionEndTimeLabel.Text = "";
            MyPileView.LatitudeLabel.Text = "";
            MyPileView.LongitudeLabel.Text = "";
            MyPileView.DepthLabel.Text = "";
            MyPileView.PenetrationEnergyLabel.Text = "";
            MyPileView.FillingsLabel.Text = "";
            MyPileView.LabelWaterConsumption.Text = "";
            MyPileView.LabelGasConsumption.Text = "";
        }

        /// <summary>
        /// All four clear helpers index series by position. A chart with fewer series than the
        /// helper expects makes the Series indexer throw an ArgumentOutOfRangeException.
        /// </summary>
        public void OneCurveChartDataClear(Chart ChartControl)
        {
            ChartControl.Series[0].Points.Clear();
        }

        public void TwoCurvesChartDataClear(Chart ChartControl)
        {
            ChartControl.Series[0].Points.Clear();
            ChartControl.Series[1].Points.Clear();
        }

        public void FourCurvesChartDataClear(Chart ChartControl)
        {
            ChartControl.Series[0].Points.Clear();
            ChartControl.Series[1].Points.Clear();
            ChartControl.Series[2].Points.Clear();
            ChartControl.Series[3].Points.Clear();
        }

        public void FiveCurvesChartDataClear(Chart ChartControl)
        {
            ChartControl.Series[0].Points.Clear();
            ChartControl.Series[1].Points.Clear();
            ChartControl.Series[2].Points.Clear();
            ChartControl.Series[3].Points.Clear();
            ChartControl.Series[4].Points.Clear();
        }

        /// <summary>
        /// Single-series binding with the axes swapped: DataBind takes ColumnName as the X field
        /// and "Time" as the Y field. As a result, the time range is applied to AxisY and the
        /// configured value range to AxisX. Index selects the slot used in all three config arrays.
        /// </summary>
        public void ChartCurveDataBind(Chart ChartControl, List<CureveDataViewModel> CurveDataList, string ColumnName, string ToolTipName, double TimeMax, ConfigDataModel MyConfigData, int Index)
        {
            // The old points are cleared first; without this, the newly bound points would be
            // added to the previous pile's curve.
            ChartControl.Series[0].Points.Clear();
            // The last argument is DataBind's other-fields string. "ToolTip=" followed by a
            // property name copies that CureveDataViewModel property into each point's ToolTip.
            ChartControl.Series[0].Points.DataBind(CurveDataList, ColumnName, "Time", "ToolTip=" + ToolTipName);

            // The time axis top is the next whole unit above TimeMax plus 2 of headroom. TimeMax
            // 12.3 gives 13 + 2 = 15, and an exact 12 gives 14. The minimum is left as the chart
            // already had it.
            ChartControl.ChartAreas[0].AxisY.Maximum = Math.Ceiling(TimeMax) + 2;
            ChartControl.ChartAreas[0].AxisY.Interval = MyConfigData.AxisXInterval;

            // Min, Max and Interval for one curve sit at the same position in the three arrays, so
            // Index must be valid in each. An index past any array's end throws.
            ChartControl.ChartAreas[0].AxisX.Minimum = MyConfigData.YMinValueArray[Index];
            ChartControl.ChartAreas[0].AxisX.Maximum = MyConfigData.YMaxValueArray[Index];
            ChartControl.ChartAreas[0].AxisX.Interval = MyConfigData.YIntervalArray[Index];
        }

        /// <summary>
        /// Two-series form. Series 0 takes the penetration list and series 1 the compaction list,
        /// both with Time on X and ColumnName on Y, so both curves share one value-axis range
        /// chosen by Index.
        /// </summary>
        public void ChartCurveDataBind(Chart ChartControl, List<CureveDataViewModel> PenetrationCurveDataList, List<CureveDataViewModel> CompactionCurveDataList, string ColumnName, string ToolTipName, double TimeMax, ConfigDataModel MyConfigData, int Index)
        {
            ChartControl.Series[0].Points.Clear();
            ChartControl.Series[1].Points.Clear();
            // Both lists are bound on the same field names, so both must expose Time, ColumnName
            // and ToolTipName as properties. An empty list simply leaves its series without
            // points.
            ChartControl.Series[0].Points.DataBind(PenetrationCurveDataList, "Time", ColumnName, "ToolTip=" + ToolTipName);
            ChartControl.Series[1].Points.DataBind(CompactionCurveDataList, "Time", ColumnName, "ToolTip=" + ToolTipName);

            // Same headroom rule as the single-series form, applied to X here because time is the
            // horizontal axis in this layout.
            ChartControl.ChartAreas[0].AxisX.Maximum = Math.Ceiling(TimeMax) + 2;
            ChartControl.ChartAreas[0].AxisX.Interval = MyConfigData.AxisXInterval;

            ChartControl.ChartAreas[0].AxisY.Minimum = MyConfigData.YMinValueArray[Index];
            ChartControl.ChartAreas[0].AxisY.Maximum = MyConfigData.YMaxValueArray[Index];
            ChartControl.ChartAreas[0].AxisY.Interval = MyConfigData.YIntervalArray[Index];
        }

        /// <summary>
        /// Four-series form for a chart with two value scales. The first value column from each
        /// list is plotted on AxisY using config slot 0, and the second column's range goes on
        /// AxisY2 using slot 1. Those slots are fixed, so slots 0 and 1 are used whatever columns
        /// are passed.
        /// </summary>
        public void ChartCurveDataBind(Chart ChartControl, List<CureveDataViewModel> PenetrationCurveDataList, List<CureveDataViewModel> CompactionCurveDataList, string ColumnName1, string ToolTipName1, string ColumnName2, string ToolTipName2, double TimeMax, ConfigDataModel MyConfigData)
        {
            // All four series are emptied before any binding, so leftover points from the previous
            // pile never mix with the new ones.
            ChartControl.Series[0].Points.Clear();
            ChartControl.Series[1].Points.Clear();
            ChartControl.Series[2].Points.Clear();
            ChartControl.Series[3].Points.Clear();

            // Series 2 and 3 appear against AxisY2 only if the chart already assigns them to the
            // secondary axis. This method sets that axis's range but not the series' axis
            // assignment.
            ChartControl.Series[0].Points.DataBind(PenetrationCurveDataList, "Time", ColumnName1, "ToolTip=" + ToolTipName1);
            ChartControl.Series[1].Points.DataBind(CompactionCurveDataList, "Time", ColumnName1, "ToolTip=" + ToolTipName1);
            ChartControl.Series[2].Points.DataBind(PenetrationCurveDataList, "Time", ColumnName2, "ToolTip=" + ToolTipName2);
            ChartControl.Series[3].Points.DataBind(CompactionCurveDataList, "Time", ColumnName2, "ToolTip=" + ToolTipName2);

            ChartControl.ChartAreas[0].AxisX.Maximum = Math.Ceiling(TimeMax) + 2;
            ChartControl.ChartAreas[0].AxisX.Interval = MyConfigData.AxisXInterval;

            ChartControl.ChartAreas[0].AxisY.Minimum = MyConfigData.YMinValueArray[0];
            ChartControl.ChartAreas[0].AxisY.Maximum = MyConfigData.YMaxValueArray[0];
            ChartControl.ChartAreas[0].AxisY.Interval = MyConfigData.YIntervalArray[0];

            // AxisY2 takes slot 1 of the config arrays, so those arrays need at least two entries
            // for this overload.
            ChartControl.ChartAreas[0].AxisY2.Minimum = MyConfigData.YMinValueArray[1];
            ChartControl.ChartAreas[0].AxisY2.Maximum = MyConfigData.YMaxValueArray[1];
            ChartControl.ChartAreas[0].AxisY2.Interval = MyConfigData.YIntervalArray[1];
        }
        #endregion

        #region MessageBox string

        /// <summary>
        /// Builds the no-data message for the given pile name through the property setter, then
        /// shows it in a plain OK box with no caption.
        /// </summary>
        public void MsgboxRawDataGetError(string PileName)
        {
            PileRawDataGetErrorInfo = PileName;
            MessageBox.Show(RawDataErrorInfo);
        }
        /// <summary>
        /// The getter returns the shared field, so reading this or any sibling property gives the
        /// last message built by any setter, not necessarily its own. In the setter, value is the
        /// pile name spliced into quotes. For example, under 1033 a pile named P7 gives: No data in
        /// pile 'P7',the pile name will not shown in the list.
        /// </summary>
        public string PileRawDataGetErrorInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                // For 1035 and any id outside the four handled, the field is left unchanged, and
                // the box then shows whatever text was built last.
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "No data in pile '" + value + "',the pile name will not shown in the list";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "El  número de pilar: '" + value + "' no tiene datos, este poste no se muestra en la lista actual.";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "Numéro de station : Il n'y a pas de données dans '" + value + "', cette pile n'est pas affichée dans cette liste";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "桩号: " + value + " 内无数据,该桩不在本次列表中显示";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Info is passed to the setter but not used by it, because every language's record-file
        /// message is fixed text.
        /// </summary>
        public void MsgboxPileRecFileError(string Info)
        {
            PileRecFileErrorInfo = Info;
            MessageBox.Show(RawDataErrorInfo);
        }
        /// <summary>
        /// Like every message property here, the setter only writes RawDataErrorInfo and nothing is
        /// returned; the Msgbox method reads the field afterwards.
        /// </summary>
        public string PileRecFileErrorInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "The selected record file is abnormal.";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "El archivo de registro seleccionado es anormal.";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "Exception pour le fichier d'enregistrement sélectionné.";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "选定的记录文件异常。";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Shows the blank-record-file text, which tells the user the application will close. This
        /// method only displays the box with an exclamation icon and does not end the process
        /// itself.
        /// </summary>
        public void MsgboxPileRecFileEmptyError(string Info)
        {
            PileRecFileEmptyInfo = Info;
            MessageBox.Show(RawDataErrorInfo, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// This property is used by MsgboxPileListEmptyError below. Its value is ignored, and the
        /// text asks the user to choose a different time range.
        /// </summary>
        public string PileListEmptyInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "There is no pile data found in the selected time range, please reset the time range.";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "No hay datos de pila calificados para el rango de tiempo seleccionado. Por favor, restablezca el rango de tiempo.";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "Il n'y a pas de données de pile éligibles pour l'intervalle de temps sélectionné, veuillez réinitialiser l'intervalle de temps.";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "选定时间范围无符合条件桩数据，请重新设置时间范围。";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Info is ignored by the setter, so the same time-range message appears whatever is
        /// passed.
        /// </summary>
        public void MsgboxPileListEmptyError(string Info)
        {
            PileListEmptyInfo = Info;
            MessageBox.Show(RawDataErrorInfo, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// Used by MsgboxPileRecFileEmptyError above. value is ignored because the text names no
        /// file or pile.
        /// </summary>
        public string PileRecFileEmptyInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "The recorded file is blank,check please and the application will exit automatically.";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "El archivo de registro de datos está en blanco, compruébelo, por favor. El programa se cerrará automáticamente";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "Le fichier d'enregistrement des données est vide, veuillez vérifier. Le programme se ferme automatiquement.";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "数据记录文件为空白，请检查。程序会自动关闭。";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Passes the pile name into the field-format message and shows it with an exclamation icon
        /// and an OK button.
        /// </summary>
        public void MsgboxPileRecFileFieldError(string PileName)
        {
            PileRecFileFieldErrorInfo = PileName;
            MessageBox.Show(RawDataErrorInfo, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// value is placed in the text for each handled language. For example, pile P7 under 2052
        /// yields a message naming 桩号: P7.
        /// </summary>
        public string PileRecFileFieldErrorInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "Data field is abnormal in pile '" + value + "' ,open and check the record file please.";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "El  número de pilar: '" + value + "' tiene una anormalidad en el formato de datos, revise la información del campo de registro,por favor.";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "Il y a une anomalie dans le format des données du pieu  " + value + " , veuillez vérifier les informations sur les champs de l'enregistrement.";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "桩号: " + value + " 内数据格式存在异常，请查看记录字段信息。";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Unlike most Msgbox methods, this one returns the user's Yes or No choice from a box with
        /// a Hand icon. The text explains that Yes continues and No cancels, so callers branch on
        /// DialogResult.Yes to keep going.
        /// </summary>
        public DialogResult PileRecFileFieldAllExportError(string PileName)
        {
            PileRecFileFieldAllExportErrorInfo = PileName;
            return MessageBox.Show(RawDataErrorInfo, "", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Same text as PileRecFileFieldErrorInfo with a continue-or-cancel question appended, to
        /// match the YesNo buttons of the method above.
        /// </summary>
        public string PileRecFileFieldAllExportErrorInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "Data field is abnormal in pile '" + value + "' ,open and check the record file please.Continue? \"Yes\" continue, \"no\" cancel.";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "El  número de pilar: '" + value + "' tiene una anormalidad en el formato de datos, revise la información del campo de registro,por favor.¿Continúa? \"Sí\" continúa, \"no\" cancelar.";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "Il y a une anomalie dans le format des données de l'enjeu  " + value + " , veuillez vérifier les informations du champ de l'enregistrement. Continuer ou non ? \"Oui\"continuer, \"Non\"annuler.";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "桩号: " + value + " 内数据格式存在异常，请查看记录字段信息。是否继续？\"是\"继续，\"否\"取消。";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Plain OK box with no icon or caption, like MsgboxRawDataGetError.
        /// </summary>
        public void MsgboxPileNoDataGetError(string PileName)
        {
            PileNoDataGetErrorInfo = PileName;
            MessageBox.Show(RawDataErrorInfo);
        }
        /// <summary>
        /// value is the pile name and is quoted in the 1033 and 1034 texts.
        /// </summary>
        public string PileNoDataGetErrorInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "No data in Pile '" + value + "', check please。";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "No hay datos disponibles en el pilote  '" + value + "',  compruébelo, por favor.";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "Pas de données disponibles dans le pieu  " + value + " , veuillez vérifier.";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "桩 " + value + " 内无可用数据，请检查。";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Shows the missing pile-head message for the given pile with an exclamation icon.
        /// </summary>
        public void MsgboxPileHeadTableErrorInfo(string PileName)
        {
            PileHeadTabelDataErrorInfo = PileName;
            MessageBox.Show(RawDataErrorInfo, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// value is the pile name and is inserted in the 1033, 1036 and 2052 texts.
        /// </summary>
        public string PileHeadTabelDataErrorInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "No data of pile head has been found of pile '" + value + "' ,check record file please.";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "No se encuentra la tabla de cabezas de pilares,  compruebe el archivo de registro, por favor.";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "Aucune table d'en-tête " + value + " correspondante n'a été trouvée, veuillez vérifier le fichier journal.";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "未找到 " + value + " 对应桩头表,请检查记录文件。";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Reports that a pile has no data for its curves, using an OK box with an exclamation
        /// icon.
        /// </summary>
        public void MsgboxPileCurveDataErrorInfo(string PileName)
        {
            PileCurveDataErrorInfo = PileName;
            MessageBox.Show(RawDataErrorInfo, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// value is the pile name and is inserted into each handled language's text.
        /// </summary>
        public string PileCurveDataErrorInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "No data  has been found of pile '" + value + "' ,no cureve will be shown.";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "El pilar  '" + value + "' no tiene datos válidos, no se puede exportar el gráfico.";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "Il n'y a pas de données dans la pile " + value + " et la courbe correspondante ne peut pas être affichée.";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "桩号 " + value + " 内无数据，无法显示对应曲线。";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Reports that the selected pile has nothing to export, with an exclamation icon.
        /// </summary>
        public void MsgboxPileExportDataErrorInfo(string PileName)
        {
            PileExportDataErrorInfo = PileName;
            MessageBox.Show(RawDataErrorInfo, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// value is the pile name, quoted in the 1033 and 1034 texts and inserted bare in the
        /// others.
        /// </summary>
        public string PileExportDataErrorInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "No data  has been found in pile '" + value + "' ,unable to export.";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "No se han encontrado datos en pila  '" + value + "' , No se puede exportar.";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "Il n'y a pas de données dans la pile " + value + " sélectionnée pour effectuer l'opération d'exportation.";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "选定桩 " + value + " 内无数据，无法进行导出操作。";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the duplicate-table question, then shows it in a YesNo box whose caption also
        /// depends on the language. Only the four handled ids show a box. For 1035 or any other id,
        /// nothing is displayed and No is returned.
        /// </summary>
        public DialogResult MsgboxPileDataImportDuplicateTableFoundInfo(string PileName)
        {
            PileDataImportDuplicateTableFoundInfo = PileName;
            // No is the fallback so that the caller gets a definite answer even when the switch
            // below shows nothing.
            DialogResult Result = DialogResult.No;
            switch (LanguageLCId)
            {
                case 1033:
                    {
                        Result = MessageBox.Show(RawDataErrorInfo, "Duplicate table found", MessageBoxButtons.YesNo);
                    }
                    break;
                case 1034:
                    {
                        Result = MessageBox.Show(RawDataErrorInfo, "Tabla duplicada encontrada", MessageBoxButtons.YesNo);
                    }
                    break;
                case 1036:
                    {
                        Result = MessageBox.Show(RawDataErrorInfo, "Découverte de tableaux de données dupliqués", MessageBoxButtons.YesNo);
                    }
                    break;
                case 2052:
                    {
                        Result = MessageBox.Show(RawDataErrorInfo, "发现重复表", MessageBoxButtons.YesNo);
                    }
                    break;
                case 1035:      //  Finish(Finland)
                    {
                    }
                    break;
                default:
                    break;
            }
            return Result;
        }

        /// <summary>
        /// value is the table name. The question asks whether to overwrite it, so Yes from the
        /// method above means overwrite.
        /// </summary>
        public string PileDataImportDuplicateTableFoundInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "Duplicate table found: " + value + " .Cover?";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "La tabla " + value + " ya existe en la base de datos, ¿Si reemplazarla?";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "La table " + value + " existe déjà dans la base de données et si elle est remplacée?";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "数据库中已存在表: " + value + " ,是否覆盖？";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// value is the row number as text. The message asks the user to answer Yes only if that
        /// row is the last, so Yes means keep importing and No means stop.
        /// </summary>
        public string PileDataImportCellErrorInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "The imported data is formatted incorrectly, perhaps there is a formula or incorrect format in the cell or there is a blank line at the end.Please check the cell of line " + value + " .If the line is the last, click \"Yes\" to continue importing, otherwise click \"No\"";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "Error de formato en Excel, es posible que haya fórmulas o un formato incorrecto en la celda o haya filas vacías al final.Por favor, revise las celdas modificadas en la fila  " + value + " . Si esa fila es la última, haga clic en 'Sí' para continuar la importación, de lo contrario, haga clic en 'No'.";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "Il y a une erreur de formatage dans Excel, peut-être qu'il y a une formule ou que le format est incorrect dans la cellule ou qu'il y a une ligne vide à la fin。Veuillez vérifier les cellules modifiées dans les  " + value + "  rangées. Si la ligne est déjà la dernière, cliquez sur \"\u00A0Oui\u00A0\" pour continuer l’importation, sinon cliquez sur \"\u00A0Non\u00A0\".";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "导入数据格式错误，可能单元格存在公式或格式不正确或最后存在空白行。请检查 " + value + " 行的单元格。如果该行已是最后，请点击\"是\"继续导入，否则请点击\"否\"";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {

                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Same pattern as the duplicate-table prompt: the setter builds the text and a localized
        /// caption is picked per id. No is returned when the id matches no case and no box appears.
        /// </summary>
        public DialogResult MsgboxPileDataImportCellErrorInfo(string RowNumber)
        {
            PileDataImportCellErrorInfo = RowNumber;
            // Fallback result, used unchanged for 1035 and unknown ids.
            DialogResult Result = DialogResult.No;
            switch (LanguageLCId)
            {
                case 1033:
                    {
                        Result = MessageBox.Show(RawDataErrorInfo, "Format error", MessageBoxButtons.YesNo);
                    }
                    break;
                case 1034:
                    {
                        Result = MessageBox.Show(RawDataErrorInfo, "Error de formato en Excel", MessageBoxButtons.YesNo);
                    }
                    break;
                case 1036:
                    {
                        Result = MessageBox.Show(RawDataErrorInfo, "Erreur de format Excel", MessageBoxButtons.YesNo);
                    }
                    break;
                case 2052:
                    {
                        Result = MessageBox.Show(RawDataErrorInfo, "格式错误", MessageBoxButtons.YesNo);
                    }
                    break;
                case 1035:      //  Finish(Finland)
                    {
                    }
                    break;
                default:
                    break;
            }
            return Result;
        }
        /// <summary>
        /// PileName is passed to the setter but not used; the print message is fixed text shown
        /// with an exclamation icon.
        /// </summary>
        public void MsgboxDataPrintErrorInfo(string PileName)
        {
            PrintDataErrorInfo = PileName;
            MessageBox.Show(RawDataErrorInfo, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// The setter ignores value; every language's text simply asks the user to select valid
        /// pile data before printing.
        /// </summary>
        public string PrintDataErrorInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "No valid pile data, please select before printing.";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "No hay datos de pila válidos. Seleccione antes de realizar la impresión.";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "Aucune donnée de mise valide n'est sélectionnée. Veuillez le sélectionner avant d'imprimer";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "无有效桩数据，请选定后再执行打印。";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Info is ignored. The box reports that the construction depth is smaller than the casing
        /// length, as spelled out in the 2052 and 1036 texts.
        /// </summary>
        public void MsgboxPileMeanRadiusCalError(string Info)
        {
            PileMeanRadiusErrorInfo = Info;
            MessageBox.Show(RawDataErrorInfo);
        }

        /// <summary>
        /// Fixed message for each handled language; the setter never reads value.
        /// </summary>
        public string PileMeanRadiusErrorInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "Pile data error.Construction depth less than casing.";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "Pila de anomalías de datos.Profundidad de construcción inferior a la longitud del escudo";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "Anomalie de données : la profondeur maximale de construction est inférieure à la longueur de l'étayage.";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "数据异常：最大施工深度小于护筒长度。";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {

                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Info is ignored. The message says the diameter was computed from compaction data alone
        /// because penetration data is missing.
        /// </summary>
        public void MsgboxPileRadiusCalPenetrationDataError(string Info)
        {
            PileRadiusCalPenetrationDataErrorInfo = Info;
            MessageBox.Show(RawDataErrorInfo);
        }

        /// <summary>
        /// Fixed message text; as in the other setters, 1035 and unlisted ids leave the field
        /// untouched.
        /// </summary>
        public string PileRadiusCalPenetrationDataErrorInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "No penetration data was found and the calculation of the column diameter was based solely on the compaction data.";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "No se encontraron datos de perforación y los cálculos del diámetro de los pilotes se basaron únicamente en datos de compactación.";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "Aucune donnée sur la fabrication des trous n'a été trouvée et les calculs du diamètre des pieux ont été basés uniquement sur les données de densification.";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "未发现造孔数据，桩径计算仅以密实数据为依据。";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {

                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Info is ignored. The message is the mirror case of the one above: compaction data is
        /// missing, so only penetration data was used.
        /// </summary>
        public void MsgboxPileRadiusCalCompactionDataError(string Info)
        {
            PileRadiusCalCompactionDataErrorInfo = Info;
            MessageBox.Show(RawDataErrorInfo);
        }

        /// <summary>
        /// Fixed message text for each handled language; value is not read.
        /// </summary>
        public string PileRadiusCalCompactionDataErrorInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "No compaction data was found and the calculation of the column diameter was based solely on the penetration data.";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "No se encontraron datos de compactación, y los cálculos del diámetro de los pilotes se basaron únicamente en los datos de perforación";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "Aucune donnée de densification n'a été trouvée, et les calculs de diamètre des pieux ont été basés uniquement sur les données de fabrication des trous.";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "未发现密实数据，桩径计算仅以造孔数据为依据。";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {

                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Info is ignored. Unlike the two notices above, this text states that the diameter
        /// calculation could not be completed at all.
        /// </summary>
        public void MsgboxPileRadiusCalDepthSectionError(string Info)
        {
            PileRadiusCalDepthSectionErrorInfo = Info;
            MessageBox.Show(RawDataErrorInfo);
        }

        /// <summary>
        /// Fixed message text; the shared field keeps its previous content for ids outside the four
        /// handled.
        /// </summary>
        public string PileRadiusCalDepthSectionErrorInfo
        {
            get { return RawDataErrorInfo; }
            set
            {
                switch (LanguageLCId)
                {
                    case 1033:
                        {
                            RawDataErrorInfo = "The calculation data of column diameter is not normal, and the calculation cannot be completed.";
                        }
                        break;
                    case 1034:
                        {
                            RawDataErrorInfo = "Los datos de cálculo del diámetro del pilar son anormales y no se puede completar el cálculo.";
                        }
                        break;
                    case 1036:
                        {
                            RawDataErrorInfo = "Les données de calcul du diamètre du pieu sont anormales et le calcul ne peut être achevé.";
                        }
                        break;
                    case 2052:
                        {
                            RawDataErrorInfo = "桩径计算数据异常，无法完成计算。";
                        }
                        break;
                    case 1035:      //  Finish(Finland)
                        {

                        }
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion
        #endregion
    }
}
