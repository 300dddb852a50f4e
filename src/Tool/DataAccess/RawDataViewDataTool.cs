/*
 * Turns a pile's raw records into the view model's display lists and summary figures.
 * RawData2PileViewSourceGatherData copies each record into SourceGatherDataList while it tracks
 * current extremes, phase durations, and phase start and end times. PileViewDataStatisticSet then
 * reads that list and those times to fill derived fields and the view's labels.
 * SourceGatherData2CurveViewData copies the same list into CurveViewDataList for charting. Both
 * later methods read SourceGatherDataList, so the first must run before them, and all three write
 * into the same PileViewModel.
 */
using DataAnalysis.UI;
using DataAnalysis.UI.DataModel;
using DataAnalysis.UI.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace DataAnalysis.Tool.DataAccess
{
    public class RawDataViewDataTool
    {
        #region 把RawData的ListViewRecDataDataModel转换到PileView专用的数据集上

        /// <summary>
        /// 把RawData的ListViewRecDataDataModel转换到PileView专用的数据集上
        /// </summary>
        /// <param name="pileViewModel"></param>
        /// <param name="RawRecDataDataModelList"></param>
        public void RawData2PileViewSourceGatherData(PileViewModel pileViewModel,
            List<RawRecordDataModel> RawRecDataDataModelList)
        {
            // The record's position in the list; it marks the first record and, read as seconds,
            // gives each record's elapsed time.
            int index = 0;
            // Phase of the previous record; starting at 0 means a first record in state 1 or 3
            // counts as entering compaction.
            int PreviousMsState = 0;

            // Every statistic is zeroed before the loop so extremes and durations from an earlier
            // pile don't carry over; for an empty list they stay zero and the duration strings end
            // as Int2TimeString(0).
            pileViewModel.PenetrationDuration = 0;
            pileViewModel.PenetrationDuratonString = "00:00:00";
            pileViewModel.CompactionDuration = 0;
            pileViewModel.CompactionDurationString = "00:00:00";
            pileViewModel.CurrentMaxOfCompaction = 0;
            pileViewModel.CurrentMinOfCompaction = 0;
            pileViewModel.CurrentMaxOfPenetration = 0;
            pileViewModel.CurrentMinOfPenetration = 0;
            pileViewModel.PileConstructionMaxTime = 0;
            pileViewModel.CurrentMax = 0;
            pileViewModel.CurrentMin = 0;
            if (RawRecDataDataModelList.Count > 0)
            {
                // Records are taken in list order, and both the phase switches and the elapsed
                // time rely on that order being the recording order.
                foreach (var recData in RawRecDataDataModelList)
                {
                    RecDataViewModel temp = new RecDataViewModel();
                    temp.rowId = recData.rowId;
                    temp.recDate = recData.recDate;
                    temp.recTime = recData.recTime;
                    temp.current = recData.current;

                    /// 计算整桩最大最小电流
                    if (recData.current > 0)
                    {
                        // Only positive currents count, and a CurrentMin of 0 stands for "no value
                        // yet", so the first positive current seeds it. Example: currents 0, 5, 3,
                        // 8 give CurrentMin 3 and CurrentMax 8.
                        if (pileViewModel.CurrentMin == 0)
                        {
                            pileViewModel.CurrentMin = recData.current;
                        }
                        else
                        {
                            if (pileViewModel.CurrentMin > recData.current)
                            {
                                pileViewModel.CurrentMin = recData.current;
                            }
                        }

                        if (pileViewModel.CurrentMax < recData.current)
                        {
                            pileViewModel.CurrentMax = recData.current;
                        }
                    }

                    temp.depth = recData.depth;
                    temp.pointNo = recData.pointNo;
                    temp.zoneNo = recData.zoneNo;
                    temp.sandFlow = recData.sandFlow;
                    temp.currentTime = recData.currentTime;
                    temp.msState = recData.msState;
                    temp.msCurrent = recData.msCurrent;
                    temp.NCoordinate = recData.NCoordinate;
                    temp.ECoordinate = recData.ECoordinate;
                    temp.designDepth = recData.designDepth;
                    temp.addCount = recData.addCount;
                    temp.Wflow = recData.Wflow;
                    temp.Aflow = recData.Aflow;
                    temp.WPressure = recData.WPressure;
                    temp.WflowTotal = recData.WflowTotal;
                    temp.AflowTotal = recData.AflowTotal;
                    temp.compactionDepth = recData.compactionDepth;
                    temp.totalTimes = recData.totalTimes;
                    temp.remainTimes = recData.remainTimes;
                    temp.depthMax = recData.depthMax;
                    temp.LZType = recData.LZType;
                    temp.LZSTART = recData.LZSTART;
                    temp.lzts = recData.lzts;
                    temp.GPSN = recData.GPSN;
                    temp.GPSE = recData.GPSE;
                    temp.pileHead = recData.pileHead;
                    temp.stoneDensity = recData.stoneDensity;
                    temp.compactedDensity = recData.compactedDensity;
                    temp.IntoForce = recData.IntoForce;
                    temp.MainForce = recData.MainForce;
                    temp.PileCode = recData.PileCode;
                    temp.MachineNo = recData.MachineNo;
                    temp.VibroSpeed = recData.VibroSpeed;
                    temp.VibroAccelerate = recData.VibroAccelerate;
                    temp.weather = recData.weather;
                    temp.power = recData.power;
                    temp.energy = recData.energy;

                    // The copy is appended after any entries already in SourceGatherDataList.
                    pileViewModel.SourceGatherDataList.Add(temp);

                    // Penetration start is taken only from the first record and only when it is in
                    // state 0 or 2; otherwise PenetrationStartTime keeps the value it had before
                    // the call.
                    if (index == 0)
                    {
                        if ((temp.msState == 0) || (temp.msState == 2))
                        {
                            pileViewModel.PenetrationStartTime = recData.recDate;
                            pileViewModel.PenetrationStartTimeStr = pileViewModel.PenetrationStartTime.ToString("hh:mm:ss tt", CultureInfo.CreateSpecificCulture("en-US")).ToLower();
                        }
                    }

                    // States 0 and 2 count as penetration: each such record moves the penetration
                    // end time forward and adds one to PenetrationDuration.
                    if ((recData.msState == 0) || (recData.msState == 2))
                    {
                        pileViewModel.PenetrationEndTime = recData.recDate;
                        pileViewModel.PenetrationDuration++;

                        /// 计算振冲最大最下电流
                        if (temp.current >= pileViewModel.PileIdelCurrent)
                        {
                            // Phase extremes only consider currents at or above PileIdelCurrent,
                            // with 0 again meaning unset; with PileIdelCurrent 10, currents 4, 12,
                            // 15 give a minimum of 12 and a maximum of 15.
                            if (pileViewModel.CurrentMinOfPenetration == 0)
                            {
                                pileViewModel.CurrentMinOfPenetration = temp.current;
                            }
                            else
                            {
                                if (pileViewModel.CurrentMinOfPenetration > temp.current)
                                {
                                    pileViewModel.CurrentMinOfPenetration = temp.current;
                                }
                            }

                            if (pileViewModel.CurrentMaxOfPenetration < temp.current)
                            {
                                pileViewModel.CurrentMaxOfPenetration = temp.current;
                            }

                        }
                    }

                    // States 1 and 3 count as compaction, with the same counting and extremes as
                    // penetration.
                    if ((recData.msState == 1) || (recData.msState == 3))
                    {
                        // Compaction start is reset at each switch from state 0 or 2 into 1 or 3,
                        // so the last switch wins. Example: states 0, 0, 1, 1, 2, 3 set it at the
                        // third record and again at the sixth.
                        if ((PreviousMsState == 0) ||
                            (PreviousMsState == 2))
                        {
                            pileViewModel.CompactionStartTime = recData.recDate;
                        }

                        pileViewModel.CompactionDuration++;

                        /// 计算制桩最大最下电流
                        if (temp.current >= pileViewModel.PileIdelCurrent)
                        {
                            if (pileViewModel.CurrentMinOfCompaction == 0)
                            {
                                pileViewModel.CurrentMinOfCompaction = temp.current;
                            }
                            else
                            {
                                if (pileViewModel.CurrentMinOfCompaction > temp.current)
                                {
                                    pileViewModel.CurrentMinOfCompaction = temp.current;
                                }
                            }

                            if (pileViewModel.CurrentMaxOfCompaction < temp.current)
                            {
                                pileViewModel.CurrentMaxOfCompaction = temp.current;
                            }
                        }
                    }

                    // Set for every record whatever its state, so after the loop it holds the last
                    // record's recDate.
                    pileViewModel.CompactionEndTime = recData.recDate;
                    pileViewModel.CompactionEndTimeStr =
                                      pileViewModel.CompactionEndTime.ToString("hh:mm:ss tt",
                                      CultureInfo.CreateSpecificCulture("en-US")).ToLower();
                    /// 用于交替 Ⅰ Ⅱ 还是 Ⅲ Ⅳ
                    PreviousMsState = recData.msState;
                    // Elapsed minutes at one second per record: index 90 gives 1.5. Time grows
                    // with index, so PileConstructionMaxTime ends as (count - 1) / 60, e.g. 2.0
                    // for 121 records.
                    temp.Time = TimeSpan.FromSeconds(index).TotalMinutes;
                    if (temp.Time > pileViewModel.PileConstructionMaxTime)
                    {
                        pileViewModel.PileConstructionMaxTime = temp.Time;
                    }

                    index++;
                }
            }

            // Records in states other than 0 to 3 add to neither count, so they are left out of
            // TotalDuration.
            pileViewModel.TotalDuration = pileViewModel.PenetrationDuration + pileViewModel.CompactionDuration;
            pileViewModel.PenetrationDuratonString = RecDataDealTool.Int2TimeString(pileViewModel.PenetrationDuration);
            pileViewModel.CompactionDurationString = RecDataDealTool.Int2TimeString(pileViewModel.CompactionDuration);
            pileViewModel.TotalDurationString = RecDataDealTool.Int2TimeString(pileViewModel.TotalDuration);
            // Unlike the Str fields above, these keep the upper-case AM/PM.
            pileViewModel.ConstructBeginTime = pileViewModel.PenetrationStartTime.ToString("hh:mm:ss tt",
                                      CultureInfo.CreateSpecificCulture("en-US"));
            pileViewModel.ConstructEndTime = pileViewModel.CompactionEndTime.ToString("hh:mm:ss tt",
                                            CultureInfo.CreateSpecificCulture("en-US"));
        }
        #endregion

        #region 设置制桩信息
        /// <summary>
        /// Fills derived fields and the view's labels from SourceGatherDataList and the phase times
        /// set by RawData2PileViewSourceGatherData; with an empty list nothing is changed.
        /// Coordinates, add count and machine number come from the last record, GPS from the first.
        /// </summary>
        public void PileViewDataStatisticSet(PileViewModel pileViewModel, PileView me)
        {
            if (pileViewModel.SourceGatherDataList.Count > 0)
            {
                pileViewModel.DesignECoordinate = pileViewModel.SourceGatherDataList.Last().ECoordinate;
                pileViewModel.DesignNCoordinate = pileViewModel.SourceGatherDataList.Last().NCoordinate;
                // Fill volume is the spread of sandFlow over the pile: readings from 2.0 up to
                // 14.5 give 12.5.
                pileViewModel.StoneColumn = pileViewModel.SourceGatherDataList.Max(c => c.sandFlow) - pileViewModel.SourceGatherDataList.Min(c => c.sandFlow);
                pileViewModel.AddCount = pileViewModel.SourceGatherDataList.Last().addCount;
                pileViewModel.machineNo = pileViewModel.SourceGatherDataList.Last().MachineNo;
                pileViewModel.GPSN = pileViewModel.SourceGatherDataList.First().GPSN;
                pileViewModel.GPSE = pileViewModel.SourceGatherDataList.First().GPSE;

                me.PenetrationStartTimeLabel.Text = pileViewModel.PenetrationStartTime.ToString("yyyy/MM/dd HH:mm:ss");
                me.PenetrationEndTimeLabel.Text = pileViewModel.PenetrationEndTime.ToString("yyyy/MM/dd HH:mm:ss");
                me.CompactionStartTimeLabel.Text = pileViewModel.CompactionStartTime.ToString("yyyy/MM/dd HH:mm:ss");
                me.CompactionEndTimeLabel.Text = pileViewModel.CompactionEndTime.ToString("yyyy/MM/dd HH:mm:ss");
                me.LatitudeLabel.Text = pileViewModel.DesignNCoordinate.ToString("f3");
                me.LongitudeLabel.Text = pileViewModel.DesignECoordinate.ToString("f3");
                // DepthMax is shown as the view model already holds it; this method doesn't set
                // it.
                me.DepthLabel.Text = pileViewModel.DepthMax.ToString("f2") + "m";
                // Energy, water and gas labels take the last record's values as the pile's totals.
                me.PenetrationEnergyLabel.Text = pileViewModel.SourceGatherDataList.Last().energy.ToString("f2") + "Kw.h";
                me.FillingsLabel.Text = pileViewModel.StoneColumn.ToString("f2") + "m³";
                me.LabelWaterConsumption.Text = pileViewModel.SourceGatherDataList.Last().WflowTotal.ToString("f2") + "m³";
                me.LabelGasConsumption.Text = pileViewModel.SourceGatherDataList.Last().AflowTotal.ToString("f2") + "m³";
            }
        }
        #endregion

        #region 把源数据转换到曲线图显示类型上
        /// <summary>
        /// 把源数据转换到曲线图显示类型上
        /// </summary>
        /// <param name="pileViewModel"></param>
        public void SourceGatherData2CurveViewData(PileViewModel pileViewModel, ConfigDataModel MyConfigDataModel)
        {
            // With FirstDepthZeroDeal set, leading records whose depth is zero or below are
            // dropped until the first positive depth; after that every record is kept. Depths 0,
            // -0.1, 0.3, 0, 1.2 give curve points 0.3, 0, 1.2.
            if (MyConfigDataModel.FirstDepthZeroDeal == true)
            {
                bool IsFirstDepth = true;
                foreach (var recData in pileViewModel.SourceGatherDataList)
                {
                    // Skipped record: nothing is added while IsFirstDepth is still true.
                    if ((IsFirstDepth) && (recData.depth <= 0))
                    {

                    }
                    else
                    {
                        // Cleared once and never set again, so later non-positive depths still
                        // reach the curve.
                        IsFirstDepth = false;
                        CureveDataViewModel temp = new CureveDataViewModel()
                        {
                            rowId = recData.rowId,
                            msState = recData.msState,
                            currentTIme = recData.currentTime,
                            Aflow = recData.Aflow,
                            AflowTotal = recData.AflowTotal,
                            current = recData.current,
                            depth = recData.depth,
                            depthMax = recData.depthMax,
                            compactionDepth = recData.compactionDepth,
                            energy = recData.energy,
                            MainForce = recData.MainForce,
                            power = recData.power,
                            recDate = recData.recDate,
                            sandFlow = recData.sandFlow,
                            Time = recData.Time,
                            VibroSpeed = recData.VibroSpeed,
                            Wflow = recData.Wflow,
                            WflowTotal = recData.WflowTotal,
                            WPressure = recData.WPressure,
                            AnotherPileCurrentAtSameTime = recData.AnotherPileCurrentAtSameTime
                        };
                        // Appended after any points already in CurveViewDataList.
                        pileViewModel.CurveViewDataList.Add(temp);
                    }
                }
            }
            else
            {
                // Copies every record; this branch leaves depthMax and compactionDepth at their
                // defaults in the curve data.
                foreach (var recData in pileViewModel.SourceGatherDataList)
                {
                    CureveDataViewModel temp = new CureveDataViewModel()
                    {
                        rowId = recData.rowId,
                        msState = recData.msState,
                        currentTIme = recData.currentTime,
                        Aflow = recData.Aflow,
                        AflowTotal = recData.AflowTotal,
                        current = recData.current,
                        depth = recData.depth,
                        energy = recData.energy,
                        MainForce = recData.MainForce,
                        power = recData.power,
                        recDate = recData.recDate,
                        sandFlow = recData.sandFlow,
                        Time = recData.Time,
                        VibroSpeed = recData.VibroSpeed,
                        Wflow = recData.Wflow,
                        WflowTotal = recData.WflowTotal,
                        WPressure = recData.WPressure,
                        AnotherPileCurrentAtSameTime = recData.AnotherPileCurrentAtSameTime
                    };
                    pileViewModel.CurveViewDataList.Add(temp);
                }
            }
        }
        #endregion
    }
}
