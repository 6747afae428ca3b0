namespace Common
{
    /// <summary>
    /// A value with its unit
    /// </summary>
    public class DoubleValue
    {
        public double Value { get; set; }
        public string Unit { get; set; }
    }
}
