using Common;

namespace HYSYSObjects
{
    /// <summary>
    ///   代表压缩机操作
    /// </summary>
    public class HYSYSCompressor : HYSYSUnitOperationBase
    {
        /// <summary>
        ///   理想模式下的绝热热效率
        /// </summary>
        public double AdiabaticEfficiency { get; set; }

        /// <summary>
        ///   多变性模式下的多变性热率
        /// </summary>
        public double PolytropicEfficiency { get; set; }

        /// <summary>
        ///   指针压缩机操作的马力
        /// </summary>
        public DoubleValue Duty { get; set; }

        /// <summary>
        ///   指定多变性模式下，多变性热率的计算方式
        /// </summary>
        public HYSYSCompressorPolytropicMethod PolytropicMethod { get; set; }

        /// <summary>
        ///   指定压缩机算子模式
        /// </summary>
        public HYSYSCompressorOperatingMode OperationMode { get; set; }

        /// <summary>
        ///   指定压缩机曲线输入格式
        /// </summary>
        public HYSYSCompressorCurveInputOption CurveInputOption { get; set; }

        /// <summary>
        ///   中间产品压力设置
        /// </summary>
        public DoubleValue AttachedPressure { get; set; }

        /// <summary>
        ///   中间产品的压降设置
        /// </summary>
        public DoubleValue AttachedDP { get; set; }

        /// <summary>
        ///   中间产品的压缩比
        /// </summary>
        public double AttachedPRatio { get; set; }

        /// <summary>
        /// 中间产品的温度设置
        /// </summary>
        public DoubleValue AttachedTemperature { get; set; }

        /// <summary>
        ///   运行每分钟数
        /// </summary>
        public double RPM { get; set; }

        /// <summary>
        ///   压缩机热率类型
        ///        EfficiencyValue       - 修正的多变性模式热效率
        ///        EfficiencyPolytropic - 理想的多变性热效率
        /// </summary>
        public string CurveEfficiencyType { get; set; }

        /// <summary>
        ///   曲线格式输入模式下，体积流量数值
        ///   目前统一使用了actURate作为单位类型
        /// </summary>
        public DoubleValues CurveRate { get; set; }

        /// <summary>
        ///   曲线格式输入模式下，增压头数值
        ///   目前统一使用了BTU_IT作为单位类型
        /// </summary>
        public DoubleValues CurveHead { get; set; }

        /// <summary>
        ///   曲线格式输入模式下的热效率
        /// </summary>
        public DoubleValues CurveEfficiency { get; set; }


    }
}
