/*
 * Holds a hydrate utility's stream name and initial pressure on top of the shared unit-operation
 * data.
 */
using Common;

namespace HYSYSObjects
{
    public class HYSYSHydrateUtility : HYSYSUnitOperationBase
    {
        /// <summary>
        /// 流股名称
        /// </summary>
        public string StreamName { get; set; }

        /// <summary>
        /// 初始压力
        /// </summary>
        public DoubleValue InitPressure { get; set; }
    }
}
