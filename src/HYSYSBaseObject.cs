/*
 * Keeps three static string-keyed maps shared by every instance, created lazily through Init, and
 * counts constructed objects on the shared report when one is set.
 */
using Common;
using System;
using System.Collections.Generic;

namespace HYSYSObjects
{
    public class HYSYSBaseObject : BaseObject
    {
        #region Mapping HYSYSObject
        /// <summary>
        /// Static, so all instances and subclasses read and write one map.
        /// </summary>
        public static IDictionary<String, HYSYSBaseObject> g_Map
        {
            get;
            set;
        }
        #endregion

        #region Mapping Spec and Define
        public static IDictionary<string, IList<string>> g_mapSpec
        {
            get;
            set;
        }

        public static IDictionary<string, IList<string>> g_mapDefine
        {
            get;
            set;
        }
        #endregion

        public HYSYSBaseObject()
        {
            Init();

            // Objects built while no report is assigned are never counted.
            if (BaseObject._Report != null)
            {
                ++_Report.HYSYSObjectCount;
            }
        }

        public static void Init()
        {
            // Only null maps are replaced, so calling Init again keeps existing entries.
            if (null == g_Map)
            {
                g_Map = new Dictionary<string, HYSYSBaseObject>();
            }

            if (null == g_mapSpec)
            {
                g_mapSpec = new Dictionary<string, IList<string>>();
            }

            if (null == g_mapDefine)
            {
                g_mapDefine = new Dictionary<string, IList<string>>();
            }
        }
    }
}
