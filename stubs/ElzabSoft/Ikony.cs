// Stand-in for the icon library ElzabSoft.Omega.Ikony (another vendor's): the icons the program names, as blank images.
using DevExpress.Utils.Svg;

namespace ElzabSoft.Omega
{
    public static class Ikony
    {
        public static SvgImage SupberTin24x24 { get; } = new SvgImage();
        public static SvgImage PrinterPrinter24x24 { get; } = new SvgImage();
        public static SvgImage ToolsExSmallexport24x24 { get; } = new SvgImage();
    }
}
