/*
 * Holds a component splitter's settings as plain data: the overhead and bottoms specification
 * lists, the stream-name lists for each product side, and optional temperature, pressure and
 * difference values for each side.
 */
using Common;
using System.Collections.Generic;

namespace HYSYSObjects
{
    /// <summary>
    /// 对应ASPENPLUS的Cint
    /// </summary>
    public class HYSYSComponentSplitter : HYSYSUnitOperationBase
    {
        /// <summary>
        /// Overhead产品质量比例控制设置
        /// </summary>
        public List<Specification> OVHDSpecs { get; set; }

        /// <summary>
        /// 底部产品质量比例控制设置
        /// </summary>
        public List<Specification> BTMSSpecs { get; set; }

        public enum ProductBasis
        {
            M, W, LV
        }

        /// <summary>
        /// YIIELD算子的热量设置值
        /// </summary>
        public DoubleValue DUTY { get; set; }


        public List<string> OVHDStreams { get; set; }

        public List<string> BTMStreams { get; set; }

        public DoubleValue OVHDTemperature { get; set; }
        
        public DoubleValue OVHDPressure { get; set; }
        public DoubleValue BTMSTemperature { get; set; }
        public DoubleValue BTMSPressure { get; set; }
        public DoubleValue OVHDDP { get; set; }
        public DoubleValue OVHDDT { get; set; }
        public DoubleValue BTMSDP { get; set; }
        public DoubleValue BTMSDT { get; set; }

        /// <summary>
        /// Only the four lists are created here, so callers can add to them without null checks;
        /// DUTY and every DoubleValue setting stay null until assigned and should be checked before
        /// use.
        /// </summary>
        public HYSYSComponentSplitter()
        {
            OVHDSpecs = new List<Specification>();
            BTMSSpecs = new List<Specification>();

            OVHDStreams = new List<string>();
            BTMStreams = new List<string>();
        }
    }
}
