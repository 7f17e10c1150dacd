using System;
using System.IO;
using System.Linq;

using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Mono.Data.Sqlite;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Wspólne dane programu: nazwa, data systemowa, sesja bazy danych, dane klienta i jego ustawienia
    /// </summary>
    public static class Aplikacja
    {
        public static String Nazwa = "Zakład przetwarzania";

        /// <summary>
        /// Bieżący dzień, bez godziny
        /// </summary>
        public static DateTime DataSystemowa
        {
            get { return DateTime.Today; }
        }

        public static Session Sesja;

        public static DaneKlienta Klient = new DaneKlienta();

        public static ZakladPrzetwarzania.Ustawienia UstawieniaUzytkownika
        {
            get { return ZakladPrzetwarzania.Ustawienia.Domyslne; }
        }

        public class DaneKlienta
        {
            /// <summary>
            /// Waluta (EUR), do której zapisywane są kursy pobierane z NBP
            /// </summary>
            public Slownik_Waluta SlownikWaluta { get; set; }
        }

        /// <summary>
        /// Silnik programu
        /// </summary>
        public static class Silnik
        {
            /// <summary>
            /// Ustawienia połączenia programu z serwerem SQL
            /// </summary>
            public static class UstawieniaProgramu
            {
                /// <summary>
                /// Nazwa bieżącego profilu SQL w nawiasach, np. "[Biuro]"
                /// </summary>
                public static String SQL_ProfilAktualny = "";

                public static String BazaDanych = "";

                public static class PostgreSQL
                {
                    public static String CiagPolaczenia = "";
                }

                public static class PostgreSQLOpcje
                {
                    public static Int32 Port = 5432;
                }
            }
        }

        /// <summary>
        /// Otwiera bazę danych, ustawia wspólną sesję i tworzy domyślne waluty z kursami na dziś,
        /// domyślny magazyn i domyślne serie dokumentów PPO, PZ, PZS i WKPO; zakłada tabele i widoki, które czyta zestawienie
        /// zebranych - KPO: te, których program nie zapisuje, i tabele protokołów, kart KPO i kontrahentów
        /// </summary>
        /// <param name="polaczenie">Ciąg połączenia z bazą danych</param>
        public static void OtworzBaze(String polaczenie)
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(polaczenie, AutoCreateOption.DatabaseAndSchema);
            XpoDefault.Session = new Session(XpoDefault.DataLayer);
            Sesja = XpoDefault.Session;
            DataLayerModule.Demo = XpoDefault.Session;
            using (var baza = new SqliteConnection(polaczenie))
            using (var plik = new StreamReader(typeof(Aplikacja).Assembly.GetManifestResourceStream("ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO.sql")))
            {
                baza.Open();
                new SqliteCommand(plik.ReadToEnd(), baza).ExecuteNonQuery();
            }
            Sesja.UpdateSchema(typeof(Odpady.ProtokolPrzyjeciaSprzetu), typeof(Odpady.ProtokolPrzyjeciaSprzetu_Pozycja), typeof(Odpady.xKPO), typeof(Kontrahenci.xKontrahent));

            Slownik_Waluta euro = Slownik_Waluta.GenerujListe(Sesja).FirstOrDefault(p => p.Skrot == "EUR");
            if (euro == null)
            {
                euro = new Slownik_Waluta(Sesja);
                euro.Skrot = "EUR";
                euro.Nazwa = "Euro";
                euro.Save();
            }
            Klient.SlownikWaluta = euro;

            Slownik_Waluta.UtworzDomyslne();

            Odpady.Magazyn.UtworzDomyslne();
            Odpady.DaneWspolne.Sesja.CommitChanges();
            Odpady.PPO_SeriaDokumentow.UtworzDomyslne();
            Odpady.PZOdpady_SeriaDokumentow.UtworzDomyslne();
            Odpady.PZS_SeriaDokumentow.UtworzDomyslne();
            Odpady.xWKPO_Sprzet_SeriaDokumentow.UtworzDomyslne();
        }
    }
}
