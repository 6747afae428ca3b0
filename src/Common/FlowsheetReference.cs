using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// What a PRO/II SPEC or DEFINE reads: unit operations by UID and streams by name
    /// </summary>
    public abstract class FlowsheetReference
    {
        /// <summary>
        /// UIDs of the unit operations it reads
        /// </summary>
        public List<string> RefObjects { get; set; }

        /// <summary>
        /// Names of the streams it reads
        /// </summary>
        public List<string> RefStreams { get; set; }

        protected FlowsheetReference()
        {
            RefObjects = new List<string>();
            RefStreams = new List<string>();
        }

        /// <summary>
        /// Whether it reads a unit operation that is not in ownIDs, or a stream that is in none of ownStreams;
        /// then it has to live in the main flowsheet
        /// </summary>
        protected bool ReadsOutside(ICollection<string> ownIDs, params List<string>[] ownStreams)
        {
            return RefObjects.Exists(id => !ownIDs.Contains(id))
                || RefStreams.Exists(name => !Array.Exists(ownStreams, streams => streams.Contains(name)));
        }
    }
}
