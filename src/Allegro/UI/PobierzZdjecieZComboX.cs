using System;
using System.IO;

namespace Allemex.Allegro.UI
{
    /// <summary>
    /// Zdjęcie oferty w postaci wysyłanej do serwisu (Base64)
    /// </summary>
    public static class PobierzZdjecieZComboX
    {
        public static String DodajUkladaj(String Sciezka)
        {
            return DodajUkladaj(File.ReadAllBytes(Sciezka));
        }

        public static String DodajUkladaj(Byte[] Zdjecie)
        {
            return Convert.ToBase64String(Zdjecie);
        }
    }
}
