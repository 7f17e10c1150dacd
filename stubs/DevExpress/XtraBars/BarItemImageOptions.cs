// Stand-in for DevExpress XtraBars (BarItemImageOptions) and DevExpress.Utils.Svg (SvgImage): an item's image, kept.
namespace DevExpress.XtraBars
{
    public class BarItemImageOptions
    {
        public Utils.Svg.SvgImage SvgImage { get; set; }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
    }
}

namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle
    {
        Standard,
        Caption,
        CaptionInMenu,
        CaptionGlyph
    }
}
