using System;

namespace Allemex.Narzedzia
{
    /// <summary>
    /// Ustawienia połączenia z serwerem SQL (ciąg połączenia BazaDanych z pliku konfiguracyjnego)
    /// </summary>
    public static class Ustawienia
    {
        public static String ConnectionString
        {
            get { return ZakladPrzetwarzania.Ustawienia.Domyslne.Polaczenie("BazaDanych"); }
        }
    }
}
