namespace Common
{
    /// <summary>
    /// Values with their unit
    /// </summary>
    public class DoubleValues
    {
        public double[] Values { get; set; }
        public string Unit { get; set; }
    }
}
