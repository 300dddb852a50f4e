namespace DataAnalysis.UI.ViewModel
{
    /// <summary>
    /// 每20cm数据参数
    /// </summary>
    public class DataPerDepth
    {
        /// <summary>
        /// 起始深度
        /// </summary>
        public double StartDepth
        {
            // The start and end depths bound one summary band. The class comment gives the band as
            // 20 cm.
            get;
            set;
        }

        /// <summary>
        /// 结束深度
        /// </summary>
        public double EndDepth
        {
            get;
            set;
        }

        /// <summary>
        /// 贯入电流
        /// </summary>
        public double PenotrationCurrentSum
        {
            // This is a sum of current over the band, not an average, so its size depends on how
            // many samples fall inside.
            get;
            set;
        }

        /// <summary>
        /// 密实电流
        /// </summary>
        public double CompactionCurrentSum
        {
            get;
            set;
        }

        /// <summary>
        /// 贯入半径
        /// </summary>
        public double PenotrationRadiu
        {
            // The penetration radius and the compaction radius are stored separately from the
            // final radius for the band.
            get;
            set;
        }

        /// <summary>
        /// 密实半径
        /// </summary>
        public double CompactionRadiu
        {
            get;
            set;
        }

        /// <summary>
        /// 本段真实半径
        /// </summary>
        public double RealRadiu
        {
            // The radius finally assigned to this band.
            get;
            set;
        }
    }
}
