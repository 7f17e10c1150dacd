// Stand-in for DevExpress Utils (AppearanceObject): the colours a handler gives to a shown row.
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public Color BackColor { get; set; } = Color.Empty;

        public Color ForeColor { get; set; } = Color.Empty;
    }
}
