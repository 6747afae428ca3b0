using System.Collections.Generic;
using Common;

namespace HYSYSObjects
{
    /// <summary>
    /// Gibbs reactor settings. Tolerance and MaxIteration default to 0, and InertComponents,
    /// ReactionSet and the DoubleValues stay null until set.
    /// </summary>
    public class HYSYSGibbsReactor : HYSYSUnitOperationBase
    {
        /// <summary>
        ///    吉布斯反应器的操作温度
        /// </summary>
        public DoubleValue AttachedTemperature { get; set; }

        /// <summary>
        ///     吉布斯反应器的操作压力
        /// </summary>
        public DoubleValue AttachedPressure { get; set; }

        /// <summary>
        ///     吉布斯反应器的Duty
        /// </summary>
        public DoubleValue Duty { get; set; }

        /// <summary>
        ///     吉布斯反应器的DP
        /// </summary>
        public DoubleValue DP { get; set; }
        /// <summary>
        /// 吉布斯反应器是否绝热
        /// </summary>
        public bool IsAdiabatic { get; set; }
        /// <summary>
        /// 吉布斯反应器收敛要求误差范围
        /// </summary>
        public double Tolerance { get; set; }
        /// <summary>
        /// 吉布斯反应器最大迭代数
        /// </summary>
        public int MaxIteration { get; set; }
        /// <summary>
        /// 惰性组分
        /// </summary>
        public int[] InertComponents { get; set; }
        /// <summary>
        /// YIELD反应集合对象
        /// </summary>
        public HYSYSReactionSet ReactionSet { get; set; }

        /// <summary>
        /// 吉布斯反应器的固定组分摩尔分摩尔分数，值From HysysComponentIndex -> SpecvalueD
        /// </summary>
        public Dictionary<int, double> CompFracSpec { get; set; }

        /// <summary>
        ///     吉布斯反应器的固定组分摩尔分摩尔流率，值From mole Count,HysysComponentIndex -> DoubleValue
        /// </summary>
        public Dictionary<int, DoubleValue> CompFixedSpec { get; set; }

        /// <summary>
        ///  汽相物性定义字符串
        /// </summary>
        public string V { get; set; }
        /// <summary>
        ///  液相物性定义字符串
        /// </summary>
        public string L { get; set; }
        /// <summary>
        ///  混合物性定义字符串
        /// </summary>
        public string M { get; set; }
        /// <summary>
        ///  水相物性定义字符串
        /// </summary>
        public string W { get; set; }
        /// <summary>
        ///  固相物性定义字符串
        /// </summary>
        public string S { get; set; }
        /// <summary>
        /// Both spec dictionaries start empty so entries can be added by component index without a
        /// null check.
        /// </summary>
        public HYSYSGibbsReactor()
        {
            this.CompFixedSpec = new Dictionary<int, DoubleValue>();
            this.CompFracSpec = new Dictionary<int, double>();
        }
    }


}
