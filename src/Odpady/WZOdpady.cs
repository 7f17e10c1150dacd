#region Referencje
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.Common;

using Allemex.Kontrahenci;
using Allemex.BBT;

using Newtonsoft.Json;

#endregion

namespace Allemex.Odpady
{
    /// <summary>
    /// Jednostka ta odpowiada za obsługę dokumentu WZ Odpady.
    /// </summary>
    public class WZOdpady
    {
        /// <summary>
        /// Typ dokumentu - jest to właściwość klasy statyczna
        /// </summary>
        public static int TypDokumentu = 25;

        /// <summary>
        /// Czy magazyn jest magazynem wirtualnym
        /// </summary>
        bool bez_magazynu;
        
        /// <summary>
        /// Backs KPO and KPO_Opis; it is also a separate field from the KPO type used by Znajdz.
        /// </summary>
        bool kpo;

        /// <summary>
        /// Lista pozycji dokumentu
        /// </summary>
        ArrayList lista_pozycji;

        /// <summary>
        /// Lista pozycji dokumentu, które zostały usunięte w trakcie pracy z dokumentem WZ
        /// </summary>
        ArrayList lista_usunietych;

        /// <summary>
        /// Identyfikator pozycji
        /// </summary>
        int ostatni_id_pozycji;

        /// <summary>
        /// Czy dokument nowy?
        /// </summary>
        bool nowy;

        /// <summary>
        /// Flaga wskazująca czy jest importowany czy jest w trakcie tworzenia
        /// </summary>
        bool import;

        /// <summary>
        /// Flaga określająca stan dokumentu: 0 - nowy, 1 - zaakceptowany, 2 - zaksięgowany, 3 - skorygowany 
        /// </summary>        
        int flaga;

        /// <summary>
        /// Id dokumentu w bd
        /// </summary>
        private int id;

        /// <summary>
        /// Identyfikator serii dokumentów
        /// </summary>
        int id_serii;

        /// <summary>
        ///  ID magazynu dokumentu
        /// </summary>
        int id_magazynu;

        /// <summary>
        ///  ID magazynu dokumentu do otworzenia
        /// </summary>
        int id_magazynu_otworz;


        /// <summary>
        /// Nazwa magazynu
        /// </summary>
        string nazwa_magazynu;

        /// <summary>
        /// Identyfikator kontrahenta
        /// </summary>
        int kontrahent_id;

        /// <summary>
        /// Zawiera dane kontrahenta WZ
        /// </summary>
        Kontrahent transportujacy;

        /// <summary>
        /// Kontrahent wg WZ
        /// </summary>
        Kontrahent kontrahent;

        /// <summary>
        /// Nazwa kontrahenta
        /// </summary>
        string nazwa_kontrahenta;

        /// <summary>
        /// Numer dokumentu
        /// </summary>
        string numer;

        /// <summary>
        /// Data wystawienia
        /// </summary>
        DateTime data_wystawienia_otworz;

        /// <summary>
        /// Data wystawienia dokumentu jako obiekt daty w systemie .NET
        /// </summary>
        DateTime data_wystawienia;

        /// <summary>
        /// Komentarz do dokumentu
        /// </summary>
        string komentarz;

        /// <summary>
        /// Oznaczenie tego kto wystawił
        /// </summary>
        string wystawil;

        /// <summary>
        /// Ilość towaru
        /// </summary>
        decimal ilosc_towaru = 0;

        /// <summary>
        /// Wartość netto
        /// </summary>
        decimal wartosc_netto = 0;

        /// <summary>
        /// Koszt magazynowy
        /// </summary>
        decimal koszt_magazynowy = 0;

        /// <summary>
        /// Numer FVAT
        /// </summary>
        string numer_fvat;

        /// <summary>
        /// Flaga dokumentu w centrali
        /// </summary>
        bool flaga_centrali = false;

        /// <summary>
        /// Notatka centrali
        /// </summary>
        string notatka_centrali = "";

        /// <summary>
        /// Data weryfikacji powiadomienia
        /// </summary>
        DateTime data_weryfikacji;

        /// <summary>
        /// Nazwa kierowcy
        /// </summary>
        string nazwa_kierowcy;
        
        /// <summary>
        /// PESEL kierwocy
        /// </summary>
        string pesel_kierowcy;

        /// <summary>
        /// Dowód osobisto kierowcy
        /// </summary>
        string dowod_kierowcy;
        
        /// <summary>
        /// Pojazd
        /// </summary>
        string pojazd;

        /// <summary>
        /// Numer rejestracyjny pojazdu
        /// </summary>
        string numer_rejestracyjny_pojazdu;

        /// <summary>
        /// It starts empty so Blad never returns null unless a caller assigns null.
        /// </summary>
        string blad = "";

        bool transport_do_centrali = false;

        int oddzial;

        bool weryfikacja_zaakceptowany = false;

        bool weryfikacja_zatwierdzony = false;

        string uuid_oddzialu;

        string uuid;

        int id_dok_zrodlowego = 0;

        /// <summary>
        /// Konstruktor klasy dokumentu WZ
        /// </summary>
        public WZOdpady()
        {
        }

        /// <summary>
        /// Czy magazyn jest magazynem wirtualnym
        /// </summary>
        public bool BezMagazynu
        {
            get { return bez_magazynu; }
            set { bez_magazynu = value; }
        }

        /// <summary>
        /// Opis, czy magazyn jest magazynem wirtualnym
        /// </summary>
        public string BezMagazynu_Opis
        {
            // The text is derived from BezMagazynu and cannot be set directly, e.g. true gives
            // "TAK" and false gives "NIE".
            get
            {
                if (BezMagazynu == true)
                {
                    return "TAK";
                }
                else
                {
                    return "NIE";
                }
            }
        }
        

        public bool KPO
        {
            get { return kpo; }
            set { kpo = value; }
        }

        public string KPO_Opis
        {
            // It mirrors BezMagazynu_Opis, so the same "TAK"/"NIE" texts appear for the KPO flag.
            get
            {
                if (KPO == true)
                {
                    return "TAK";
                }
                else
                {
                    return "NIE";
                }
            }
        }

        /// <summary>
        /// This is read-only from outside; only code inside this class can change it.
        /// </summary>
        public bool Nowy
        {
            get { return nowy; }
        }
        
        public bool Importuj
        {
            get { return import; }
            set { import = value; }
        }

        public int Flaga
        {
            get { return flaga; }
            set { flaga = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int IdSerii
        {
            get { return id_serii; }
            set { id_serii = value; }
        }

        public int IdMagazynu
        {
            get { return id_magazynu; }
            set { id_magazynu = value; }
        }

        public string NazwaMagazynu
        {
            get { return nazwa_magazynu; }
            set { nazwa_magazynu = value; }
        }

        public int IdKontrahenta
        {
            get { return kontrahent_id; }
            set { kontrahent_id = value; }
        }

        public Kontrahent Transportujacy
        {
            get { return transportujacy; }
            set { transportujacy = value; }
        }

        /// <summary>
        /// Kontrahent wg. WZ
        /// </summary>
        public Kontrahent Kontrahent
        {
            get { return kontrahent; }
            set { kontrahent = value; }
        }

        public string NazwaKontrahenta
        {
            get { return nazwa_kontrahenta; }
            set { nazwa_kontrahenta = value; }
        }

        public string Numer
        {
            get { return numer; }
            set { numer = value; }
        }

        public DateTime DataWystawienia
        {
            get { return data_wystawienia; }
            set { data_wystawienia = value; }
        }

        public String Komentarz
        {
            get { return komentarz; }
            set { komentarz = value; }
        }

        public String Wystawil
        {
            get { return wystawil; }
            set { wystawil = value; }
        }

        public decimal IloscTowaru
        {
            get { return ilosc_towaru; }
            set { ilosc_towaru = value; }
        }

        public decimal WartoscNetto
        {
            get { return wartosc_netto; }
            set { wartosc_netto = value; }
        }

        public decimal KosztMagazynowy
        {
            get { return koszt_magazynowy; }
            set { koszt_magazynowy = value; }
        }

        public string NumerFVAT
        {
            get { return numer_fvat; }
            set { numer_fvat = value; }
        }

        public bool FlagaCentrali
        {
            get { return flaga_centrali; }
            set { flaga_centrali = value; }
        }

        public string NotatkaCentrali
        {
            get { return notatka_centrali; }
            set { notatka_centrali = value; }
        }


        public DateTime DataWeryfikacji
        {
            get { return data_weryfikacji; }
            set { data_weryfikacji = value; }
        }

        public string NazwaKierowcy
        {
            get { return nazwa_kierowcy; }
            set { nazwa_kierowcy = value; }
        }

        public string PeselKierowcy
        {
            get { return pesel_kierowcy; }
            set { pesel_kierowcy = value; }
        }


        public string DowodKierowcy
        {
            get { return dowod_kierowcy; }
            set { dowod_kierowcy = value; }
        }

        public string Pojazd
        {
            get { return pojazd; }
            set { pojazd = value; }
        }

        public string NumerRejestracyjnyPojazdu
        {
            get { return numer_rejestracyjny_pojazdu; }
            set { numer_rejestracyjny_pojazdu = value; }
        }

        public decimal ZyskNetto
        {
            get 
            {
                // This uses the stored totals, so call Przelicz first after changing positions.
                // Example: net value 100 and cost 80 give a profit of 20.
                return WartoscNetto - KosztMagazynowy;
            }
        }

        public decimal Marza
        {
            get
            {
                // The margin is a percentage of net value, e.g. cost 80 and net value 100 give
                // (0.8 - 1) * -100 = 20. A zero WartoscNetto throws DivideByZeroException, and a
                // cost above the value gives a negative margin.
                return ((KosztMagazynowy / WartoscNetto) -1) * -100;
            }
        }

        public bool TransportDoCentrali
        {
            get { return transport_do_centrali; }
            set { transport_do_centrali = value; }
        }

        public int Oddzial
        {
            get { return oddzial; }
            set { oddzial = value; }
        }

        public bool Weryfikacja_Zaakceptowany
        {
            get { return weryfikacja_zaakceptowany; }
            set { weryfikacja_zaakceptowany = value; }
        }

        public bool Weryfikacja_Zatwierdzony
        {
            get { return weryfikacja_zatwierdzony; }
            set { weryfikacja_zatwierdzony = value; }
        }

        public string UUID_Oddzialu
        {
            get { return uuid_oddzialu; }
            set { uuid_oddzialu = value; }
        }

        public string UUID
        {
            get { return uuid; }
            set { uuid = value; }
        }

        public int IdDokZrodlowego
        {
            get { return id_dok_zrodlowego; }
            set { id_dok_zrodlowego = value; }
        }

        public string Blad
        {
            get { return blad; }
            set { blad = value; }
        }


        public int LiczbaPozycji
        {
            get
            {
                // A list that was never assigned counts as zero positions instead of throwing.
                if (lista_pozycji == null)
                    return 0;
                else
                    return lista_pozycji.Count;
            }
        }

        public ArrayList Pozycje
        {
            get { return lista_pozycji; }
            set { lista_pozycji = value; }
        }

        public WZOdpadyPozycja this[int indeks]
        {
            // The cast throws InvalidCastException if the list holds anything other than
            // WZOdpadyPozycja, and an index outside 0..Count-1 throws ArgumentOutOfRangeException.
            get { return (WZOdpadyPozycja)lista_pozycji[indeks]; }
        }

        public void Przelicz()
        {
            // The totals are reset before summing so that repeated calls do not add up; with no
            // list they stay at zero.
            ilosc_towaru = 0;
            wartosc_netto = 0;
            koszt_magazynowy = 0;
            if (lista_pozycji == null)
                return;
            // Every element must be a WZOdpadyPozycja, because foreach casts each one and throws
            // on any other type.
            foreach (WZOdpadyPozycja pozycja in lista_pozycji)
            {
                ilosc_towaru += pozycja.Ilosc;
                wartosc_netto += pozycja.WartoscNetto;
                koszt_magazynowy += pozycja.KosztMagazynowy;
            }
        }

        /// <summary>
        /// Metoda sprawdza czy podana pozycja została na załadowanie dostarczona
        /// do magazynu. Uwaga! Rekord ten może być w trakcie transportu 
        /// </summary>
        public decimal SprawdzZaladowana(string NazwaTowaru, string KodOdpadu, decimal CenaZrodlowa)
        {
            decimal wzorcowanie_calkowita_zaladowanych = 0;

            CSqliteConnection con = new CSqliteConnection();
            CSqliteConnection con1 = new CSqliteConnection();
            
            Adodb.SharedClass sc = new Adodb.SharedClass();

            con.PrzypiszPolaczenie(ref sc);
            con1.PrzypiszPolaczenie(ref sc);


            // Single quotes in the text values are doubled so they stay inside the SQL literals.
            // The decimal comma is replaced with a dot so a price formatted under a Polish
            // culture, such as 12,50, is sent as '12.50' and matches a dot-formatted stored value.
            string query_zaladowana = "SELECT ilosc FROM towary_wzorcowane_zaladowane WHERE nazwa_towaru='" + (NazwaTowaru ?? "").Replace("'", "''") + "' AND kod_odpadu='" + (KodOdpadu ?? "").Replace("'", "''") + "' AND cena_zrodlowa='" + CenaZrodlowa.ToString().Replace(",", ".") + "'";

            var dt_zaladowana = con.SQL(query_zaladowana);

            while (!dt_zaladowana.EOF)
            {
                // Every matching row is added to the total, so duplicate rows for the same goods,
                // code and price all count. An empty result gives 0.
                wzorcowanie_calkowita_zaladowanych += con.CDecimal(dt_zaladowana.Fields[0].Value);
                dt_zaladowana.MoveNext();
            }

            return wzorcowanie_calkowita_zaladowanych;
        }

        /// <summary>
        /// Metoda sprawdza czy podana pozycja w pojemniku to jego masa netto
        /// </summary>
        public decimal SprawdzMase(string NazwaTowaru, string KodOdpadu, decimal CenaZrodlowa)
        {
            CSqliteConnection con = new CSqliteConnection();
            CSqliteConnection con1 = new CSqliteConnection();

            Adodb.SharedClass sc = new Adodb.SharedClass();

            con.PrzypiszPolaczenie(ref sc);

            con1.PrzypiszPolaczenie(ref sc);

            // The filter runs in two steps. First the source documents that have a position with
            // this name, code and price are found, then the net weight is summed from dok_xml rows
            // with flaga=1 and a positive contractor id. The same quoting and decimal-dot rules as
            // in SprawdzZaladowana apply.
            var dt_waga = con.SQL("SELECT waga_netto FROM dok_xml WHERE id_dok_zrodlowego IN (SELECT id_dok_zrodlowego FROM wz_odpady_poz WHERE nazwa_towaru='" + (NazwaTowaru ?? "").Replace("'", "''") + "' AND kod_odpadu='" + (KodOdpadu ?? "").Replace("'", "''") + "' AND cena_towaru='" + CenaZrodlowa.ToString().Replace(",", ".") + "') AND flaga=1 AND wz_kontrahent_id>0");

            decimal waga_rzeczywista_towaru =0;
            // Each returned row adds its waga_netto to the total, so a document with several
            // matching positions is still selected only once by IN. An empty result gives 0.
            while (!dt_waga.EOF)
            {
                waga_rzeczywista_towaru += con.CDecimal(dt_waga.Fields["waga_netto"].Value);
                dt_waga.MoveNext();
            }
            return waga_rzeczywista_towaru;
        }

        /// <summary>
        /// Metoda sprawdza strukturę tabeli SQL
        /// </summary>
        public static void SprawdzStruktureSQL()
        {
            CSqliteConnection con = new CSqliteConnection();
            Adodb.SharedClass sc = new Adodb.SharedClass();
            con.PrzypiszPolaczenie(ref sc);

            // Tabele, z których czytają SprawdzZaladowana i SprawdzMase
            con.SQL("CREATE TABLE IF NOT EXISTS towary_wzorcowane_zaladowane (nazwa_towaru TEXT, kod_odpadu TEXT, cena_zrodlowa TEXT, ilosc NUMERIC)");
            con.SQL("CREATE TABLE IF NOT EXISTS wz_odpady_poz (id_dok_zrodlowego INTEGER, nazwa_towaru TEXT, kod_odpadu TEXT, cena_towaru TEXT)");
            con.SQL("CREATE TABLE IF NOT EXISTS dok_xml (id_dok_zrodlowego INTEGER, waga_netto NUMERIC, flaga INTEGER, wz_kontrahent_id INTEGER)");
        }

        /// <summary>
        /// Entries that are not KPO objects are skipped. The first entry whose Kod matches is
        /// returned, and null means no match. The comparison is exact and case-sensitive.
        /// </summary>
        private KPO Znajdz(string kod, ArrayList lista)
        {
            foreach (object rekod in lista)
            {
                if (rekod is KPO)
                {
                    KPO kpo = (KPO)rekod;
                    // String == compares values, not references, so codes built at runtime still
                    // match.
                    if (kpo.KodOdpadu == kod)
                        return kpo;
                }
            }
            return null;
        }

        /// <summary>
        /// Generuj dokumenty KPO z WZ odpady
        /// </summary>
        public void GenerujKPO()
        {
        }

        public bool DodajPozycje(WZOdpadyPozycja pozycja)
        {
            return true;
        }

        public WZOdpadyPozycja ZnajdzPozycje(int id_pozycji, ArrayList lista)
        {
            return null;
        }

        /// <summary>
        /// Zapisz dokument WZ
        /// </summary>
        public bool Zapisz()
        {
            return true;
        }

        /// <summary>
        /// Zapisz dokument WZ XML
        /// </summary>
        public bool ZapiszXPO()
        {
            return true;
        }
    }
}
