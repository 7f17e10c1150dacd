using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;

namespace ZakladPrzetwarzania
{
    /// <summary>
    /// Ustawienia programu z pliku konfiguracyjnego (appSettings)
    /// </summary>
    public sealed class Ustawienia
    {
        public static readonly Ustawienia Domyslne = new Ustawienia();

        /// <summary>
        /// Ustawienia odczytane raz, przy pierwszym użyciu: pod Mono ConfigurationManager przestaje
        /// je zwracać, gdy klient usługi SOAP uruchomi konfigurację System.Web
        /// </summary>
        public readonly NameValueCollection Wartosci = new NameValueCollection(ConfigurationManager.AppSettings);

        private readonly Dictionary<String, String> Polaczenia = ConfigurationManager.ConnectionStrings.Cast<ConnectionStringSettings>().ToDictionary(p => p.Name, p => p.ConnectionString);

        private String Wartosc(String nazwa)
        {
            return Wartosci[nazwa];
        }

        /// <summary>
        /// Ciąg połączenia z bazą danych o podanej nazwie
        /// </summary>
        public String Polaczenie(String nazwa)
        {
            return Polaczenia[nazwa];
        }

        public Int32 TrinityRodzajKomunikatu
        {
            get { return Convert.ToInt32(Wartosc("TrinityRodzajKomunikatu")); }
        }

        /// <summary>
        /// Plik klucza licencyjnego; ścieżka względna liczona od katalogu programu
        /// </summary>
        public String PlikKluczaLicencyjnego
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Wartosc("PlikKluczaLicencyjnego")); }
        }

        public String AdresSerweraLicencji
        {
            get { return Wartosc("AdresSerweraLicencji"); }
        }

        public String AdresUslugiKlient
        {
            get { return Wartosc("AdresUslugiKlient"); }
        }

        /// <summary>
        /// Adres dokumentów z informacjami producenta; na końcu dopisywany jest numer dokumentu
        /// </summary>
        public String AdresWiadomosci
        {
            get { return Wartosc("AdresWiadomosci"); }
        }

        /// <summary>
        /// Czy kursy walut pobierać z API NBP (1 - tak)
        /// </summary>
        public Int32 SlownikWaluta_Api_NBP
        {
            get { return Convert.ToInt32(Wartosc("SlownikWaluta_Api_NBP")); }
        }

        /// <summary>
        /// Schemat i host API kursów walut NBP
        /// </summary>
        public String SlownikWaluta_Adres_Api_NBP
        {
            get { return Wartosc("SlownikWaluta_Adres_Api_NBP"); }
        }

        public String AdresTrinity
        {
            get { return Wartosc("AdresTrinity"); }
        }

        /// <summary>
        /// Plik XML z loginem i hasłem do usługi Trinity; ścieżka względna liczona od katalogu programu
        /// </summary>
        public String TrinityPlikXML
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Wartosc("TrinityPlikXML")); }
        }
    }
}
