/*
 * Holds the in-memory model of a HYSYS flowsheet: enums for equipment options, a common
 * unit-operation base, streams, and plain data classes for pipes, separators, mixers, reactions
 * and other equipment. Every unit operation and stream bumps a counter on the shared report object
 * when one exists. After a unit operation's inlet and outlet names are filled, SetCreateStreams
 * resolves each name to a stream object, reusing or creating it, and records this operation as
 * that stream's Destination or Source. SeparateDefines and SeparateSpecifications then use the
 * operation's UID and stream lists to sort defines and specifications into global and local ones.
 */
using System.Collections.Generic;
using Aspentech.HYSYS.Interop;
using HYSYSObjects;
using Common;
namespace HYSYSObjects
{
    public enum HydraulicsCalulationModeEnum
    {
        RATING,SIZING
    }
    public enum TubeDiameterCalEnum
    {
        ID,OD,NONE
    }
    public enum TubeLayoutEnum
    {
        Triangular,TriangularRotated,Square,SquareRotated
    }
    public enum ColumnPhaseEnum
    {
        VLL,VL,LL,VLW
    }
    /// <summary>
    /// Enum values are assigned from zero in order, so TOTAL is 0 and FULLREFLUX is 2; casts to or
    /// from int depend on this order.
    /// </summary>
    public enum HYSYSCondenserTypeEnum
    {
        TOTAL,PARTIAL,FULLREFLUX
    }
    public enum HYSYSReboilerTypeEnum
    {
        KETTLE,THERMOSIPHONWITHBAFFLE,THERMOSIPHONWITHOUTBAFFLE
    }
    public enum HYSYSSeparatorType
    {
        Separator,ThreePhaseSep,Tank
    }
    public enum TrayTypeEnum
    {
        VALVE,SIEVE,CAP
    }
    public enum StructuredPackTypeEnum
    {
        SULZER,FLEXE,FLEXI,INTALOX,KGWIGEGAUZE
    }
    public enum SolveMethodTypeEnum
    {
        HYSIMI0,MODIFIEDHYSIMIO,NEWTONRAPHSONIO,
        SPARSECONTINUATIONSOLVER,
        SIMULTANEOUSCORRECTION,OLISOLVER
    }
    public enum HYSYSCompressorOperatingMode
    {
        Centrifugal,Reciprocating
    }
    public enum HYSYSCompressorPolytropicMethod
    {
        Schultz,Huntington,Reference
    }
    public enum HYSYSCompressorCurveInputOption
    {
        SingleMWCurves,MultipleMWCurves,MultipleIGVCurves
    }
    /// <summary>
    /// This has no MultipleMWCurves member, so MultipleIGVCurves is 1 here but 2 in
    /// HYSYSCompressorCurveInputOption; converting between the two enums by int cast maps options
    /// wrongly, while converting by name keeps them.
    /// </summary>
    public enum HYSYSExpanderCurveInputOption
    {
        SingleMWCurves, MultipleIGVCurves
    }
    public enum UtilityType
    {
        Water, Air, Steam, HeatingMedium, Refrigerant
    }
    public enum HysysHeatExchangerType
    {
        Cooler, Heater,HeatExchanger
    }
    public enum EquilibriumReactionBasis
    {
        Activity, PartialPress, MolarConcn, MassConcn, MoleFraction, MassFraction
    }
    public enum EquilibriumReactionPhase
    {
        LiquidPhase, VapourPhase
    }
    public enum HYSYSConversionReactionPhase
    {
        Overall, VapourPhase, LiquidPhase, AqueousPhase, CombinedLiquid
    }

    /// <summary>
    /// Base for every unit operation: the constructor creates all four define and specification
    /// lists plus the stream and note lists, so none is null afterwards, and adds one to the
    /// report's equipment count if a report exists; each subclass instance counts once.
    /// </summary>
    public class HYSYSUnitOperationBase : HYSYSBaseObject
    {
        /// <summary>
        /// Passed to SetGlobalProperty on every define and specification, so set it before calling
        /// SeparateDefines or SeparateSpecifications.
        /// </summary>
        public string UID { get; set; }
        public string FluidPackage { get; set; }
        /// <summary>
        /// Stream names, not objects; SetCreateStreams turns each name into a HYSYSStream that
        /// points back at this operation.
        /// </summary>
        public List<string> InletStreams { get; set; }
        public List<string> OutletStreams { get; set; }
        public List<string> ConvertNotes { get; set; }
        public HYSYSUnitOperationBase()
        {
            InletStreams = new List<string>();
            OutletStreams = new List<string>();
            ConvertNotes = new List<string>();
            GlobalDefine = new List<DEFINE>();
            LocalDefine = new List<DEFINE>();
            GlobalSpec = new List<Specification>();
            LocalSpec = new List<Specification>();
            if (_Report != null)
            {
                _Report.HYSYSEquipmentCount++;
            }
        }
        /// <summary>
        /// 输入输出物流设置为引用物流
        /// </summary>
        /// <param name="objectList">HYSYSBaseObject列表列表</param>
        public void SetCreateStreams(List<HYSYSBaseObject> objectList)
        {
            // Each name is resolved in three steps: the global map by key, then a scan of
            // objectList for a HYSYSStream of that exact name, then a new stream added to
            // objectList. A second operation that names the same stream therefore finds the object
            // the first one created.
            foreach (var item in InletStreams)
            {
                var tempStream = HYSYSStream.GetStreamByName(item);
                if (tempStream == null)
                {
                    foreach (var obj in objectList)
                    {
                        // Compares the exact runtime type, so an object of a class derived from
                        // HYSYSStream is never matched here, even if its name fits.
                        if (obj.GetType() == typeof(HYSYSStream))
                        {
                            var stream = obj as HYSYSStream;
                            if (stream.Stream == item)
                            {
                                tempStream = stream; break;
                            }
                        }
                    }
                    // The new stream is added only after the inner loop over objectList has ended,
                    // so the list is not changed while it is being enumerated; the new stream also
                    // adds one to the report's stream count.
                    if (tempStream == null)
                    {
                        tempStream = new HYSYSStream();
                        tempStream.Stream = item;
                        objectList.Add(tempStream);
                    }
                }
                // Plain assignment, so if two operations both list the same stream as an inlet,
                // the one processed last becomes its Destination.
                tempStream.Destination = this;
            }
            // Same three-step lookup as the inlet loop, but it sets Source instead; a name that is
            // in both lists ends up with this operation as both Source and Destination.
            foreach (var item in OutletStreams)
            {
                var tempStream = HYSYSStream.GetStreamByName(item);
                if (tempStream == null)
                {
                    foreach (var obj in objectList)
                    {
                        if (obj.GetType() == typeof(HYSYSStream))
                        {
                            var stream = obj as HYSYSStream;
                            if (stream.Stream == item)
                            {
                                tempStream = stream; break;
                            }
                        }
                    }
                    if (tempStream == null)
                    {
                        tempStream = new HYSYSStream();
                        tempStream.Stream = item;
                        objectList.Add(tempStream);
                    }
                }
                tempStream.Source = this;
            }
        }
        /// <summary>
        /// Gives every define the operation's UID and stream lists, then copies those whose
        /// bGlobalDefine is false afterwards into LocalDefine. Entries are not removed from
        /// GlobalDefine, and a second call adds the same local items again.
        /// </summary>
        public void SeparateDefines()
        {
            foreach (var item in GlobalDefine)
            {
                item.SetGlobalProperty(UID, InletStreams, OutletStreams);
                if(item.bGlobalDefine==false)
                    LocalDefine.Add(item);
            }
        }
        /// <summary>
        /// Works the same way as SeparateDefines, using bGlobalSpec; local specifications stay in
        /// GlobalSpec as well, and repeated calls add duplicates to LocalSpec.
        /// </summary>
        public void SeparateSpecifications()
        {
            foreach (var item in GlobalSpec)
            {
                item.SetGlobalProperty(UID, InletStreams, OutletStreams);
                if (item.bGlobalSpec == false)
                    LocalSpec.Add(item);
            }
        }

    }
    public class HYSYSPipe : HYSYSUnitOperationBase
    {
        public DoubleValue DIAMETER { get; set; }
        /// <summary>
        /// Starts as an empty dictionary from DoubleValue keys to int values; the numeric
        /// properties below stay null and SEGMENTSCOUNT stays 0 until set.
        /// </summary>
        public Dictionary<DoubleValue,int> NPS { get; set; }
        public DoubleValue LENGTH { get; set; }
        public int SEGMENTSCOUNT { get; set; }
        public DoubleValue ROUGHNESS { get; set; }
        public DoubleValue DUTY { get; set; }
        public DoubleValue HTC { get; set; }
        public DoubleValue TAMB { get; set; }
        public bool ACCEL { get; set; }
        public bool ISOTHERMAL { get; set; }
        public DoubleValue ELEVATION { get; set; }
        public bool BBDPCORR { get; set; }
        public DoubleValue DP { get; set; }
        /// <summary>
        /// Set alongside DP; the class itself does not tie the two together.
        /// </summary>
        public bool UseDP { get; set; }
        public HYSYSPipe()
        {
            NPS = new Dictionary<DoubleValue, int>();
        }
    }
    /// <summary>
    /// A named stream that a unit operation links to itself through Source and Destination; its
    /// Composition is created in the constructor, so it is never null unless it is reassigned.
    /// </summary>
    public class HYSYSStream : HYSYSBaseObject
    {
        public string Stream { get; set; }
        public string FluidPackage { get; set; }
        public bool IsAssayStream { get; set; }
        public DoubleValue Temp { set; get; }
        public DoubleValue Pressure { set; get; }
        public HYSYSUnitOperationBase Source { get; set; }
        public HYSYSUnitOperationBase Destination { get; set; }
        public StreamComposition Composition { get; set; }
        public class StreamComposition
        {
            public CompostionBasisTypes Basis { set; get; }
            public string CompositionUOM { set; get; }
            /// <summary>
            /// Maps string keys to double values and starts empty; Basis and CompositionUOM
            /// describe how the values are to be read.
            /// </summary>
            public IDictionary<string, double> Data { set; get; }
            public bool IsRateSet { set; get; }
            public StreamComposition()
            {
                Data = new Dictionary<string, double>();
            }
        }
        public DoubleValue VaporFrac { set; get; }
        public TypeUnitValue Rate { set; get; }
        public string RefStream { set; get; }
        public bool NeedSetRateZero { set; get; }
        public string ConvertNotes { set; get; }
        public bool IsNeedSetRateForRefStream { set; get; }
        public bool IsPseudoStreamWithNoTarget { set; get; }
        public bool bSourceIsTFlow { set; get; }
        public bool IsRateHaveBeenSet { set; get; }

        /// <summary>
        /// Each construction, Clone and the stream creation in SetCreateStreams included, adds one
        /// to the report's stream count if a report exists.
        /// </summary>
        public HYSYSStream()
        {
            Composition = new StreamComposition();
            if (_Report != null)
            {
                _Report.HYSYSStreamCount++;
            }
        }

        /// <summary>
        /// Builds the map key from a fixed prefix and the name, e.g. "FEED" becomes STREAM\FEED. It
        /// returns null when the key is absent, and also when the stored object is not a
        /// HYSYSStream, because of the "as" cast.
        /// </summary>
        public static HYSYSStream GetStreamByName(string strName)
        {
            var key = string.Format("STREAM\\{0}",strName);
            if(g_Map.ContainsKey(key))
            {
                return g_Map[key] as HYSYSStream;
            }
            return null;
        }


        /// <summary>
        /// Carries over only Temp, Pressure, Rate and Composition; the name, fluid package, Source,
        /// Destination and all flags stay at their defaults. A null input gives null.
        /// </summary>
        public static HYSYSStream Clone(HYSYSStream sourceStream)
        {
            if (sourceStream != null)
            {
                var stream = new HYSYSStream();
                if (sourceStream.Temp != null)
                {
                    // Assigns the same DoubleValue instance, so the clone and the source refer to
                    // one object here unless DoubleValue is a value type.
                    stream.Temp = sourceStream.Temp;
                }
                if (sourceStream.Pressure != null)
                {
                    stream.Pressure = sourceStream.Pressure;
                }
                if (sourceStream.Rate != null)
                {
                    stream.Rate = sourceStream.Rate;
                }
                // If the source's Composition is null, the clone keeps the empty composition made
                // by its own constructor.
                if (sourceStream.Composition != null)
                {
                    stream.Composition = sourceStream.Composition;
                }
                return stream;
            }
            return null;
        }
    }

    /// <summary>
    /// Settings for a property-table utility; TEMPERATUREs and PRESSUREs hold lists of values, and
    /// DP and DT hold single values. Nothing is initialized, so every reference property is null
    /// until the caller sets it.
    /// </summary>
    public class HYSYSPropertyTableUtility : HYSYSUnitOperationBase
    {
        public string COMPi { get; set; }
        public string COMPj { get; set; }

        public DoubleValue PRESSURE { get; set; }
        public DoubleValue TEMP { get; set; }
        public bool Kvalue { get; set; }
        public bool IsHCurve { get; set; }

        public DoubleValues TEMPERATUREs { get; set; }
        public DoubleValues PRESSUREs { get; set; }
        public DoubleValue DP { get; set; }
        public DoubleValue DT { get; set; }
        /// <summary>
        /// A double with a default of 0, unlike the int Points in HYSYSPhaseEnvelope.
        /// </summary>
        public double Points { get; set; }
        public string StreamID { get; set; }
        public DoubleValue VaporFraction { get; set; }

        public bool IsDewBubP { get; set; }

        public bool IsDewBubT { get; set; }
    }
    public class HYSYSRecycle : HYSYSUnitOperationBase
    {
        public string TargetStream { get; set; }
    }

    /// <summary>
    /// Data for separators, three-phase separators and tanks, selected by SeparatorType. SPEC and
    /// Entrainments are not created here and stay null until assigned.
    /// </summary>
    public class HYSYSSeparator : HYSYSUnitOperationBase
    {
        public Specification SPEC { get; set; }
        public List<HYSYSEntrainment> Entrainments { get; set; }
        public string VapourOutletStream { get; set; }
        public string LiquidOutletStream { get; set; }
        public string HeavyLiquidtStream { get; set; }
        public string VesselFluidPackage { get; set; }
        public string EnergyStream { get; set; }

        public DoubleValue InletDeltaPressure { get; set; }
        public DoubleValue Duty { get; set; }
        public HYSYSSeparatorType SeparatorType { get; set; }
        /// <summary>
        /// These four flags are separate booleans, and nothing in this class stops more than one of
        /// them from being true.
        /// </summary>
        public bool IsDew { get; set; }
        public bool IsBubble { get; set; }
        public bool IsAdiabatic { get; set; }
        public bool IsIsothermal { get; set; }
        public bool HasSpec { get; set; }
        public bool HasMixedProduct { get; set; }
        public DoubleValue OutletStreamPressure { get; set; }
        public DoubleValue OutLetStreamTemp { get; set; }
        /// <summary>
        /// One entrainment entry names a FROM and a TO, with either a FRACTION, which defaults to
        /// 0, or a RATE, which stays null if unset.
        /// </summary>
        public class HYSYSEntrainment
        {
            public string FROM { get; set; }
            public string TO { get; set; }
            public double FRACTION { get; set; }
            public TypeUnitValue RATE { get; set; }
        }

    }

    public class HYSYSReactionSets : HYSYSBaseObject
    {
        /// <summary>
        /// Has no constructor, so this list is null until the caller assigns it.
        /// </summary>
        public List<HYSYSReactionSet> HYSYSRXSets { get; set; }
    }
    public class HYSYSReactionSet : HYSYSBaseObject
    {
        public string ID { get; set; }
        public List<HYSYSReaction> HYSYSReactions { get; set; }
        /// <summary>
        /// The ID is fixed at construction and the reaction list starts empty.
        /// </summary>
        public HYSYSReactionSet(string strID)
        {
            HYSYSReactions = new List<HYSYSReaction>();
            ID = strID;
        }
    }

    public class HYSYSTitle : HYSYSBaseObject
    {
        public string Dimension { get; set; }
        /// <summary>
        /// Null until assigned, because this class has no constructor.
        /// </summary>
        public List<StringValue> SpecialDefine { get; set; }
    }

    public class HYSYSMixer : HYSYSUnitOperationBase
    {
        public DoubleValue ATTACHED_PRESSURE { get; set; }
        public DoubleValue ATTACHED_PRESSUREDROP { get; set; }
        /// <summary>
        /// A plain bool that defaults to false; nothing in this class sets it.
        /// </summary>
        public bool OutletValveAdded { get; set; }
    }

    public class HYSYSSplitter : HYSYSUnitOperationBase
    {
        public DoubleValue ATTACHED_PRESSURE { get; set; }
        public DoubleValue ATTACHED_PRESSUREDROP { get; set; }
        public bool InletValveAdded { get; set; }
    }

    public class HYSYSValve : HYSYSUnitOperationBase
    {
        public DoubleValue ATTACHED_PRESSURE { get; set; }
        public DoubleValue ATTACHED_PRESSUREDROP { get; set; }
        public DoubleValue ATTACHED_Temperature { get; set; }
    }

    public class HYSYSPump : HYSYSUnitOperationBase
    {
        /// <summary>
        /// The pressure values stay null until set, while PRATIO and AdiabaticEfficiency default to
        /// 0, so an unset value of those two cannot be told from an explicit zero.
        /// </summary>
        public DoubleValue ATTACHED_PRESSURE { get; set; }
        public DoubleValue ATTACHED_PRESSUREDROP { get; set; }
        public double PRATIO { get; set; }
        public double AdiabaticEfficiency { get; set; }
    }
    /// <summary>
    /// Extends HYSYSHeatExchanger with per-side data. Each hot and cold value is kept in a
    /// dictionary keyed by an int, and the inlet and outlet dictionaries map each key to a list of
    /// stream names.
    /// </summary>
    public class HYSYSLNGHeatExchanger : HYSYSHeatExchanger
    {
        public bool IsHeatLeak { get; set; }
        public Dictionary<int,DoubleValue> HotSideDuties { get; set; }
        public Dictionary<int, DoubleValue> ColdSideDuties { get; set; }
        public Dictionary<int, DoubleValue> HotSideTemperatures { get; set; }
        public Dictionary<int, DoubleValue> ColdSideTemperatures { get; set; }
        public Dictionary<int, DoubleValue> HotSideDeltaPressures { get; set; }
        public Dictionary<int, DoubleValue> ColdSideDeltaPressures { get; set; }
        public Dictionary<int, string> HotSideMethods { get; set; }
        public Dictionary<int, string> ColdSideMethods { get; set; }
        public Dictionary<int,List<string>> HotSidesInletStreams { get; set; }
        public Dictionary<int, List<string>> ColdSidesInletStreams { get; set; }
        public Dictionary<int, List<string>> HotSidesOutletStreams { get; set; }
        public Dictionary<int, List<string>> ColdSidesOutletStreams { get; set; }
        /// <summary>
        /// Creates all twelve dictionaries empty, so callers can add entries straight away without
        /// null checks.
        /// </summary>
        public HYSYSLNGHeatExchanger()
        {
            HotSidesInletStreams = new Dictionary<int, List<string>>();
            HotSidesOutletStreams = new Dictionary<int, List<string>>();
            HotSideDuties = new Dictionary<int, DoubleValue>();
            HotSideTemperatures = new Dictionary<int, DoubleValue>();
            HotSideDeltaPressures = new Dictionary<int, DoubleValue>();
            HotSideMethods = new Dictionary<int, string>();
            ColdSidesInletStreams = new Dictionary<int, List<string>>();
            ColdSidesOutletStreams = new Dictionary<int, List<string>>();
            ColdSideDuties = new Dictionary<int, DoubleValue>();
            ColdSideTemperatures = new Dictionary<int, DoubleValue>();
            ColdSideDeltaPressures = new Dictionary<int, DoubleValue>();
            ColdSideMethods = new Dictionary<int, string>();
        }
    }

    public class HYSYSPhaseEnvelope : HYSYSUnitOperationBase
    {
        public string StreamName { get; set; }
        public int Points { get; set; }
        public bool IsHydrate { get; set; }
    }
    /// <summary>
    /// Abstract base for the equilibrium, conversion and kinetic reactions; both constructors
    /// create an empty Stoichiometry dictionary, and the parameterless one leaves ID null.
    /// </summary>
    public abstract class HYSYSReaction : HYSYSBaseObject
    {
        public string ID { get; set; }
        public bool IsAspenPlusProperty { set; get; }

        /// <summary>
        /// Maps string keys to double values.
        /// </summary>
        public IDictionary<string, double> Stoichiometry { get; set; }
        public HYSYSReaction()
        {
            Stoichiometry = new Dictionary<string, double>();
        }
        public HYSYSReaction(string strID)
        {
            ID = strID;
            Stoichiometry = new Dictionary<string, double>();
        }
    }
    public class HYSYSEquilibriumReaction : HYSYSReaction
    {
        public bool IsKeqSourceLnEuqation { get; set; }

        public EquilibriumReactionBasis Basis { get; set; }

        public EquilibriumReactionPhase Phase { get; set; }

        /// <summary>
        /// Null until assigned, because no constructor creates it; its members A through H default
        /// to 0 once it exists.
        /// </summary>
        public KeqParameters KeqParams { get; set; }

        public string BaseComponent { get; set; }

        public DoubleValue DT { get; set; }
        public double C0 { get; set; }
        public double C1 { get; set; }
        public double C2 { get; set; }
        public class KeqParameters
        {
            public double A { get; set; }
            public double B { get; set; }
            public double C { get; set; }
            public double D { get; set; }
            public double E { get; set; }
            public double F { get; set; }
            public double G { get; set; }
            public double H { get; set; }
        }
    }

    public class HYSYSConversionReaction : HYSYSReaction
    {
        /// <summary>
        /// Null until assigned; its nested type pairs a base component with one of the
        /// HYSYSConversionReactionPhase values.
        /// </summary>
        public HYSYSConversionReactionBasis ReactionBasis { get; set; }
        public double C0 { get; set; }
        public double C1 { get; set; }
        public double C2 { get; set; }

        public class HYSYSConversionReactionBasis
        {
            public string BaseComponent { get; set; }
            public HYSYSConversionReactionPhase ReactionPhase { get; set; }
        }

    }
    public class HYSYSKineticReaction : HYSYSReaction
    {
        /// <summary>
        /// Not created by any constructor, so this dictionary is null until the caller assigns it.
        /// </summary>
        public Dictionary<string, double> FwdOrder { get; set; }
        public RXBasis Basis { get; set; }

        public string BaseComponent { get; set; }

        public string RxnPhase { get; set; }
        public double FrequencyFactor { get; set; }
        public DoubleValue ActivationEnergy { get; set; }
        public double ExtReacRateConst { get; set; }
    }

    public class HYSYSPlugFlowReactor : HYSYSUnitOperationBase
    {
        /// <summary>
        /// Holds a reference to a HYSYSReactionSet object, not just its ID, so it has to be
        /// resolved before it is stored here.
        /// </summary>
        public HYSYSReactionSet ReactionSet { get; set; }
        public string Product { get; set; }
        public DoubleValue TubleLength { get; set; }
        public DoubleValue TubleDiameter { get; set; }
        /// <summary>
        /// An int that defaults to 0 when it is not set, while the reference values around it
        /// default to null.
        /// </summary>
        public int NumberOfTubes { get; set; }
        public DoubleValue DeltaPresure { get; set; }
        public DoubleValue ProductPressure { get; set; }
        public DoubleValue Duty { get; set; }
        public bool IsEngun { get; set; }
        public DoubleValue ParticleDiameter { get; set; }
        public DoubleValue ParticleSphericity { get; set; }
        public DoubleValue PackedBedVoidFraction { get; set; }
        public string EnergyName { get; set; }
        public DoubleValue OutletStreamTemperature { get; set; }
    }

}
