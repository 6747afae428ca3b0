using System;
using Common;

namespace HYSYSObjects
{
    /// <summary>
    /// Plain data holder for the tray design settings of one stage range, from StartStage to
    /// EndStage. No setter checks its input, so nothing here keeps StartStage at or below EndStage,
    /// limits NumberOfFlowPaths, or keeps MaxFlooding within a percentage range. The code that
    /// fills or reads the object has to keep those rules. Every downcomer width can be set
    /// together, whatever the flow path count, and the class never clears the ones that do not
    /// apply.
    /// </summary>
    public class ColumnTray
    {
        #region Overridden ColumnTrayDesign properties
        /// <summary>
        /// tray Calculation Mode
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
        /// Tray Type
        /// </summary>
        public TrayTypeEnum TrayType { get; set; }

        /// <summary>
        /// Tray Spacing
        /// </summary>
        public DoubleValue TraySpacing { get; set; }

        /// <summary>
        /// Section Diameter
        /// </summary>
        public DoubleValue SectionDiameter { get; set; }

        /// <summary>
        /// Number of Flow Paths
        /// </summary>
        public Int32 NumberOfFlowPaths { get; set; } // value only 1,2,4

        /// <summary>
        /// Max %Flooding
        /// </summary>
        public Double MaxFlooding { get; set; }

        /// <summary>
        /// Tray Thickness
        /// </summary>
        public DoubleValue TrayThickness { get; set; }

        /// <summary>
        /// Actual Valve Thickness for average valves
        /// various tray types
        /// </summary>
        public DoubleValue ValveThickness { get; set; }

        #region Actual open hole area [1]

        /// <summary>
        /// Actual open hole area
        /// </summary>
        public DoubleValue HoleArea { get; set; }

        #endregion

        #region Downcomer Clearance[1]

        /// <summary>
        /// Downcomer Clearance
        /// </summary>
        public DoubleValue DowncomerClearaness { get; set; }

        #endregion

        #region Sieve Hole Diameter

        /// <summary>
        /// Sieve Hole Diameter
        /// </summary>
        public DoubleValue SieveHoleDiameter { get; set; }

        #endregion

        #region Weir Height

        /// <summary>
        /// Weir Height
        /// </summary>
        public DoubleValue WeirHeight { get; set; }

        #endregion

        #region Side Downcomer Top Width

        /// <summary>
        /// Side Downcomer Top Width
        /// </summary>
        public DoubleValue SideDCTopWidth { get; set; }

        #endregion

        #region Center Downcomer Top Width

        /// <summary>
        /// Center Downcomer Top Width
        /// </summary>
        public DoubleValue CenterDCTopWidth { get; set; }

        #endregion

        #region Off-Side Downcomer Top Width

        /// <summary>
        /// Off-Side Downcomer Top Width
        /// </summary>
        public DoubleValue OffSideDCTopWidth { get; set; }

        #endregion

        #region Off-Center Downcomer Top Width

        /// <summary>
        /// Off-Center Downcomer Top Width
        /// </summary>
        public DoubleValue OffCenterDCTopWidth { get; set; }

        #endregion

        #endregion
    }
}
