using System.Drawing;
namespace DataAnalysis.UI.DataModel
{
    /// <summary>
    /// Parameter settings saved as JSON in Para.config. When no file exists, LoadConfig returns
    /// this class with the initializer values. When a file exists, any property missing from the
    /// JSON keeps its initializer. Weight1 and Weight2 default to 0.35 and 0.65, which add up to
    /// 1.0. ShrinkRatio 0.8 and ExtendRatio 1.2 sit 20% either side of 1. CurrentLCId is a Windows
    /// locale id, and 2052 is Chinese (Simplified, PRC). The four per-curve arrays start with nine
    /// entries, but a loaded file replaces each array with its own, so after loading their length
    /// is whatever the file holds. Code that indexes them should not assume nine. Unset Color
    /// entries are Color.Empty, and unset Y limits and intervals are 0. ExportFileSavePath defaults
    /// to an absolute path on drive D.
    /// </summary>
    public class ConfigDataModel
    {
        /// <summary>
        /// 收缩比, 默认:0.8
        /// </summary>
        public double ShrinkRatio { get; set; } = 0.8;

        /// <summary>
        /// 扩大比, 默认:1.2
        /// </summary>
        public double ExtendRatio { get; set; } = 1.2;

        /// <summary>
        /// 两个深度点之间间隔最小距离, 默认:0.5
        /// </summary>
        public double PointDistances { get; set; } = 0.5;

        /// <summary>
        /// 权重1：默认:0.35
        /// </summary>
        public double Weight1 { get; set; } = 0.35;

        /// <summary>
        /// 权重2：默认:0.65 
        /// </summary>
        public double Weight2 { get; set; } = 0.65;

        /// <summary>
        /// 返程数据处理开关
        /// </summary>
        public bool ReturnProcess { get; set; } = true;

        /// <summary>
        /// 左右标志
        /// </summary>
        public bool LRTags { get; set; } = true;

        /// <summary>
        /// 灵敏度开关
        /// </summary>
        public bool Sensitivity { get; set; } = false;

        /// <summary>
        /// 施工方式
        /// </summary>
        public bool ConstructionType { get; set; } = false;

        /// <summary>
        /// 是否使用套管
        /// </summary>
        public bool CasingUsed { get; set; } = false;

        /// <summary>
        /// 挂钩数
        /// </summary>
        public int HookNumber { get; set; } = 1;

        /// <summary>
        /// K6参数, 默认:0.4
        /// </summary>
        public double K6Para { get; set; } = 0.4;

        /// <summary>
        /// 数据输出时间间隔
        /// </summary>
        public int DataOutputInterval { get; set; } = 1;

        /// <summary>
        /// Excel文件保存路径
        /// </summary>
        public string ExportFileSavePath { get; set; } = @"D:\outputExcel";

        /// <summary>
        /// 数据调制开关, 默认:开（true）
        /// </summary>
        public bool DataModulation { get; set; } = true;

        /// <summary>
        /// 数据导入状态
        /// </summary>
        public bool DataImportState { get; set; } = false;

        /// <summary>
        /// 数据导出状态
        /// </summary>
        public bool DataExportState { get; set; } = false;

        /// <summary>
        /// 统计数据是否按照桩完成先后顺序排序
        /// </summary>
        public bool StatisticDataSort { get; set; } = false;

        /// <summary>
        /// 当前语言(2052-Chinese(Simplified, PRC))
        /// </summary>
        public int CurrentLCId { get; set; } = 2052;

        /// <summary>
        /// 过滤第一个深度为0的数据
        /// </summary>
        public bool FirstDepthZeroDeal { get; set; } = false;

        /// <summary>
        /// 是否显示拉力曲线
        /// </summary>
        public bool TensionCurveShow { get; set; } = false;

        /// <summary>
        /// 是否显示vibroSpeed曲线
        /// </summary>
        public bool SpeedCurveShow { get; set; } = false;

        /// <summary>
        /// 是否显示电功率曲线
        /// </summary>
        public bool PowerCurveShow { get; set; } = false;

        /// <summary>
        /// 是否显示气流量曲线
        /// </summary>
        public bool AFCurveShow { get; set; } = false;

        /// <summary>
        /// 是否显示水流量曲线
        /// </summary>
        public bool WFCurveShow { get; set; } = false;

        /// <summary>
        /// 是否显示水压力曲线
        /// </summary>
        public bool WPCurveShow { get; set; } = false;

        /// <summary>
        /// X轴坐标轴间隔坐标点位数量
        /// </summary>
        public int AxisXInterval { get; set; } = 1;

        /// <summary>
        /// 各个曲线对应的颜色
        /// </summary>
        public Color[] CurveColorArray { get; set; } = new Color[9];

        /// <summary>
        /// 各个曲线纵坐标对应的最小值
        /// </summary>
        public double[] YMinValueArray { get; set; } = new double[9];

        /// <summary>
        /// 各个曲线纵坐标对应的最大值
        /// </summary>
        public double[] YMaxValueArray { get; set; } = new double[9];

        /// <summary>
        /// 各个曲线纵坐标对应的标签间隔
        /// </summary>
        public double[] YIntervalArray { get; set; } = new double[9];

        /// <summary>
        /// 深度曲线表头模式
        /// </summary>
        public int DepthHeadMode { get; set; } = 0;

        /// <summary>
        /// 电流曲线表头模式
        /// </summary>
        public int CurrentHeadMode { get; set; } = 0;

        /// <summary>
        /// 填料曲线表头模式
        /// </summary>
        public int FillingHeadMode { get; set; } = 0;

        /// <summary>
        /// 深度和电流曲线表头模式
        /// </summary>
        public int DepthCurrentHeadMode { get; set; } = 0;

        /// <summary>
        /// 综合曲线表头模式
        /// </summary>
        public int AllInOneHeadMode { get; set; } = 0;
    }
}
