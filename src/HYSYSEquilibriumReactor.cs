using Common;

namespace HYSYSObjects
{
    /// <summary>
    /// Same members as HYSYSConversionReactor. There is no constructor, so ReactionSet and every
    /// DoubleValue stay null until set.
    /// </summary>
    public class HYSYSEquilibriumReactor : HYSYSUnitOperationBase
    {

        /// <summary>
        ///   入料温度变化值
        /// </summary>
        public DoubleValue AttachedDTFEED { get; set; }

        /// <summary>
        ///   产品的温度
        /// </summary>
        public DoubleValue AttachedTemperature { get; set; }

        /// <summary>
        ///   产品的压力
        /// </summary>
        public DoubleValue AttachedPressure { get; set; }

        /// <summary>
        ///   YIELD反应变化值
        /// </summary>
        public DoubleValue Duty { get; set; }

        /// <summary>
        ///   压差
        /// </summary>
        public DoubleValue DP { get; set; }

        /// <summary>
        ///   YIELD反应集合对象
        /// </summary>
        public HYSYSReactionSet ReactionSet { get; set; }
        /// <summary>
        ///   汽相物性定义字符串
        /// </summary>
        public string V { get; set; }
        /// <summary>
        ///   液相物性定义字符串
        /// </summary>
        public string L { get; set; }
        /// <summary>
        ///   混合物性定义字符串
        /// </summary>
        public string M { get; set; }
        /// <summary>
        ///   水相物性定义字符串
        /// </summary>
        public string W { get; set; }
        /// <summary>
        ///   固相物性定义字符串
        /// </summary>
        public string S { get; set; }
    }
}
