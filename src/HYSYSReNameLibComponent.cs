/*
 * Records one library component entry with its own index, a referenced index, a key, a name and a
 * number.
 */
namespace HYSYSObjects
{
    public class ReNameLibComponent
    {
        public int ThisIndex { get; set; }
        public int RefIndex { get; set; }
        public string P2Key { get; set; }
        /// <summary>
        /// 这个属性在转HYYS OpenHysysDocument一般不用
        /// </summary>
        public string HYSYSName { get; set; }

        /// <summary>
        /// 表示这个属性是#几个？
        /// </summary>
        public int Number { get; set; }
        /// <summary>
        /// The argument order differs from the property order: key goes to P2Key and nIndex to
        /// ThisIndex.
        /// </summary>
        public ReNameLibComponent(string key, int nIndex, int refIndex, string hysysName, int number)
        {
            P2Key = key;
            ThisIndex = nIndex;
            RefIndex = refIndex;
            HYSYSName = hysysName;
            Number = number;
        }
    }
}
