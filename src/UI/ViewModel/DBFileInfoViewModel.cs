/*
 * Groups one DB file's name and path with the pile records read from it.
 */
using System.Collections.Generic;

namespace DataAnalysis.UI.ViewModel
{
    public class DBFileInfoViewModel
    {
        /// <summary>
        /// DB文件名
        /// </summary>
        public string DBFileName { get; set; }

        /// <summary>
        /// DB文件路径
        /// </summary>
        public string DBFilePath { get; set; }

        /// <summary>
        /// 桩信息列表
        /// </summary>
        public List<PileViewModel> PileList
        {
            // PileList starts as an empty list, so callers can add to it without creating one
            // first.
            get;
            set;
        } = new List<PileViewModel>();
    }
}
