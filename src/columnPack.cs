using System;
using Common;

namespace HYSYSObjects
{
    /// <summary>
    /// Packing design settings for the stages from StartStage to EndStage. The random packing
    /// members and the structured packing members can all be set whatever IsRandomPack holds, and
    /// nothing here clears the group that does not apply. RandomPackType is a bare index and is not
    /// checked against any range.
    /// </summary>
    public class columnPack
    {
        #region Overridden ColumnPackDesign properties
        /// <summary>
        /// HydraulicsCalulationModeEnum
        /// </summary>
        public HydraulicsCalulationModeEnum CalculationMode { get; set; }

        /// <summary>
        /// Start Stage
        /// </summary>
        public Int32 StartStage { get; set; }

        /// <summary>
        /// End Stage
        /// </summary>
        public Int32 EndStage { get; set; }

        /// <summary>
        /// Is Random Pack
        /// </summary>
        public Boolean IsRandomPack { get; set; }

        /// <summary>
        /// Index of random packing type
        /// </summary>
        public Int32 RandomPackType { get; set; }

        #region Random Pack Size

        /// <summary>
        /// Random Pack Size of Random Packing
        /// </summary>
        public DoubleValue RandomPackSize { get; set; }

        #endregion

        /// <summary>
        /// Section Diameter
        /// </summary>
        public DoubleValue SectionDiameter { get; set; }

        /// <summary>
        /// Structure packing type
        /// </summary>
        public StructuredPackTypeEnum StructurePackType { get; set; }

        /// <summary>
        /// StructurePackDetail to display 
        /// </summary>
        public String StructurePackDetail { get; set; }

        #endregion
    }
}
