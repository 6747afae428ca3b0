namespace Common
{
    /// <summary>
    /// A value with its qualifier
    /// </summary>
    public class QualifierValue
    {
        public string Qualifier { get; set; }
        public double Value { get; set; }
    }
}
