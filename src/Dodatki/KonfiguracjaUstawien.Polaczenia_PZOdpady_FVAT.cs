using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace Allemex.Dodatki
{
    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        /// <summary>
        /// Czy drukować pieczątkę na kopercie.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool Drukowanie_Koperty_DrukujPieczatke { set; get; } = true;

        /// <summary>
        /// Identyfikator enova
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string InsertGT_IdentyfikatorKsiegowy { set; get; } = null;

        /// <summary>
        /// Nazwa podmiotu enova
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string InsertGT_NazwaPodmiotu { set; get; } = null;

        /// <summary>
        /// Adres serwera
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string InsertGT_AdresSerwera { set; get; } = null;

        /// <summary>
        /// Login użytkownika
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string InsertGT_Uzytkownik { set; get; } = null;

        /// <summary>
        /// Hasło firebird
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string InsertGT_Haslo { set; get; } = null;

        /// <summary>
        /// Nazwa bazy danych
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string InsertGT_BazaDanych { set; get; } = null;

        /// <summary>
        /// Adres serwera SQL
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string MSSQL_AdresSerwera { set; get; } = null;

        /// <summary>
        /// Użytkownik SQL
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string MSSQL_Uzytkownik { set; get; } = null;

        /// <summary>
        /// Hasło do SQL
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string MSSQL_Haslo { set; get; } = null;

        /// <summary>
        /// Baza SQL
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string MSSQL_BazaDanych { set; get; } = null;

        /// <summary>
        /// Login operatnota firebird
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string InsertGT_Operator { set; get; } = null;

        /// <summary>
        /// Hasło operatora firebird
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string InsertGT_OperatorHaslo { set; get; } = null;

        /// <summary>
        /// Identyfikator dostawcy
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string IFS_IdDostawcy { set; get; } = null;

        /// <summary>
        /// Branzysta
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string IFS_Branzysta { set; get; } = null;

        /// <summary>
        /// Koordynator
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string IFS_Koordynator { set; get; } = null;

        /// <summary>
        /// Identyfikator lokalizacji
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string IFS_IdLokalizacji { set; get; } = null;

        /// <summary>
        /// Czy walidacja ilości opakowań poprzez grupę towaru
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string IFS_GrupaTowaru_PrzeliczajIlosci { set; get; } = null;

        /// <summary>
        /// Ten sam kod dla przeszukań
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PMM_Odpady_TenSamKod { set; get; } = true;

        /// <summary>
        /// Ilość wydruków na dokument (ostateczny dokument sprzedaży)
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static int PMMOdpady_IloscWydrukow { set; get; } = 0;

        /// <summary>
        /// Drukować komentarz do PDF.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PMMOdpady_DrukujKomentarz { set; get; } = true;

        /// <summary>
        /// PostgreSQL adres serwera
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string PostgreSQL_AdresSerwera { set; get; } = null;

        /// <summary>
        /// PostgreSQL użytkownik
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string PostgreSQL_Uzytkownik { set; get; } = null;

        /// <summary>
        /// PostgreSQL baza danych
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string PostgreSQL_BazaDanych { set; get; } = null;

        /// <summary>
        /// PostgreSQL hasło
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string PostgreSQL_Haslo { set; get; } = null;

        /// <summary>
        /// czy odpady zaokrąglać ilości zanieczyszczeń
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZ_Odpady_ZaokraglajZanieczyszczenia { set; get; } = true;

        /// <summary>
        /// Czy pozycje w Przyjęciu Zewnętrznym dziedziczą odbierającego.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZ_Odpady_TransportujeOdbierajacy { set; get; }= true;

        /// <summary>
        /// Czy KPO w Przyjęciach Zewnętrznych nie drukuje kodów odpadów.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZ_Odpady_NieDrukujKoduOdpadu { set; get; } = true;

        /// <summary>
        /// Czy KPO w Przyjęciach Zewnętrznych drukuje opis danego przyjęcia.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZ_Odpady_DrukujOpisPozycji { set; get; } = true;

        /// <summary>
        /// Czy KPO w Przyjęciach Zewnętrznych drukuje logo.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZ_Odpady_DrukujLogo { set; get; } = true;

        /// <summary>
        /// Czy podczas samofakturowania przenosić opisy pozycji do faktury.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZOdpady_Samofakturowanie_PrzenosOpisy { set; get; }= true;

        /// <summary>
        /// Czy KPO w Przyjęciach Zewnętrznych drukuje dane kierowcy.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZ_Odpady_DrukujDaneKierowcy { set; get; } = true;

        /// <summary>
        /// Tekst na fakturze w PZ dla odpadów
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static string PZ_Odpady_Faktura_Opis { set; get; } = null;

        /// <summary>
        /// Forma płatności w przyjęciu zewnętrznym odpadów
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static int PZOdpady_FormaPlatnosci { set; get; } = 0;

        /// <summary>
        /// Formatowanie cen domyślne
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static int PZOdpady_FormatowanieCen { set; get; } = 0;

        /// <summary>
        /// Typ wydruku (do realizacji lub do przyjęcia)
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static int PZOdpady_TypWydruku { set; get; } = 0;

        /// <summary>
        /// Czy dodawać do KPO pola testowe
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZOdpady_KPO_Dodawaj { set; get; }= true;

        /// <summary>
        /// Czy aktualizować wartość przyjęcia zewnętrznego.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZOdpady_Kasa_AktualizujWartosc { set; get; } = true;

        /// <summary>
        /// Data dostawy.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZOdpady_KPO_DataDostawy { set; get; } = true;

        /// <summary>
        /// Nie blokuj ceny towarów przy dodawaniu wydanego.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZOdpady_Wydane_NieBlokujCen { set; get; } = true;

        /// <summary>
        /// Nie blokuj ceny transportu przy dodawaniu wydanego.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZOdpady_Transport_NieBlokujCen { set; get; } = true;

        /// <summary>
        /// Nie blokuj ceny daty przy dodawaniu wydanego.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZOdpady_Wydane_NieBlokujDaty { set; get; } = true;

        /// <summary>
        /// Czy drukować kod kontrahenta.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZOdpady_DrukujKodKontrahenta { set; get; } = true;

        /// <summary>
        /// Czy drukować kod towaru.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZOdpady_DrukujKodTowaru { set; get; } = true;

        /// <summary>
        /// Czy drukować pozycje dokumentu alfabetycznie.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZOdpady_DrukujPozycjeAlfabetycznie { set; get; } = true;

        /// <summary>
        /// Czy drukować dokument bez kasy.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZOdpady_BezKasy { set; get; } = true;

        /// <summary>
        /// Czy pytać o KW przy dodawaniu do kasy.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZOdpady_Kasa_PytajKW { set; get; } = true;

        /// <summary>
        /// Czy przyjęcie zewnętrzne odpadów wymaga pustego magazynu.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZOdpady_BezMagazynu { set; get; } = true;

        /// <summary>
        /// Czy sprzedaży wg KW gupowane będą faktury VAT
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZOdpady_FVAT_Grupuj { set; get; } = true;

        /// <summary>
        /// Czy blokować pole automatycznie
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZOdpady_BlokujAutomatycznie { set; get; } = true;

        /// <summary>
        /// Czy transport zwiększa cenę towarów.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool PZOdpady_KosztTransportu_ZwiekszaCene { set; get; } = true;

        /// <summary>
        /// Czy blokować pole daty wystawienia.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool FVAT_Blokuj_DataWystawienia { set; get; } = true;

        /// <summary>
        /// Czy odwrotne obciążenie posiada VAT zero.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool FVAT_OdwrotneObciazenie_BezVAT { set; get; } = true;

        /// <summary>
        /// Czy blokować pole daty sprzedaży.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool FVAT_Blokuj_DataSprzedazy { set; get; } = true;

        /// <summary>
        /// Czy pro forma posiada wartości VAT zero.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool FVAT_ProForma_BezVAT { set; get; } = true;

        /// <summary>
        /// Czy drukować lokalny oddział.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static bool FVAT_Drukuj_LokalnyOddzial { set; get; } = true;

        /// <summary>
        /// Precyzja ceny.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static int FVAT_PrecyzjaCeny { set; get; } = 0;

        /// <summary>
        /// Kolor nierozliczonej.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static Color FVAT_KolorNierozliczonej { set; get; } = Color.FromArgb(233, 63, 91);

        /// <summary>
        /// Kolor przekroczonej.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static Color FVAT_KolorPrzekroczonej { set; get; } = Color.FromArgb(233, 63, 91);

        /// <summary>
        /// Kolor nierozliczonej.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static Color FakturaWE_KolorNierozliczonej { set; get; } = Color.FromArgb(233, 63, 91);

        /// <summary>
        /// Kolor przekroczonej.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static Color FakturaWE_KolorPrzekroczonej { set; get; } = Color.FromArgb(233, 63, 91);

        /// <summary>
        /// Kolor nierozliczonej zakup.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static Color FVAT_Zakup_KolorNierozliczonej { set; get; } = Color.FromArgb(233, 63, 91);

        /// <summary>
        /// Kolor przekroczony zakup.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static Color FVAT_Zakup_KolorPrzekroczonej { set; get; } = Color.FromArgb(233, 63, 91);

        /// <summary>
        /// Precyzja cen.
        /// </summary>
        [NonPersistent]
        [Delayed()]
        public static int FVAT_Zakup_PrecyzjaCen { set; get; } = 0;
    }
}
