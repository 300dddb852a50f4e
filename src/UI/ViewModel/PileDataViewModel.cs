namespace DataAnalysis.UI.ViewModel
{
    /// <summary>
    /// 桩身数据参数-用于绘制桩身曲线
    /// </summary>
    public class PileDataViewModel
    {
        /// <summary>
        /// 序号
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 深度
        /// </summary>
        public double Depth { get; set; }

        /// <summary>
        /// 左侧桩身半径
        /// </summary>
        public double LeftR { get; set; }

        /// <summary>
        /// 右侧桩身半径
        /// </summary>
        public double RightR { get; set; }

        /// <summary>
        /// 左侧Mabe半径
        /// </summary>
        public double MabeLeftR { get; set; }

        /// <summary>
        /// 右侧Mabe半径
        /// </summary>
        public double MabeRightR { get; set; }

        /// <summary>
        /// 零点
        /// </summary>
        public double ZeroPoint
        {
            // Analysed pile-body point used to draw the pile-body curve. The left and right radii
            // are kept separately, so the shape can differ on each side.
            get;
            set;
        }

        /// <summary>
        /// 感应体积
        /// </summary>
        public double Volume { get; set; }

        /// <summary>
        /// 上一深度
        /// </summary>
        public double LastDepth { get; set; }

        /// <summary>
        /// 计算起始桩身深度
        /// </summary>
        public double RadiusCalStartPos
        {
            // The start and end depths give the depth span that this point's radius was calculated
            // over.
            get;
            set;
        }

        /// <summary>
        /// 计算结束桩身深度
        /// </summary>
        public double RadiusCalEndPos
        {
            get;
            set;
        }

        /// <summary>
        /// 冲击次数
        /// </summary>
        public int PileSectionIndex
        {
            // The comment says impact count, but the value is an int index into the pile sections.
            get;
            set;
        }
    }
}
