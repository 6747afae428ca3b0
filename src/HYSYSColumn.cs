using System;
using System.Collections.Generic;
using System.Collections;
using Aspentech.HYSYS;
using Common;

namespace HYSYSObjects
{
    /// <summary>
    /// A column together with its side strippers and side rectifiers, which are HYSYSColumn objects
    /// themselves. The main column works out which streams cross the boundary of the whole
    /// assembly, and which specs and defines stay local.
    /// </summary>
    public class HYSYSColumn : HYSYSUnitOperationBase
    {
        /// <summary>
        /// Neither conderser nor reboiler is set in the constructor, so both stay null until
        /// assigned.
        /// </summary>
        public Condenser conderser;
        public Reboiler reboiler;

        #region Identification
        /// <summary>
        /// The Identification is a unique id, not the UID of the Simulation object
        ///including the main column, the side strippers, the side rectifier
        ///Generally, the "IDENTIFICATION" is the UID of the Simulation object, while
        ///there might be the possibility to use Name of the simulation object.
        /// </summary>
        public String IDENTIFICATION { get; set; }

        /// <summary>
        /// sub-column type,strippers
        /// </summary>
        public List<HYSYSColumn> SIDESTRIPPERS { get; set; }

        /// <summary>
        /// sub-column type,SIDERECTIFIERS
        /// </summary>
        public List<HYSYSColumn> SIDERECTIFIERS { get; set; }
        #endregion

        #region Calculation Option
        /// <summary>
        /// Solving method
        /// </summary>
        public SolveMethodTypeEnum SolvingMethod { get; set; }
        /// <summary>
        /// Phase 
        /// </summary>
        public ColumnPhaseEnum PhaseType { get; set; }
        /// <summary>
        /// Max Number of Iterations
        /// </summary>
        public Int32 MaxInterationNumber { get; set; }
        /// <summary>
        /// Number of stages
        /// </summary>
        public Int32 stageNumber { get; set; }
        /// <summary>
        /// Damping factor
        /// </summary>
        public DoubleValue fixingDampFactor { get; set; }
        #endregion

        #region Feed and Product Connection
        public Dictionary<string, Int32> ColumnFeeds { get; set; }
        public bool bFlashFeed { get; set; }
        /// <summary>
        /// Column Products
        /// key string :stream id
        /// value:Dicintionary
        /// </summary>
        public Dictionary<string, Dictionary<Int32, TypeUnitValue>> ColumnProducts { get; set; }
        /// <summary>
        /// Draw water from condenser 
        /// </summary>
        public bool bDrawWaterFromCondenser { get; set; }
        #endregion

        #region Export Net and Total flows for side drawing
        /// <summary>
        /// ExportNetVaporFlow
        /// </summary>
        public Dictionary<string, Int32> ExportNetVaporFlow { get; set; }
        /// <summary>
        /// Export Net Liquid Flow
        /// </summary>
        public Dictionary<string, Int32> ExportNetLiquidFlow { get; set; }
        /// <summary>
        /// ExportTotalVaporFlow
        /// </summary>
        public Dictionary<string, Int32> ExportTotalVaporFlow { get; set; }
        /// <summary>
        /// ExportTotalLiquidFlow
        /// </summary>
        public Dictionary<string, Int32> ExportTotalLiquidFlow { get; set; }
        /// <summary>
        /// ExportPumpAroundVaporFlow
        /// </summary>
        public Dictionary<string, RangeValue> ExportPumpAroundVaporFlow { get; set; }
        /// <summary>
        /// ExportPumpAroundLiquidFlow
        /// </summary>
        public Dictionary<string, RangeValue> ExportPumpAroundLiquidFlow { get; set; }
        #endregion

        #region Reboiler_Export
        /// <summary>
        /// Feed stream to reboiler
        /// </summary>
        public string ExportFeedToReboiler { get; set; }

        /// <summary>
        /// Liquid stream from reboiler
        /// </summary>
        public string ExportLiquidFromReboiler { get; set; }

        /// <summary>
        /// Vapor stream from reboiler
        /// </summary>
        public string ExportVaporFromReboiler { get; set; }

        #endregion

        #region Condenser
        /// <summary>
        /// If Condenser Exist
        /// </summary>
        public bool bCondenserExist { get; set; }
        /// <summary>
        /// Condenser type
        /// </summary>
        public HYSYSCondenserTypeEnum CondenserType { get; set; }
        /// <summary>
        /// Condenser pressure
        /// </summary>
        public DoubleValue CondenserPressure { get; set; }
        /// <summary>
        /// Condenser temperature
        /// </summary>
        public DoubleValue CondenserTemperature { get; set; }
        /// <summary>
        /// Subcool DT
        /// </summary>
        public DoubleValue CondenserSubcoolDT { get; set; }
        /// <summary>
        /// Condenser Estimate Temp
        /// </summary>
        public DoubleValue CondenserEstimateTemp { get; set; }
        #endregion

        #region Heat Spec and Heat Loss/gains
        public Dictionary<Int32, Dictionary<Int32, TypeUnitValue>> DutySpec { get; set; }
        /// <summary>
        /// HeatLossGainSpec
        /// Structure: Dic<Int(Side), <Int, TypeUnitValue>>;
        /// Int: Side index;
        /// <Int, TypeUnitValue>: Int, side index; TypeUnitValue: rate;
        /// </summary>
        public Dictionary<Int32, Dictionary<Int32, TypeUnitValue>> HeatLossGainSpec { get; set; }
        /// <summary>
        /// DutyNO
        /// key:Sequence
        /// value:ID
        /// </summary>
        public SortedList<Int32, Int32> DutyNO { get; set; }
        #endregion
        #region Reboiler

        /// <summary>
        /// If Reboiler Exist
        /// </summary>
        public bool bReboilerExist { get; set; }
        /// <summary>
        /// ReboilerType
        /// </summary>
        public HYSYSReboilerTypeEnum ReboilerType { get; set; }
        /// <summary>
        /// Reboiler Circulation Rate
        /// </summary>
        public TypeUnitValue ReboilerCirculationRate { get; set; }

        /// <summary>
        /// ReboilerReturnStreamLiquidFrac
        /// </summary>
        public TypeUnitValue ReboilerReturnStreamLiquidFrac { get; set; }
        /// <summary>
        /// Reboiler Vapor Fraction
        /// </summary>
        public TypeUnitValue ReboilerReturnStreamVaporFrac { get; set; }
        /// <summary>
        /// ReboilerTemperature
        /// </summary>
        public DoubleValue ReboilerTemperature { get; set; }
        /// <summary>
        /// ReboilerTemperatureRise
        /// </summary>
        public DoubleValue ReboilerTemperatureRise { get; set; }
        /// <summary>
        /// Liquid Product to Feed mole ratio
        /// </summary>
        public TypeUnitValue ReboilerLiqProdToReboilerFeedRatioEstimate { get; set; }
        /// <summary>
        /// Vapor Product to Feed mole ratio
        /// </summary>
        public TypeUnitValue ReboilerVapProdToTeboilerFeedRatioEstimate { get; set; }
        /// <summary>
        /// Reboiler Estimate flowrate
        /// </summary>
        public TypeUnitValue ReboilerMolarFeedFlowrateEstimate { get; set; }
        #endregion 

        #region Pump Around
        /// <summary>
        /// Pump arounds
        /// </summary>
        public List<PumpAround> PA { get; set; }
        #endregion

        #region Pressure profile
        /// <summary>
        /// The first Item is for Condenser
        /// The last Item is for reboiler if it exists
        /// </summary>
        public SortedDictionary<Int32, DoubleValue> PressureProfile { get; set; }
        /// <summary>
        /// Column pressure drop
        /// </summary>
        public DoubleValue ColumnPressureDrop { get; set; }
        /// <summary>
        /// Condenser pressure drop
        /// </summary>
        public DoubleValue CondenserPressureDrop { get; set; }
        /// <summary>
        /// Reboiler pressure drop
        /// </summary>
        public DoubleValue ReboilerPressureDrop { get; set; }
        /// <summary>
        /// Column Top Pressure
        /// </summary>
        public DoubleValue ColumnTopPressure { get; set; }
        /// <summary>
        /// Column Bottom Pressure
        /// </summary>
        public DoubleValue ColumnBottomPressure { get; set; }
        #endregion 

        #region Temperature estimates
        /// <summary>
        /// if the program generate temperature,vapload,liquidflow
        /// </summary>
        public bool CheckProgramGenerateEstimates { get; set; }
        /// <summary>
        /// TempProfile
        /// </summary>
        public Dictionary<Int32, DoubleValue> TempProfileEstimate { get; set; }
        /// <summary>
        /// V_PROFILE.V-Flow
        /// </summary>
        public Dictionary<Int32, TypeUnitValue> VaporFlowProfileEstimate { get; set; }
        /// <summary>
        /// LiquidFlowProfile
        /// </summary>
        public Dictionary<Int32, TypeUnitValue> LiquidFlowProfileEstimate { get; set; }
        /// <summary>
        /// LiqPhaseCompositionProfile
        /// </summary>
        public Dictionary<Int32, Dictionary<Int32, double>> LiqPhaseCompositionProfileEstimate { get; set; }
        /// <summary>
        /// L1PhaseCompositionProfile
        /// </summary>
        public Dictionary<Int32, Dictionary<Int32, double>> L1PhaseCompositionProfileEstimate { get; set; }
        /// <summary>
        /// L2PhaseCompositionProfile
        /// </summary>
        public Dictionary<Int32, Dictionary<Int32, double>> L2PhaseCompositionProfileEstimate { get; set; }
        /// <summary>
        /// VapPhaseCompositionProfile
        /// </summary>
        public Dictionary<Int32, Dictionary<Int32, double>> VapPhaseCompositionProfileEstimate { get; set; }
        #endregion

        #region Stop condition
        /// <summary>
        /// Vary Duty IDs
        /// </summary>
        public List<string> VaryDutyIDs { get; set; }
        /// <summary>
        /// Vary Duty Names
        /// </summary>
        public List<string> VaryDutyNames { get; set; }
        /// <summary>
        /// Vary Draw Stream IDs
        /// </summary>
        public List<string> VaryDrawStreamIDs { get; set; }

        /// <summary>
        /// Vary Feed Stream IDs
        /// </summary>
        public List<string> VaryFeedStreamIDs { get; set; }

        /// <summary>
        /// EquilTolerance
        /// </summary>
        public double EquilTolerance { get; set; }

        /// <summary>
        /// HeatSpecTolerance
        /// </summary>
        public double HeatSpecTolerance { get; set; }
        #endregion

        #region Custom Variables/Functions

        /// <summary>
        /// Feeds of the whole column from the main flowsheet
        /// </summary>
        public List<String> HYSYSMainFlowsheetFeeds { get; set; }

        /// <summary>
        /// Products of the whole column to the main flowsheet
        /// </summary>
        public List<String> HYSYSMainFlowsheetProducts { get; set; }
        
        #endregion
        #region ibe
        /// <summary>
        /// bVLLECheckOn
        /// </summary>
        public bool bVLLECheckOn { get; set; }
        /// <summary>
        /// Lower Trays check on
        /// </summary>
        public Int32 VLLECheckTrays { get; set; }
        /// <summary>
        /// VLLECheckSet
        /// </summary>
        public string VLLECheckSet { get; set; }
        /// <summary>
        /// estimate R Radio
        /// </summary>
        public TypeUnitValue EstRRatio { get; set; }
        /// <summary>
        /// estimate Reflux
        /// </summary>
        public TypeUnitValue EstReflux { get; set; }
        /// <summary>
        /// If reflux ratio or reflux estimate exists
        /// </summary>
        public bool bRROrRefluxEstExist { get; set; }
        #endregion

        #region Plot
        /// <summary>
        /// Duty H Curve Plot Points
        /// </summary>
        public Dictionary<Int32, Int32> DutyHCurvePlotPoints { get; set; }
        //pressure
        /// <summary>
        /// HCurvePressureColl
        /// </summary>
        public Dictionary<string, List<DoubleValue>> HCurvePressureColl { get; set; }
        /// <summary>
        /// HCurvePoints
        /// </summary>
        public Dictionary<string, Int32> HCurvePoints { get; set; }
        /// <summary>
        /// HCurveDutyNO
        /// </summary>
        public Dictionary<string, Int32> HCurveDutyNO { get; set; }
        #endregion
        #region  HYSYS distillation column tray section
        /// <summary>
        /// colTrays
        /// </summary>
        public List<ColumnTray> colTrays { get; set; }
        /// <summary>
        /// colPacks
        /// </summary>
        public List<columnPack> colPacks { get; set; }
        #endregion

        /// <summary>
        /// Pumparound
        /// </summary>
        public Dictionary<string, Aspentech.HYSYS.BackDoor> paColl = new Dictionary<string, Aspentech.HYSYS.BackDoor>();
        #region HYSYS Stream Condition
        /// <summary>
        /// HYSYS Stream Condition
        /// </summary>
        public Dictionary<string, Aspentech.HYSYS.ProcessStream> QStreamForDuty = new Dictionary<string, Aspentech.HYSYS.ProcessStream>();
        #endregion

        /// <summary>
        /// Creates every collection property empty, so callers can add to them without null checks.
        /// Scalar and value properties such as pressures, temperatures, rates, conderser and
        /// reboiler are not set here.
        /// </summary>
        public HYSYSColumn()
        {
            #region glocal spec and define
            SIDESTRIPPERS = new List<HYSYSColumn>();
            SIDERECTIFIERS = new List<HYSYSColumn>();
            ColumnFeeds = new Dictionary<string, Int32>();
            ColumnProducts = new Dictionary<string, Dictionary<Int32, TypeUnitValue>>();

            DutySpec = new Dictionary<Int32, Dictionary<Int32, TypeUnitValue>>();
            HeatLossGainSpec = new Dictionary<Int32, Dictionary<Int32, TypeUnitValue>>();
            // A SortedList keeps its keys ascending, and getDutyNO relies on that when it reads
            // the last key as the highest number in use.
            DutyNO = new SortedList<Int32, Int32>();

            PA = new List<PumpAround>();
            // A SortedDictionary enumerates stages in ascending key order, whatever order they
            // were added in.
            PressureProfile = new SortedDictionary<Int32, DoubleValue>();

            TempProfileEstimate = new Dictionary<Int32, DoubleValue>();
            VaporFlowProfileEstimate = new Dictionary<Int32, TypeUnitValue>();
            LiquidFlowProfileEstimate = new Dictionary<Int32, TypeUnitValue>();
            LiqPhaseCompositionProfileEstimate = new Dictionary<Int32, Dictionary<Int32, Double>>();
            L1PhaseCompositionProfileEstimate = new Dictionary<Int32, Dictionary<Int32, Double>>();
            L2PhaseCompositionProfileEstimate = new Dictionary<Int32, Dictionary<Int32, Double>>();
            VapPhaseCompositionProfileEstimate = new Dictionary<Int32, Dictionary<Int32, Double>>();

            VaryDutyIDs = new List<string>();
            VaryDutyNames = new List<string>();
            VaryDrawStreamIDs = new List<string>();
            VaryFeedStreamIDs = new List<string>();
            HYSYSMainFlowsheetFeeds = new List<string>();
            HYSYSMainFlowsheetProducts = new List<string>();

            //export stream flows
            ExportNetVaporFlow = new Dictionary<string, Int32>();
            ExportNetLiquidFlow = new Dictionary<string, Int32>();
            ExportTotalLiquidFlow = new Dictionary<string, Int32>();
            ExportTotalVaporFlow = new Dictionary<string, Int32>();
            ExportPumpAroundVaporFlow = new Dictionary<string, RangeValue>();
            ExportPumpAroundLiquidFlow = new Dictionary<string, RangeValue>();

            //Slected ID->Sequence
            DutyHCurvePlotPoints = new Dictionary<Int32, Int32>();
            HCurvePressureColl = new Dictionary<string, List<DoubleValue>>();
            HCurvePoints = new Dictionary<string, Int32>();
            HCurveDutyNO = new Dictionary<string, Int32>();

            colTrays = new List<ColumnTray>();
            colPacks = new List<columnPack>();
            #endregion
        }

        /// <summary>
        /// Returns the next duty number and registers it. An empty list gives 1; otherwise the
        /// result is one past the highest key, and gaps are never refilled: with keys {1, 5} the
        /// next number is 6, then 7.
        /// </summary>
        public Int32 getDutyNO()
        {
            Int32 sequence = 0;
            if (this.DutyNO.Count == 0)
            {
                sequence = 1;
            }
            else
            {
                // Because SortedList sorts its keys, the last key is the largest.
                sequence = DutyNO.Keys[DutyNO.Count - 1] + 1;
            }
            // Key and value are the same number. Registering it moves the next call past it, and
            // one past the maximum is never already a key.
            this.DutyNO.Add(sequence, sequence);

            return sequence;
        }

        /// <summary>
        /// pick up the main column feeds and products
        /// including the tube streams that is in the seqence of Column Inlet list and Outlet List
        /// </summary>
        /// <param name="stmColl"></param>
        public void PickupColumnMainFeedsAndProducts(IList<HYSYSStream> stmColl)
        {
            // A main-column outlet counts as a product of the whole column unless a side column
            // takes it in; in a typical setup, a side draw sent to a stripper is internal.
            // Strippers are checked first, and the rectifier check runs only if no stripper
            // matched.
            foreach (String ProductID in OutletStreams)
            {
                Boolean bIsProduct = true;

                foreach (HYSYSColumn colData in SIDESTRIPPERS)
                {
                    if (colData.InletStreams.Contains(ProductID))
                    {
                        bIsProduct = false;
                        break;
                    }
                }
                if (bIsProduct)
                {
                    foreach (HYSYSColumn colData in SIDERECTIFIERS)
                    {
                        if (colData.InletStreams.Contains(ProductID))
                        {
                            bIsProduct = false;
                            break;
                        }
                    }
                }
                if (bIsProduct)
                {
                    // These passes append without a duplicate check and the lists are never
                    // cleared, so a second call repeats every entry.
                    this.HYSYSMainFlowsheetProducts.Add(ProductID);
                }
            }

            // The mirror rule for feeds: a main-column inlet is a feed unless a side column
            // produces it, as with a stripper vapour returned to the column.
            foreach (String FeedID in this.InletStreams)
            {
                Boolean bIsFeed = true;
                foreach (HYSYSColumn colData in SIDESTRIPPERS)
                {
                    if (colData.OutletStreams.Contains(FeedID))
                    {
                        bIsFeed = false; break;
                    }
                }
                if (bIsFeed)
                {
                    foreach (HYSYSColumn colData in SIDERECTIFIERS)
                    {
                        if (colData.OutletStreams.Contains(FeedID))
                        {
                            bIsFeed = false;
                            break;
                        }
                    }
                }

                if (bIsFeed)
                {
                    this.HYSYSMainFlowsheetFeeds.Add(FeedID);
                }
            }

            // This runs after the two passes, so the side columns' boundary streams follow the
            // main column's own, giving orders such as FEED, STEAM and OVHD, KERO.
            changeStmInfoOfSubCols(stmColl);
        }

        /// <summary>
        /// Side-column outlets that do not return to the main column become products of the whole
        /// column, and side-column inlets not drawn from the main column become feeds. Contains
        /// keeps each name once. The matching HYSYSStream objects then get this column as their
        /// endpoint. Every stream in stmColl whose name matches must have a non-null Source or
        /// Destination at that point, or reading UID throws.
        /// </summary>
        private void changeStmInfoOfSubCols(IList<HYSYSStream> stmColl)
        {
            foreach (HYSYSColumn colData in SIDESTRIPPERS)
            {
                foreach (String PFID in colData.OutletStreams)
                {
                    if (!this.InletStreams.Contains(PFID))
                    {
                        if (!this.HYSYSMainFlowsheetProducts.Contains(PFID))
                        {
                            this.HYSYSMainFlowsheetProducts.Add(PFID);
                        }

                        // A stream listed here without a matching object in stmColl is still added
                        // to the boundary list; nothing is repointed for it.
                        foreach (HYSYSStream stmData in stmColl)
                        {
                            if (stmData.Stream == PFID)
                            {
                                // Matching is by UID, not by reference. A same-named stream from
                                // another unit is left alone and the search goes on; the break
                                // means only the first match is repointed.
                                if (stmData.Source.UID == colData.UID)
                                {
                                    stmData.Source = this;
                                    break;
                                }
                            }
                        }
                    }
                }
                foreach (String PFID in colData.InletStreams)
                {
                    if (!this.OutletStreams.Contains(PFID))
                    {
                        if (!this.HYSYSMainFlowsheetFeeds.Contains(PFID))
                        {
                            this.HYSYSMainFlowsheetFeeds.Add(PFID);
                        }

                        foreach (HYSYSStream stmData in stmColl)
                        {
                            if (stmData.Stream == PFID)
                            {
                                if (stmData.Destination.UID == colData.UID)
                                {
                                    stmData.Destination = this;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Rectifiers are treated exactly like strippers: outlets become products and inlets
            // become feeds.
            foreach (HYSYSColumn colData in SIDERECTIFIERS)
            {
                foreach (String PFID in colData.OutletStreams)
                {
                    if (!this.InletStreams.Contains(PFID))
                    {
                        if (!this.HYSYSMainFlowsheetProducts.Contains(PFID))
                        {
                            this.HYSYSMainFlowsheetProducts.Add(PFID);
                        }

                        //change source
                        foreach (HYSYSStream stmData in stmColl)
                        {
                            if (stmData.Stream == PFID)
                            {
                                if (stmData.Source.UID == colData.UID)
                                {
                                    stmData.Source = this;
                                    break;
                                }
                            }
                        }
                    }
                }
                foreach (String PFID in colData.InletStreams)
                {
                    if (!this.OutletStreams.Contains(PFID))
                    {
                        if (!this.HYSYSMainFlowsheetFeeds.Contains(PFID))
                        {
                            this.HYSYSMainFlowsheetFeeds.Add(PFID);
                        }

                        foreach (HYSYSStream stmData in stmColl)
                        {
                            if (stmData.Stream == PFID)
                            {
                                if (stmData.Destination.UID == colData.UID)
                                {
                                    stmData.Destination = this;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// to seperate global and local specs
        /// different hysys scenario:
        /// column own , sub column own ,both, and there are other columns
        /// we need to judge whether the spec contain the species of other columns
        /// </summary>
        public void SeparateGlobalAndLocalSpecs()
        {
            //global spec
            //Simulation Objects:Streams species:Adjustable private variables 
            //HYSYSColumn

            AnalysisSpecification(this);
            // SetLocalSpecs reads the bGlobalSpec flag that AnalysisSpecification sets through
            // SetGlobalProperty, so for each column the analysis must come first.
            // HYSYSMainFlowsheetProducts is passed as it stands at this call. LocalSpec is
            // appended, not cleared, so a second call adds the same specs again.
            SetLocalSpecs(this);

            //Strippers
            foreach (HYSYSColumn sd in this.SIDESTRIPPERS)
            {
                // The main column analyses each side column. The UID list and the main products
                // therefore describe the whole assembly, while the UID and streams come from the
                // side column.
                AnalysisSpecification(sd);
                SetLocalSpecs(sd);
            }
            //Rectifier
            foreach (HYSYSColumn sd in this.SIDERECTIFIERS)
            {
                AnalysisSpecification(sd);
                SetLocalSpecs(sd);
            }
        }

        /// <summary>
        /// to seperate global and local defines
        /// different hysys scenario:
        /// column own , sub column own ,both, and there are other columns
        /// we need to judge whether the define contain the species of other columns
        /// </summary>
        public void SeparateGlobalAndLocalDefines()
        {
            AnalysisDefine(this);
            // SetLocalDefines depends on the bGlobalDefine flag set by AnalysisDefine, and a
            // second call adds the same defines to LocalDefine again.
            SetLocalDefines(this);

            //Strippers
            foreach (HYSYSColumn sd in this.SIDESTRIPPERS)
            {
                AnalysisDefine(sd);
                SetLocalDefines(sd);
            }
            //Rectifier
            foreach (HYSYSColumn sd in this.SIDERECTIFIERS)
            {
                AnalysisDefine(sd);
                SetLocalDefines(sd);
            }
        }


        /// <summary>
        /// Analysis Specification
        /// </summary>
        /// <param name="columnData">Column</param>
        private void AnalysisSpecification(HYSYSColumn columnData)
        {
            // A null or empty GlobalSpec leaves the column untouched; SetLocalSpecs makes the same
            // check.
            if (columnData.GlobalSpec == null || columnData.GlobalSpec.Count == 0)
            {
                return;
            }

            // Built once per call and shared by every spec of this column.
            List<String> allID = this.GetAllObjNames();

            foreach (Specification Spec in columnData.GlobalSpec)
            {
                // SubColumnProducts is rebuilt for every spec. It holds every side-column outlet,
                // including those that flow back into the main column.
                Spec.SetGlobalProperty(columnData.UID, columnData.InletStreams, columnData.OutletStreams, allID, this.HYSYSMainFlowsheetProducts, SubColumnProducts());
            }
        }

        /// <summary>
        /// Analysis Define
        /// </summary>
        /// <param name="columnData">Column</param>
        private void AnalysisDefine(HYSYSColumn columnData)
        {
            if (columnData.GlobalDefine == null || columnData.GlobalDefine.Count == 0)
            {
                return;
            }

            List<String> allID = this.GetAllObjNames();

            foreach (DEFINE Define in columnData.GlobalDefine)
            {
                // Defines receive the same context as specs, except for the side-column products.
                Define.SetGlobalProperty(columnData.UID, columnData.InletStreams, columnData.OutletStreams, allID, this.HYSYSMainFlowsheetProducts);
            }
        }

        /// <summary>
        /// Is there some variable about other opertions/columns/recycles
        /// </summary>
        private List<String> GetAllObjNames()
        {
            // The main column's UID comes first, then strippers, then rectifiers, with no
            // duplicates removed; in a typical setup this is T-100, S-1.
            List<string> allID = new List<string>();
            allID.Add(this.UID);

            foreach (HYSYSColumn ss in this.SIDESTRIPPERS)
            {
                allID.Add(ss.UID);
            }

            foreach (HYSYSColumn ss in this.SIDERECTIFIERS)
            {
                allID.Add(ss.UID);
            }

            return allID;
        }

        /// <summary>
        /// be construct for computing in aspen hysys
        /// </summary>
        /// <param name="internalStreamNames">all inner stream are removed from inlet and outlet </param>
        public void RemoveInternalStreams(List<string> internalStreamNames)
        {
            //for whole column, you must remove the inner stream
            foreach (String stmNm in internalStreamNames)
            {
                // List.Remove drops only the first occurrence, so a name listed twice in one list
                // keeps one copy. Names that are not listed are ignored, and the side columns' own
                // lists stay unchanged.
                if (this.InletStreams.Contains(stmNm))
                {
                    this.InletStreams.Remove(stmNm);
                }
                if (this.OutletStreams.Contains(stmNm))
                {
                    this.OutletStreams.Remove(stmNm);
                }
            }
        }

        /// <summary>
        /// if the inlet of sub column is the Product,whether it's local spec
        /// </summary>
        /// <returns></returns>
        private List<String> SubColumnProducts()
        {
            // Lists strippers before rectifiers and keeps duplicates.
            List<String> SubProduct = new List<string>();
            foreach (HYSYSColumn sColumn in this.SIDESTRIPPERS)
            {
                foreach (string prd in sColumn.OutletStreams)
                {
                    SubProduct.Add(prd);
                }
            }
            foreach (HYSYSColumn sColumn in this.SIDERECTIFIERS)
            {
                foreach (string prd in sColumn.OutletStreams)
                {
                    SubProduct.Add(prd);
                }
            }
            return SubProduct;
        }

        #region local Spec and local Define
        /// <summary>
        /// SetLocalSpecs
        /// </summary>
        /// <param name="columnData">Column</param>
        private void SetLocalSpecs(HYSYSColumn columnData)
        {
            if (columnData.GlobalSpec == null || columnData.GlobalSpec.Count == 0)
            {
                return;
            }

            foreach (Specification Spec in columnData.GlobalSpec)
            {
                // Local specs stay in GlobalSpec as well and are added to LocalSpec in GlobalSpec
                // order.
                if (!Spec.bGlobalSpec)
                {
                    columnData.LocalSpec.Add(Spec);
                }
            }
        }

        /// <summary>
        /// SetLocalDefines
        /// </summary>
        /// <param name="columnData">Column</param>
        private void SetLocalDefines(HYSYSColumn columnData)
        {
            if (columnData.GlobalDefine == null || columnData.GlobalDefine.Count == 0)
            {
                return;
            }

            foreach (DEFINE Define in columnData.GlobalDefine)
            {
                // Local defines stay in GlobalDefine and are added to LocalDefine in GlobalDefine
                // order.
                if (!Define.bGlobalDefine)
                {
                    columnData.LocalDefine.Add(Define);
                }
            }
        }
        #endregion
    }
}
