using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Base of every converted object: the conversion report and the specs and defines it carries
    /// </summary>
    public class BaseObject
    {
        /// <summary>
        /// Report that the created objects count into, null unless the caller sets it
        /// </summary>
        public static Report _Report { get; set; }

        public List<DEFINE> GlobalDefine { get; set; }
        public List<DEFINE> LocalDefine { get; set; }
        public List<Specification> GlobalSpec { get; set; }
        public List<Specification> LocalSpec { get; set; }
    }
}
