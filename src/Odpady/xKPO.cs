/*
 * Persists the header of a waste transfer card in table KartaPrzekazaniaOdpadow and serves it to
 * the card window. Nowa builds a fresh card with one empty line and the next number of the default
 * series. The window's Pole properties pass through to the stored fields. The goods properties
 * read and write the first line through PoleTowar, which creates that line when the card has none
 * and forwards the line's change notifications to the card. PodajDaneIdKEO and the two contractor
 * methods fill header fields from lookup rows found by id.
 */
using System;
using System.Data;
using System.Linq;
using Allemex.Odpady.Interfejs;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Karta przekazania odpadów (KPO): nagłówek karty; towar, kod, ilość i cena są w jej pozycji (xKPO_Odpady)
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("KartaPrzekazaniaOdpadow")]
    public class xKPO : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        public xKPO() : base() { }

        public xKPO(Session session) : base(session) { }

        /// <summary>
        /// Nowa karta na dziś, z kolejnym numerem domyślnej serii odpadów i z jedną pustą pozycją
        /// </summary>
        public static xKPO Nowa(Session sesja)
        {
            // The header gets today's date at midnight for DataWystawienia and the current moment
            // for its creation time. The type is set to PZ and the unit to Mg, and the series is
            // set through PoleSeriaNumeracji before the number is drawn.
            xKPO karta = new xKPO(sesja) { DataWystawienia = DateTime.Today, PoleCzasuUtworzenia = DateTime.Now, TypDokumentu = "PZ", PoleSeriaNumeracji = HKonfiguracja.Obsluga_Domyslna_Seria_Odpadow, Jednostka = "Mg" };
            // The first line gets the current date and time and the same Mg unit as the header.
            karta.Odpady.Add(new xKPO_Odpady(sesja) { Data = DateTime.Now, Jednostka = "Mg" });
            // The number is drawn last, once SeriaNumeracji holds the default series. What the
            // true argument does is decided inside AktualnyPrzyrostNumeracji.
            karta.Numer = NumeracjaDokumentuKPO.AktualnyPrzyrostNumeracji(karta.SeriaNumeracji, true);
            return karta;
        }

        private string fNumer, fSeriaNumeracji, fWariantNumeracji, fTypDokumentu, fNumerKEO, fIdentyfikatorKontrahenta, fNazwaKontrahenta, fNazwaTransportujacego, fLokalizacja, fKodBudowy, fMiejscePrzeznaczenia, fNumerRejestracyjny, fKomentarz, fJednostka;
        public string Numer { get { return fNumer; } set { SetPropertyValue("Numer", ref fNumer, value); } }
        public string SeriaNumeracji { get { return fSeriaNumeracji; } set { SetPropertyValue("SeriaNumeracji", ref fSeriaNumeracji, value); } }
        public string WariantNumeracji { get { return fWariantNumeracji; } set { SetPropertyValue("WariantNumeracji", ref fWariantNumeracji, value); } }
        public string TypDokumentu { get { return fTypDokumentu; } set { SetPropertyValue("TypDokumentu", ref fTypDokumentu, value); } }
        public string NumerKEO { get { return fNumerKEO; } set { SetPropertyValue("NumerKEO", ref fNumerKEO, value); } }
        public string IdentyfikatorKontrahenta { get { return fIdentyfikatorKontrahenta; } set { SetPropertyValue("IdentyfikatorKontrahenta", ref fIdentyfikatorKontrahenta, value); } }
        public string NazwaKontrahenta { get { return fNazwaKontrahenta; } set { SetPropertyValue("NazwaKontrahenta", ref fNazwaKontrahenta, value); } }
        public string NazwaTransportujacego { get { return fNazwaTransportujacego; } set { SetPropertyValue("NazwaTransportujacego", ref fNazwaTransportujacego, value); } }
        public string Lokalizacja { get { return fLokalizacja; } set { SetPropertyValue("Lokalizacja", ref fLokalizacja, value); } }
        public string KodBudowy { get { return fKodBudowy; } set { SetPropertyValue("KodBudowy", ref fKodBudowy, value); } }
        /// <summary>
        /// Size Unlimited maps this string to an unlimited text column, while the other strings
        /// keep XPO's default length of 100 characters.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string MiejscePrzeznaczenia { get { return fMiejscePrzeznaczenia; } set { SetPropertyValue("MiejscePrzeznaczenia", ref fMiejscePrzeznaczenia, value); } }
        public string NumerRejestracyjny { get { return fNumerRejestracyjny; } set { SetPropertyValue("NumerRejestracyjny", ref fNumerRejestracyjny, value); } }
        public string Komentarz { get { return fKomentarz; } set { SetPropertyValue("Komentarz", ref fKomentarz, value); } }
        public string Jednostka { get { return fJednostka; } set { SetPropertyValue("Jednostka", ref fJednostka, value); } }

        private int fIdKEO, fIdSeriiKEO, fKontrahentId, fTransportujacyId, fIdBudowy, fFormatowanieKwot;
        public int IdKEO { get { return fIdKEO; } set { SetPropertyValue("IdKEO", ref fIdKEO, value); } }
        public int IdSeriiKEO { get { return fIdSeriiKEO; } set { SetPropertyValue("IdSeriiKEO", ref fIdSeriiKEO, value); } }
        public int KontrahentId { get { return fKontrahentId; } set { SetPropertyValue("KontrahentId", ref fKontrahentId, value); } }
        public int TransportujacyId { get { return fTransportujacyId; } set { SetPropertyValue("TransportujacyId", ref fTransportujacyId, value); } }
        public int IdBudowy { get { return fIdBudowy; } set { SetPropertyValue("IdBudowy", ref fIdBudowy, value); } }
        public int FormatowanieKwot { get { return fFormatowanieKwot; } set { SetPropertyValue("FormatowanieKwot", ref fFormatowanieKwot, value); } }

        private int? fIdKontrahentaOdbiorcy;
        /// <summary>
        /// Nullable, so "no recipient" is null here, while KontrahentId and TransportujacyId use 0
        /// for "none", as the PodajDane methods set them.
        /// </summary>
        public int? IdKontrahentaOdbiorcy { get { return fIdKontrahentaOdbiorcy; } set { SetPropertyValue("IdKontrahentaOdbiorcy", ref fIdKontrahentaOdbiorcy, value); } }

        private DateTime fDataWystawienia;
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); } }

        private DateTime? fCzasUtworzenia;
        /// <summary>
        /// The backing field has a different name; XPO maps the column by the property name
        /// PoleCzasuUtworzenia.
        /// </summary>
        public DateTime? PoleCzasuUtworzenia { get { return fCzasUtworzenia; } set { SetPropertyValue("PoleCzasuUtworzenia", ref fCzasUtworzenia, value); } }

        private GrupaDokumentu fGrupa;
        public GrupaDokumentu Grupa { get { return fGrupa; } set { SetPropertyValue("Grupa", ref fGrupa, value); } }

        private Kontrahenci.DefinicjaOddzialu fOddzial;
        /// <summary>
        /// Persistent("id_oddzialu") names the column that holds the branch's key.
        /// </summary>
        [Persistent("id_oddzialu")]
        public Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set
            {
                // SetPropertyValue returns true only when the value really changed, so
                // Oddzial_Info is announced only then. Raising it by name lets bound views re-read
                // the derived text.
                if (SetPropertyValue("Oddzial", ref fOddzial, value))
                {
                    OnChanged("Oddzial_Info", null, null);
                }
            }
        }

        /// <summary>
        /// Aggregated makes the lines part of the card: XPO saves and deletes them together with
        /// the header.
        /// </summary>
        [Association("xKPO-xKPO_Odpady"), Aggregated]
        public XPCollection<xKPO_Odpady> Odpady { get { return GetCollection<xKPO_Odpady>("Odpady"); } }

        // Pola okna karty (KPOOkno_Uproszczona)

        [NonPersistent]
        public RodzajDokumentu PoleRodzaj { get; set; }

        /// <summary>
        /// A new RodzajDokumentu is built on every read, so two reads never return the same object.
        /// </summary>
        [NonPersistent]
        public RodzajDokumentu PoleTypDokumentu { get { return new RodzajDokumentu { Nazwa = TypDokumentu }; } }

        [NonPersistent]
        public GrupaDokumentu PoleGrupa { get { return Grupa; } set { Grupa = value; } }

        /// <summary>
        /// This is a cast of the Grupa enum to int, so it always has a value despite the nullable
        /// type.
        /// </summary>
        [NonPersistent]
        public int? pGrupa { get { return (int)Grupa; } }

        [NonPersistent]
        public string PoleIdentyfikatorKontrahenta { get { return IdentyfikatorKontrahenta; } }

        /// <summary>
        /// The setter casts: null is accepted, and any object that is not a DefinicjaOddzialu
        /// throws InvalidCastException.
        /// </summary>
        [NonPersistent]
        public object PoleOddzial { get { return Oddzial; } set { Oddzial = (Kontrahenci.DefinicjaOddzialu)value; } }

        /// <summary>
        /// Kod i miasto oddziału do pokazania; pole okna jest tylko do odczytu, więc zapis niczego nie zmienia
        /// </summary>
        [NonPersistent]
        public string Oddzial_Info { get { return Oddzial == null ? null : Oddzial.Kod + " " + Oddzial.Miasto; } set { } }

        [NonPersistent]
        public string PoleLokalizacja { get { return Lokalizacja; } set { Lokalizacja = value; } }

        [NonPersistent]
        public int PoleIdKEO { get { return IdKEO; } set { IdKEO = value; } }

        [NonPersistent]
        public int PoleIdSeriiKEO { get { return IdSeriiKEO; } set { IdSeriiKEO = value; } }

        [NonPersistent]
        public string PoleNumer { get { return Numer; } set { Numer = value; } }

        [NonPersistent]
        public string PoleSeriaNumeracji { get { return SeriaNumeracji; } set { SeriaNumeracji = value; } }

        [NonPersistent]
        public string PoleWariantNumeracji { get { return WariantNumeracji; } set { WariantNumeracji = value; } }

        [NonPersistent]
        public int PoleFormatowanieKwot { get { return FormatowanieKwot; } set { FormatowanieKwot = value; } }

        /// <summary>
        /// This caches the line whose changes are forwarded, so that PoleTowar subscribes only once
        /// per line and not on every read.
        /// </summary>
        private xKPO_Odpady pozycja;

        /// <summary>
        /// Pozycja karty z jej towarem (pierwsza pozycja; nowa, gdy karta jej nie ma)
        /// </summary>
        [NonPersistent]
        public xKPO_Odpady PoleTowar
        {
            get
            {
                // Reading any goods property of a card without lines adds a line to Odpady here.
                // Unlike the line made in Nowa, this one gets no Jednostka.
                if (Odpady.Count == 0)
                {
                    Odpady.Add(new xKPO_Odpady(Session) { Data = DateTime.Now });
                }
                // The comparison with the cached line attaches the handler only when the first
                // line is a different object from the last one seen.
                if (pozycja != Odpady[0])
                {
                    // Zmiany pozycji widać w polach karty, które ją pokazują
                    pozycja = Odpady[0];
                    // Each property change of the line is raised again on the card under the same
                    // name. Window fields bound to NazwaTowaru, KodOdpadu, MasaOdpadow or
                    // CenaNetto therefore refresh, because those card properties are named like
                    // the line properties they wrap.
                    pozycja.PropertyChanged += (s, e) => OnChanged(e.PropertyName, null, null);
                }
                return pozycja;
            }
        }

        [NonPersistent]
        public string NazwaTowaru { get { return PoleTowar.NazwaTowaru; } set { PoleTowar.NazwaTowaru = value; } }

        [NonPersistent]
        public string KodOdpadu { get { return PoleTowar.KodOdpadu; } set { PoleTowar.KodOdpadu = value; } }

        [NonPersistent]
        public decimal MasaOdpadow { get { return PoleTowar.MasaOdpadow; } set { PoleTowar.MasaOdpadow = value; } }

        [NonPersistent]
        public decimal CenaNetto { get { return PoleTowar.CenaNetto; } set { PoleTowar.CenaNetto = value; } }

        /// <summary>
        /// Kod ewidencyjny karty: jego kod kreskowy jest numerem KEO karty, jego nazwa skrócona i pełna kodem i rodzajem
        /// odpadu pozycji
        /// </summary>
        public void PodajDaneIdKEO(int Id)
        {
            // IdKEO is set before the lookup, so the card keeps the new id even when no row
            // matches; the other fields then keep their old values.
            IdKEO = Id;
            // This takes the first row of the KPO repository's evidence code table whose
            // IdKodEwidencyjny equals Id. Field<int> throws if that column holds DBNull in any row
            // it checks.
            DataRow kod = Program.Baza.Get_TS_Table(Tabela.KPO, AkumulatorKPO.KPO, Program.BazaOdpady_KPO).repositories.DaneKodEwidencyjny.DataTable.AsEnumerable().FirstOrDefault(r => r.Field<int>(Schematy.KPO_Odpady_KodEwidencyjny.IdKodEwidencyjny) == Id);
            if (kod != null)
            {
                // The barcode becomes the card's KEO number, the short name becomes the line's
                // waste code and the full name its waste type.
                NumerKEO = kod.Field<string>(Schematy.KPO_Odpady_KodEwidencyjny.KodKreskowy);
                PoleTowar.KodOdpadu = kod.Field<string>(Schematy.KPO_Odpady_KodEwidencyjny.NazwaSkrocona);
                PoleTowar.RodzajOdpadu = kod.Field<string>(Schematy.KPO_Odpady_KodEwidencyjny.NazwaPelna);
                // The line also stores the id, so card and line both point to the same evidence
                // code.
                PoleTowar.IdKEO = Id;
            }
        }

        /// <summary>
        /// Kontrahent karty z tabeli kontrahentów; -1 (lub nieznany) czyści kontrahenta
        /// </summary>
        public void PodajDaneKontrahenta(Session sesja, int IdKontrahenta)
        {
            // When no row is found, the contractor is cleared: id 0 and null identifier and name.
            // For id 42 with a row, the result is KontrahentId 42, IdentyfikatorKontrahenta "42"
            // and the name taken from PelnaNazwa.
            DataRow r = Kontrahent.Wiersz(IdKontrahenta);
            KontrahentId = r == null ? 0 : IdKontrahenta;
            IdentyfikatorKontrahenta = r == null ? null : IdKontrahenta.ToString();
            NazwaKontrahenta = r == null ? null : r.Field<string>(Schematy.KPO_Odpady_Kontrahenci.PelnaNazwa);
        }

        public void PodajDaneTransportujacego(Session sesja, int IdKontrahenta)
        {
            // The same lookup is used for the carrier, but only the id and the full name are
            // stored, with 0 and null when no row is found.
            DataRow r = Kontrahent.Wiersz(IdKontrahenta);
            TransportujacyId = r == null ? 0 : IdKontrahenta;
            NazwaTransportujacego = r == null ? null : r.Field<string>(Schematy.KPO_Odpady_Kontrahenci.PelnaNazwa);
        }
    }
}
