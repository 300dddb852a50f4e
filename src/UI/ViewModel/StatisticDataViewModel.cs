namespace DataAnalysis.UI.ViewModel
{
    /// <summary>
    /// One row of per-pile statistics. The dates, times and durations are kept as display strings,
    /// so sorting or subtracting them works on text. Any ordering or arithmetic has to use the int
    /// timestamp pairs: the overall Start/End, the penetration pair and the compaction pair. Each
    /// pair is only consistent while End is not less than Start.
    /// </summary>
    public class StatisticDataViewModel
    {
        /// <summary>
        /// 机械编号
        /// </summary>
        public string MachineNo { get; set; }

        /// <summary>
        /// 操机手姓名
        /// </summary>
        public string OperatorName { get; set; }

        /// <summary>
        /// 桩名
        /// </summary>
        public string PileName { get; set; }

        /// <summary>
        /// 桩施工开始日期
        /// </summary>
        public string BeginDate { get; set; }

        /// <summary>
        /// 桩穿透作业开始时间
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// 桩振实结束时间
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 桩实际长度
        /// </summary>
        public double ActualLength { get; set; }

        /// <summary>
        /// 桩设计长度
        /// </summary>
        public double DesignDepth { get; set; }

        /// <summary>
        /// 穿透作业和振实作业开始时间戳
        /// </summary>
        public int StartTimeStamp { get; set; }

        /// <summary>
        /// 穿透作业和振实作业结束时间戳
        /// </summary>
        public int EndTimeStamp { get; set; }

        /// <summary>
        /// 穿透和振实作业总时间
        /// </summary>
        public string DurationStr { get; set; }

        /// <summary>
        /// 桩施工作业时间(桩开始施工时间-桩结束施工时间)
        /// </summary>
        public string ConstructIntervalStr { get; set; }

        /// <summary>
        /// 桩穿透作业开始时间戳
        /// </summary>
        public int PenetrationStartTimeStamp { get; set; }

        /// <summary>
        /// 桩穿透作业结束时间戳
        /// </summary>
        public int PenetrationEndTimeStamp { get; set; }

        /// <summary>
        /// 桩穿透作业总时间
        /// </summary>
        public string PenetrationDurationString { get; set; }

        /// <summary>
        /// 桩振实作业开始时间戳
        /// </summary>
        public int CompactionStartTimeStamp { get; set; }

        /// <summary>
        /// 桩振实作业结束时间戳
        /// </summary>
        public int CompactionEndTimeStamp { get; set; }

        /// <summary>
        /// 桩振实作业总时间
        /// </summary>
        public string CompactionDurationString { get; set; }
    }
}
