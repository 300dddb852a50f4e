using System;

namespace DataAnalysis.UI.DataModel
{
    /// <summary>
    /// Each flag says whether its values were edited. PileStartTime and PileEndTime carry meaning
    /// only when PileConstructionTimeModify is true.
    /// </summary>
    public class PileDataModifyModel
    {
        /// <summary>
        /// 桩名称是否修改
        /// </summary>
        public bool PileNameModify { get; set; }

        /// <summary>
        /// 桩名
        /// </summary>
        public string NewPileName { get; set; }

        /// <summary>
        /// 桩施工时间是否修改
        /// </summary>
        public bool PileConstructionTimeModify { get; set; }

        /// <summary>
        /// 桩开始施工时间
        /// </summary>
        public DateTime PileStartTime { get; set; }

        /// <summary>
        /// 桩结束施工时间
        /// </summary>
        public DateTime PileEndTime { get; set; }
    }
}
