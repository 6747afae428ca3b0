using Common;
using System.Collections.Generic;

namespace HYSYSObjects
{
    /// <summary>
    /// 泄压算子. 因为此算子不属于前和流程，所以在算流程时，此算子模块为HYSYSBaseObject
    /// </summary>
    public class HYSYSDerpessureUtility : HYSYSUnitOperationBase
    {
        /// <summary>
        /// refer to Heatflux class
        /// </summary>
        public Heatflux HeatFlux { get; set; }

        /// <summary>
        /// refer to ValveParameter class
        /// </summary>
        public ValveParameter ValvePara { get; set; }

        /// <summary>
        /// 阀参，至少有两个Set中成员可以赋值.
        /// 流入泄压算子的物流
        /// </summary>
        public string Feed { get; set; }

        /// <summary>
        /// refer to OperationCondition class
        /// </summary>
        public OperationCondition OperationConditions { get; set; }

        /// <summary>
        /// 需要补充的物流的名称，新建新的物料流进口船板，而不是从已有的物流补充，对应HYSYS的两个算子的组合Make up Stream。
        /// </summary>
        public string MakeUpStringName { get; set; }

        // Each member for geometry.

        /// <summary>
        /// 是否为 垂直方向,此时需要填写液相积蓄高度
        /// </summary>
        public bool IsVertical { get; set; }
        /// <summary>
        /// 算子所处位置的高度
        /// </summary>
        public DoubleValue Height { get; set; }
        /// <summary>
        /// 算子所处位置的直径
        /// </summary>
        public DoubleValue Diameter { get; set; }
        /// <summary>
        /// 算子所处位置的液位高度
        /// </summary>
        public DoubleValue InitialLiquidVolumn { get; set; }

        /// <summary>
        /// 热量模式
        /// </summary>
        public enum HeatOperatingMode
        {
            /// <summary>
            ///油气流 ，直接炉火加热热流类型
            /// </summary>
            Fire,
            /// <summary>
            /// 油气流，直接炉火加热，绝热热流类型。
            /// </summary>
            FireStephanBoltzman,
            /// <summary>
            ///油气流 ，直接炉火加热，API 521wetted热流类型。
            /// </summary>
            FireAPI521,
            /// <summary>
            /// 绝热，此时应该无热流
            /// </summary>
            Adiabatic,

            /// <summary>
            /// 热流公式
            /// </summary>
            UseSpreadsheet,
        }

        /// <summary>
        /// 阀参 VapourFlowEquation，可以不填写
        /// </summary>
        public enum VapourFlowEquation
        {
            /// <summary>
            /// Fisher 公式，安德森公式
            /// </summary>
            Fisher,

            /// <summary>
            /// 泄压公式
            /// </summary>
            Relief,

            /// <summary>
            /// 超压公式
            /// </summary>
            Supersonic,

            /// <summary>
            /// 亚声速公式：次音速公式
            /// </summary>
            Subsonic,

            /// <summary>
            /// Masoneilan airfin公式
            /// </summary>
            Masoneilan,

            /// <summary>
            /// 通用公式—用户填写呀
            /// </summary>
            General,
        }

        /// <summary>
        /// 热流类数据.
        /// 热流公式中，单位先固定，统一单位：W、m2、C和m。
        /// </summary>
        public class Heatflux
        {
            /// <summary>
            ///  热量模式
            /// </summary>
            public HeatOperatingMode Mode { get; set; }

            /// <summary>
            ///  process-facility HeatFlux，在当前热量模式为：UseSpreadsheet 时，不填写
            /// </summary>
            public List<double> FireDataC { get; set; }

            /// <summary>
            /// HeatFlux的单位
            /// </summary>
            public string FireHeatFluxUnit { get; set; }
        } // end of an inner-class

        /// <summary>
        /// 阀参数
        /// </summary>
        public class ValveParameter
        {
            /// <summary>
            /// 经过燃烧单元后，气体通过法定途径进行排空时，在法定路径最终端测得的压力——背压
            /// </summary>
            public DoubleValue BackPressure { get; set; }

            /// <summary>
            /// 阀参 VapourFlowEquation，可以不填写
            /// Relief总是不含燃烧气倒排。但是HYSYS是含的，
            /// 现在其他都配置为含燃烧气倒排，仅仅设置Relief，实际算起来的结果和不含倒排的结果是一样的.
            /// </summary>
            public VapourFlowEquation Equation { get; set; }

            /// <summary>
            /// 阀参 排放系数 可以不填写
            /// </summary>
            public double Cd { get; set; }

            /// <summary>
            /// 阀参 压力释放阀门处的压力释放面积。安全阀的通流面积.可以不填写
            /// </summary>
            public DoubleValue Area { get; set; }

            /// <summary>
            /// 阀参 当燃烧单元内气体压力为初始压力时所对应的标准状态下的气体摩尔流率.可以不填写
            /// </summary>
            public DoubleValue FeedMolarRate { get; set; }
            /// <summary>
            /// 阀参 Cv：流体流量系数。 供超压公式使用单位是USGallons_Per_min，必须传递此的实际值
            /// </summary>
            public DoubleValue Cv { get; set; }
            /// <summary>
            /// 阀参 Cv：流体流量系数 供超压公式使用单位是USGallons_Per_min。
            /// </summary>
            public DoubleValue Cf { get; set; }
        }  // end of an inner-class

        /// <summary>
        /// 计算过程的步长，泄压时间的设置
        /// </summary>
        public class OperationCondition
        {
            /// <summary>
            /// 计算过程的步长
            /// </summary>
            public DoubleValue TimeStepSize { get; set; }

            /// <summary>
            /// 泄压时间
            /// </summary>
            public DoubleValue DepressuringTime { get; set; }
        }  // end of an inner-class

        /// <summary>
        /// HeatFlux, FireDataC, ValvePara and OperationConditions are non-null after construction,
        /// but the DoubleValue members inside them stay null. Heatflux.Mode defaults to Fire and
        /// ValveParameter.Equation defaults to Fisher, each being the first enum member. Cd
        /// defaults to 0.
        /// </summary>
        public HYSYSDerpessureUtility()
        {
            // Created before FireDataC is assigned, because that list lives inside this object.
            this.HeatFlux = new Heatflux();
            this.HeatFlux.FireDataC = new List<double>();
            this.ValvePara = new ValveParameter();
            OperationConditions = new OperationCondition();
        }
    }
}
