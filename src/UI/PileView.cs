/*
 * Lists the piles found in the given SQLite record files and, when one is picked, loads its raw
 * records, turns them into curve data and draws them on the tabbed charts built by
 * InitializeComponent. The constructor gathers the piles of every file into
 * SqliteFileList[0].PileList, sorts them by start time, binds them to the list box and keeps plain
 * copies for the filter reset. A selection runs RefreshSelectExcelFile, which fills the shared
 * pileViewModel field that the context-menu actions then rename, re-time or delete. PileView_Load
 * hides the tabs and labels switched off in the configuration, and the later binding and clearing
 * steps test the same switches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DataAnalysis.Tool;
using DataAnalysis.Tool.DataAccess;
using DataAnalysis.Tool.EventArg;
using DataAnalysis.UI.DataModel;
using DataAnalysis.UI.ViewModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// 桩数据概览页面窗体
    /// </summary>
    public partial class PileView : Form
    {
        #region 变量

        /// <summary>
        /// 界面工具
        /// </summary>
        Interface InterfaceTool;

        /// <summary>
        /// 配置数据类
        /// </summary>
        ConfigDataModel MyConfigDataModel;

        /// <summary>
        /// 记录数据访问工具
        /// </summary>
        RecDataAccess RecDataAccessTool;

        /// <summary>
        /// 数据库文件列表
        /// </summary>
        List<DBFileInfoViewModel> SqliteFileList;

        /// <summary>
        /// 数据库文件列表备份
        /// </summary>
        List<PileViewModel> SqliteFileBackupList;

        /// <summary>
        /// 桩视图类
        /// </summary>
        PileViewModel pileViewModel;

        /// <summary>
        /// 修改桩后的桩的视图数据类
        /// </summary>
        PileDataModifyModel pileDataModifyModel;

        /// <summary>
        /// 造孔曲线视图数据类集合
        /// </summary>
        List<CureveDataViewModel> PenetraionCureveDataViewModelList;

        /// <summary>
        /// 密实曲线视图数据类集合
        /// </summary>
        List<CureveDataViewModel> CompactionCureveDataViewModelList;

        /// <summary>
        /// 打开次数
        /// </summary>
        int OpenTimes;

        /// <summary>
        /// 原始数据获取工具
        /// </summary>
        RawDataViewDataTool RawDataViewDataToolInstance = new RawDataViewDataTool();

        /// <summary>
        /// 事件响应
        /// </summary>
        public event EventHandler<SelectedPileInfoViewModelEventArg> SelectedPileInfo;

        /// <summary>
        /// 提示框名称字符串
        /// </summary>
        String[] ToolTipString = new String[9];
        #endregion

        #region 方法

        /// <summary>
        /// 构造函数
        /// </summary>
        public PileView()
        {
            // Builds the controls only. InterfaceTool, MyConfigDataModel, RecDataAccessTool and
            // both file lists stay null here, yet PileView_Load and every handler read them, so a
            // working view comes from the four-argument constructor.
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="RecDataAccessTool">  记录数据访问工具 </param>
        /// <param name="ConfigDataModelInstance"> 配置数据类 </param>
        /// <param name="OpenTimes"> 打开次数 </param>
        /// <param name="sqliteFileList"> 数据库文件列表 </param>
        public PileView(RecDataAccess RecDataAccessTool, ConfigDataModel ConfigDataModelInstance, int OpenTimes, List<DBFileInfoViewModel> sqliteFileList)
        {
            // InitializeComponent has to run before anything else, because
            // pileViewModelBindingSource, which is assigned further down, is created there.
            InitializeComponent();
            this.RecDataAccessTool = RecDataAccessTool;
            MyConfigDataModel = ConfigDataModelInstance;
            this.OpenTimes = OpenTimes;
            this.SqliteFileList = sqliteFileList;
            // The backup list starts empty and is only filled when at least one pile survives the
            // scan below. ToolMenuItemReset_Click does nothing while it stays empty.
            this.SqliteFileBackupList = new List<PileViewModel>();
            InterfaceTool = new Interface();
            // Hands the interface tool the same LCID that the 1033/1034/1036/2052 switches in this
            // class test, so the tool's message boxes and the inline messages use one language.
            InterfaceTool.LangeuageLCID = ConfigDataModelInstance.CurrentLCId;

            // With no files at all, the only outcome is MsgboxPileRecFileError at the end; the
            // binding source is never given a list, so the list box stays empty.
            if (SqliteFileList.Count > 0)
            {
                // Each file is scanned in turn, but every pile is added to the first entry's
                // PileList. PileFilePath keeps the file each pile came from, and later code uses
                // it to open the right database when the pile is re-timed.
                foreach (DBFileInfoViewModel dBFileInfoViewModel in SqliteFileList)
                {
                    List<String> pileNameList = new List<string>();
                    // GetPileNameList and GetOneRecData take no path, so they work on the
                    // connection opened here; it has to be opened for each file before those
                    // calls.
                    RecDataAccessTool.CreateConnection(dBFileInfoViewModel.DBFilePath);

                    //获桩名列表
                    if (MyConfigDataModel.CasingUsed)
                    {
                        // CasingUsed true calls GetPileNameList with false, and CasingUsed false
                        // calls it with true. Both results are appended to the same fresh list, so
                        // only one of them is used per file.
                        pileNameList.AddRange(RecDataAccessTool.GetPileNameList(false));
                    }
                    else
                    {
                        pileNameList.AddRange(RecDataAccessTool.GetPileNameList(true));
                    }
                    
                    if (pileNameList.Count > 0)
                    {
                        //获取单条数据
                        String beginTime = "";
                        // beginTime and createTimeStamp are declared once per file and overwritten
                        // by every successful GetOneRecData call. An earlier pile's values never
                        // reach a later pile, because a failed call skips the pile through
                        // continue.
                        long createTimeStamp = 0L;
                        foreach (String pileName in pileNameList)
                        {
                            try
                            {
                                // Any exception while reading the first record of a pile shows a
                                // message naming that pile and skips it. The remaining piles of
                                // the file are still read.
                                RecDataAccessTool.GetOneRecData(pileName, out beginTime, out createTimeStamp);
                            }
                            catch
                            {
                                MessageBox.Show("问题桩： '" + pileName + "' ，该桩名包含无法识别的字符 ，本次无法显示。");
                                continue;
                            }
                            //判断开始时间是否为空或null  
                            if (String.IsNullOrEmpty(beginTime))
                            {
                                // A pile whose start time comes back null or empty is dropped
                                // without any message, so it never appears in the list box or in
                                // the backup list.
                                continue;
                            }
                            //创建时间类
                            DateTime createTime = DateTime.Parse(beginTime);
                            if (String.IsNullOrEmpty(beginTime))
                            {
                                InterfaceTool.MsgboxRawDataGetError(pileName);
                            }
                            else
                            {
                                // ShowPileName is the DisplayMember of PileListBox, so each entry
                                // appears as the pile name followed by its begin time in
                                // parentheses. CreateTime and CreateTimeStamp drive the sorting,
                                // the time filter and the pairing of piles that were built at the
                                // same time.
                                SqliteFileList[0].PileList.Add(new PileViewModel
                                {
                                    PileName = pileName,
                                    ShowPileName = pileName + "(" + beginTime + ")",
                                    CreateTime = DateTime.Parse(beginTime),
                                    CreateTimeStamp = createTimeStamp,
                                    PileFilePath = dBFileInfoViewModel.DBFilePath
                                });
                                // Last() is the entry added just above. CreateDate is the parsed
                                // start time written as yyyy/MM/dd, which gives a date-only text
                                // without the time of day.
                                SqliteFileList[0].PileList.Last().CreateDate = (SqliteFileList[0].PileList.Last().CreateTime.ToString("yyyy/MM/dd"));
                            }
                        }
                    }
                    else
                    {
                        // Application.Exit only asks the message loops to close and then returns.
                        // The constructor carries on with the next file, and an empty file
                        // contributes no piles.
                        InterfaceTool.MsgboxPileRecFileEmptyError("");
                        Application.Exit();
                    }
                }

                // Sorting happens only after every file has been scanned, so piles from different
                // files are interleaved by start time and are not grouped by file.
                if (SqliteFileList[0].PileList.Count > 0)
                { 
                //桩按照创建时间顺序显示
                    if (ConfigDataModelInstance.StatisticDataSort)
                    {
                        // StatisticDataSort true sorts oldest first, and false sorts newest first.
                        // ToList builds a new list object, which is why the binding source is
                        // assigned only after the sort.
                        SqliteFileList[0].PileList = (from c in SqliteFileList[0].PileList
                                                      orderby c.CreateTime
                                                      select c).ToList();
                    }
                    else
                    {
                        SqliteFileList[0].PileList = (from c in SqliteFileList[0].PileList
                                                      orderby c.CreateTime descending
                                                      select c).ToList();
                    }
                    


                // Binding the list can move the list-box selection and raise SelectedIndexChanged.
                // Those events are what the OpenTimes counter in PileListBox_SelectedIndexChanged
                // counts before it starts loading piles.
                pileViewModelBindingSource.DataSource = SqliteFileList[0].PileList;

                    if (SqliteFileList[0].PileList.Count > 0)
                    {
                        foreach (PileViewModel pileViewModel in SqliteFileList[0].PileList)
                        {
                            // The backup holds new objects with the five identifying fields only.
                            // Later renames, re-timings and filter removals on the live list do
                            // not reach it, and ToolMenuItemReset_Click rebuilds the live list
                            // from these copies.
                            SqliteFileBackupList.Add(new PileViewModel()
                            {
                                PileName = pileViewModel.PileName,
                                ShowPileName = pileViewModel.ShowPileName,
                                CreateTime = pileViewModel.CreateTime,
                                CreateTimeStamp= pileViewModel.CreateTimeStamp,
                                PileFilePath = pileViewModel.PileFilePath
                            });                        
                        }
                    }
                        
                }
                else
                {
                    // Shown when files were scanned but no pile was kept. An LCID other than the
                    // four handled cases leaves TipString empty, and the message box then shows no
                    // text.
                    String TipString = "";
                    //根据语言设置提示信息
                    switch (MyConfigDataModel.CurrentLCId)
                    {
                        case 1033:
                            TipString = "here is no pile data found in the selected time range, please reset the time range";
                            break;
                        case 1034:
                            TipString = "No hay datos de pila calificados para el rango de tiempo seleccionado. Por favor, restablezca el rango de tiempo.";
                            break;
                        case 1036:
                            TipString = "Il n'y a pas de données de pile éligibles pour l'intervalle de temps sélectionné, veuillez réinitialiser l'intervalle de temps.";
                            break;
                        case 2052:
                            TipString = "选定时间范围无符合条件桩数据，请重新设置时间范围。";
                            break;

                    }
                    MessageBox.Show(TipString);
                }
            }
            else
            {
                InterfaceTool.MsgboxPileRecFileError("");
            }

        }

        /// <summary>
        /// 文件加载事件相应
        /// </summary>
        /// <param name="sender"> 发送对象 </param>
        /// <param name="e"> 事件参数 </param>
        private void PileView_Load(object sender, EventArgs e)
        {
            // The language is applied to the whole form first. CurvesHideSet then removes the tab
            // pages and labels that the configuration turns off.
            InterfaceTool.PileViewLanguageSet(this);
            //通过配置对界面控件的显示进行设定
            CurvesHideSet();
        }

        /// <summary>
        /// 设定无效曲线的隐藏
        /// </summary>
        private void CurvesHideSet()
        {
            // Setting Parent to null takes a tab page out of MyTabControl without disposing it.
            // TabAllinOne is always removed here, and RefreshSelectExcelFile adds it back by
            // setting Parent to MyTabControl, which puts it after the tabs that remain.
            TabAllinOne.Parent = null;

            // ConstructionType true removes the filling tab and its caption and value labels.
            // RefreshSelectExcelFile and AllCureveClear skip FillingsChart and the all-in-one
            // charts under the same value, so the hidden charts are never filled or cleared.
            if (MyConfigDataModel.ConstructionType == true)//风化料施工模式
            {
                TabSandFlow.Parent = null;
                LabelFill.Visible = false;
                FillingsLabel.Visible = false;
            }

            if (MyConfigDataModel.TensionCurveShow == false)
            {
                TabTension.Parent = null;
            }

            if (MyConfigDataModel.SpeedCurveShow == false)
            {
                TabSpeed.Parent = null;
            }

            // Power, air flow and water flow each hide a tab together with a caption and value
            // label pair from the summary panel. Tension, speed and water pressure hide only their
            // tab.
            if (MyConfigDataModel.PowerCurveShow == false)
            {
                TabPower.Parent = null;
                label15.Visible = false;
                PenetrationEnergyLabel.Visible = false;
            }

            if (MyConfigDataModel.AFCurveShow == false)
            {
                TabAirFlow.Parent = null;
                label13.Visible = false;
                LabelGasConsumption.Visible = false;
            }

            if (MyConfigDataModel.WFCurveShow == false)
            {
                TabWaterFlow.Parent = null;
                label11.Visible = false;
                LabelWaterConsumption.Visible = false;
            }

            if (MyConfigDataModel.WPCurveShow == false)
            {
                TabWaterPressure.Parent = null;         
            }

        }

        /// <summary>
        /// 列表框中选择的桩更改响应
        /// </summary>
        /// <param name="sender"> 发送对象 </param>
        /// <param name="e"> 事件参数 </param>
        private void PileListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //第一次打开页面与改变窗口大小引起的波形显示问题的解决方案
            if (OpenTimes != 3)
            {
                // The first selection events only count up. Loading starts once OpenTimes equals 3
                // and then happens on every later change, because the counter stays at 3. For
                // example, a view built with OpenTimes 1 ignores two events, which raise it to 2
                // and then 3, and loads on the third. A value that starts above 3 only keeps
                // rising, so no pile is ever loaded.
                OpenTimes++;
            } 
            else
            {
                //获取列表框中选中的项
                pileViewModel = PileListBox.SelectedItem as PileViewModel;
                // SelectedItem is null when nothing is selected, for example while the list is
                // empty. In that case no pile is loaded and the previous curves stay on screen.
                if (pileViewModel == null)
                {
                    return;
                }
                else
                {
                    //具体响应
                    RefreshSelectExcelFile(pileViewModel, MyConfigDataModel);
                }
            }

        }

        /// <summary>
        /// 刷新选中的桩号
        /// </summary>
        /// <param name="pileViewModel"> 桩视图类 </param>
        /// <param name="MyConfigDataModel"> 配置数据类 </param>
        internal void RefreshSelectExcelFile(PileViewModel pileViewModel, ConfigDataModel MyConfigDataModel)
        {
            // GetDepthSectionRadius sets this flag through ref. The zero-depth row, the casing cut
            // and the zero-point line are added only when it ends up true.
            bool ProcessFlag = false;//过程标记

            //数据处理工具
            RecDataDealTool RecDataDealToolInstance = new RecDataDealTool();

            //清空视图数据记录集合
            pileViewModel.SourceGatherDataList.Clear();//采集数据类集合
            // Every collection on the view model is emptied first, because the same PileViewModel
            // object is reloaded each time it is selected, and the conversion and radius steps
            // below add to these lists.
            pileViewModel.CurveViewDataList.Clear();//曲线数据类集合
            pileViewModel.SameTimePileDataList.Clear();//同期桩数据
            pileViewModel.MeanRadius = 0;
            pileViewModel.PileDataList.Clear();//桩形信息集合
            pileViewModel.ZeroPilePointDataList.Clear();//桩零值点集合
            pileViewModel.DataPerDepthList.Clear();//逐米数据集合

            //原始记录集合
            List<RawRecordDataModel> RawRecDataModelList = new List<RawRecordDataModel>();
            List<RawRecordDataModel> SamePileRawRecDataModelList = new List<RawRecordDataModel>();

            //获取当前桩的一个原始记录数据集合
            try
            {
                // If reading the records throws, the method shows a field error, empties all
                // fourteen charts and returns early, so SelectedPileInfo is not raised for this
                // pile.
                RawRecDataModelList = RecDataAccessTool.GetRawRecDataModelList(pileViewModel, MyConfigDataModel, InterfaceTool);
            }
            catch
            {
                //创建时间戳与桩名必须提供数据库中桩名的准确数据
                InterfaceTool.MsgboxPileRecFileFieldError(pileViewModel.PileName);
                //清空所有曲线内容
                InterfaceTool.AllChartsDataClear(DepthChart, CurrentChart, DephtCurrentChart, FillingsChart, ForceChart, VibroSpeedChart, PowerChart, AFChart, WFChart, WPChart, AllInOneDepthChart, AllInOneCurrentChart, AllInOneFillingsChart, AllInOneChart);
                return;
            }

            //判断是否存在数据
            if (RawRecDataModelList.Count == 0)
            {
                // With no records, the charts are cleared and the event at the end of the method
                // is skipped, because that event lives in the branch for non-empty data.
                InterfaceTool.MsgboxPileNoDataGetError(pileViewModel.PileName);
                //清空所有曲线内容
                InterfaceTool.AllChartsDataClear(DepthChart, CurrentChart, DephtCurrentChart, FillingsChart, ForceChart, VibroSpeedChart, PowerChart, AFChart, WFChart, WPChart, AllInOneDepthChart, AllInOneCurrentChart, AllInOneFillingsChart, AllInOneChart);
            }
            else
            {
                //按照时间升序排列
                RawRecDataModelList = (from c in RawRecDataModelList
                                       orderby c.currentTime
                                       select c).ToList();

                //计算深度最大值（造孔深度）
                pileViewModel.DepthMax = (from c in RawRecDataModelList
                                          select c.depth).Max();

                //桩套筒长度赋值
                pileViewModel.PileCasingLength = RawRecDataModelList.Last().pileHead;

                //设置怠速电流
                pileViewModel.PileIdelCurrent = RecDataDealToolInstance.IdelCurrentGet(RawRecDataModelList);

                //设置数轴属性
                AxisPropertyGet(pileViewModel, MyConfigDataModel);

                //将原始记录数据集合中转化为桩视图类中的采集数据类集合
                RawDataViewDataToolInstance.RawData2PileViewSourceGatherData(pileViewModel, RawRecDataModelList);

                //计算同时施工的另外一桩的数据
                if (MyConfigDataModel.HookNumber == 2)
                {
                    // Piles sharing this pile's CreateTimeStamp are treated as built at the same
                    // time on the second hook. The first one with a different name is used, and
                    // the loop breaks right after handling it, so at most one partner is read.
                    List<PileViewModel> PileViewModelList = (from c in SqliteFileList[0].PileList
                                                             where c.CreateTimeStamp == pileViewModel.CreateTimeStamp
                                                             select c).ToList();
                    foreach (PileViewModel item in PileViewModelList)
                    {
                        if (item.PileName == pileViewModel.PileName)
                        {
                            continue;
                        }
                        else
                        {
                            SamePileRawRecDataModelList = RecDataAccessTool.GetRawRecDataModelList(item, MyConfigDataModel, InterfaceTool);
                            if (SamePileRawRecDataModelList.Count > 0)
                            {
                                // Records are paired by position, not by time. With 120 records of
                                // our own and 100 from the partner, samples 0 to 99 get the
                                // partner's current and samples 100 to 119 keep whatever the
                                // conversion gave them.
                                for (int i = 0; i < Math.Min(SamePileRawRecDataModelList.Count, RawRecDataModelList.Count); i++)
                                {
                                    pileViewModel.SourceGatherDataList[i].AnotherPileCurrentAtSameTime = SamePileRawRecDataModelList[i].current;
                                }
                                pileViewModel.SameTimePileName = item.PileName;
                            }
                            else
                            {
                                // The partner name becomes "N/A" when the partner pile exists but
                                // returns no records; its current is then not copied anywhere.
                                pileViewModel.SameTimePileName = "N/A";
                            }
                            break;
                        }
                    }
                }

                //根据采集数据类集合中的数据进行视图数据统计设置
                RawDataViewDataToolInstance.PileViewDataStatisticSet(pileViewModel, this);

                //将采集数据类集合中的数据转化为曲线数据类集合中的数据
                this.RawDataViewDataToolInstance.SourceGatherData2CurveViewData(pileViewModel, MyConfigDataModel);

                //判断是否有记录数据        
                //声明曲线数据类集合，区别造孔与密实
                PenetraionCureveDataViewModelList = new List<CureveDataViewModel>();
                CompactionCureveDataViewModelList = new List<CureveDataViewModel>();
                // With no curve data, no chart is bound and MsgboxPileCurveDataErrorInfo is shown.
                // SelectedPileInfo is still raised at the end of the method, because it sits
                // outside this branch.
                if (pileViewModel.CurveViewDataList.Count > 0)
                {
                    //分别赋值造孔密实数据
                    PenetraionCureveDataViewModelList = (from c in pileViewModel.CurveViewDataList
                                                         where c.msState == 0 || c.msState == 2
                                                         orderby c.currentTIme
                                                         select c).ToList();
                    // Penetration is every row with msState 0 or 2. When there is none, the whole
                    // curve list becomes the compaction list, and it is the same list object, not
                    // a copy. When every row is penetration, neither branch runs and the
                    // compaction list stays the empty list created above.
                    if (PenetraionCureveDataViewModelList != null && PenetraionCureveDataViewModelList.Count == 0)//没有造孔状态的曲线数据      
                    {
                        CompactionCureveDataViewModelList = pileViewModel.CurveViewDataList;
                    }
                    else if (PenetraionCureveDataViewModelList != null && PenetraionCureveDataViewModelList.Count < pileViewModel.CurveViewDataList.Count)
                    {
                        // Compaction starts at the last penetration rowId, so that row lands in
                        // both lists and the two curves join. For example, penetration rows 1 to
                        // 40 give compaction rows 40 and onward.
                        CompactionCureveDataViewModelList = (from c in pileViewModel.CurveViewDataList
                                                             where c.rowId >= PenetraionCureveDataViewModelList.Last().rowId
                                                             orderby c.currentTIme
                                                             select c).ToList();
                    }

                    // Slots 0 to 8 hold resource key names for depth, current, fillings, tension,
                    // speed, power, air flow, water flow and water pressure, in the chosen
                    // language. An LCID outside the four cases leaves the slots as the last load
                    // set them, which is null on the first load.
                    switch (MyConfigDataModel.CurrentLCId)
                    {
                        case 1033:
                            ToolTipString[0] = "DepthToolTipEnString";
                            ToolTipString[1] = "AmpereToolTipEnString";
                            ToolTipString[2] = "FillingsToolTipEnString";
                            ToolTipString[3] = "TensionToolTipEnString";
                            ToolTipString[4] = "VibroSpeedToolTipEnString";
                            ToolTipString[5] = "PowerToolTipEnString";
                            ToolTipString[6] = "AirFlowToolTipEnString";
                            ToolTipString[7] = "WaterFlowToolTipEnString";
                            ToolTipString[8] = "WaterPressureToolTipEnString";
                            break;
                        case 1034:
                            ToolTipString[0] = "DepthToolTipEsString";
                            ToolTipString[1] = "AmpereToolTipEsString";
                            ToolTipString[2] = "FillingsToolTipEsString";
                            ToolTipString[3] = "TensionToolTipEsString";
                            ToolTipString[4] = "VibroSpeedToolTipEsString";
                            ToolTipString[5] = "PowerToolTipEsString";
                            ToolTipString[6] = "AirFlowToolTipEsString";
                            ToolTipString[7] = "WaterFlowToolTipEsString";
                            ToolTipString[8] = "WaterPressureToolTipEsString";
                            break;
                        case 1036:
                            ToolTipString[0] = "DepthToolTipFrString";
                            ToolTipString[1] = "AmpereToolTipFrString";
                            ToolTipString[2] = "FillingsToolTipFrString";
                            ToolTipString[3] = "TensionToolTipFrString";
                            ToolTipString[4] = "VibroSpeedToolTipFrString";
                            ToolTipString[5] = "PowerToolTipFrString";
                            ToolTipString[6] = "AirFlowToolTipFrString";
                            ToolTipString[7] = "WaterFlowToolTipFrString";
                            ToolTipString[8] = "WaterPressureToolTipFrString";
                            break;
                        case 2052:
                            ToolTipString[0] = "DepthToolTipCnString";
                            ToolTipString[1] = "AmpereToolTipCnString";
                            ToolTipString[2] = "FillingsToolTipCnString";
                            ToolTipString[3] = "TensionToolTipCnString";
                            ToolTipString[4] = "VibroSpeedToolTipCnString";
                            ToolTipString[5] = "PowerToolTipCnString";
                            ToolTipString[6] = "AirFlowToolTipCnString";
                            ToolTipString[7] = "WaterFlowToolTipCnString";
                            ToolTipString[8] = "WaterPressureToolTipCnString";
                            break;
                    }

                    // 绑定四联图的深度曲线
                    InterfaceTool.ChartCurveDataBind(DepthChart, PenetraionCureveDataViewModelList, CompactionCureveDataViewModelList, "depth", ToolTipString[0], pileViewModel.PileConstructionMaxTime, MyConfigDataModel, 0);

                    //绑定四联图的电流曲线
                    InterfaceTool.ChartCurveDataBind(CurrentChart, PenetraionCureveDataViewModelList, CompactionCureveDataViewModelList, "current", ToolTipString[1], pileViewModel.PileConstructionMaxTime, MyConfigDataModel, 1);

                    //绑定四联图的深度电流曲线
                    InterfaceTool.ChartCurveDataBind(DephtCurrentChart, PenetraionCureveDataViewModelList, CompactionCureveDataViewModelList, "depth", ToolTipString[0], "current", ToolTipString[1], pileViewModel.PileConstructionMaxTime, MyConfigDataModel);

                    // Each chart is bound only under the same switch that kept its tab in
                    // CurvesHideSet. The trailing number passed to ChartCurveDataBind always
                    // equals the ToolTipString slot used in that call, 0 to 8.
                    if (MyConfigDataModel.ConstructionType == false)// 桩身料施工模式
                    {
                        // 绑定填料曲线
                        InterfaceTool.ChartCurveDataBind(FillingsChart, PenetraionCureveDataViewModelList, CompactionCureveDataViewModelList, "sandFlow", ToolTipString[2], pileViewModel.PileConstructionMaxTime, MyConfigDataModel, 2);
                    }

                    if (MyConfigDataModel.TensionCurveShow == true)//需要显示拉力曲线的情况
                    {
                        //绑定拉力曲线
                        InterfaceTool.ChartCurveDataBind(ForceChart, PenetraionCureveDataViewModelList, CompactionCureveDataViewModelList, "MainForce", ToolTipString[3], pileViewModel.PileConstructionMaxTime, MyConfigDataModel, 3);
                    }

                    if (MyConfigDataModel.SpeedCurveShow == true)//需要显示振冲速度曲线的情况
                    {
                        //绑定振冲速度曲线
                        InterfaceTool.ChartCurveDataBind(VibroSpeedChart, PenetraionCureveDataViewModelList, CompactionCureveDataViewModelList, "VibroSpeed", ToolTipString[4], pileViewModel.PileConstructionMaxTime, MyConfigDataModel, 4);
                    }

                    if (MyConfigDataModel.PowerCurveShow == true)//需要显示功率曲线的情况
                    {
                        //绑定功率曲线
                        InterfaceTool.ChartCurveDataBind(PowerChart, PenetraionCureveDataViewModelList, CompactionCureveDataViewModelList, "power", ToolTipString[5], pileViewModel.PileConstructionMaxTime, MyConfigDataModel, 5);
                    }

                    if (MyConfigDataModel.AFCurveShow == true)//需要显示气量曲线的情况
                    {
                        //绑定气量曲线
                        InterfaceTool.ChartCurveDataBind(AFChart, PenetraionCureveDataViewModelList, CompactionCureveDataViewModelList, "Aflow", ToolTipString[6], pileViewModel.PileConstructionMaxTime, MyConfigDataModel, 6);
                    }

                    if (MyConfigDataModel.WFCurveShow == true)//需要显示水量曲线的情况
                    {
                        //绑定水量曲线
                        InterfaceTool.ChartCurveDataBind(WFChart, PenetraionCureveDataViewModelList, CompactionCureveDataViewModelList, "Wflow", ToolTipString[7], pileViewModel.PileConstructionMaxTime, MyConfigDataModel, 7);
                    }

                    if (MyConfigDataModel.WPCurveShow == true)//需要显示水压曲线的情况
                    {
                        //绑定水压曲线
                        InterfaceTool.ChartCurveDataBind(WPChart, PenetraionCureveDataViewModelList, CompactionCureveDataViewModelList, "WPressure", ToolTipString[8], pileViewModel.PileConstructionMaxTime, MyConfigDataModel, 8);
                    }

                    if (MyConfigDataModel.ConstructionType == false)// 桩身料施工模式
                    {
                        //如果石料量大于零，计算桩形数据
                        if (pileViewModel.StoneColumn > 0)
                        {
                            // The all-in-one tab is attached only in the mode where
                            // ConstructionType is false and only when StoneColumn is positive;
                            // otherwise it is detached again below. Its three single-curve charts
                            // take the full CurveViewDataList, without the penetration and
                            // compaction split.
                            TabAllinOne.Parent = MyTabControl;

                            //绑定桩造孔、密实深度曲线
                            InterfaceTool.ChartCurveDataBind(AllInOneDepthChart, pileViewModel.CurveViewDataList, "depth", ToolTipString[0], pileViewModel.PileConstructionMaxTime, MyConfigDataModel, 0);

                            //绑定桩电流曲线
                            InterfaceTool.ChartCurveDataBind(AllInOneCurrentChart, pileViewModel.CurveViewDataList, "current", ToolTipString[1], pileViewModel.PileConstructionMaxTime, MyConfigDataModel, 1);

                            //绑定填料曲线
                            InterfaceTool.ChartCurveDataBind(AllInOneFillingsChart, pileViewModel.CurveViewDataList, "sandFlow", ToolTipString[2], pileViewModel.PileConstructionMaxTime, MyConfigDataModel, 2);

                            //分段半径计算
                            pileViewModel.MeanRadius = RecDataDealToolInstance.GetMabiR(pileViewModel, InterfaceTool, MyConfigDataModel.CasingUsed);
                            // MeanRadius from GetMabiR is needed before this call, because the
                            // zero-depth row below and the head row in BindChartData both read it.
                            RecDataDealToolInstance.GetDepthSectionRadius(pileViewModel, InterfaceTool, MyConfigDataModel, ref ProcessFlag);

                            // When the flag stays false, BindChartData still runs with whatever
                            // PileDataList holds. That list was cleared at the start of this
                            // method, so only rows written by the radius step are drawn.
                            if (ProcessFlag == true)
                            {
                                //在桩数据类集合中设定0深度的数据
                                RecDataDealToolInstance.SetDefaultPileData(pileViewModel);

                                // 增加0桩深下的0半径的数据
                                if (pileViewModel.PileDataList.First().Depth != 0)
                                {
                                    // When the first profile row is deeper than 0, a row at depth
                                    // 0 mirrors its radius. For example, RightR 0.45 with
                                    // MeanRadius 0.5 gives LeftR -0.45, RightR 0.45, MabeLeftR 0.5
                                    // and MabeRightR -0.5, so the outline reaches the top.
                                    Double RightR2PileData = pileViewModel.PileDataList.First().RightR;
                                    pileViewModel.PileDataList.Insert(0, new PileDataViewModel()
                                    {
                                        Depth = 0,
                                        LeftR = -1 * RightR2PileData,
                                        RightR = RightR2PileData,
                                        MabeLeftR = pileViewModel.MeanRadius,
                                        MabeRightR = -1 * pileViewModel.MeanRadius
                                    });
                                }
                                // The casing cut runs after the depth-0 row is inserted, so that
                                // row is subject to the cut as well.
                                if (MyConfigDataModel.CasingUsed)
                                {
                                    // 在桩型数据中切除套筒部分
                                    RecDataDealToolInstance.CutCasingLenFromPile(pileViewModel);
                                }
                               

                                //增加0值点的数据
                                pileViewModel.ZeroPilePointDataList.Add(new PileDataViewModel
                                {
                                    Depth = 0,
                                    LeftR = 0,
                                });
                                // The two zero points run from depth 0 to DepthMax at radius 0,
                                // drawing the centre line that Series[4] binds in BindChartData.
                                pileViewModel.ZeroPilePointDataList.Add(new PileDataViewModel
                                {
                                    Depth = pileViewModel.DepthMax,
                                    LeftR = 0
                                });


                            }
                            //绑定桩型图数据到曲线控件
                            BindChartData(pileViewModel);
                        }
                        else
                        {
                            // StoneColumn of 0 or less removes the tab again, which matters when
                            // the previous pile had attached it.
                            TabAllinOne.Parent = null;
                        }
                    }

                }
                else
                {
                    //没有记录数据情况下给出提示
                    InterfaceTool.MsgboxPileCurveDataErrorInfo(pileViewModel.PileName);
                }
                //显示信息
                if (SelectedPileInfo != null)
                {
                    SelectedPileInfo(this, new SelectedPileInfoViewModelEventArg(pileViewModel));
                }
            }


        }

        /// <summary>
        /// 数轴属性设置
        /// </summary>
        /// <param name="pileViewModel"> 桩视图类 </param>
        /// <param name="MyConfigDataModel"> 配置数据类 </param>
        private static void AxisPropertyGet(PileViewModel pileViewModel, ConfigDataModel MyConfigDataModel)
        {
            //X轴间隔，默认小时
            pileViewModel.AxisXInterval = MyConfigDataModel.AxisXInterval * 60;

            //深度轴设置
            pileViewModel.DepthAxisYMin = MyConfigDataModel.YMinValueArray[0];
            pileViewModel.DepthAxisYMax = MyConfigDataModel.YMaxValueArray[0];
            pileViewModel.DepthAxisYInterval = MyConfigDataModel.YIntervalArray[0];
            pileViewModel.DepthLineColor = ColorTranslator.ToHtml(MyConfigDataModel.CurveColorArray[0]);

            //电流轴设置
            pileViewModel.AmpereAxisYMin = MyConfigDataModel.YMinValueArray[1];
            pileViewModel.AmpereAxisYMax = MyConfigDataModel.YMaxValueArray[1];
            pileViewModel.AmpereAxisYInterval = MyConfigDataModel.YIntervalArray[1];
            pileViewModel.AmpereLineColor = ColorTranslator.ToHtml(MyConfigDataModel.CurveColorArray[1]);

            //石料量轴设置
            pileViewModel.FillingsAxisYMin = MyConfigDataModel.YMinValueArray[2];
            pileViewModel.FillingsAxisYMax = MyConfigDataModel.YMaxValueArray[2];
            pileViewModel.FillingsAxisYInterval = MyConfigDataModel.YIntervalArray[2];
            pileViewModel.FillingsLineColor = ColorTranslator.ToHtml(MyConfigDataModel.CurveColorArray[2]);
        }

        /// <summary>
        /// 绑定桩型图数据到曲线控件
        /// </summary>
        /// <param name="pileViewModel"> 桩视图类 </param>
        private void BindChartData(PileViewModel pileViewModel)
        {
            // All five series and the head list are emptied first, because DataBind and Add would
            // otherwise stack the new pile's points on top of the previous pile's.
            pileViewModel.PileHeadDataList.Clear();
            this.AllInOneChart.Series[0].Points.Clear();
            this.AllInOneChart.Series[1].Points.Clear();
            this.AllInOneChart.Series[2].Points.Clear();
            this.AllInOneChart.Series[3].Points.Clear();
            this.AllInOneChart.Series[4].Points.Clear();

            // The head row sits at the depth of the last record's pile head. It splits the mean
            // radius into thirds: with R = 0.9 the points are -0.9, -0.6, -0.3, 0, 0.3, 0.6, 0.9.
            Double pileHead = pileViewModel.SourceGatherDataList.Last().pileHead;
            pileViewModel.PileHeadDataList.Add(new PilePileHeadDataViewModel
            {
                Depth = pileHead,
                Point1 = -pileViewModel.MeanRadius,
                Point2 = -pileViewModel.MeanRadius + pileViewModel.MeanRadius * 1 / 3,
                Point3 = -pileViewModel.MeanRadius + pileViewModel.MeanRadius * 2 / 3,
                Point4 = 0,
                Point5 = pileViewModel.MeanRadius - pileViewModel.MeanRadius * 2 / 3,
                Point6 = pileViewModel.MeanRadius - pileViewModel.MeanRadius * 1 / 3,
                Point7 = pileViewModel.MeanRadius
            });


            // DataBind uses the radius field as X and Depth as Y. The designer reverses the Y
            // axis, so depth grows downward, and fixes X from -1.4 to 1.4, so larger radii fall
            // outside the plot area.
            this.AllInOneChart.Series[0].Points.DataBind(pileViewModel.PileDataList, "LeftR", "Depth", "");    // 左侧桩形线
            this.AllInOneChart.Series[1].Points.DataBind(pileViewModel.PileDataList, "RightR", "Depth", "");    // 右侧桩形线
            this.AllInOneChart.Series[2].Points.DataBind(pileViewModel.PileDataList, "MabeLeftR", "Depth", "");    // 左侧平均半径线
            this.AllInOneChart.Series[3].Points.DataBind(pileViewModel.PileDataList, "MabeRightR", "Depth", "");    // 右侧平均半径线
            this.AllInOneChart.Series[4].Points.DataBind(pileViewModel.ZeroPilePointDataList, "LeftR", "Depth", "");    // 零值点
        }
        #endregion

        /// <summary>
        /// 桩信息右键菜单删除桩事件响应
        /// </summary>
        /// <param name="sender"> 发送对象 </param>
        /// <param name="e"> 事件参数 </param>
        private void ToolMenuItemDelete_Click(object sender, EventArgs e)
        {
            // pileViewModel is the pile last loaded by the selection handler. It stays null until
            // a selection has passed the OpenTimes gate, and in that case this method only shows
            // the localized message.
            if (pileViewModel != null)
            {
                PileDelete pileDelete = new PileDelete(pileViewModel);
                // The pile is deleted only when the confirmation dialog returns OK.
                if (pileDelete.ShowDialog() == DialogResult.OK)
                {
                    PileDeleteProcess();
                }
            }
            else
            {
                String DelPileString = "";
                switch (MyConfigDataModel.CurrentLCId)
                {
                    case 1033:
                        DelPileString = "Need to select a pile first.";
                        break;
                    case 1034:
                        DelPileString = "Hay que seleccionar una pila primero.";
                        break;
                    case 1036:
                        DelPileString = "Il faut d'abord sélectionner une pile.";
                        break;
                    case 2052:
                        DelPileString = "需要先选择一个桩";
                        break;
                }
                MessageBox.Show(DelPileString);
            }

        }

        /// <summary>
        /// 桩删除处理
        /// </summary>
        private void PileDeleteProcess()
        {
            // The list entry is removed before the database call, whatever DeleteTable returns.
            // The binding source is refreshed and the curves cleared only when the delete
            // succeeds.
            SqliteFileList[0].PileList.Remove(pileViewModel);

            String MsgString = "";
            if (RecDataAccessTool.DeleteTable(pileViewModel.PileName))
            {
                switch (MyConfigDataModel.CurrentLCId)
                {
                    case 1033:
                        MsgString = "Deleted successfully.";
                        break;
                    case 1034:
                        MsgString = "Eliminado con éxito.";
                        break;
                    case 1036:
                        MsgString = "Supprimé avec succès";
                        break;
                    case 2052:
                        MsgString = "删除成功";
                        break;
                }
                // Setting DataSource to null and then back to the list forces the BindingSource to
                // drop its cached view and re-read the list, so the removed pile disappears from
                // the list box.
                this.pileViewModelBindingSource.DataSource = null;
                this.pileViewModelBindingSource.DataSource = SqliteFileList[0].PileList;
                // The deleted pile's curves would otherwise stay on the charts, since no new
                // selection load replaces them.
                AllCureveClear();
            }
            else
            {
                switch (MyConfigDataModel.CurrentLCId)
                {
                    case 1033:
                        MsgString = "Delete Failed.";
                        break;
                    case 1034:
                        MsgString = "Error al borrar.";
                        break;
                    case 1036:
                        MsgString = "Échec de la suppression";
                        break;
                    case 2052:
                        MsgString = "删除失败";
                        break;
                }
            }

            MessageBox.Show(MsgString);
        }

        /// <summary>
        /// 双序列图清空
        /// </summary>
        /// <param name="ChartControl"></param>
        private void ChartSeries2Clear(Chart ChartControl)
        {
            // Works for charts that have at least two series. The designer gives each
            // single-quantity trend chart exactly two series: penetration first, compaction
            // second.
            ChartControl.Series[0].Points.Clear();
            ChartControl.Series[1].Points.Clear();
        }

        /// <summary>
        /// 四序列图清空
        /// </summary>
        /// <param name="ChartControl"></param>
        private void ChartSeries4Clear(Chart ChartControl)
        {
            // Only DephtCurrentChart has four series here: the two depth curves on the primary
            // axis and the two current curves on the secondary axis.
            ChartControl.Series[0].Points.Clear();
            ChartControl.Series[1].Points.Clear();
            ChartControl.Series[2].Points.Clear();
            ChartControl.Series[3].Points.Clear();
        }

        /// <summary>
        /// 桩信息右键菜单修改桩事件响应
        /// </summary>
        /// <param name="sender"> 发送对象 </param>
        /// <param name="e"> 事件参数 </param>
        private void ToolMenuItemModify_Click(object sender, EventArgs e)
        {
            String MsgString = "";
            // Stays false when no rename was asked for. When a rename was asked for, it records
            // whether the rename succeeded, and that decides whether the rest of the update runs.
            Boolean PileDataModifyFlag = false;
            PileViewModel OldPileViewModel = new PileViewModel();
            pileDataModifyModel = new PileDataModifyModel();
            if (pileViewModel != null)
            {
                // This copies the reference, not the object, so OldPileViewModel sees every change
                // made to pileViewModel, including the new name written by PileListNameModify. The
                // object created just above is dropped at this point.
                OldPileViewModel = pileViewModel;
                // The dialog writes the user's choices into pileDataModifyModel, which is read
                // only after the dialog returns OK.
                PileModify pileModify = new PileModify(pileViewModel, MyConfigDataModel, pileDataModifyModel);
                if (pileModify.ShowDialog() == DialogResult.OK)
                {
                    if (pileDataModifyModel.PileNameModify == true)
                    {
                        // The rename result is assigned and tested in one step. Its localized
                        // message is appended to MsgString and shown later, at the earliest in the
                        // branch that handles a rename without a time change.
                        if ((PileDataModifyFlag = PileListNameModify()) == true)
                        {
                            switch (MyConfigDataModel.CurrentLCId)
                            {
                                case 1033:
                                    MsgString += "Pile name modified successfully.";
                                    break;
                                case 1034:
                                    MsgString += "Nombre de pila modificado con éxito.";
                                    break;
                                case 1036:
                                    MsgString += "Nom de la pile modifié avec succès";
                                    break;
                                case 2052:
                                    MsgString += "桩名修改成功";
                                    break;
                            }
                        }
                        else
                        {
                            switch (MyConfigDataModel.CurrentLCId)
                            {
                                case 1033:
                                    MsgString += "Failed to modify pile name.";
                                    break;
                                case 1034:
                                    MsgString += "Fallo al modificar el nombre de la pila.";
                                    break;
                                case 1036:
                                    MsgString += "Échec de la modification du nom de la pile";
                                    break;
                                case 2052:
                                    MsgString += "桩名修改失败";
                                    break;
                            }
                        }


                    }


                    // Carries on when no rename was requested, or when the requested rename
                    // succeeded. The & operator evaluates both sides, but with bool operands the
                    // outcome is the same as &&.
                    if (pileDataModifyModel.PileNameModify == false || (pileDataModifyModel.PileNameModify == true & PileDataModifyFlag == true))
                    {
                        //桩名修改

                        String PileNewName = "";
                        // PileNewName must be the table's current name, because UpdateRecData
                        // writes into the table with that name. After a successful rename, that is
                        // the new name.
                        if (pileDataModifyModel.PileNameModify == false)
                        {
                            PileNewName = OldPileViewModel.PileName;
                        }
                        else if (pileDataModifyModel.PileNameModify == true && PileDataModifyFlag == true)
                        {
                            PileNewName = pileDataModifyModel.NewPileName;
                        }



                        //桩施工时间修改
                        if (pileDataModifyModel.PileConstructionTimeModify == true)
                        {
                            //创建数据库连接
                            var connection = RecDataAccessTool.CreateConnectionAndReturn(OldPileViewModel.PileFilePath);
                            //连接数据库
                            connection.Open();
                            //创建事务对象
                            var transaction = connection.BeginTransaction();
                            // The progress window stays open until ProcessEnd is called. Both the
                            // success path and the failure path call it.
                            ProcessShow processShow = new ProcessShow();
                            processShow.Show();
                            try
                            {
                                //计算时间差
                                TimeSpan compareTimeSpan = pileDataModifyModel.PileStartTime - OldPileViewModel.BeginTime;

                                // The counter is 1-based so that the progress display reads, for
                                // example, 1 of 200 for the first row and 200 of 200 for the last
                                // one.
                                Int32 indexTemp = 1;
                                foreach (var item in OldPileViewModel.SourceGatherDataList)
                                {
                                    processShow.SetPageProcess(indexTemp, OldPileViewModel.SourceGatherDataList.Count);
                                    // Every row moves by the same offset. Moving the start from
                                    // 08:00 to 09:30 gives a span of 1.5 hours, so 5400 is added
                                    // to currentTime and 1:30 is added to recDate.
                                    item.currentTime += (int)compareTimeSpan.TotalSeconds;
                                    item.recDate = item.recDate.Add(compareTimeSpan);
                                    // recTime is rebuilt as the time of day of the shifted
                                    // recDate. A row that moves past midnight therefore gets a
                                    // small recTime and a recDate on the following day.
                                    item.recTime = item.recDate - item.recDate.Date;
                                    RecDataDealTool.UnModulateData2ModulateData(item);
                                    String RecDateString = item.recDate.ToString("yyyy/MM/dd");
                                    // Each row is written through the same connection and
                                    // transaction, and with the date text taken from the shifted
                                    // recDate.
                                    RecDataAccessTool.UpdateRecData(PileNewName, connection, RecDateString, item, transaction);
                                    indexTemp++;
                                }
                                // The commit comes only after every row is written. Any failure
                                // rolls back all rows and says so.
                                transaction.Commit();
                                // This closes the tool's own connection. The separately opened
                                // connection used for the transaction is closed in the finally
                                // block on both paths.
                                RecDataAccessTool.CloseConnection();
                                processShow.ProcessEnd();
                                switch (MyConfigDataModel.CurrentLCId)
                                {
                                    case 1033:
                                        MsgString = "Modify successfully.";
                                        break;
                                    case 1034:
                                        MsgString = "Modifica con éxito.";
                                        break;
                                    case 1036:
                                        MsgString = "Informations sur les piles modifiées avec succès";
                                        break;
                                    case 2052:
                                        MsgString = "桩信息修改成功";
                                        break;
                                }
                                MessageBox.Show(MsgString);
                            }
                            catch
                            {
                                transaction.Rollback();//事务回滚
                                processShow.ProcessEnd();
                                // The rows keep their old time, so the list entry does too.
                                pileDataModifyModel.PileConstructionTimeModify = false;
                                switch (MyConfigDataModel.CurrentLCId)
                                {
                                    case 1033:
                                        MsgString = "Failed to modify the construction time.";
                                        break;
                                    case 1034:
                                        MsgString = "Fallo al modificar el tiempo de construcción.";
                                        break;
                                    case 1036:
                                        MsgString = "Échec de la modification de l'heure de construction";
                                        break;
                                    case 2052:
                                        MsgString = "桩施工时间修改失败";
                                        break;
                                }
                                MessageBox.Show(MsgString);
                            }
                            finally
                            {
                                connection.Close();
                            }
                        }
                        else
                        {
                            // When only the name changed, the rename message built above is shown
                            // here. When the time also changed, MsgString is overwritten by the
                            // time message instead.
                            if (pileDataModifyModel.PileNameModify == true & PileDataModifyFlag == true)
                            {
                                MessageBox.Show(MsgString);
                            }

                        }



                        // Both the display text and CreateTime are updated, so that the re-sort
                        // below places the pile by its new start. The lookups can use either name
                        // because OldPileViewModel and pileViewModel are the same object.
                        if (pileDataModifyModel.PileConstructionTimeModify == true)
                        {
                            //修改桩信息集合
                            SqliteFileList[0].PileList.Where(c => c.PileName == pileViewModel.PileName).ToList().First().ShowPileName = pileDataModifyModel.NewPileName + "(" + pileDataModifyModel.PileStartTime.ToString() + ")";
                            SqliteFileList[0].PileList.Where(c => c.PileName == OldPileViewModel.PileName).ToList().First().CreateTime = pileDataModifyModel.PileStartTime;
                        }

                        //桩按照创建时间顺序显示
                        if (MyConfigDataModel.StatisticDataSort)
                        {
                            // The list is re-sorted whether or not anything about the time
                            // changed. OrderBy returns a new list, which is then rebound below.
                            SqliteFileList[0].PileList = SqliteFileList[0].PileList.OrderBy(c => c.CreateTime).ToList();
                        }
                        else
                        {
                            SqliteFileList[0].PileList = SqliteFileList[0].PileList.OrderByDescending(c => c.CreateTime).ToList();
                        }

                        // The BindingSource has to be rebound because the sort replaced the list
                        // object it pointed to.
                        this.pileViewModelBindingSource.DataSource = null;
                        this.pileViewModelBindingSource.DataSource = SqliteFileList[0].PileList;

                        // The charts still show the data from before the edit, so they are cleared
                        // until a pile is selected again.
                        AllCureveClear();
                    }

                }
            }

            else
            {
                // Reached when no pile has been loaded yet; for an LCID outside the four cases, an
                // empty message box is shown.
                switch (MyConfigDataModel.CurrentLCId)
                {
                    case 1033:
                        MsgString = "Need to select a pile first.";
                        break;
                    case 1034:
                        MsgString = "Hay que seleccionar una pila primero.";
                        break;
                    case 1036:
                        MsgString = "Il faut d'abord sélectionner une pile.";
                        break;
                    case 2052:
                        MsgString = "需要先选择一个桩";
                        break;
                }

                MessageBox.Show(MsgString);
            }

        }

        /// <summary>
        /// 清空所有曲线
        /// </summary>
        private void AllCureveClear()
        {
            // Only charts that can hold data under the current switches are cleared, matching the
            // tabs left attached by CurvesHideSet, and the pile profile charts of the fill mode.
            ChartSeries2Clear(DepthChart);
            ChartSeries2Clear(CurrentChart);
            ChartSeries4Clear(DephtCurrentChart);
            if (MyConfigDataModel.ConstructionType == false)
            {
                ChartSeries2Clear(FillingsChart);
                InterfaceTool.OneCurveChartDataClear(AllInOneDepthChart);
                InterfaceTool.OneCurveChartDataClear(AllInOneCurrentChart);
                InterfaceTool.OneCurveChartDataClear(AllInOneFillingsChart);
                InterfaceTool.FiveCurvesChartDataClear(AllInOneChart);
            }
            if (MyConfigDataModel.TensionCurveShow == true)
            {
                ChartSeries2Clear(ForceChart);
            }
            if (MyConfigDataModel.SpeedCurveShow == true)
            {
                ChartSeries2Clear(VibroSpeedChart);
            }
            if (MyConfigDataModel.PowerCurveShow == true)
            {
                ChartSeries2Clear(PowerChart);
            }
            if (MyConfigDataModel.AFCurveShow == true)
            {
                ChartSeries2Clear(AFChart);
            }
            if (MyConfigDataModel.WFCurveShow == true)
            {
                ChartSeries2Clear(WFChart);
            }
            if (MyConfigDataModel.WPCurveShow == true)
            {
                ChartSeries2Clear(WPChart);
            }

        }

        /// <summary>
        /// 桩列表名称修改
        /// </summary>
        private bool PileListNameModify()
        {
            //数据表名称修改
            if (RecDataAccessTool.RenameTable(pileViewModel.PileName, pileDataModifyModel.NewPileName))
            {
                //数据表中桩名称修改
                if (RecDataAccessTool.UpdatePileName(pileDataModifyModel.NewPileName))
                {
                    //修改桩信息集合 
                    SqliteFileList[0].PileList.Where(c => c.PileName == pileViewModel.PileName).ToList().First().PileName = pileDataModifyModel.NewPileName;
                    // pileViewModel is the bound list's own object, so after the rename above,
                    // looking it up by pileViewModel.PileName finds it under the new name. The
                    // display text takes the old BeginTime when only the name changed, and the new
                    // start when the time is changing too.
                    if (pileDataModifyModel.PileConstructionTimeModify == false)
                    {
                        SqliteFileList[0].PileList.Where(c => c.PileName == pileViewModel.PileName).ToList().First().ShowPileName = pileDataModifyModel.NewPileName + "(" + pileViewModel.BeginTime.ToString() + ")";
                    }
                    else
                    {
                        SqliteFileList[0].PileList.Where(c => c.PileName == pileViewModel.PileName).ToList().First().ShowPileName = pileDataModifyModel.NewPileName + "(" + pileDataModifyModel.PileStartTime.ToString() + ")";
                    }
                    // True is returned only when both the table rename and the stored name update
                    // succeed.
                    return true;
                }
            }
            // Any failure returns false. If the table rename succeeded but UpdatePileName failed,
            // the list entry keeps the old name while the table already carries the new one.
            return false;
        }

        /// <summary>
        /// 事件响应-菜单栏中的时间范围筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolMenuItemFilter_Click(object sender, EventArgs e)
        {
            // The selection window fills pileShowTimeRange through its ref parameter. The range is
            // read after the dialog closes, whatever the dialog returns.
            PileShowTimeRange pileShowTimeRange = new PileShowTimeRange();
            PileOpenSelect pileOpenSelect = new PileOpenSelect(ref pileShowTimeRange);//打开选择桩窗口
            pileOpenSelect.ShowDialog();

            if (SqliteFileList[0].PileList.Count > 0)
            {
                // The loop runs backwards so that RemoveAt does not shift the indexes of entries
                // that are still to be checked.
                for (int i = SqliteFileList[0].PileList.Count - 1; i >= 0; i--)
                {
                    // Both bounds are inclusive. A pile that starts exactly at StartTimeRange or
                    // at EndTimeRange is kept, and only one strictly before the start or strictly
                    // after the end is removed.
                    if (DateTime.Compare(SqliteFileList[0].PileList[i].CreateTime, pileShowTimeRange.StartTimeRange) < 0 || DateTime.Compare(SqliteFileList[0].PileList[i].CreateTime, pileShowTimeRange.EndTimeRange) > 0)
                    {
                        SqliteFileList[0].PileList.RemoveAt(i);
                    }
                }
                //绑定了数据源之后从Linq中重设的方式无效，需要取消绑定重新绑定
                pileViewModelBindingSource.DataSource = null;
                // When nothing is left, the data source stays null, so the list box is empty and
                // the empty-file message is shown.
                if (SqliteFileList[0].PileList.Count > 0)
                {
                    pileViewModelBindingSource.DataSource = SqliteFileList[0].PileList;
                }
                else
                {
                    InterfaceTool.MsgboxPileRecFileEmptyError("");

                }
                // The reset item becomes visible after any filter run on a non-empty list, even
                // one that removed nothing.
                ToolMenuItemReset.Visible = true;
            }
        }

        /// <summary>
        /// 菜单栏中的时间范围筛选复位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolMenuItemReset_Click(object sender, EventArgs e)
        {
            // The reset does nothing while the backup is empty, which is the case when the
            // constructor found no piles.
            if (SqliteFileBackupList.Count > 0)
            {
                SqliteFileList[0].PileList.Clear();
                foreach (PileViewModel pileViewModel in SqliteFileBackupList)
                {
                    // Fresh objects are added so that the backup entries themselves never become
                    // live list entries. Later edits therefore cannot change what a second reset
                    // restores.
                    SqliteFileList[0].PileList.Add(new PileViewModel()
                    {
                        PileName = pileViewModel.PileName,
                        ShowPileName = pileViewModel.ShowPileName,
                        CreateTime = pileViewModel.CreateTime,
                        CreateTimeStamp = pileViewModel.CreateTimeStamp,
                        PileFilePath = pileViewModel.PileFilePath
                    });
                }
                // Hiding the item until the next filter keeps the reset from being offered when
                // nothing has been filtered.
                ToolMenuItemReset.Visible = false;
                pileViewModelBindingSource.DataSource = null;
                pileViewModelBindingSource.DataSource = SqliteFileList[0].PileList;
            }
        }
    }
}
