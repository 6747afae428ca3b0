namespace Common
{
    /// <summary>
    /// Counts of the HYSYS objects created by a conversion
    /// </summary>
    public class Report
    {
        public int HYSYSObjectCount { get; set; }
        public int HYSYSStreamCount { get; set; }
        public int HYSYSEquipmentCount { get; set; }
    }
}
