using System;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// Kontrahent dokumentu (przekazujący, przejmujący, transportujący)
    /// </summary>
    public class Kontrahent
    {
        public String Nazwa { get; set; }
    }
}
