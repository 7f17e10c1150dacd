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

        public static Boolean Obsluga_Naglowki_Data_Sesja_ON
        {
            get { return Ustawienie("Obsluga_Naglowki_Data_Sesja_ON"); }
        }

        public static Boolean Obsluga_ProsicOprowadzonieDoSystemuLokatorOdpow
        {
            get { return Ustawienie("Obsluga_ProsicOprowadzonieDoSystemuLokatorOdpow"); }
        }

        /// <summary>
        /// Seria numeracji kart KPO
        /// </summary>
        public static String Obsluga_Domyslna_Seria_Odpadow
        {
            get { return ZakladPrzetwarzania.Ustawienia.Domyslne.Wartosci["Obsluga_Domyslna_Seria_Odpadow"] ?? "KPO"; }
        }

        /// <summary>
        /// Plik instrukcji kart KPO
        /// </summary>
        public static String Pomoc_Instrukcja_Dokumenty_KPO
        {
            get { return ZakladPrzetwarzania.Ustawienia.Domyslne.Wartosci["Pomoc_Instrukcja_Dokumenty_KPO"]; }
        }

        /// <summary>
        /// Domyślny katalog (seria) kodów ewidencyjnych; 0 to wszystkie
        /// </summary>
        public static int Obsluga_Domyslna_ListaKodowEwidencyjnych_Seria
        {
            get { int seria; Int32.TryParse(ZakladPrzetwarzania.Ustawienia.Domyslne.Wartosci["Obsluga_Domyslna_ListaKodowEwidencyjnych_Seria"], out seria); return seria; }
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
