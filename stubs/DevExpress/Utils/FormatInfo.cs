// Stand-in for DevExpress.Utils (FormatInfo, FormatType): how a value is turned into text.
namespace DevExpress.Utils
{
    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    /// <summary>A .NET format string (e.g. "n2", "d") applied to IFormattable values; FormatType is kept only.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }

        public string FormatString { get; set; } = string.Empty;
    }
}
