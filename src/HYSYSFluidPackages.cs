/*
 * Groups fluid packages into equation-of-state and activity lists and offers static name lookups
 * over them. Both lookups read the instance stored in g_Map under the key in
 * strFluidPackagesInDic, so they return an empty string until such an instance is registered.
 * GetMethodName searches the equation-of-state list first and then the activity list, while
 * GetThermoKeyByPackageName searches only the equation-of-state list.
 */
using System.Collections.Generic;

namespace HYSYSObjects
{
    public class HYSYSFluidPackages : HYSYSBaseObject
    {
        public List<HYSYSFluidPackage> EOSFluidPackages { get; set; }

        public List<HYSYSFluidPackage> ActivityFluidPackages { get; set; }

        public List<string> StringsForAspenPlus { get; set; }

        public bool HasAspenPlusActivityProperty { get; set; }

        public string DefaultMehodeName { get; set; }

        public List<string> AllPropertyNames { get; set; }

        public bool IsAtuoCreatedDefault { get; set; }

        public bool IsEOSUsingAspenPlus { get; set; }

        /// <summary>
        /// The four lists start empty; the search loops below rely on the two package lists being
        /// non-null.
        /// </summary>
        public HYSYSFluidPackages()
        {
            this.StringsForAspenPlus = new List<string>();
            this.EOSFluidPackages = new List<HYSYSFluidPackage>();
            this.AllPropertyNames = new List<string>();
            this.ActivityFluidPackages = new List<HYSYSFluidPackage>();
        }

        /// <summary>
        ///     转换物性组成中包含·eg\XXX\eg\MY\Theo数据必要数据
        /// </summary>
        /// <param name="p2Set">P2的物性包类型设置名称</param>
        /// <returns>对应的物性包方法名称</returns>
        public static string GetMethodName(string p2Set)
        {
            var methodeName = string.Empty;
            // The as cast yields null when the stored object has another type, which is then
            // handled like a missing entry.
            var hysysFPs = g_Map.ContainsKey(strFluidPackagesInDic) ? g_Map[strFluidPackagesInDic] as HYSYSFluidPackages : null;
            if (hysysFPs != null)
            {
                foreach (var tmpP in hysysFPs.EOSFluidPackages)
                {
                    if (tmpP.FluidPackageName == p2Set)
                    {
                        // The result is the given name itself, so a match only confirms the name
                        // exists; a name found in neither list returns an empty string.
                        methodeName = p2Set;
                        break;
                    }
                }

                // Activity packages are searched only when no equation-of-state package matched,
                // so an equation-of-state match takes priority.
                if (string.IsNullOrEmpty(methodeName))
                {
                    // for Activity data                
                    foreach (var tmpP in hysysFPs.ActivityFluidPackages)
                    {
                        if (tmpP.FluidPackageName == p2Set)
                        {
                            methodeName = p2Set;
                            break;
                        }
                    }
                }
            }

            return methodeName;
        }

        /// <summary>
        ///     根据物性包的名称获取对应的键值
        /// </summary>
        /// <param name="packageName">物性包名称</param>
        /// <returns>物性包键值</returns>
        public static string GetThermoKeyByPackageName(string packageName)
        {
            var hysysFPs = g_Map.ContainsKey(strFluidPackagesInDic) ? g_Map[strFluidPackagesInDic] as HYSYSFluidPackages : null;
            var thomoKey = string.Empty;
            if (hysysFPs == null)
            {
                return string.Empty;
            }

            // An activity-only name yields an empty string here; if names repeat, the first match
            // wins.
            foreach (var tmpP in hysysFPs.EOSFluidPackages)
            {
                if (tmpP.FluidPackageName == packageName)
                {
                    thomoKey = tmpP.ThomoKey;
                    break;
                }
            }            

            return thomoKey;
        }
        static readonly string strFluidPackagesInDic = "FluidPackages";
    }
}
