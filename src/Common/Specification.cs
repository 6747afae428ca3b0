using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// A PRO/II SPEC carried by a unit operation
    /// </summary>
    public class Specification : FlowsheetReference
    {
        /// <summary>
        /// Whether it has to live in the main flowsheet
        /// </summary>
        public bool bGlobalSpec { get; set; }

        /// <summary>
        /// Global when it reads a unit operation other than uid, or a stream that is neither an inlet nor an outlet
        /// </summary>
        public void SetGlobalProperty(string uid, List<string> inletStreams, List<string> outletStreams)
        {
            bGlobalSpec = ReadsOutside(new[] { uid }, inletStreams, outletStreams);
        }

        /// <summary>
        /// Column form: global when it reads a unit operation outside allIDs, or a stream that is none of
        /// the inlets, the outlets, the main flowsheet products and the side columns' products
        /// </summary>
        public void SetGlobalProperty(string uid, List<string> inletStreams, List<string> outletStreams, List<string> allIDs, List<string> mainFlowsheetProducts, List<string> subColumnProducts)
        {
            bGlobalSpec = ReadsOutside(allIDs, inletStreams, outletStreams, mainFlowsheetProducts, subColumnProducts);
        }
    }
}
