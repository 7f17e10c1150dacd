/*
 * Maps one waste item of a KPO transfer card to the pozycje_kpo table through XPO, and declares
 * the evidence-card kind enum next to it. Every stored property writes through SetPropertyValue,
 * so the session sees each change and saves it with the object. Optimistic locking adds a version
 * check, so a save fails when another session has changed the same row since it was loaded,
 * instead of silently overwriting it. The item keeps its origin address in the Miejsce_* fields.
 * The Pole* properties expose that same address under a second set of names and add no columns of
 * their own.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Rodzaj karty ewidencji pozycji KPO
    /// </summary>
    public enum RodzajKartyEwidencji
    {
        /// <summary>
        /// Members get the values 0, 1 and 2 from their order, so inserting or reordering members
        /// changes what any stored integer means.
        /// </summary>
        KEO,
        KEOP,
        KEZSEiE
    }

    /// <summary>
    /// Pozycja (odpad) karty przekazania odpadów: towar, kod, jednostka, cena, masa i wartość, magazyn, karta
    /// ewidencji, adres miejsca pochodzenia, obszar, rodzaj baterii
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("pozycje_kpo")]
    public class xKPO_Odpady : XPLiteObject
    {
        private int fId;
        /// <summary>
        /// The key is generated by the database on first save, so a new object has Id 0 until it is
        /// committed.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        /// <summary>
        /// Without a session, XPO binds the object to its default session; code that works within a
        /// specific session should use the other constructor.
        /// </summary>
        public xKPO_Odpady() : base() { }

        public xKPO_Odpady(Session session) : base(session) { }

        private xKPO fDokument;
        /// <summary>
        /// The reference is stored as the document's key in column dokument_id, and is null for an
        /// item not attached to any card.
        /// </summary>
        [Association("xKPO-xKPO_Odpady"), Persistent("dokument_id")]
        public xKPO Dokument { get { return fDokument; } set { SetPropertyValue("Dokument", ref fDokument, value); } }

        private Towar fTowar;
        /// <summary>
        /// Only the goods' key is stored, in column id_towaru; the name is kept separately in
        /// NazwaTowaru, so the two can differ after the goods record is renamed.
        /// </summary>
        [Persistent("id_towaru")]
        public Towar Towar { get { return fTowar; } set { SetPropertyValue("Towar", ref fTowar, value); } }

        /// <summary>
        /// Strings without a Size attribute get XPO's default column length, so longer values do
        /// not fit; only RodzajOdpadu, Opis and NumerPojemnika are unlimited.
        /// </summary>
        private string fNazwaTowaru, fKodOdpadu, fRodzajOdpadu, fJednostka, fPKWiU, fKartaEwidencji, fNumerRejestracyjny, fNumerFVAT, fOpis, fMiejsce_Wojewodztwo, fMiejsce_Gmina, fMiejsce_Miasto, fMiejsce_KodPocztowy, fMiejsce_Ulica, fMiejsce_NrDomu, fMiejsce_NrLokalu, fObszar, fRodzajBaterii, fNumerCertyfikatu, fNumerPojemnika, fKwitWagowy_Numer;
        public string NazwaTowaru { get { return fNazwaTowaru; } set { SetPropertyValue("NazwaTowaru", ref fNazwaTowaru, value); } }
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue("KodOdpadu", ref fKodOdpadu, value); } }
        /// <summary>
        /// Unlimited size maps to a large text column, so the waste description is not cut to the
        /// default length.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string RodzajOdpadu { get { return fRodzajOdpadu; } set { SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value); } }
        public string Jednostka { get { return fJednostka; } set { SetPropertyValue("Jednostka", ref fJednostka, value); } }
        public string PKWiU { get { return fPKWiU; } set { SetPropertyValue("PKWiU", ref fPKWiU, value); } }
        public string KartaEwidencji { get { return fKartaEwidencji; } set { SetPropertyValue("KartaEwidencji", ref fKartaEwidencji, value); } }
        public string NumerRejestracyjny { get { return fNumerRejestracyjny; } set { SetPropertyValue("NumerRejestracyjny", ref fNumerRejestracyjny, value); } }
        public string NumerFVAT { get { return fNumerFVAT; } set { SetPropertyValue("NumerFVAT", ref fNumerFVAT, value); } }
        [Size(SizeAttribute.Unlimited)]
        public string Opis { get { return fOpis; } set { SetPropertyValue("Opis", ref fOpis, value); } }
        public string Miejsce_Wojewodztwo { get { return fMiejsce_Wojewodztwo; } set { SetPropertyValue("Miejsce_Wojewodztwo", ref fMiejsce_Wojewodztwo, value); } }
        public string Miejsce_Gmina { get { return fMiejsce_Gmina; } set { SetPropertyValue("Miejsce_Gmina", ref fMiejsce_Gmina, value); } }
        public string Miejsce_Miasto { get { return fMiejsce_Miasto; } set { SetPropertyValue("Miejsce_Miasto", ref fMiejsce_Miasto, value); } }
        public string Miejsce_KodPocztowy { get { return fMiejsce_KodPocztowy; } set { SetPropertyValue("Miejsce_KodPocztowy", ref fMiejsce_KodPocztowy, value); } }
        public string Miejsce_Ulica { get { return fMiejsce_Ulica; } set { SetPropertyValue("Miejsce_Ulica", ref fMiejsce_Ulica, value); } }
        public string Miejsce_NrDomu { get { return fMiejsce_NrDomu; } set { SetPropertyValue("Miejsce_NrDomu", ref fMiejsce_NrDomu, value); } }
        public string Miejsce_NrLokalu { get { return fMiejsce_NrLokalu; } set { SetPropertyValue("Miejsce_NrLokalu", ref fMiejsce_NrLokalu, value); } }
        public string Obszar { get { return fObszar; } set { SetPropertyValue("Obszar", ref fObszar, value); } }
        public string RodzajBaterii { get { return fRodzajBaterii; } set { SetPropertyValue("RodzajBaterii", ref fRodzajBaterii, value); } }
        public string NumerCertyfikatu { get { return fNumerCertyfikatu; } set { SetPropertyValue("NumerCertyfikatu", ref fNumerCertyfikatu, value); } }
        /// <summary>
        /// Unlimited as well, which lets one item hold a long list of container numbers in a single
        /// field.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string NumerPojemnika { get { return fNumerPojemnika; } set { SetPropertyValue("NumerPojemnika", ref fNumerPojemnika, value); } }
        public string KwitWagowy_Numer { get { return fKwitWagowy_Numer; } set { SetPropertyValue("KwitWagowy_Numer", ref fKwitWagowy_Numer, value); } }

        /// <summary>
        /// Decimals are 0 until set, so an unfilled mass or price cannot be told apart from a real
        /// zero.
        /// </summary>
        private decimal fCenaNetto, fCenaZrodlowa, fMasaOdpadow, fIlosc, fWartoscNetto, fSuchaMasa, fZanieczyszczenia, fKomunalne_Przekazane_Skladowanie, fKomunalne_Przekazane_TermiczneP, fKomunalne_Przekazane_MBP, fKomunalne_Przekazane_Sortowanie, fKomunalne_Przekazane_InneProcesy;
        public decimal CenaNetto { get { return fCenaNetto; } set { SetPropertyValue("CenaNetto", ref fCenaNetto, value); } }
        public decimal CenaZrodlowa { get { return fCenaZrodlowa; } set { SetPropertyValue("CenaZrodlowa", ref fCenaZrodlowa, value); } }
        public decimal MasaOdpadow { get { return fMasaOdpadow; } set { SetPropertyValue("MasaOdpadow", ref fMasaOdpadow, value); } }
        public decimal Ilosc { get { return fIlosc; } set { SetPropertyValue("Ilosc", ref fIlosc, value); } }
        /// <summary>
        /// WartoscNetto is stored as given; nothing in this class computes it from CenaNetto and
        /// Ilosc, so it changes only when it is set directly.
        /// </summary>
        public decimal WartoscNetto { get { return fWartoscNetto; } set { SetPropertyValue("WartoscNetto", ref fWartoscNetto, value); } }
        public decimal SuchaMasa { get { return fSuchaMasa; } set { SetPropertyValue("SuchaMasa", ref fSuchaMasa, value); } }
        public decimal Zanieczyszczenia { get { return fZanieczyszczenia; } set { SetPropertyValue("Zanieczyszczenia", ref fZanieczyszczenia, value); } }
        public decimal Komunalne_Przekazane_Skladowanie { get { return fKomunalne_Przekazane_Skladowanie; } set { SetPropertyValue("Komunalne_Przekazane_Skladowanie", ref fKomunalne_Przekazane_Skladowanie, value); } }
        public decimal Komunalne_Przekazane_TermiczneP { get { return fKomunalne_Przekazane_TermiczneP; } set { SetPropertyValue("Komunalne_Przekazane_TermiczneP", ref fKomunalne_Przekazane_TermiczneP, value); } }
        public decimal Komunalne_Przekazane_MBP { get { return fKomunalne_Przekazane_MBP; } set { SetPropertyValue("Komunalne_Przekazane_MBP", ref fKomunalne_Przekazane_MBP, value); } }
        public decimal Komunalne_Przekazane_Sortowanie { get { return fKomunalne_Przekazane_Sortowanie; } set { SetPropertyValue("Komunalne_Przekazane_Sortowanie", ref fKomunalne_Przekazane_Sortowanie, value); } }
        public decimal Komunalne_Przekazane_InneProcesy { get { return fKomunalne_Przekazane_InneProcesy; } set { SetPropertyValue("Komunalne_Przekazane_InneProcesy", ref fKomunalne_Przekazane_InneProcesy, value); } }

        /// <summary>
        /// These are plain integer keys, not XPO references, so nothing loads or checks the
        /// warehouse, card or site they point to; 0 means unset.
        /// </summary>
        private int fIdMagazynu, fIdKEO, fRodzajKarty, fIdBudowy;
        public int IdMagazynu { get { return fIdMagazynu; } set { SetPropertyValue("IdMagazynu", ref fIdMagazynu, value); } }
        public int IdKEO { get { return fIdKEO; } set { SetPropertyValue("IdKEO", ref fIdKEO, value); } }
        /// <summary>
        /// Held as an int, not as the RodzajKartyEwidencji type declared above, so nothing here
        /// stops a value outside 0 to 2.
        /// </summary>
        public int RodzajKarty { get { return fRodzajKarty; } set { SetPropertyValue("RodzajKarty", ref fRodzajKarty, value); } }
        public int IdBudowy { get { return fIdBudowy; } set { SetPropertyValue("IdBudowy", ref fIdBudowy, value); } }

        /// <summary>
        /// Kod wiążący pozycję z pozycjami dokumentów sprzętu (sprawozdanie zakładu przetwarzania)
        /// </summary>
        private string fKMB;
        /// <summary>
        /// Has the same name and type as KMB on xPDS_Pozycja; any matching between the two is done
        /// outside this class, as plain text.
        /// </summary>
        public string KMB { get { return fKMB; } set { SetPropertyValue("KMB", ref fKMB, value); } }

        /// <summary>
        /// Defaults to false for new items.
        /// </summary>
        private bool fProwizja;
        public bool Prowizja { get { return fProwizja; } set { SetPropertyValue("Prowizja", ref fProwizja, value); } }

        private DateTime fData;
        /// <summary>
        /// Not nullable, so an unset date is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Data { get { return fData; } set { SetPropertyValue("Data", ref fData, value); } }

        private DateTime? fDataZamknieciaWorka;
        /// <summary>
        /// Nullable, unlike Data: null means the bag has not been closed.
        /// </summary>
        public DateTime? DataZamknieciaWorka { get { return fDataZamknieciaWorka; } set { SetPropertyValue("DataZamknieciaWorka", ref fDataZamknieciaWorka, value); } }

        // Adres miejsca pochodzenia odpadu pod nazwami, pod którymi podaje go okno karty
        [NonPersistent]
        public string PoleMiasto { get { return Miejsce_Miasto; } set { Miejsce_Miasto = value; } }

        /// <summary>
        /// The same write-through as PoleMiasto: setting it runs the Miejsce_Gmina setter, so the
        /// change is tracked and saved in that column.
        /// </summary>
        [NonPersistent]
        public string PoleGmina { get { return Miejsce_Gmina; } set { Miejsce_Gmina = value; } }

        /// <summary>
        /// Reads and writes Miejsce_Wojewodztwo, with no column of its own.
        /// </summary>
        [NonPersistent]
        public string PoleWojewodztwo { get { return Miejsce_Wojewodztwo; } set { Miejsce_Wojewodztwo = value; } }

        /// <summary>
        /// Reads and writes Miejsce_KodPocztowy unchanged; no postal-code formatting happens here.
        /// </summary>
        [NonPersistent]
        public string PoleKodPocztowy { get { return Miejsce_KodPocztowy; } set { Miejsce_KodPocztowy = value; } }
    }
}
