namespace Common
{
    /// <summary>
    /// A range from Min to Max
    /// </summary>
    public class RangeValue
    {
        public double Min { get; set; }
        public double Max { get; set; }
    }
}
