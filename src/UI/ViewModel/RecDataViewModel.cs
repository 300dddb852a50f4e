/*
 * Holds one sampled record of pile construction data as a flat set of settable properties with no
 * logic of its own. PileViewModel keeps these records in its IdelCurrentCalList,
 * SourceGatherDataList and SameTimePileDataList, so each field here describes one sample rather
 * than a whole pile. No property checks its value, so ranges and units are whatever the code
 * filling it supplies.
 */
using System;

namespace DataAnalysis.UI.ViewModel
{
    /// <summary>
    /// 采集数据
    /// </summary>
    public class RecDataViewModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public int rowId { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime recDate { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public TimeSpan recTime { get; set; }

        /// <summary>
        /// 电流
        /// </summary>
        public double current { get; set; }

        /// <summary>
        /// 深度
        /// </summary>
        public double depth { get; set; }

        /// <summary>
        /// 点号
        /// </summary>
        public string pointNo { get; set; }

        /// <summary>
        /// 区号
        /// </summary>
        public string zoneNo { get; set; }

        /// <summary>
        /// 填料量
        /// </summary>
        public double sandFlow { get; set; }

        /// <summary>
        /// 下料时间
        /// </summary>
        public int currentTime { get; set; }

        /// <summary>
        /// 机组状态
        /// </summary>
        public int msState { get; set; }

        /// <summary>
        /// 激振电流
        /// </summary>
        public double msCurrent { get; set; }

        /// <summary>
        /// 北面坐标
        /// </summary>
        public double NCoordinate { get; set; }

        /// <summary>
        /// 东面坐标
        /// </summary>
        public double ECoordinate { get; set; }

        /// <summary>
        /// 设计深度
        /// </summary>
        public double designDepth { get; set; }

        /// <summary>
        /// 每米块石量
        /// </summary>
        public int addCount
        {
            // Stored as an int, so a fractional per-metre amount has to be rounded before it is
            // assigned.
            get;
            set;
        }

        /// <summary>
        /// 振动马达瞬时耗油流量
        /// </summary>
        public double Wflow { get; set; }

        /// <summary>
        /// 给油马达瞬时耗油流量
        /// </summary>
        public double Aflow { get; set; }

        /// <summary>
        /// 油泵压力（动力单元压力）
        /// </summary>
        public double WPressure
        {
            get;
            set;
        }

        /// <summary>
        /// 振动马达累计耗油流量
        /// </summary>
        public double WflowTotal { get; set; }

        /// <summary>
        /// 给油马达累计耗油流量
        /// </summary>
        public double AflowTotal { get; set; }

        /// <summary>
        /// 夯实桩深度(给够振动压力6分钟后)
        /// </summary>
        public double compactionDepth
        {
            // The class does not compute this depth; it only holds what is assigned.
            get;
            set;
        }

        /// <summary>
        /// 天气(1:好 2:中 3:差)
        /// </summary>
        public int weather { get; set; }

        /// <summary>
        /// 上次料量统计
        /// </summary>
        public double power
        {
            get;
            set;
        }

        /// <summary>
        /// 料仓总料量
        /// </summary>
        public double energy { get; set; }



        /// <summary>
        /// No unit is recorded here; as a double it can carry fractional values, unlike the int
        /// currentTime.
        /// </summary>
        public double Time { get; set; }

        /// <summary>
        /// 桩身曲线使用
        /// </summary>
        public double AnotherPileCurrentAtSameTime { get; set; }

        /// <summary>
        /// totalTimes and remainTimes are independent ints; nothing here keeps remainTimes at or
        /// below totalTimes.
        /// </summary>
        public int totalTimes
        {
            get;
            set;
        }
        public int remainTimes
        {
            get;
            set;
        }
        /// <summary>
        /// A per-record value; PileViewModel has its own DepthMax, and this class does not relate
        /// the two.
        /// </summary>
        public double depthMax
        {
            get;
            set;
        }
        public int LZType
        {
            get;
            set;
        }
        public int LZSTART
        {
            get;
            set;
        }

        public int lzts
        {
            get;
            set;
        }

        /// <summary>
        /// GPSN and GPSE sit alongside NCoordinate and ECoordinate, and the class does not sync or
        /// compare the pairs; PileViewModel likewise has GPSN and GPSE plus separate design
        /// coordinates.
        /// </summary>
        public double GPSN
        {
            get;
            set;
        }
        public double GPSE
        {
            get;
            set;
        }

        public double pileHead
        {
            get;
            set;
        }

        public double stoneDensity
        {
            get;
            set;
        }

        public double compactedDensity
        {
            get;
            set;
        }

        /// <summary>
        /// IntoForce and MainForce default to 0, the same as a reading of zero, so an unset value
        /// cannot be told apart from a zero measurement.
        /// </summary>
        public double IntoForce
        {
            get;
            set;
        }

        public double MainForce
        {
            get;
            set;
        }

        /// <summary>
        /// PileCode and MachineNo are strings that stay null until assigned.
        /// </summary>
        public string PileCode
        {
            get;
            set;
        }

        public string MachineNo
        {
            get;
            set;
        }

        /// <summary>
        /// VibroSpeed and VibroAccelerate are plain doubles with no unit or sign constraint applied
        /// here.
        /// </summary>
        public double VibroSpeed
        {
            get;
            set;
        }

        public double VibroAccelerate
        {
            get;
            set;
        }
    }
}
