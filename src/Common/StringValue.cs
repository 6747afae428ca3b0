namespace Common
{
    /// <summary>
    /// A string value
    /// </summary>
    public class StringValue
    {
        public string Value { get; set; }
    }
}
