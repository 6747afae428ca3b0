namespace Common
{
    /// <summary>
    /// A value with its type and unit
    /// </summary>
    public class TypeUnitValue
    {
        public string Type { get; set; }
        public double Value { get; set; }
        public string Unit { get; set; }
    }
}
