/*
 * Adds only a transfer basis to the shared unit-operation data.
 */
using Common;

namespace HYSYSObjects
{
    public class HYSYSCutter : HYSYSUnitOperationBase
    {
        /// <summary>
        /// 曲线切割时Mole，Mass，LiquidVolume
        /// </summary>
        public TransferBasisEnum TransferBasis { get; set; }
    }
}
