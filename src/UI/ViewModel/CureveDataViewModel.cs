/*
 * Holds one sampled record of a pile's construction curves and builds the tooltip text for each
 * curve in Chinese, English, Spanish and French. The stored properties carry the measured values.
 * Each ToolTip property is recomputed from them on every read, so it reflects the values current
 * at that moment. Every tooltip begins with recDate in the current culture's default date format,
 * followed by the value formatted with n0, n1 or n2; these formats also insert group separators.
 */
namespace DataAnalysis.UI.ViewModel
{
    /// <summary>
    /// The number of decimals depends on the curve. Depth and sand flow use two, current uses none,
    /// and the rest use one. In a culture with a period decimal separator, a depth of 3.456 shows
    /// as 3.46m and a current of 123.6 shows as 124A. The Chinese tension tooltip appends a t unit,
    /// while the other languages print the number alone. The power, water flow and air flow
    /// tooltips add a second line from energy, WflowTotal or AflowTotal.
    /// </summary>
    public class CureveDataViewModel
    {
        /// <summary>
        /// 记录id
        /// </summary>
        public int rowId { get; set; }

        /// <summary>
        /// 机械状态
        /// </summary>
        public int msState { get; set; }

        /// <summary>
        /// 当前电流时间(单位：秒)
        /// </summary>
        public int currentTIme { get; set; }

        /// <summary>
        /// 电机电流
        /// </summary>
        public double current { get; set; }

        /// <summary>
        /// 当前深度
        /// </summary>
        public double depth { get; set; }

        /// <summary>
        /// 当前最大深度
        /// </summary>
        public double depthMax { get; set; }

        /// <summary>
        /// 当前振实深度
        /// </summary>
        public double compactionDepth { get; set; }

        /// <summary>
        /// 功率
        /// </summary>
        public double power { get; set; }

        /// <summary>
        /// 能耗
        /// </summary>
        public double energy { get; set; }

        /// <summary>
        /// 气流量
        /// </summary>
        public double Aflow { get; set; }

        /// <summary>
        /// 气流量总量
        /// </summary>
        public double AflowTotal { get; set; }

        /// <summary>
        /// 水流量
        /// </summary>
        public double Wflow { get; set; }

        /// <summary>
        /// 水流量总量
        /// </summary>
        public double WflowTotal { get; set; }

        /// <summary>
        /// 水压力
        /// </summary>
        public double WPressure { get; set; }

        /// <summary>
        /// 振头拉力
        /// </summary>
        public double MainForce { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        public double Time { get; set; }

        /// <summary>
        /// 记录日期
        /// </summary>
        public System.DateTime recDate { get; set; }

        /// <summary>
        /// 振头速度
        /// </summary>
        public double VibroSpeed { get; set; }

        /// <summary>
        /// 填料量
        /// </summary>
        public double sandFlow { get; set; }

        /// <summary>
        /// 同一时刻另一根桩的电流
        /// </summary>
        public double AnotherPileCurrentAtSameTime { get; set; }

        /// <summary>
        /// 曲线深度辅助格式化字符串
        /// </summary>
        public string DepthToolTipCnString =>
            $"时间:{recDate}\r\n深度:{depth:n2}m";

        /// <summary>
        /// 曲线深度辅助格式化字符串
        /// </summary>
        public string DepthToolTipEnString =>
            $"Time:{recDate}\r\nDepth:{depth:n2}m";

        /// <summary>
        /// 曲线深度辅助格式化字符串
        /// </summary>
        public string DepthToolTipEsString =>
            $"Tiempo:{recDate}\r\nProfundidad:{depth:n2}m";

        /// <summary>
        /// 曲线深度辅助格式化字符串
        /// </summary>
        public string DepthToolTipFrString =>
            $"Temps:{recDate}\r\nProfondeur:{depth:n2}m";

        /// <summary>
        /// 曲线电流辅助格式化字符串
        /// </summary>
        public string AmpereToolTipCnString =>
            $"时间:{recDate}\r\n电流:{current:n0}A";

        /// <summary>
        /// 曲线电流辅助格式化字符串
        /// </summary>
        public string AmpereToolTipEnString =>
            $"Time:{recDate}\r\nCurrent:{current:n0}A";

        /// <summary>
        /// 曲线电流辅助格式化字符串
        /// </summary>
        public string AmpereToolTipEsString =>
            $"Tiempo:{recDate}\r\nCorriente eléctrica:{current:n0}A";

        /// <summary>
        /// 曲线电流辅助格式化字符串
        /// </summary>
        public string AmpereToolTipFrString =>
            $"Temps:{recDate}\r\nAmpères:{current:n0}A";

        /// <summary>
        /// 曲线深度电流辅助格式化字符串
        /// </summary>
        public string DepthAmpereToolTipCnString =>
            $"时间:{recDate}\r\n深度:{depth:n2}m\r\n电流:{current:n0}A";

        /// <summary>
        /// 曲线深度电流辅助格式化字符串
        /// </summary>
        public string DepthAmpereToolTipEnString =>
            $"Time:{recDate}\r\nDepth:{depth:n2}m\r\nCurrent:{current:n0}A";

        /// <summary>
        /// 曲线深度电流辅助格式化字符串
        /// </summary>
        public string DepthAmpereToolTipEsString =>
            $"Tiempo:{recDate}\r\nProfundidad:{depth:n2}m\r\nCorriente eléctrica:{current:n0}A";

        /// <summary>
        /// 曲线深度电流辅助格式化字符串
        /// </summary>
        public string DepthAmpereToolTipFrString =>
            $"Temps:{recDate}\r\nProfondeur:{depth:n2}m\r\nAmpères:{current:n0}A";

        /// <summary>
        /// 曲线填料曲线辅助格式化字符串
        /// </summary>
        public string FillingsToolTipCnString =>
            $"时间:{recDate}\r\n填料量:{sandFlow:n2}m³";

        /// <summary>
        /// 曲线填料曲线辅助格式化字符串
        /// </summary>
        public string FillingsToolTipEnString =>
            $"Time:{recDate}\r\nFillings:{sandFlow:n2}m³";

        /// <summary>
        /// 曲线填料曲线辅助格式化字符串
        /// </summary>
        public string FillingsToolTipEsString =>
            $"Tiempo:{recDate}\r\nCantidad de relleno:{sandFlow:n2}m³";

        /// <summary>
        /// 曲线填料曲线辅助格式化字符串
        /// </summary>
        public string FillingsToolTipFrString =>
            $"Temps:{recDate}\r\nVolume de remplissage:{sandFlow:n2}m³";

        /// <summary>
        /// 曲线拉力辅助格式化字符串
        /// </summary>
        public string TensionToolTipCnString =>
            $"时间:{recDate}\r\n拉力:{MainForce:n1}t";

        /// <summary>
        /// 曲线拉力辅助格式化字符串
        /// </summary>
        public string TensionToolTipEnString =>
            $"Time:{recDate}\r\nTension:{MainForce:n1}";

        /// <summary>
        /// 曲线拉力辅助格式化字符串
        /// </summary>
        public string TensionToolTipEsString =>
            $"Tiempo:{recDate}\r\nTensión:{MainForce:n1}";

        /// <summary>
        /// 曲线拉力辅助格式化字符串
        /// </summary>
        public string TensionToolTipFrString =>
            $"Temps:{recDate}\r\nTension:{MainForce:n1}";

        /// <summary>
        /// 曲线功率辅助格式化字符串
        /// </summary>
        public string PowerToolTipCnString =>
            $"时间:{recDate}\r\n功率:{power:n1}kw\r\n能耗:{energy:n1}kw.h";

        /// <summary>
        /// 曲线功率辅助格式化字符串
        /// </summary>
        public string PowerToolTipEnString =>
            $"Time:{recDate}\r\nPower:{power:n1}kw\r\nEnergy Consumption:{energy:n1}kw.h";

        /// <summary>
        /// 曲线功率辅助格式化字符串
        /// </summary>
        public string PowerToolTipEsString =>
            $"Tiempo:{recDate}\r\nPotencia:{power:n1}kw\r\nConsumo de energía:{energy:n1}kw.h";

        /// <summary>
        /// 曲线功率辅助格式化字符串
        /// </summary>
        public string PowerToolTipFrString =>
            $"Temps:{recDate}\r\nPuissance:{power:n1}kw\r\nConsommation d'énergie:{energy:n1}kw.h";

        /// <summary>
        /// 曲线水流量辅助格式化字符串
        /// </summary>
        public string WaterFlowToolTipCnString =>
            $"时间:{recDate}\r\n水流量:{Wflow:n1}m³/h\r\n水耗{WflowTotal:n1}m³";

        /// <summary>
        /// 曲线水流量辅助格式化字符串
        /// </summary>
        public string WaterFlowToolTipEnString =>
            $"Time:{recDate}\r\nWater Flow Rate:{Wflow:n1}m³/h\r\nWater Consumption{WflowTotal:n1}m³";

        /// <summary>
        /// 曲线水流量辅助格式化字符串
        /// </summary>
        public string WaterFlowToolTipEsString =>
            $"Tiempo:{recDate}\r\nCantidad de flujo de agua:{Wflow:n1}m³/h\r\nConsumo de agua{WflowTotal:n1}m³";

        /// <summary>
        /// 曲线水流量辅助格式化字符串
        /// </summary>
        public string WaterFlowToolTipFrString =>
            $"Temps:{recDate}\r\nDébit d'eau:{Wflow:n1}m³/h\r\nConsommation d'eau{WflowTotal:n1}m³";

        /// <summary>
        /// 曲线水压力辅助格式化字符串
        /// </summary>
        public string WaterPressureToolTipCnString =>
            $"时间:{recDate}\r\n水压:{WPressure:n1}bar";

        /// <summary>
        /// 曲线水压力辅助格式化字符串
        /// </summary>
        public string WaterPressureToolTipEnString =>
            $"Time:{recDate}\r\nWater Pressure:{WPressure:n1}bar";

        /// <summary>
        /// 曲线水压力辅助格式化字符串
        /// </summary>
        public string WaterPressureToolTipEsString =>
            $"Tiempo:{recDate}\r\nPresión del agua:{WPressure:n1}bar";

        /// <summary>
        /// 曲线水压力辅助格式化字符串
        /// </summary>
        public string WaterPressureToolTipFrString =>
            $"Temps:{recDate}\r\nPression de l'eau:{WPressure:n1}bar";

        /// <summary>
        /// 曲线气流量辅助格式化字符串
        /// </summary>
        public string AirFlowToolTipCnString =>
            $"时间:{recDate}\r\n气流量:{Aflow:n1}m³/h\r\n气耗:{AflowTotal:n1}m³";

        /// <summary>
        /// 曲线气流量辅助格式化字符串
        /// </summary>
        public string AirFlowToolTipEnString =>
            $"Time:{recDate}\r\nAir Flow Rate:{Aflow:n1}m³/h\r\nAir Consumption:{AflowTotal:n1}m³";

        /// <summary>
        /// 曲线气流量辅助格式化字符串
        /// </summary>
        public string AirFlowToolTipEsString =>
            $"Tiempo:{recDate}\r\nCantidad de flujo de gas:{Aflow:n1}m³/h\r\nConsumo de gas:{AflowTotal:n1}m³";

        /// <summary>
        /// 曲线气流量辅助格式化字符串
        /// </summary>
        public string AirFlowToolTipFrString =>
            $"Temps:{recDate}\r\nDébit d'air:{Aflow:n1}m³/h\r\nConsommation de gaz:{AflowTotal:n1}m³";

        /// <summary>
        /// 曲线速度辅助格式化字符串
        /// </summary>
        public string VibroSpeedToolTipCnString =>
            $"时间:{recDate}\r\n速度:{VibroSpeed:n1}m/Min";

        /// <summary>
        /// 曲线速度辅助格式化字符串
        /// </summary>
        public string VibroSpeedToolTipEnString =>
            $"Time:{recDate}\r\nSpeed:{VibroSpeed:n1}m/Min";

        /// <summary>
        /// 曲线速度辅助格式化字符串
        /// </summary>
        public string VibroSpeedToolTipEsString =>
            $"Tiempo:{recDate}\r\nVelocidad del:{VibroSpeed:n1}m/Min";

        /// <summary>
        /// 曲线速度辅助格式化字符串
        /// </summary>
        public string VibroSpeedToolTipFrString =>
            $"Temps:{recDate}\r\nVitesse:{VibroSpeed:n1}m/Min";
    }
}
