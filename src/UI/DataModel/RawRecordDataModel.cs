using System;

namespace DataAnalysis.UI.DataModel
{
    /// <summary>
    /// One raw record as read from storage. It has many more fields than CureveDataViewModel, which
    /// reuses many of these names. One exception: currentTime here is spelled currentTIme there, so
    /// copying by property name would miss it. Date and time are kept in separate members, recDate
    /// and recTime. There are two current values (current and msCurrent) and two coordinate pairs
    /// (NCoordinate/ECoordinate and GPSN/GPSE).
    /// </summary>
    public class RawRecordDataModel
    {
        /// <summary>
        /// 记录id
        /// </summary>
        public int rowId { get; set; }

        /// <summary>
        /// 记录日期
        /// </summary>
        public DateTime recDate { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public TimeSpan recTime { get; set; }

        /// <summary>
        /// 记录电流
        /// </summary>
        public double current { get; set; }

        /// <summary>
        /// 记录深度
        /// </summary>
        public double depth { get; set; }

        /// <summary>
        /// 桩号
        /// </summary>
        public string pointNo { get; set; }

        /// <summary>
        /// 桩区域号
        /// </summary>
        public string zoneNo { get; set; }

        /// <summary>
        /// 填料量
        /// </summary>
        public double sandFlow { get; set; }

        /// <summary>
        /// 当前电流时间(单位：秒)
        /// </summary>
        public int currentTime { get; set; }

        /// <summary>
        /// 机械状态
        /// </summary>
        public int msState { get; set; }

        /// <summary>
        /// 机械电流
        /// </summary>
        public double msCurrent { get; set; }

        /// <summary>
        /// 纬度值
        /// </summary>
        public double NCoordinate { get; set; }

        /// <summary>
        /// 经度值
        /// </summary>
        public double ECoordinate { get; set; }

        /// <summary>
        /// 设计深度
        /// </summary>
        public double designDepth { get; set; }
        public int addCount { get; set; }

        /// <summary>
        /// 水流量
        /// </summary>
        public double Wflow { get; set; }

        /// <summary>
        /// 气流量
        /// </summary>
        public double Aflow { get; set; }

        /// <summary>
        /// 水压力
        /// </summary>
        public double WPressure { get; set; }

        /// <summary>
        /// 水流量总量
        /// </summary>
        public double WflowTotal { get; set; }

        /// <summary>
        /// 气流量总量
        /// </summary>
        public double AflowTotal { get; set; }

        /// <summary>
        /// 振实深度
        /// </summary>
        public double compactionDepth { get; set; }
        public int totalTimes { get; set; }
        public int remainTimes { get; set; }

        /// <summary>
        /// 最大深度
        /// </summary>
        public double depthMax { get; set; }

        public int LZType { get; set; }

        public int LZSTART { get; set; }
        public int lzts { get; set; }

        /// <summary>
        /// 经纬度
        /// </summary>
        public double GPSN { get; set; }
        /// <summary>
        /// Paired with GPSN under the same 经纬度 summary, following the same N/E naming as
        /// NCoordinate and ECoordinate.
        /// </summary>
        public double GPSE { get; set; }

        /// <summary>
        /// 桩头深度
        /// </summary>
        public double pileHead { get; set; }
        public double stoneDensity { get; set; }
        public double compactedDensity { get; set; }
        public double IntoForce { get; set; }

        /// <summary>
        /// 拉力
        /// </summary>
        public double MainForce { get; set; }

        /// <summary>
        /// 桩code
        /// </summary>
        public string PileCode { get; set; }

        /// <summary>
        /// 机械编号
        /// </summary>
        public string MachineNo { get; set; }

        /// <summary>
        /// 振头速度
        /// </summary>
        public double VibroSpeed { get; set; }

        /// <summary>
        /// 振头加速度
        /// </summary>
        public double VibroAccelerate { get; set; }

        /// <summary>
        /// 天气
        /// </summary>
        public int weather { get; set; }

        /// <summary>
        /// 电功率
        /// </summary>
        public double power { get; set; }

        /// <summary>
        /// 能耗
        /// </summary>
        public double energy { get; set; }
    }
}
