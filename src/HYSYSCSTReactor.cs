using Common;

namespace HYSYSObjects
{
    /// <summary>
    /// CSTR settings. There is no constructor, so the reference-type members stay null until a
    /// caller sets them.
    /// </summary>
    public class HYSYSCSTReactor : HYSYSUnitOperationBase
    {
        /// <summary>
        ///    CSTR对应的反应集合
        /// </summary>
        public HYSYSReactionSet ReactionSet { get; set; }
        /// <summary>
        /// 出料物质:汽相
        /// </summary>
        public string VapourOutlet { get; set; }
        /// <summary>
        /// 出料物质:液相
        /// </summary>
        public string LquidOutlet { get; set; }
        /// <summary>
        /// 能量流股线名称
        /// </summary>
        public string EnergyName { get; set; }
        /// <summary>
        /// 压差
        /// </summary>
        public DoubleValue DeltaPresure { get; set; }
        /// <summary>
        /// 反应器压力
        /// </summary>
        public DoubleValue ProductPressure { get; set; }
        /// <summary>
        /// 热量交换
        /// </summary>
        public DoubleValue Duty { get; set; }
        /// <summary>
        /// 是否单相反应器模式
        /// </summary>
        public bool IsSinglePhase { get; set; }
        /// <summary>
        /// 反应器体积
        /// </summary>
        public DoubleValue Volumn { get; set; }
        /// <summary>
        /// 液相体积百分比
        /// </summary>
        private double LiquidVolumnPercent = 0.5;
        public double LiquidVolumnPercent1
        {
            get
            {
                return this.LiquidVolumnPercent;
            }
            set
            {
                this.LiquidVolumnPercent = value;
            }
        }

        public DoubleValue OutletStreamTemperature { get; set; }

    }
}
