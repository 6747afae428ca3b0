using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// A PRO/II DEFINE carried by a unit operation
    /// </summary>
    public class DEFINE : FlowsheetReference
    {
        /// <summary>
        /// Whether it has to live in the main flowsheet
        /// </summary>
        public bool bGlobalDefine { get; set; }

        /// <summary>
        /// Global when it reads a unit operation other than uid, or a stream that is neither an inlet nor an outlet
        /// </summary>
        public void SetGlobalProperty(string uid, List<string> inletStreams, List<string> outletStreams)
        {
            bGlobalDefine = ReadsOutside(new[] { uid }, inletStreams, outletStreams);
        }

        /// <summary>
        /// Column form: global when it reads a unit operation outside allIDs, or a stream that is none of
        /// the inlets, the outlets and the main flowsheet products
        /// </summary>
        public void SetGlobalProperty(string uid, List<string> inletStreams, List<string> outletStreams, List<string> allIDs, List<string> mainFlowsheetProducts)
        {
            bGlobalDefine = ReadsOutside(allIDs, inletStreams, outletStreams, mainFlowsheetProducts);
        }
    }
}
