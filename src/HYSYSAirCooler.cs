using Common;
using System;
using System.Collections.Generic;
using System.Collections;

namespace HYSYSObjects
{
    /// <summary>
    /// Unit operation data for an air cooler: tube, fin and fan geometry, design specs, and the
    /// names of its connected streams. Setters do no validation. Counts such as TubeNumber,
    /// TubePassNumber, FanNumber and BayNumberPerUnit may be zero or negative unless the caller
    /// prevents it.
    /// </summary>
    public class HYSYSAirCooler : HYSYSUnitOperationBase
    {
        #region Geometric parameters

        #region Tube property

        /// <summary>
        /// Is cocurrent
        /// </summary>
        public Boolean IsCoCurrent { get; set; }

        /// <summary>
        /// Number of tubes
        /// </summary>
        public Int32 TubeNumber { get; set; }

        /// <summary>
        /// Tube passes
        /// </summary>
        public Int32 TubePassNumber { get; set; }

        /// <summary>
        /// Tube configuration
        /// </summary>
        public ArrayList TubeConfiguration { get; set; }

        /// <summary>
        /// Is inline bundle
        /// </summary>
        public Boolean IsInlineBundle { get; set; }

        /// <summary>
        /// Number of tube rows
        /// </summary>
        public Int32 TubeRowNumber { get; set; }

        /// <summary>
        /// Length
        /// </summary>
        public DoubleValue TubeLength { get; set; }

        /// <summary>
        /// Tube material
        /// </summary>
        public String TubeMaterial { get; set; }

        /// <summary>
        /// Inside diameter
        /// </summary>
        public DoubleValue TubeID { get; set; }

        /// <summary>
        /// Outside diameter
        /// </summary>
        public DoubleValue TubeOD { get; set; }

        /// <summary>
        /// Thickness
        /// </summary>
        public DoubleValue TubeThickness { get; set; }

        /// <summary>
        /// Transverse pitch
        /// </summary>
        public DoubleValue TransPitch { get; set; }

        /// <summary>
        /// Long pitch
        /// </summary>
        public DoubleValue LongPitch { get; set; }

        /// <summary>
        /// Thermal conductivity
        /// </summary>
        public DoubleValue TubeTCond { get; set; }

        /// <summary>
        /// Tube side fouling
        /// </summary>
        public DoubleValue TubeFoul { get; set; }

        #endregion

        #region Fin property

        /// <summary>
        /// Number of bays per unit
        /// </summary>
        public Int32 BayNumberPerUnit { get; set; }

        /// <summary>
        /// Number of tube bundles per bay
        /// </summary>
        public Int32 BundleNumberPerBay { get; set; }

        /// <summary>
        /// Fin material 
        /// </summary>
        public String FinMaterial { get; set; }

        /// <summary>
        /// Fin thickness
        /// </summary>
        public DoubleValue FinThickness { get; set; }

        /// <summary>
        /// Fin thermal conductivity
        /// </summary>
        public DoubleValue FinTCond { get; set; }

        /// <summary>
        /// Air side fouling
        /// </summary>
        public DoubleValue AirFouling { get; set; }

        #endregion

        #region Fan and Nozzle property

        /// <summary>
        /// Is fan forced air cooler
        /// </summary>
        public Boolean IsFanForced { get; set; }

        /// <summary>
        /// Fan diameter
        /// </summary>
        public DoubleValue FanDiameter { get; set; }

        /// <summary>
        /// Fan efficiency
        /// </summary>
        public Double FanEfficiency { get; set; }

        /// <summary>
        /// Stack inlet diameter
        /// </summary>
        public DoubleValue NozInID { get; set; }

        /// <summary>
        /// Stack outlet diameter
        /// </summary>
        public DoubleValue NozOutID { get; set; }

        /// <summary>
        /// Fan number
        /// </summary>
        public Int32 FanNumber { get; set; }

        #endregion

        #endregion

        #region Design Specs

        /// <summary>
        /// Tube side approach temperature
        /// </summary>
        public DoubleValue TTempSpec { get; set; }

        /// <summary>
        /// Air side approach temperature
        /// </summary>
        public DoubleValue ATempSpec { get; set; }

        /// <summary>
        /// Hot overall coeff.
        /// </summary>
        public DoubleValue HOCISpec { get; set; }

        /// <summary>
        /// Cold overall coeff.
        /// </summary>
        public DoubleValue COCISpec { get; set; }

        /// <summary>
        /// UA ratio 
        /// </summary>
        public DoubleValue HIHOSpec { get; set; }

        /// <summary>
        /// CI ratio
        /// </summary>
        public DoubleValue HICOSpec { get; set; }

        /// <summary>
        /// Liquid fraction spec
        /// </summary>
        public DoubleValue TLFracSpec { get; set;}

        /// <summary>
        /// Design DP
        /// </summary>
        public DoubleValue DP { get; set; }

        /// <summary>
        /// Max DP
        /// </summary>
        public DoubleValue MAXDP { get; set; }

        /// <summary>
        /// Min DP
        /// </summary>
        public DoubleValue MINDP { get; set; }

        #endregion

        #region Connection

        /// <summary>
        /// Holds stream names, not stream objects. The constructor creates this list empty, so
        /// callers can add to it without a null check unless they replace it through the public
        /// setter.
        /// </summary>
        public List<String> TubeSideInletStreams { get; set; }

        public List<String> TubeSideOutletStreams { get; set; }

        /// <summary>
        /// Keeps the air side inlets apart from the tube side streams, so the same name can show up
        /// on both sides without being merged.
        /// </summary>
        public List<String> AirSideInletStreams { get; set; }

        /// <summary>
        /// Collects stream names in the same way as the connection lists. The class never reads it
        /// or removes anything from it.
        /// </summary>
        public List<String> TobeDeletedStreams { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Every list starts out created, so a new cooler never holds a null collection. It starts
        /// with no streams and with the full set of tube configuration labels.
        /// </summary>
        public HYSYSAirCooler()
        {
            this.TubeSideInletStreams = new List<string>();
            this.TubeSideOutletStreams = new List<string>();
            this.AirSideInletStreams = new List<string>();
            this.TobeDeletedStreams = new List<string>();
            // ArrayList stores its entries as object, so readers have to cast each one back to
            // string.
            this.TubeConfiguration = new ArrayList();
            // Eight fixed labels, kept in the order they are added, so each keeps its position in
            // the list. Assigning a new list through the setter replaces all of them.
            TubeConfiguration.Add("1-1");
            TubeConfiguration.Add("2-1");
            TubeConfiguration.Add("3-1");
            TubeConfiguration.Add("4-1");
            TubeConfiguration.Add("2-2");
            TubeConfiguration.Add("3-3");
            TubeConfiguration.Add("4-2");
            TubeConfiguration.Add("4-4");
        }
        #endregion
    }
}
