using System;

namespace Allemex.Allegro
{
    /// <summary>
    /// Wynik ostatniego wywołania usługi serwisu aukcyjnego: klient usługi zeruje go przed każdym wywołaniem
    /// i zapisuje tu błąd zwrócony przez serwis
    /// </summary>
    public static class Wynik_Operacji
    {
        public static Boolean Blad_Wystapil;

        private static String Komunikat;
        private static String Kod;

        public static void Blad(String komunikat, String kod)
        {
            Blad_Wystapil = true;
            Komunikat = komunikat;
            Kod = kod;
        }

        /// <summary>
        /// Kod i treść ostatniego błędu
        /// </summary>
        public static String Zwroc_Kod()
        {
            return String.IsNullOrEmpty(Kod) ? Komunikat : Kod + " - " + Komunikat;
        }
    }
}
