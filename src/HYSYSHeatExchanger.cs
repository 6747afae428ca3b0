using Common;
using System.Collections.Generic;

namespace HYSYSObjects
{
    /// <summary>
    /// 对应HYSYS的Exchanger算子
    /// </summary>
    public class HYSYSHeatExchanger : HYSYSUnitOperationBase
    {
        // Exchanger Spec

        /// <summary>
        /// 换热器直接用来计算航程数据
        /// </summary>
        public bool MapForHXRIG { get; set; }

        /// <summary>
        /// 换热器算子的热量计算值
        /// </summary>        
        public DoubleValue Duty { get; set; }

        /// <summary>
        /// 换热器热测的压差
        /// </summary>
        public DoubleValue HotSideDeltaPressure { get; set; }

        /// <summary>
        /// 换热器冷测的压差
        /// </summary>
        public DoubleValue ColdSideDeltaPressure { get; set; }

        /// <summary>
        /// 换热器热测产品温度
        /// </summary>
        public DoubleValue HotSideOutletTemperature { get; set; }

        /// <summary>
        /// 换热器冷测产品温度
        /// </summary>
        public DoubleValue ColdSideOutletTemperature { get; set; }

        /// <summary>
        /// 换热器冷测产品压力
        /// </summary>
        public DoubleValue ColdSideOutletPressure { get; set; }

        /// <summary>
        /// 换热器算子的类型
        /// </summary>
        public HysysHeatExchangerType ExchangerType { get; set; }

        /// <summary>
        /// Zone的数目值
        /// </summary>
        public QualifierValue ZONES
        {
            get
            {
                return _Zones;
            }
            set
            {
                _Zones = value;
            }
        }

        /// <summary>
        /// PLOT参数，值为CP或HCUR，余外的无效
        /// </summary>
        public string PLOT { get; set; }

        // end of Exchanger Spec

        /// <summary>
        /// 产品侧流体计算方式
        /// </summary>
        public string HotSideMethod { get; set; }

        /// <summary>
        /// 要求侧流体计算方式
        /// </summary>
        public string ColdSideMethod { get; set; }

        /// <summary>
        /// 管程的流向，没有界面设置
        /// </summary>
        public string FlowDirection { get; set; }

        // Config paramters
        /// <summary>
        /// 管点的边数
        /// </summary>
        public int TubePasses { get; set; }
        /// <summary>
        /// 伤痕的放水
        /// </summary>
        public int ShellPasses { get; set; }
        /// <summary>
        /// 修正因此对平均对数温差的影响
        /// </summary>
        public DoubleValue FTFactor { get; set; }


        // UA Method
        /// <summary>
        /// 换热器总传热系数值
        /// </summary>
        public DoubleValue OverallUA { get; set; }

        /// <summary>
        /// 要求侧管现在计算的膜传热系数
        /// </summary>
        public DoubleValue HOCI { get; set; }

        /// <summary>
        /// 要求测量不引用指定的管程传热系数值
        /// </summary>
        public DoubleValue HICO { get; set; }

        /// <summary>
        /// 要求侧现在外膜传热系数值
        /// </summary>
        public DoubleValue HOCO { get; set; }

        /// <summary>
        /// 产品测管壁传热系数
        /// </summary>
        public DoubleValue HDTBB { get; set; }

        /// <summary>
        /// 要求测管壁传热系数
        /// </summary>
        public DoubleValue CDTBB { get; set; }

        /// <summary>
        /// 产品测换热器的污垢热阻
        /// </summary>
        public DoubleValue HDTAD { get; set; }

        /// <summary>
        /// 要求测换热器的污垢热阻
        /// </summary>
        public DoubleValue CDTAD { get; set; }

        /// <summary>
        /// 收敛精度要求
        /// </summary>
        public DoubleValue Tolerance { get; set; }

        /// <summary>
        /// 最大精度要求
        /// </summary>
        public DoubleValue MITA { get; set; }

        /// <summary>
        /// 产品侧的传热过程占比
        /// </summary>
        public DoubleValue HLFRAC { get; set; }
        /// <summary>
        /// 要求侧的传热过程占比
        /// </summary>
        public DoubleValue CLFRAC { get; set; }

        /// <summary>
        /// 产品侧入口流股名称
        /// </summary>
        public List<string> HotSideInletStreams { get; set; }

        /// <summary>
        /// 要求侧出口流股名称
        /// </summary>
        public List<string> ColdSideOutletStreams { get; set; }

        /// <summary>
        /// 要求侧入口流股名称
        /// </summary>
        public List<string> ColdSideInletStreams { get; set; }

        /// <summary>
        /// 产品侧出口流股名称
        /// </summary>
        public List<string> HotSideOutletStreams { get; set; }

        public UtilityType UTILITYTYPE { get; set; }
        /// <summary>
        ///  管道的长度
        /// </summary>
        public DoubleValue TubeLength { get; set; }

        /// <summary>
        /// 管道的外径
        /// </summary>
        public DoubleValue TubeOD { get; set; }

        /// <summary>
        /// 管道的内径
        /// </summary>
        public DoubleValue TubeID { get; set; }

        /// <summary>
        /// 管道的厚度
        /// </summary>
        public DoubleValue TubeThickness { get; set; }

        /// <summary>
        /// 管程压差
        /// </summary>
        public DoubleValue TSDPSHELL { get; set; }

        /// <summary>
        /// 管程设计压差
        /// </summary>
        public DoubleValue TSDPUNIT { get; set; }

        /// <summary>
        /// 管道的数量
        /// </summary>
        public int TubeNumberPerShell { get; set; }

        /// <summary>
        /// 布管方式三角形、矩形，
        /// </summary>
        public TubeLayoutEnum TubeLayout { get; set; }

        /// <summary>
        /// 管道的间距
        /// </summary>
        public DoubleValue TubePitch { get; set; }

        /// <summary>
        /// 管道的材料密度
        /// </summary>
        public DoubleValue TubeMaterialDensity { get; set; }

        /// <summary>
        /// 管道的材料传热系数
        /// </summary>
        public DoubleValue TubeMaterialConductivity { get; set; }

        /// <summary>
        /// 管道的污垢热阻
        /// </summary>
        public DoubleValue TubeFoul { get; set; }

        /// <summary>
        /// 管道的流体膜传热系数
        /// </summary>
        public DoubleValue TubesideFilmCoeff { get; set; }

        /// <summary>
        /// 管道的绝对凹度
        /// </summary>
        public DoubleValue TubeAbsoluteRoughness { get; set; }

        /// <summary>
        /// 翅片数量
        /// </summary>
        public int FinNumber { get; set; }

        /// <summary>
        /// 翅片的高度
        /// </summary>
        public DoubleValue FinHeight { get; set; }

        /// <summary>
        /// 翅片的厚度
        /// </summary>
        public DoubleValue FinThickness { get; set; }

        /// <summary>
        /// 翅片的根部直径
        /// </summary>
        public DoubleValue FinRootDiameter { get; set; }

        /// <summary>
        /// 管程管道的内径
        /// </summary>
        public DoubleValue TSNozzleInsideDiameter { get; set; }

        /// <summary>
        /// 管程管道的外径
        /// </summary>
        public DoubleValue TSNozzleOutsideDiameter { get; set; }

        /// <summary>
        /// 壳的内径
        /// </summary>
        public DoubleValue ShellInnerDiameter { get; set; }

        /// <summary>
        /// 串联壳的数量
        /// </summary>
        public int ShellInSeries { get; set; }

        /// <summary>
        /// 并联壳的数量
        /// </summary>
        public int ShellInParallel { get; set; }

        /// <summary>
        /// 壳污垢热阻
        /// </summary>
        public DoubleValue ShellFouling { get; set; }

        /// <summary>
        /// 壳侧流体膜的传热系数
        /// </summary>
        public DoubleValue ShellsideFilmCoeff { get; set; }

        /// <summary>
        /// 壳侧压降
        /// </summary>
        public DoubleValue SSDPSHELL { get; set; }

        /// <summary>
        ///   壳侧设计压降
        /// </summary>
        public DoubleValue SSDPUNIT { get; set; }

        /// <summary>
        /// 壳侧挡板类型
        /// </summary>
        public string ShellBaffleType { get; set; }

        /// <summary>
        /// 壳侧挡板在窗口静水是否存在
        /// </summary>
        public bool NoTubeInWindow { get; set; }

        /// <summary>
        ///  壳测档本高度
        /// </summary>
        public DoubleValue ShellBaffleCut { get; set; }

        /// <summary>
        /// 壳测挡板的厚度
        /// </summary>
        public DoubleValue ShellBaffleThickness { get; set; }

        /// <summary>
        /// 壳测挡板的间距
        /// </summary>
        public DoubleValue ShellBaffleSpacing { get; set; }

        /// <summary>
        /// 壳测挡板的内侧间距
        /// </summary>
        public DoubleValue ShellBaffleInSpacing { get; set; }

        /// <summary>
        /// 壳侧挡板的外侧间距
        /// </summary>
        public DoubleValue ShellBaffleOutSpacing { get; set; }

        /// <summary>
        /// 壳侧管嘴的笔记
        /// </summary>
        public DoubleValue ShellNozzleInnerDiameter { get; set; }

        /// <summary>
        /// 壳侧管嘴的外径
        /// </summary>
        public DoubleValue ShellNozzleOuterDiameter { get; set; }

        /// <summary>
        /// 换热器类型， 没有，但是可以通过ExchangerType确定
        /// </summary>
        public string TEMAType { get; set; }

        /// <summary>
        /// 换热器方向
        /// </summary>
        public string ExchangerOrientation { get; set; }

        /// <summary>
        /// 计算管道的方式:用户指定，热侧膜传热系数，冷侧膜传热系数
        /// </summary>
        public TubeDiameterCalEnum CalculateTube { get; set; }
        // Other structure

        /// <summary>
        /// 是否管子侧是否为翅片
        /// </summary>
        public bool bLowFinTube { get; set; }

        /// <summary>
        ///  热流位于管道侧
        /// </summary>
        public bool bHotSideIsTube { get; set; }
        /// <summary>
        ///  是否需要设置压力
        /// </summary>
        public bool bOutputPressureSpecified { get; set; }

        /// <summary>
        /// 热曲线的点数目
        /// </summary>
        public int HcurvePlotPoint { get; set; }        

        private QualifierValue _Zones = new QualifierValue();

        /// <summary>
        /// this() runs first and creates all four lists. The two cold-side lists are then replaced
        /// by new empty ones, so all four lists end up empty either way.
        /// </summary>
        public HYSYSHeatExchanger(bool outputPressureSpecified) : this()
        {
            bOutputPressureSpecified = outputPressureSpecified;
            this.ColdSideInletStreams = new List<string>();
            this.ColdSideOutletStreams = new List<string>();
        }
        public HYSYSHeatExchanger()
        {
            this.HotSideInletStreams = new List<string>();
            this.HotSideOutletStreams = new List<string>();
            this.ColdSideInletStreams = new List<string>();
            this.ColdSideOutletStreams = new List<string>();
        }

        /// <summary>
        /// Copies the base InletStreams and OutletStreams into one side, trimming each name. A
        /// Cooler fills the hot side and a Heater fills the cold side, and any other ExchangerType
        /// copies nothing. Items are appended without clearing first, so a second call adds every
        /// stream again.
        /// </summary>
        public void LoadStreams()
        {
            if (this.ExchangerType == HysysHeatExchangerType.Cooler)
            {
                foreach (var item in this.InletStreams)
                {
                    this.HotSideInletStreams.Add(item.Trim());
                }
                foreach (var item in this.OutletStreams)
                {
                    this.HotSideOutletStreams.Add(item.Trim());
                }
            }
            else if (this.ExchangerType == HysysHeatExchangerType.Heater)
            {
                foreach (var item in this.InletStreams)
                {
                    this.ColdSideInletStreams.Add(item.Trim());
                }
                foreach (var item in this.OutletStreams)
                {
                    this.ColdSideOutletStreams.Add(item.Trim());
                }
            }
        }

        /// <summary>
        /// Appends to the base InletStreams and OutletStreams in a fixed order: hot inlets, then
        /// cold inlets, then hot outlets, then cold outlets. Names are not trimmed here, and the
        /// base lists are not cleared first.
        /// </summary>
        public void SetInletAndOutletStreams()
        {
            foreach (var item in HotSideInletStreams)
            {
                this.InletStreams.Add(item);
            }
            foreach (var item in ColdSideInletStreams)
            {
                this.InletStreams.Add(item);
            }
            foreach (var item in HotSideOutletStreams)
            {
                this.OutletStreams.Add(item);
            }
            foreach (var item in ColdSideOutletStreams)
            {
                this.OutletStreams.Add(item);
            }
        }

    }
}
