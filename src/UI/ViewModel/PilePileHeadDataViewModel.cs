namespace DataAnalysis.UI.ViewModel
{
    /// <summary>
    /// 桩头数据参数
    /// </summary>
    public class PilePileHeadDataViewModel
    {
        /// <summary>
        /// 稳压深度
        /// </summary>
        public double Depth { get; set; }

        /// <summary>
        /// 打击点电流1
        /// </summary>
        public double Point1
        {
            // Point1 to Point7 are fixed slots for the seven strike-point currents at one depth.
            // Adding a strike point needs a new property.
            get;
            set;
        }

        /// <summary>
        /// 打击点电流2
        /// </summary>
        public double Point2
        {
            get;
            set;
        }

        /// <summary>
        /// 打击点电流3
        /// </summary>
        public double Point3
        {
            get;
            set;
        }

        /// <summary>
        /// 打击点电流4
        /// </summary>
        public double Point4
        {
            get;
            set;
        }

        /// <summary>
        /// 打击点电流5
        /// </summary>
        public double Point5
        {
            get;
            set;
        }

        /// <summary>
        /// 打击点电流6
        /// </summary>
        public double Point6
        {
            get;
            set;
        }

        /// <summary>
        /// 打击点电流7
        /// </summary>
        public double Point7
        {
            get;
            set;
        }
    }
}
