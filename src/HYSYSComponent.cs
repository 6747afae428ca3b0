using Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace HYSYSObjects
{
    /// <summary>
    /// Component lists for a case. No constructor is shown, so every list and the dictionary may be
    /// null until assigned.
    /// </summary>
    public class HYSYSComponent : HYSYSBaseObject
    {
        public List<string> TraditionalComponents { get; set; }
        public List<HYSYSAssay> Assays { get; set; }
        public List<HYSYSBlend> Blends { get; set; }
        public List<HYSYSPetrol> Petroleums { get; set; }
        public List<NoLibrary> NoLibraries { get; set; }

        public Dictionary<int, ReNameLibComponent> DuplicateNamedLibComp { get; set; }     
    
        /// <summary>
        /// Collects petroleum names first and then no-library names, keeping that order. A null
        /// list is skipped, so the result is never null and is empty when both lists are null.
        /// Duplicate names are kept, not merged.
        /// </summary>
        public List<string> GetNoLibAndPetrolNames()
        {
            List<string> retStrs = new List<string>();
            if (Petroleums != null)
            {
                foreach (var petrol in Petroleums)
                {
                    retStrs.Add(petrol.Name);
                }
            }
            if (NoLibraries != null)
            {
                foreach (var noLib in NoLibraries)
                {
                    retStrs.Add(noLib.Name);
                }
            }
            return retStrs;
        }
        /// <summary>
        /// Petroleum pseudo-component data. AddedProperties is created empty, and every other
        /// member keeps its default (0 or null) until set.
        /// </summary>
        public class HYSYSPetrol
        {
            public List<string> AddedProperties { get; set; }
            public int nIndex { get; set; }
            public string Name { get; set; }
            public double MW { get; set; }
            public DoubleValue StdLiqDensity { get; set; }
            public DoubleValue NBP { get; set; }
            public double ACENTRIC { get; set; }
            public TypeUnitValue VC { get; set; }
            public DoubleValue TC { get; set; }
            public DoubleValue PC { get; set; }
            public double RACKETT { get; set; }
            public DoubleValue DIPOLE { get; set; }
            public DoubleValue RADIUS { get; set; }
            public double SOLUPARA { get; set; }
            public TypeUnitValue MOLVOL { get; set; }
            public TypeUnitValue HCOMBUST { get; set; }
            public HYSYSPetrol()
            {
                // Created here so callers can add property names without a null check.
                AddedProperties = new List<string>();
            }
        }

        /// <summary>
        /// A component that is not from the library. It carries the same kinds of property as
        /// HYSYSPetrol, plus SPGR, API and STDDENSITY.
        /// </summary>
        public class NoLibrary
        {
            public List<string> AddedProperties { get; set; }
            /// <summary>
            /// "Creat new component with the same names."
            /// </summary>
            public string Name { get; set; }

            //MW                              Double             Molecular weight
            public double MW { get; set; }

            //SPGR                            DoubleValue         Specific Gravity
            public DoubleValue SPGR { get; set; }

            //API                             number              API Gravity, it is only available while the SPGR and Density are not set.
            public DoubleValue API { get; set; }

            //NBP                             number              Normal Boiling Point
            public DoubleValue NBP { get; set; }

            //ACENTRIC                        number              Accentric Factor
            public double ACENTRIC { get; set; }

            //VC                              number              Critical Volume
            public TypeUnitValue VC { get; set; }

            //TC                              number              Critical Temperature
            public DoubleValue TC { get; set; }

            //PC                              number              Critical Pressure
            public DoubleValue PC { get; set; }

            //RACKETT                         number              Rackett Z factor
            public double RACKETT { get; set; }

            //DIPOLE                          number              Dipole moment
            public DoubleValue DIPOLE { get; set; }

            //RADIUS                          number              Critical Radius
            public DoubleValue RADIUS { get; set; }
            //SOLUPARA                        number              Solubility Parameter
            public double SOLUPARA { get; set; }
            //MOLVOL                          number              Molar volume
            public TypeUnitValue MOLVOL { get; set; }
            //STDDENSITY                      number              Standard density
            public DoubleValue STDDENSITY { get; set; }
            //HCOMBUST                        number              Standard higher heat of combustion
            public TypeUnitValue HCOMBUST { get; set; }

            public NoLibrary()
            {
                // Created here so callers can add property names without a null check.
                AddedProperties = new List<string>();

            }
        }

        /// <summary>
        /// Assay option strings. Every member is a plain string and may be null.
        /// </summary>
        public class AssaySetting
        {
            //Property Name              Data Type      Description   Can be null ?
            //--------------------------------------------------------------------
            //Characterize            string                                 Y
            //MW                      string                                 Y
            //Conversion              string                                 Y
            //Curvefit                string                                 Y
            //Gravity                 string                                 Y
            public string Characterize { get; set; }

            public string MW { get; set; }
            public string Conversion { get; set; }
            public string Curvefit { get; set; }
            public string Gravity { get; set; }
        }

        /// <summary>
        /// An unset DistillationType holds TBP, because TBP is the enum's zero value.
        /// </summary>
        public enum DistillationTypeEnum
        {
            TBP,
            D86,
            D1160,
            D2887
        }
        /// <summary>
        /// One assay definition. There is no constructor, so the arrays, dictionaries,
        /// LightEndData, KVIS and UserProperties stay null until assigned.
        /// </summary>
        public class HYSYSAssay
        {
            public AssaySetting Settings { get; set; }

            //      Name                        Data        D      Description        Can
            //                                  Type                                  be
            //                                                                        null
            //--------------------------------------------------------------------------------
            //DistillationType        string                       TBP or D86,D160 D2887.       Y
            public DistillationTypeEnum DistillationType { get; set; }

            //AssayBasis              string                       Assay on 'STD_VOID','MOLEFRACTION', 'MOLEPERCENT', 'WTFRACTION', 'WTPERCENT', or 'LVPERCENT'.       Y
            public string AssayBasis { get; set; }

            //AssayName               string                       Name of the assay.       Y
            public string AssayName { get; set; }

            //DistillationTempUnite   string                       Unit: C or F..       Y
            public string DistillationTempUnit { get; set; }

            //StreamName              string                       The name of the stream.       Y
            public string StreamName { get; set; }

            //AssayBase               double[]                     Fraction %       Y
            public double[] AssayBoillingPercent { get; set; }

            //BoilingTempValue        double[]                     If StreamName is filed, nothing will be set.       Y
            public double[] BoilingTempValues { get; set; }

            //DistillationPresure     DoubleValue                 Presure       Y
            public DoubleValue DistillationPressure { get; set; }

            //Cracking               Boolean       Y
            public bool Cracking { get; set; }

            //BulkMassDensity        number                       Mass density.       Y
            public DoubleValue BulkMassDensity { get; set; }

            //DensityPercent         array of numbers            Density %       Y
            public double[] DensityPercent { get; set; }

            //DensityValue           array of numbers            Null this time        Y       --from Density, conflict with BulkMasssDensity
            public double[] DensityValues { get; set; }

            //IsWATSONK              Boolean       Y
            public bool IsWATSONK { get; set; }

            //LightEndsData          PropertySet                  Set fractional or rate value for NG component.  can be NULL       Y
            public LightEnd LightEndData { get; set; }

            //MWAverage              DoubleValue                 Average molecular weight.       Y
            public double MWAverage { get; set; }

            //MWData                 PropertySet                  Molecular weight %, or molecular weight curve. can be NULL       Y
            public IDictionary<double, double> MWData { get; set; }

            //KVIS                   PropertySet                  Kinematic viscosity.  Can be NULL.       Y
            public HYSYSKinematicViscosity KVIS { get; set; }

            //UserProperties        PropertySet                  Collection of user properties.       Y
            public List<HYSYSUserProperty> UserProperties { get; set; }
        }

        /// <summary>
        /// An unset HysysBasis holds MolarPercent, because MolarPercent is the enum's zero value.
        /// </summary>
        public enum LightEndsBasis
        {
            MolarPercent,
            WeightPercent,
            VolumPercent,
            MolarRate,
            WeightRate,
            VolumRate
        }

        /// <summary>
        /// Light-ends data for an assay. HysysPercent defaults to 0 and both booleans default to
        /// false.
        /// </summary>
        public class LightEnd
        {
            //Name          Data Type           Description        Can be null
            //----------------------------------------------------------------
            //AutoCaculate          boolean                Auto calculate.       Y
            public Boolean AutoCaculate { get; set; }

            //HyssyComposition      PropertySet            Light molecular component by percentage. can be NULL       Y
            public IDictionary<int, Double> HyssyComposition { get; set; }

            //HysysPercent          doulbe                 The percent that canbe changed, to 0 or other. Can be 0       Y -default 0
            public double HysysPercent { get; set; }

            //HysysBasis            enum                   Set the basis for the percentage. Options are: MolarPercent,WeightPercent,VoluPercent,MolarRate,WeightRate,VolumRate.       Y
            public LightEndsBasis HysysBasis { get; set; }
            //LightEndsIsConverted Boolean     Y
            public Boolean LightEndsIsConverted { get; set; }

            //COMPOSITION           PropertySet            Light molecular component .  can be NULL       Y
            public IDictionary<int, Double> COMPOSITION { get; set; }  //LightEndsIndex

            //COMPOSITIONBasis      string                 Set the basis for the percentage. Options are: MolarPercent,WeightPercent,VoluPercent,MolarRate,WeightRate,VolumRate.       Y
            public string COMPOSITIONBasis { get; set; }

            //COMPOSITIONUnit       string                 Set the composition unit. Options are: MolarPercent,WeightPercent,VoluPercent,MolarRate,WeightRate,VolumRate.       Y
            public string COMPOSITIONUnit { get; set; }

            //RATE                  PropertySet            Light molecular component rate.  can be NULL       Y
            public QualifierValue RATE { get; set; }

            //FRACTION              PropertySet            Gas/Liquid Fractionation  can be NULL       Y
            public QualifierValue FRACTION { get; set; }

            //PERCENT               PropertySet            Set light end percent.  can be NULL       Y
            public QualifierValue PERCENT { get; set; }

            //MATCH                 string                 Match block independent variable for Percent, while stream connected.       Y
            public string MATCH { get; set; }

            //NOMATCH               string                 Not match block independent variabl for Percent, while there is no stream connected.       Y
            public string NOMATCH { get; set; }

            //STREAM                string                 If it is not null, or empty, holding to connect a blank source stream.       Y
            public string STREAM { get; set; }

            //NORMALIZE             string                 Normalize composition option.       Y
            public string NORMALIZE { get; set; }

            //StreamName           string                 Stream name.       Y
            public string StreamName { get; set; }
        }

        /// <summary>
        /// Blend definition. AssaysName keeps several assay names in one string, separated by
        /// blanks, so names that contain blanks cannot be told apart.
        /// </summary>
        public class HYSYSBlend
        {
            //Name               Data Type  Description Can be null
            //---------------------------------------------------
            //BlendName          string     Name of the blend. Y
            public string BlendName { get; set; }

            //StreamName         string     The blend is attached to       Y
            public string StreamName { get; set; }

            //AssaysName         string     Blend component name, several names seperated by blank.       Y
            public string AssaysName { get; set; }

            //NumberOfCutsInRangeValue array of number     Percentage that user entered for the percentage for each range.       Y
            public double[] NumberOfCutsInRangeValue { get; set; }

            //IsUserRanges       Boolean    Use user defined ranges instead automatically generated for the blend.       Y
            public Boolean IsUserRanges { get; set; }
            //EndRangeTemperature array of number     The ranges' temperature that user entered for the percentage for each range.       Y
            public double[] EndRangeTemperatureValue { get; set; }

            //InitialCutPoint    DoulbeValue The initial cut point temperature.       Y
            public double InitialCutPointValue { get; set; }
            //TempearetureUnite  string      Unit: C or F..       Y
            public string TempUnit { get; set; }
        }

        /// <summary>
        /// User property of an assay. Data pairs are read in the unit named by DataUnit.
        /// </summary>
        public class HYSYSUserProperty
        {
            //Name        Data Type     Description Can be null
            //---------------------------------------------------------------------
            //Name        string        Property name       Y
            public string Name { get; set; }

            //VariableType string        Input type: 'AVERAGE', 'CURVE','FRACTION','PPM' or 'PERCENT'       Y
            public string VariableType { get; set; }

            // Constrains: If these user properties already exist in HYSYS, the Data must be missed.
            //Average       double        Average +  unit       Y
            public DoubleValue Average { get; set; }

            //Stream        string        Stream name       Y
            public string Stream { get; set; }

            //Data          propertyset    Data pair, and should be matched with DataUnit.       Y
            public IDictionary<double, double> Data { get; set; }

            //DataUnit      string         The unit of data. e.g. 'C'       Y
            public string DataUnit { get; set; }

        }

        //KinematicViscosity
        public class HYSYSKinematicViscosity
        {
            //Name          Data Type     Description Can be null
            //--------------------------------------------------------
            //Average1       Number    The average of the 1st 'Temp'       Y
            public DoubleValue Average1 { get; set; }

            //Average2       Number    The average of the 2nd 'Temp'       Y
            public DoubleValue Average2 { get; set; }
            //Temp1          Number    The fisrt temperature       Y
            public DoubleValue Temp1 { get; set; }
            //Temp2          Number    The second temperature       Y
            public DoubleValue Temp2 { get; set; }

            //Stream         String          Stream name       Y
            public string Stream { get; set; }

            //DataTemp1      Propertyset       Data percent and data       Y
            public Dictionary<double, double> DataTemp1 { get; set; }

            //DataTemp2      Propertyset       Data percent and data       Y
            public Dictionary<double, double> DataTemp2 { get; set; }

            //KinematicViscosityUnit String       Kinematic viscosity unit: "cP"...       Y
            public string KinematicViscosityUnit { get; set; }

        }
    }
}
