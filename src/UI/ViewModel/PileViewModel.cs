using System;
using System.Collections.Generic;

namespace DataAnalysis.UI.ViewModel
{
    public class PileViewModel
    {
        /// <summary>
        /// 桩名
        /// </summary>
        public string PileName { get; set; }

        /// <summary>
        /// 同时打桩桩名
        /// </summary>
        public string SameTimePileName
        {
            // Name of another pile driven at the same time. Its samples are held in
            // SameTimePileDataList.
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 开始施工时间
        /// </summary>
        public DateTime BeginTime { get; set; }

        /// <summary>
        /// 结束施工时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public string CreateDate { get; set; }

        /// <summary>
        /// 施工开始时间
        /// </summary>
        public string ConstructBeginTime { get; set; }

        /// <summary>
        /// 施工结束时间
        /// </summary>
        public string ConstructEndTime { get; set; }

        /// <summary>
        /// 创建时间戳
        /// </summary>
        public long CreateTimeStamp { get; set; }

        /// <summary>
        /// 是否已经序列化过数据
        /// </summary>
        public bool Printed { get; set; }

        /// <summary>
        /// 作图前显示桩名
        /// </summary>
        public string ShowPileName {
            // Pile name shown before plotting. It is stored apart from PileName, so the two can
            // differ.
            get;
            set;
        }

        /// <summary>
        /// 桩路径
        /// </summary>
        public string PileFilePath { get; set; }

        /// <summary>
        /// 公章路径
        /// </summary>
        public string LogoPath
        {
            get;
            set;
        }

        /// <summary>
        /// X轴间隔
        /// </summary>
        public int AxisXInterval { get; set; }

        /// <summary>
        /// 深度轴最小值
        /// </summary>
        public double DepthAxisYMin { get; set; }

        /// <summary>
        /// 深度轴最大值
        /// </summary>
        public double DepthAxisYMax { get; set; }

        /// <summary>
        /// 深度轴间隔
        /// </summary>
        public double DepthAxisYInterval { get; set; }

        /// <summary>
        /// 深度线段颜色
        /// </summary>
        public string DepthLineColor
        {
            get;
            set;
        }

        /// <summary>
        /// 电流轴最小值
        /// </summary>
        public double AmpereAxisYMin { get; set; }

        /// <summary>
        /// 电流轴最大值
        /// </summary>
        public double AmpereAxisYMax { get; set; }

        /// <summary>
        /// 电流轴间隔
        /// </summary>
        public double AmpereAxisYInterval { get; set; }

        /// <summary>
        /// 电流线段颜色
        /// </summary>
        public string AmpereLineColor
        {
            get;
            set;
        }

        /// <summary>
        /// 填充量轴最小值
        /// </summary>
        public double FillingsAxisYMin { get; set; }

        /// <summary>
        /// 填充量轴最大值
        /// </summary>
        public double FillingsAxisYMax { get; set; }

        /// <summary>
        /// 填充量轴间隔
        /// </summary>
        public double FillingsAxisYInterval { get; set; }

        /// <summary>
        /// 填充量线段颜色
        /// </summary>
        public string FillingsLineColor
        {
            get;
            set;
        }

        /// <summary>
        /// 贯入时间
        /// </summary>
        public int PenetrationDuration { get; set; }

        /// <summary>
        /// Text form of the penetration duration, kept for display next to the int value.
        /// </summary>
        public string PenetrationDuratonString
        {
            get;
            set;
        }

        /// <summary>
        /// 高能级夯实时间
        /// </summary>
        public int CompactionDuration { get; set; }

        /// <summary>
        /// Text form of the compaction duration, kept for display.
        /// </summary>
        public string CompactionDurationString
        {
            get;
            set;
        }

        /// <summary>
        /// 总时间
        /// </summary>
        public int TotalDuration { get; set; }

        /// <summary>
        /// Text form of the total duration, kept for display.
        /// </summary>
        public string TotalDurationString
        {
            get;
            set;
        }

        /// <summary>
        /// 贯入起始时间点
        /// </summary>
        public DateTime PenetrationStartTime
        {
            get;
            set;
        }

        /// <summary>
        /// 贯入起始时间点
        /// </summary>
        public string PenetrationStartTimeStr
        {
            get;
            set;
        }

        /// <summary>
        /// 贯入结束时间点
        /// </summary>
        public DateTime PenetrationEndTime
        {
            get;
            set;
        }

        /// <summary>
        /// 高能级起始时间点
        /// </summary>
        public DateTime CompactionStartTime
        {
            get;
            set;
        }

        /// <summary>
        /// 高能级结束时间点
        /// </summary>
        public DateTime CompactionEndTime
        {
            get;
            set;
        }

        /// <summary>
        /// 高能级结束时间点
        /// </summary>
        public string CompactionEndTimeStr
        {
            get;
            set;
        }

        /// <summary>
        /// 桩体深度
        /// </summary>
        public double DepthMax { get; set; }

        /// <summary>
        /// 是否有桩头
        /// </summary>
        public bool HasPileHead { get; set; }

        /// <summary>
        /// 桩身开始时间
        /// </summary>
        public int PileBodyBeginTime
        {
            // The pile body and pile head begin and end times are stored as int, unlike the
            // DateTime fields above.
            get;
            set;
        }

        /// <summary>
        /// 桩身结束时间
        /// </summary>
        public int PileBodyEndTime
        {
            get;
            set;
        }

        /// <summary>
        /// 桩头开始时间
        /// </summary>
        public int PileHeadBeginTime { get; set; }

        /// <summary>
        /// 桩头结束时间
        /// </summary>
        public int PileHeadEndTime { get; set; }

        /// <summary>
        /// 桩内最小电流
        /// </summary>
        public double CurrentMin { get; set; }

        /// <summary>
        /// 桩内最大电流
        /// </summary>
        public double CurrentMax { get; set; }

        /// <summary>
        /// 贯入阶段最大电流
        /// </summary>
        public double CurrentMaxOfPenetration
        {
            get;
            set;
        }

        /// <summary>
        /// 贯入阶段最小电流
        /// </summary>
        public double CurrentMinOfPenetration
        {
            get;
            set;
        }

        /// <summary>
        /// 高能级阶段最大电流
        /// </summary>
        public double CurrentMaxOfCompaction
        {
            get;
            set;
        }

        /// <summary>
        /// 高能级阶段最小电流
        /// </summary>
        public double CurrentMinOfCompaction
        {
            get;
            set;
        }

        /// <summary>
        /// 套管长度
        /// </summary>
        public double PileCasingLength
        {
            get;
            set;
        }

        /// <summary>
        /// 空打电流
        /// </summary>
        public double PileIdelCurrent
        {
            // Current measured while the hammer strikes with no load. IdelCurrentCalList holds the
            // samples used to calculate it.
            get;
            set;
        }

        /// <summary>
        /// 桩施工时间根据0.4米厚计算最大值
        /// </summary>
        public double PileConstructionMaxTime
        {
            // Maximum construction time for the pile, calculated from a 0.4 m layer thickness.
            get;
            set;
        }

        /// <summary>
        /// 设计N
        /// </summary>
        public double DesignNCoordinate
        {
            // Design coordinates. GPSN and GPSE below hold the measured position.
            get;
            set;
        }

        /// <summary>
        /// 设计E
        /// </summary>
        public double DesignECoordinate
        {
            get;
            set;
        }

        /// <summary>
        /// 块石率
        /// </summary>
        public double StoneColumn
        {
            get;
            set;
        }

        /// <summary>
        /// 埋岭计数
        /// </summary>
        public int AddCount
        {
            get;
            set;
        }

        /// <summary>
        /// 机器号
        /// </summary>
        public string machineNo
        {
            get;
            set;
        }

        /// <summary>
        /// 桩的实际位置
        /// </summary>
        public double GPSE
        {
            get;
            set;
        }

        /// <summary>
        /// 桩的实际位置
        /// </summary>
        public double GPSN
        {
            get;
            set;
        }

        /// <summary>
        /// 平均半径
        /// </summary>
        public double MeanRadius
        {
            get;
            set;
        }

        /// <summary>
        /// Samples used to calculate PileIdelCurrent. Every list in this class starts empty, never
        /// null.
        /// </summary>
        public List<RecDataViewModel> IdelCurrentCalList
        {
            get;
            set;
        } = new List<RecDataViewModel>();

        /// <summary>
        /// 桩身数据列表-采集
        /// </summary>
        public List<RecDataViewModel> SourceGatherDataList
        {
            // Raw collected samples. PileDataList and CurveViewDataList hold the results derived
            // from them.
            get;
            set;
        } = new List<RecDataViewModel>();

        /// <summary>
        /// 同时打桩数据列表
        /// </summary>
        public List<RecDataViewModel> SameTimePileDataList
        {
            get;
            set;
        } = new List<RecDataViewModel>();

        /// <summary>
        /// 桩身曲线数据列表
        /// </summary>
        public List<CureveDataViewModel> CurveViewDataList
        {
            get;
            set;
        } = new List<CureveDataViewModel>();

        /// <summary>
        /// 统计每20cm数据
        /// </summary>
        public List<DataPerDepth> DataPerDepthList
        {
            // One entry per depth band, 20 cm per the comment.
            get;
            set;
        } = new List<DataPerDepth>();

        /// <summary>
        /// 桩身数据列表-分析
        /// </summary>
        public List<PileDataViewModel> PileDataList
        {
            get;
            set;
        } = new List<PileDataViewModel>();

        /// <summary>
        /// 下零桩身数据
        /// </summary>
        public List<PileDataViewModel> ZeroPilePointDataList
        {
            // Pile-body points kept apart from PileDataList.
            get;
            set;
        } = new List<PileDataViewModel>();

        /// <summary>
        /// 桩头数据列表
        /// </summary>
        public List<PilePileHeadDataViewModel> PileHeadDataList
        {
            // Pile-head readings, which only mean something when HasPileHead is true.
            get;
            set;
        } = new List<PilePileHeadDataViewModel>();
    }
}
