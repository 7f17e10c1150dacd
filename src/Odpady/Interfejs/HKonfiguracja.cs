using System;

namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Ustawienia obsługi modułów odpadów, z pliku konfiguracyjnego programu (appSettings)
    /// </summary>
    public class HKonfiguracja
    {
        public static readonly HKonfiguracja Default = new HKonfiguracja();

        private static Boolean Ustawienie(String nazwa)
        {
            return String.Equals(ZakladPrzetwarzania.Ustawienia.Domyslne.Wartosci[nazwa], "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Wydruki powiązane z systemem ważenia (IDS)
        /// </summary>
        public Boolean pWlaczeniePowiazaniaIDS
        {
            get { return Ustawienie("pWlaczeniePowiazaniaIDS"); }
        }

        /// <summary>
        /// Obsługa kodów kreskowych / RFID
        /// </summary>
        public static Boolean Obsluga_KOD
        {
            get { return Ustawienie("Obsluga_KOD"); }
        }

        public static Boolean Obsluga_Kont_Wyswietlaj_Typ_Kontenera_Ciezkiego
        {
            get { return Ustawienie("Obsluga_Kont_Wyswietlaj_Typ_Kontenera_Ciezkiego"); }
        }

        /// <summary>
        /// Lokalizacje (inne bazy programu): "numer=baza baza;numer=baza"
        /// </summary>
        public static String LokalizacjeBaz
        {
            get { return ZakladPrzetwarzania.Ustawienia.Domyslne.Wartosci["LokalizacjeBaz"] ?? ""; }
        }
    }
}
