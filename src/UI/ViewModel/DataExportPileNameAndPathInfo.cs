namespace DataAnalysis.UI.ViewModel
{
    /// <summary>
    /// 数据导出页面桩名与路径信息
    /// </summary>
    public class DataExportPileNameAndPathInfo
    {
        /// <summary>
        /// 桩名
        /// </summary>
        public string PileName { get; set; }

        /// <summary>
        /// 桩路径
        /// </summary>
        public string PileFilePath { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public long CreateTimeStamp { get; set; }

        /// <summary>
        /// 是否已经序列化过数据
        /// </summary>
        public bool Printed { get; set; }
    }
}
