using System.Drawing;

namespace ZakladPrzetwarzania.Properties
{
    /// <summary>
    /// Zasoby programu; obrazy, których brakuje, są pustymi obrazami zastępczymi
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Informacja12
        {
            get { return new Bitmap(12, 12); }
        }
    }
}
