using System;
using System.IO;
using Common;

namespace HYSYSObjects
{
    /// <summary>
    /// Plain data holder for one pumparound that runs from SourceTrayNo to TargetTrayNo. The
    /// PARA_GRID names in the member comments link each member to its grid field. The tray numbers
    /// are not checked against each other or against a column's stages. Rate and liquid fraction
    /// use TypeUnitValue, while the temperatures use DoubleValue.
    /// </summary>
    public class PumpAround
    {
        #region Properties        
        /// <summary>
        /// Pumparound ID
        /// </summary>
        public Int32 paId { get; set; }

        /// <summary>
        /// Pump Around Name
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Pump Around Grid
        /// PARA_GRID.SOURCE
        /// </summary>
        public Int32 SourceTrayNo { get; set; }

        /// <summary>
        /// Return Tray
        /// PARA_GRID.TARGET
        /// </summary>
        public Int32 TargetTrayNo { get; set; }

        /// <summary>
        /// Draw Phase
        /// PARA_GRID.PHASE
        /// </summary>
        public String DrawPhase { get; set; }

        /// <summary>
        /// Pump around circulation rate
        /// spec ,Range[]
        /// PARA_GRID.FLOW[]
        /// </summary>
        public TypeUnitValue PumparoundRate { get; set; }

        /// <summary>
        /// Return Stream Liq Frac
        /// PARA_GRID.TRAY_FRAC
        /// </summary>
        public TypeUnitValue ReturnStreamLiqFrac { get; set; }

        /// <summary>
        /// Return Temp
        /// spec
        /// PARA_GRID.INLET_T[]
        /// </summary>
        public DoubleValue ReturnStreamTemp { get; set; }

        /// <summary>
        /// Return Temp Change
        /// spec
        /// PARA_GRID.SCALE[1]
        /// </summary>
        public DoubleValue ReturnStreamTempChange { get; set; }
        #endregion
    }
}
