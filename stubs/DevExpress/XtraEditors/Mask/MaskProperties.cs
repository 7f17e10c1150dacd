// Stand-in for DevExpress XtraEditors.Mask (MaskProperties, MaskType): input mask settings, kept and not applied.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        DateTime,
        DateTimeAdvancingCaret,
        Numeric,
        RegEx,
        Regular,
        Simple,
        Custom
    }

    /// <summary>Accepted and ignored: the stand-in's editors do not mask input.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }

        public string EditMask { get; set; }

        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
