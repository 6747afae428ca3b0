/*
 * Holds a fired heater's tube-side outlet temperature and five stream-name lists, split into
 * tube-side, combustion-side and air-side streams.
 */
using Common;
using System.Collections.Generic;

namespace HYSYSObjects
{
    public class HYSYSFiredHeater : HYSYSUnitOperationBase
    {
        public DoubleValue TUBESIDETOUT { get; set; }


        public List<string> TUBESIDEINLETSTREAMS { get; set; }



        public List<string> COMBSIDEINLETSTREAMS { get; set; }



        public List<string>  TUBESIDEOUTLETSTREAMS { get; set; }



        public List<string> COMBSIDEOUTLETSTREAMS { get; set; }



        public List<string> AIRSIDESTREAMS { get; set; }


        /// <summary>
        /// All five lists start empty so names can be added at once; TUBESIDETOUT is left null.
        /// </summary>
        public HYSYSFiredHeater()
        {
            TUBESIDEINLETSTREAMS = new List<string>();
            TUBESIDEOUTLETSTREAMS = new List<string>();
            COMBSIDEINLETSTREAMS = new List<string>();
            COMBSIDEOUTLETSTREAMS = new List<string>();
            AIRSIDESTREAMS = new List<string>();

        }

    }
}
