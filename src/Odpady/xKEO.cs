/*
 * An XPO persistent object stored in the "dokumenty_keo" table with optimistic locking: one waste
 * record card per calendar year and waste code, tied to a branch (Oddzial) and optionally a site
 * (Budowa). Stored columns go through SetPropertyValue so XPO tracks changes, while the
 * MiejsceProwadzenia_* properties derive the place of activity on the fly, preferring the site's
 * data over the branch's. Static finders match cards by year and waste-code prefix and, in several
 * variants, build an unsaved new card when none is active. PobierzDane must run before the
 * in-memory ZnajdzPozycje* helpers because it fills the Pozycje list they search. WyliczStan
 * computes a month-end balance straight from the stored entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    [Persistent("dokumenty_keo")]
    public partial class xKEO : XPLiteObject
    {
        /// <summary>
        /// Backs Firma, whose setter assigns it directly without SetPropertyValue, so XPO gets no
        /// change notification when it is set.
        /// </summary>
        private Ustawienia.xPieczatka fFirma;
        private int fId;
        private string fBDO_UUID;
        private string fBDO_Numer;
        private int fBDO_KodOdpadu;
        private string fNumer;
        private bool fNieaktywna;
        private int fFlaga;
        private string fRokKalendarzowy;
        private string fKodOdpadu;
        private string fRodzajOdpadu;
        private decimal fZawartoscPCB;
        private bool fDzialalnoscW;
        private bool fDzialalnoscZb;
        private bool fDzialalnoscOd;
        private bool fDzialalnoscUn;
        private bool fDzialalnoscOK;
        private DateTime fDataWystawienia;
        private string fKomentarz;
        private xKEO_SeriaDokumentow fSeria;
        private string fGmina;
        private string fPowiat;
        private string fWojewodztwo;
        private string fMiasto;
        private string fKodPocztowy;
        private Budowa fBudowa;
        private Kontrahenci.DefinicjaOddzialu fOddzial;
        /// <summary>
        /// Backs DostepnaMasa; it is only read and written through that property and never stored.
        /// </summary>
        private decimal fDostepnaMasa;

        /// <summary>
        /// Parameterless XPO constructor; the object is bound to XPO's default session rather than
        /// one passed in.
        /// </summary>
        public xKEO() : base()
        {
        }

        /// <summary>
        /// Binds the card to the given session, which is the one later used by Czy_KPOData through
        /// the Session property.
        /// </summary>
        public xKEO(Session session) : base(session)
        {
        }

        public Ustawienia.xPieczatka Firma
        {
            get { return fFirma; }
            set { fFirma = value; }
        }

        /// <summary>
        /// XPO calls this only for newly created objects, not for ones loaded from the database, so
        /// each new card starts with the firm taken from DM.Agencja.
        /// </summary>
        public override void AfterConstruction() 
        {
            this.fFirma = DM.Agencja;
        }

        /// <summary>
        /// Produces text such as "[KEO 01 z dn. 05.01.2021]", with the date formatted by the
        /// current culture's short date pattern.
        /// </summary>
        public override string ToString() 
        {
            // A card without a branch shows an empty branch code.
            return "[KEO " + Oddzial?.Kod + " z dn. " + DataWystawienia.ToShortDateString() + "]";
        }

        /// <summary>
        /// Aggregated, so XPO deletes the balance rows together with the card.
        /// </summary>
        [Association("xKEO-xKEO_Bilans"), Aggregated]
        public XPCollection<xKEO_Bilans> Bilans
        {
            get { return GetCollection<xKEO_Bilans>("Bilans"); }
        }

        /// <summary>
        /// Aggregated like Bilans: the user entries are deleted when the card is deleted.
        /// </summary>
        [Aggregated, Association("xKEO-xKEO_PozycjaUzytkownika")]
        public XPCollection<xKEO_PozycjaUzytkownika> PozycjeUzytkownika
        {
            get { return GetCollection<xKEO_PozycjaUzytkownika>("PozycjeUzytkownika"); }
        }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        /// <summary>
        /// At most 40 characters are stored.
        /// </summary>
        [DisplayName("BDO_UUID"), Size(40)]
        public string BDO_UUID
        {
            get { return fBDO_UUID; }
            set { SetPropertyValue("BDO_UUID", ref fBDO_UUID, value); }
        }

        [DisplayName("BDO_Numer"),Size(255)]
        public string BDO_Numer
        {
            get { return fBDO_Numer; }
            set { SetPropertyValue("BDO_Numer", ref fBDO_Numer, value); }
        }

        [DisplayName("BDO_KodOdpadu")]
        public int BDO_KodOdpadu
        {
            get { return fBDO_KodOdpadu; }
            set { SetPropertyValue("BDO_KodOdpadu", ref fBDO_KodOdpadu, value); }
        }

        /// <summary>
        /// Not stored; holds a printing option only for as long as this object lives.
        /// </summary>
        [NonPersistent,Delayed]
        public bool KEOP_Drukuj_PelneDaneBudowy { get; set; }

        [Size(255)]
        public string Numer 
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }

        public bool Nieaktywna 
        {
            get { return fNieaktywna; }
            set { SetPropertyValue("Nieaktywna", ref fNieaktywna, value); }
        }

        /// <summary>
        /// Used as a bit field: the active-card finders below require bit 256 to be set, and Popraw
        /// picks cards whose bit 1 is clear.
        /// </summary>
        public int Flaga
        {
            set { SetPropertyValue("Flaga", ref fFlaga, value); }
            get { return fFlaga; }
        }

        /// <summary>
        /// Kept as text of up to 10 characters; Drukuj parses it with int.Parse, so it must hold a
        /// number before printing.
        /// </summary>
        [Persistent("rok_kalendarzowy"), Size(10)]
        public string RokKalendarzowy
        {
            get { return fRokKalendarzowy; }
            set { SetPropertyValue("RokKalendarzowy", ref fRokKalendarzowy, value); }
        }

        /// <summary>
        /// Finders match this by prefix with "like", and the first Wybierz overload uses only its
        /// first two characters.
        /// </summary>
        [Size(50), Persistent("kod_odpadu")]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue("KodOdpadu", ref fKodOdpadu, value); }
        }

        [Size(512), Persistent("rodzaj_odpadu")]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }

        [Persistent("zawartosc_pcb")]
        public decimal ZawartoscPCB
        {
            get { return fZawartoscPCB; }
            set { SetPropertyValue("ZawartoscPCB", ref fZawartoscPCB, value); }
        }

        [Persistent("dzialalnosc_w")]
        public bool DzialalnoscW
        {
            get { return fDzialalnoscW; }
            set { SetPropertyValue("DzialalnoscW", ref fDzialalnoscW, value); }
        }

        [Persistent("dzialalnosc_zb")]
        public bool DzialalnoscZb
        {
            get { return fDzialalnoscZb; }
            set { SetPropertyValue("DzialalnoscZb", ref fDzialalnoscZb, value); }
        }

        [Persistent("dzialalnosc_od")]
        public bool DzialalnoscOd
        {
            get { return fDzialalnoscOd; }
            set { SetPropertyValue("DzialalnoscOd", ref fDzialalnoscOd, value); }
        }

        [Persistent("dzialalnosc_un")]
        public bool DzialalnoscUn
        {
            get { return fDzialalnoscUn; }
            set { SetPropertyValue("DzialalnoscUn", ref fDzialalnoscUn, value); }
        }

        /// <summary>
        /// Has no Persistent attribute, so its column takes the property's name, unlike the other
        /// activity flags.
        /// </summary>
        public bool DzialalnoscOK
        {
            get { return fDzialalnoscOK; }
            set { SetPropertyValue("DzialalnoscOK", ref fDzialalnoscOK, value); }
        }

        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }

        /// <summary>
        /// Unlimited size, so the column is mapped as a large text type.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Komentarz 
        {
            get { return fKomentarz; }
            set { SetPropertyValue("Komentarz", ref fKomentarz, value); }
        }

        /// <summary>
        /// Reference to the document series, stored as its key in the id_serii column.
        /// </summary>
        [Persistent("id_serii")]
        public xKEO_SeriaDokumentow Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }

        [Size(255)]
        public string Gmina
        {
            get { return fGmina; }
            set { SetPropertyValue("Gmina", ref fGmina, value); }
        }

        [Size(255)]
        public string Powiat
        {
            get { return fPowiat; }
            set { SetPropertyValue("Powiat", ref fPowiat, value); }
        }

        [Size(255)]
        public string Wojewodztwo
        {
            get { return fWojewodztwo; }
            set { SetPropertyValue("Wojewodztwo", ref fWojewodztwo, value); }
        }

        [Size(255)]
        public string Miasto
        {
            get { return fMiasto; }
            set { SetPropertyValue("Miasto", ref fMiasto, value); }
        }

        [Size(255), Persistent("kod_pocztowy")]
        public string KodPocztowy
        {
            get { return fKodPocztowy; }
            set { SetPropertyValue("KodPocztowy", ref fKodPocztowy, value); }
        }

        /// <summary>
        /// When set, this site overrides the branch as the source of most MiejsceProwadzenia_*
        /// values.
        /// </summary>
        [Persistent("IdBudowy")]
        public Budowa Budowa
        {
            get { return fBudowa; }
            set { SetPropertyValue("Budowa", ref fBudowa, value); }
        }

        [Persistent("id_oddzialu")]
        public Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue("Oddzial", ref fOddzial, value); }
        }

        /// <summary>
        /// Taken from the branch only, never from the site; empty when there is no branch.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public string MiejsceProwadzenia_AdresEmail
        {
            get
            {
                if (Oddzial != null)
                {
                    return Oddzial.Info.EMail;
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// The site wins whenever it is set, even if its province is empty; the branch is used only
        /// without a site.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public string MiejsceProwadzenia_Wojewodztwo
        {
            get
            {
                if (Budowa != null)
                {
                    return Budowa.Wojewodztwo;
                }
                else if (Oddzial != null)
                {
                    return Oddzial.Info.Wojewodztwo;
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// Prefixes the municipality with its type, e.g. GminaTyp "gm." and Gmina "Nowa" give "gm.
        /// Nowa". A site with an empty municipality gives an empty string and does not fall back to
        /// the branch.
        /// </summary>
        [NonPersistent]
        public string MiejsceProwadzenia_Gmina
        {
            get
            {
                if (Budowa != null)
                {
                    if (!string.IsNullOrEmpty(Budowa.Gmina))
                    {
                        return string.Format("{0} {1}", Budowa.GminaTyp, Budowa.Gmina);
                    }
                }
                else if (Oddzial != null)
                {
                    if (!string.IsNullOrEmpty(Oddzial.Info.Gmina))
                    {
                        return string.Format("{0} {1}", Oddzial.Info.GminaTyp, Oddzial.Info.Gmina);
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Joins prefix and city with no space, so a SkrotMiasta value must carry its own trailing
        /// space. With SkrotMiasta empty and Miasto "Opole" the result is "m. Opole"; with a prefix
        /// but no city only the prefix comes back; with both empty the result is empty. A set site
        /// never falls back to the branch.
        /// </summary>
        [NonPersistent]
        public string MiejsceProwadzenia_Miasto
        {
            get
            {
                if (Budowa != null)
                {
                    var artykul = "";
                    if (!string.IsNullOrEmpty(Budowa.SkrotMiasta))
                    {
                        artykul = Budowa.SkrotMiasta;
                    }
                    else if (!string.IsNullOrEmpty(Budowa.Miasto))
                    {
                        artykul = "m. ";
                    }
                    if (!string.IsNullOrEmpty(Budowa.Miasto) || !string.IsNullOrEmpty(artykul))
                    {
                        return string.Format("{0}{1}", artykul, Budowa.Miasto);
                    }
                }
                else if (Oddzial != null)
                {
                    var artykul = "";
                    if (!string.IsNullOrEmpty(Oddzial.Info.SkrotMiasta))
                    {
                        artykul = Oddzial.Info.SkrotMiasta;
                    }
                    else if (!string.IsNullOrEmpty(Oddzial.Info.Miasto))
                    {
                        artykul = "m. ";
                    }
                    if (!string.IsNullOrEmpty(Oddzial.Info.Miasto) || !string.IsNullOrEmpty(artykul))
                    {
                        return string.Format("{0}{1}", artykul, Oddzial.Info.Miasto);
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Joins prefix and street with a space, so with no prefix and Ulica "Polna" the result is
        /// " Polna", with a leading space. A set site never falls back to the branch.
        /// </summary>
        [NonPersistent]
        public string MiejsceProwadzenia_Ulica
        {
            get
            {
                if (Budowa != null)
                {
                    var skrot = "";
                    if (!string.IsNullOrEmpty(Budowa.SkrotUlicy))
                    {
                        skrot = Budowa.SkrotUlicy;
                    }
                    if (!string.IsNullOrEmpty(Budowa.Ulica) || !string.IsNullOrEmpty(skrot))
                    {
                        return string.Format("{0} {1}", skrot, Budowa.Ulica);
                    }
                }
                else if (Oddzial != null)
                {
                    var skrot = "";
                    if (!string.IsNullOrEmpty(Oddzial.Info.SkrotUlicy))
                    {
                        skrot = Oddzial.Info.SkrotUlicy;
                    }
                    if (!string.IsNullOrEmpty(Oddzial.Info.Ulica) || !string.IsNullOrEmpty(skrot))
                    {
                        return string.Format("{0} {1}", skrot, Oddzial.Info.Ulica);
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads NrDomu from the site but NrBudynku from the branch info; the value is passed
        /// through as stored, so it may be null.
        /// </summary>
        [NonPersistent]
        public string MiejsceProwadzenia_NrDomu
        {
            get
            {
                if (Budowa != null)
                {
                    return Budowa.NrDomu;
                }
                else if (Oddzial != null)
                {
                    return Oddzial.Info.NrBudynku;
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// Same source order as the other address parts: site first, then branch, otherwise an
        /// empty string.
        /// </summary>
        [NonPersistent]
        public string MiejsceProwadzenia_KodPocztowy
        {
            get
            {
                if (Budowa != null)
                {
                    return Budowa.KodPocztowy;
                }
                else if (Oddzial != null)
                {
                    return Oddzial.Info.KodPocztowy;
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// Checked first: when the branch's firm keeps waste records (EwidencjaOdpadow), the flat
        /// number is always empty, even if a site is set.
        /// </summary>
        [NonPersistent,Delayed]
        public string MiejsceProwadzenia_NrLokalu
        {
            get
            {
                if (Oddzial != null && Oddzial.Firma.EwidencjaOdpadow)
                {
                    return "";
                }
                else if (Budowa != null)
                {
                    return Budowa.NrLokalu;
                }
                else if (Oddzial != null)
                {
                    return Oddzial.Info.NrLokalu;
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// Site phone if there is a site, else the branch phone, else an empty string.
        /// </summary>
        [NonPersistent, Delayed]
        public string MiejsceProwadzenia_Telefon
        {
            get
            {
                if (Budowa != null)
                {
                    return Budowa.Telefon;
                }
                else if (Oddzial != null)
                {
                    return Oddzial.Info.Telefon;
                }
                return String.Empty;
            }
        }

        /// <summary>
        /// Same source order as the phone number.
        /// </summary>
        [NonPersistent, Delayed]
        public string MiejsceProwadzenia_Fax
        {
            get
            {
                if (Budowa != null)
                {
                    return Budowa.Fax;
                }
                else if (Oddzial != null)
                {
                    return Oddzial.Info.Fax;
                }
                return String.Empty;
            }
        }

        [NonPersistent]
        public decimal DostepnaMasa
        {
            get { return fDostepnaMasa; }
            set { fDostepnaMasa = value; }
        }

        /// <summary>
        /// Builds cards from the table adapter rows in the given session, first emptying the
        /// collection, and returns them in it. Each card gets twelve monthly entries, from 1 to 12.
        /// </summary>
        public static XPCollection<xKEO> GenerujListe(Session sesja) 
        {
            // The collection loads the existing cards of the session; removing them only takes
            // them out of this collection and does not delete them.
            XPCollection<xKEO> Liczniki = new XPCollection<xKEO>(sesja);
            // Copies the items to a list first, because removing from the collection while
            // enumerating it directly would break the loop.
            foreach (var Licznik in Liczniki.ToList())
            {
                Liczniki.Remove(Licznik);
            }

            KartaEwidencjiOdpadowAdapterTableAdapters.TabelaKEOTableAdapter Adapter = new KartaEwidencjiOdpadowAdapterTableAdapters.TabelaKEOTableAdapter();

            Adapter.ClearBeforeFill = true;

            var Tabela = Adapter.GetData();

            foreach (KartaEwidencjiOdpadowAdapter.TabelaKEORow Wiersz in Tabela)
            {
                xKEO KEO = new xKEO(sesja);

                // A year of zero or less leaves RokKalendarzowy null instead of storing "0".
                if (Wiersz.KEO_RokKalendarzowy > 0)
                {
                    KEO.RokKalendarzowy = Wiersz.KEO_RokKalendarzowy.ToString();
                }
                KEO.KodOdpadu = Wiersz.KEO_KodOdpadu;
                KEO.RodzajOdpadu = Wiersz.KEO_RodzajOdpadu;

                // Each read below sits in its own empty catch, so a null column or a failed cast
                // leaves only that property at its default and the row is still imported.
                try
                {
                    KEO.ZawartoscPCB = (decimal)Wiersz.KEO_ZawartoscPCB;
                }
                catch { }

                try
                {
                    KEO.DzialalnoscW = (bool)Wiersz.KEO_Dzialalnosc_W;
                }
                catch { }

                try
                {
                    KEO.DzialalnoscZb = (bool)Wiersz.KEO_Dzialalnosc_Zb;
                }
                catch { }

                try
                {
                    KEO.DzialalnoscOd = (bool)Wiersz.KEO_Dzialalnosc_Od;
                }
                catch { }

                try
                {
                    KEO.DzialalnoscUn = (bool)Wiersz.KEO_Dzialalnosc_Un;
                }
                catch { }

                try
                {
                    KEO.DzialalnoscOK = (bool)Wiersz.KEO_Dzialalnosc_OK;
                }
                catch { }

                try
                {
                    KEO.DataWystawienia = (DateTime)Wiersz.KEO_DataWystawienia;
                }
                catch { }

                // The comment column is checked with the typed row's null test instead of a try
                // block; a null comment leaves Komentarz null.
                if (!Wiersz.IsKEO_KomentarzNull())
                {
                    KEO.Komentarz = Wiersz.KEO_Komentarz;
                }

                xKEO_Pozycja PozycjaKEO;
                // The entries are linked to the card only through their KEO property and get a
                // new, empty contractor as the carrier; nothing here saves them or the card.
                for (int i = 1; i <= 12; i++)
                {
                    PozycjaKEO = new xKEO_Pozycja(sesja);

                    PozycjaKEO.KEO = KEO;
                    PozycjaKEO.Miesiac = i;

                    PozycjaKEO.Wynoszacy = new DefinicjaKontrahenta(sesja);
                }

                Liczniki.Add(KEO);
            }

            return Liczniki;
        }

        /// <summary>
        /// Lists cards whose code starts with the first two characters of KodOdpadu, so "170101"
        /// matches "17%"; KodOdpadu needs at least two characters or Substring throws.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, string KodOdpadu, int Rok)
        {
            CriteriaOperator c = CriteriaOperator.And(
                CriteriaOperator.Parse("KodOdpadu like ?", KodOdpadu.Substring(0, 2) + "%"),
                CriteriaOperator.Parse("RokKalendarzowy=?", Rok));

            // Fills the combo box with the Numer of each matching card.
            var lr = new ListaRozwijana<xKEO>(Lista, "Numer", c, "");
            lr.Wypelnij();
        }

        /// <summary>
        /// Lists only the card with this key, so the box holds at most one number.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int Id)
        {
            CriteriaOperator c = CriteriaOperator.And(
                CriteriaOperator.Parse("Id=?", Id)
            );

            var lr = new ListaRozwijana<xKEO>(Lista, "Numer", c, "");
            lr.Wypelnij();
        }

        /// <summary>
        /// Lists cards with exactly the same code and year as the given card, including that card
        /// itself.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, xKEO Karta)
        {
            CriteriaOperator c = CriteriaOperator.And(
                CriteriaOperator.Parse("KodOdpadu=?", Karta.KodOdpadu),
                CriteriaOperator.Parse("RokKalendarzowy=?", Karta.RokKalendarzowy));

            var lr = new ListaRozwijana<xKEO>(Lista, "Numer", c, "");

            lr.Wypelnij();
        }

        [NonPersistent, Delayed]
        public bool Oznaczona { get; set; }

        /// <summary>
        /// Every entry of the card, ordered by month and then date; filled by PobierzDane and
        /// searched by the in-memory ZnajdzPozycje* helpers.
        /// </summary>
        [NonPersistent, Delayed]
        public System.Collections.Generic.List<xKEO_Pozycja> Pozycje { get; set; }

        /// <summary>
        /// Only the simplified-record entries; filled by PobierzDane.
        /// </summary>
        [NonPersistent, Delayed]
        public System.Collections.Generic.List<xKEO_Pozycja> EwidencjaUproszczona { get; set; }

        /// <summary>
        /// Entries with a positive produced mass, used for printing; filled by PobierzDane.
        /// </summary>
        [NonPersistent, Delayed]
        public System.Collections.Generic.List<xKEO_Pozycja> DrukowanePozycje { get; set; }

        /// <summary>
        /// This and the totals below are sums over Pozycje set by PobierzDane; they stay 0 until it
        /// runs.
        /// </summary>
        [NonPersistent]
        public decimal Razem_Wytworzono { get; set; }

        [NonPersistent]
        public decimal Razem_Wytworzono_Instalacje { get; set; }

        [NonPersistent]
        public decimal Razem_Wytworzono_PozaInstalacjami { get; set; }

        [NonPersistent]
        public decimal Razem_Przyjeto { get; set; }

        [NonPersistent]
        public decimal Razem_Gospodarowanie_Masa { get; set; }

        [NonPersistent]
        public decimal Razem_PonowneUzycie { get; set; }

        [NonPersistent]
        public decimal Razem_Przekazano { get; set; }

        [NonPersistent]
        public decimal Razem_Komunalne { get; set; }

        /// <summary>
        /// Returns the first UKS_P or UKS_W entry for the month from Pozycje. When there is none it
        /// builds a UKS_W entry with a lump-sum collector as the carrier; that entry is not added
        /// to Pozycje, so a second call for the same month builds another one.
        /// </summary>
        private xKEO_Pozycja ZnajdzPozycjeUKS(int miesiac, string Numer = "")
        {
            List<xKEO_Pozycja> lista = (from p in Pozycje
                                        where p.Miesiac == miesiac
                                            && (p.TypPozycji == TypPozycjiKEO.UKS_P
                                            || p.TypPozycji == TypPozycjiKEO.UKS_W)
                                        select p).ToList<xKEO_Pozycja>();

            xKEO_Pozycja ret;

            if (lista.Count > 0)
            {
                ret = lista[0];
            }
            else
            {
                // New entries are created in DM.Kontekst, not in this card's own session, and are
                // linked by IdKarty only.
                ret = new xKEO_Pozycja(DM.Kontekst)
                {
                    IdKarty = Id,
                    Miesiac = miesiac,
                    TypPozycji = TypPozycjiKEO.UKS_W
                };
                ret.Wynoszacy = DefinicjaKontrahenta.Utworz(Allemex.Kontrahenci.RodzajKontrahenta.RyczaltWywozacy, DM.Kontekst);
            }

            return ret;
        }

        /// <summary>
        /// Returns the month's first FPOM entry from Pozycje, or a new one whose carrier and
        /// handing-over party are both destructor-type contractors.
        /// </summary>
        private xKEO_Pozycja ZnajdzPozycjeFPOM(int miesiac)
        {
            List<xKEO_Pozycja> lista = (from p in Pozycje
                                        where p.Miesiac == miesiac
                                            && (p.TypPozycji == TypPozycjiKEO.FPOM)
                                        select p).ToList<xKEO_Pozycja>();

            xKEO_Pozycja ret;

            if (lista.Count > 0)
            {
                ret = lista[0];
            }
            else
            {
                ret = new xKEO_Pozycja(DM.Kontekst)
                {
                    IdKarty = Id,
                    Miesiac = miesiac,
                    TypPozycji = TypPozycjiKEO.FPOM
                };
                ret.Wynoszacy = DefinicjaKontrahenta.Utworz(Allemex.Kontrahenci.RodzajKontrahenta.Destruktor, DM.Kontekst);
                ret.Zdawczy = DefinicjaKontrahenta.Utworz(Allemex.Kontrahenci.RodzajKontrahenta.Destruktor, DM.Kontekst);
            }

            return ret;
        }

        /// <summary>
        /// Compares only the date parts, so an entry dated 5 May at 14:00 matches a search for 5
        /// May at 00:00. A new entry takes its month from the date.
        /// </summary>
        private xKEO_Pozycja ZnajdzPozycjeFPOM(string numer, DateTime data)
        {
            List<xKEO_Pozycja> lista = (from p in Pozycje
                                        where p.Data.Date == data.Date
                                            && (p.Numer == numer)
                                            && (p.TypPozycji == TypPozycjiKEO.FPOM)
                                        select p).ToList<xKEO_Pozycja>();

            xKEO_Pozycja ret;

            if (lista.Count > 0)
            {
                ret = lista[0];
            }
            else
            {
                ret = new xKEO_Pozycja(DM.Kontekst)
                {
                    IdKarty = Id,
                    Miesiac = data.Month,
                    Data = data,
                    Numer = numer,
                    TypPozycji = TypPozycjiKEO.FPOM
                };
                ret.Wynoszacy = DefinicjaKontrahenta.Utworz(Allemex.Kontrahenci.RodzajKontrahenta.Destruktor, DM.Kontekst);
                ret.Zdawczy = DefinicjaKontrahenta.Utworz(Allemex.Kontrahenci.RodzajKontrahenta.Destruktor, DM.Kontekst);
            }

            return ret;
        }

        /// <summary>
        /// Searches this card's entries by date and number, and ignores the entry type. A new
        /// entry's type stays at its default.
        /// </summary>
        private xKEO_Pozycja ZnajdzPozycjePW(string Numer, DateTime Data)       // PW - Pozycja Wytwarzanie
        {
            xKEO_Pozycja Pozycja;

            // Queries the database rather than Pozycje, and compares Data in full, time of day
            // included.
            XPCollection<xKEO_Pozycja> ListaPozycji = new XPCollection<xKEO_Pozycja>(DM.Kontekst,
                CriteriaOperator.And(
                    CriteriaOperator.Parse("IdKarty=?", this.Id),
                    CriteriaOperator.Parse("Data=?", Data),
                    CriteriaOperator.Parse("Numer=?", Numer)
                ));

            if (ListaPozycji.Count > 0)
            {
                Pozycja = ListaPozycji[0];
            }
            else
            {
                Pozycja = new xKEO_Pozycja(DM.Kontekst)
                {
                    IdKarty = this.Id,
                    Miesiac = Data.Month,
                    Numer = Numer
                };
                // The new carrier starts empty apart from this card's branch.
                Pozycja.Wynoszacy = new DefinicjaKontrahenta(DM.Kontekst) { Oddzial = this.Oddzial };
            }

            return Pozycja;
        }

        /// <summary>
        /// Same search, by month instead of date.
        /// </summary>
        private xKEO_Pozycja ZnajdzPozycjePW(string Numer, int Miesiac)       // PW - Pozycja Wytwarzanie
        {
            xKEO_Pozycja Pozycja;

            // Matches on month and number in the database, again without filtering by entry type.
            XPCollection<xKEO_Pozycja> ListaPozycji = new XPCollection<xKEO_Pozycja>(DM.Kontekst,
                CriteriaOperator.And(
                    CriteriaOperator.Parse("IdKarty=?", this.Id),
                    CriteriaOperator.Parse("Miesiac = ?", Miesiac),
                    CriteriaOperator.Parse("Numer=?", Numer)
                ));

            if (ListaPozycji.Count > 0)
            {
                Pozycja = ListaPozycji[0];
            }
            else
            {
                Pozycja = new xKEO_Pozycja(DM.Kontekst)
                {
                    IdKarty = this.Id,
                    Miesiac = Miesiac,
                    Numer = Numer
                };
                Pozycja.Wynoszacy = new DefinicjaKontrahenta(DM.Kontekst) { Oddzial = this.Oddzial };
            }

            return Pozycja;
        }

        /// <summary>
        /// Same query and new-entry shape as the month-based ZnajdzPozycjePW; the entry type is
        /// neither filtered nor set here.
        /// </summary>
        private xKEO_Pozycja ZnajdzPozycjeRW(string Numer, int Miesiac) // RW - Pozycja Ruchu Odpadow
        {
            xKEO_Pozycja Pozycja;

            XPCollection<xKEO_Pozycja> ListaPozycji = new XPCollection<xKEO_Pozycja>(DM.Kontekst,
                CriteriaOperator.And(
                    CriteriaOperator.Parse("IdKarty=?", this.Id),
                    CriteriaOperator.Parse("Miesiac = ?", Miesiac),
                    CriteriaOperator.Parse("Numer=?", Numer)
                ));

            if (ListaPozycji.Count > 0)
            {
                Pozycja = ListaPozycji[0];
            }
            else
            {
                Pozycja = new xKEO_Pozycja(DM.Kontekst)
                {
                    IdKarty = this.Id,
                    Miesiac = Miesiac,
                    Numer = Numer
                };
                Pozycja.Wynoszacy = new DefinicjaKontrahenta(DM.Kontekst) { Oddzial = this.Oddzial };
            }

            return Pozycja;
        }

        /// <summary>
        /// Returns the month's first DWO entry from Pozycje, or a new DWO entry with
        /// destructor-type carrier and handing-over party.
        /// </summary>
        private xKEO_Pozycja ZnajdzPozycjeDWO(int miesiac)
        {
            List<xKEO_Pozycja> lista = (from p in Pozycje
                                        where p.Miesiac == miesiac
                                            && (p.TypPozycji == TypPozycjiKEO.DWO)
                                        select p).ToList<xKEO_Pozycja>();

            xKEO_Pozycja ret;

            if (lista.Count > 0)
            {
                ret = lista[0];
            }
            else
            {
                ret = new xKEO_Pozycja(DM.Kontekst)
                {
                    IdKarty = Id,
                    Miesiac = miesiac,
                    TypPozycji = TypPozycjiKEO.DWO
                };
                ret.Wynoszacy = DefinicjaKontrahenta.Utworz(Allemex.Kontrahenci.RodzajKontrahenta.Destruktor, DM.Kontekst);
                ret.Zdawczy = DefinicjaKontrahenta.Utworz(Allemex.Kontrahenci.RodzajKontrahenta.Destruktor, DM.Kontekst);
            }

            return ret;
        }

        /// <summary>
        /// Matches DWO entries on number and the date part only; a new entry takes its month from
        /// the date.
        /// </summary>
        private xKEO_Pozycja ZnajdzPozycjeDWO(string numer, DateTime data)
        {
            List<xKEO_Pozycja> lista = (from p in Pozycje
                                        where p.Data.Date == data.Date
                                            && (p.Numer == numer)
                                            && (p.TypPozycji == TypPozycjiKEO.DWO)
                                        select p).ToList<xKEO_Pozycja>();

            xKEO_Pozycja ret;

            if (lista.Count > 0)
            {
                ret = lista[0];
            }
            else
            {
                ret = new xKEO_Pozycja(DM.Kontekst)
                {
                    IdKarty = Id,
                    Miesiac = data.Month,
                    Data = data,
                    Numer = numer,
                    TypPozycji = TypPozycjiKEO.DWO
                };
                ret.Wynoszacy = DefinicjaKontrahenta.Utworz(Allemex.Kontrahenci.RodzajKontrahenta.Destruktor, DM.Kontekst);
                ret.Zdawczy = DefinicjaKontrahenta.Utworz(Allemex.Kontrahenci.RodzajKontrahenta.Destruktor, DM.Kontekst);
            }

            return ret;
        }

        /// <summary>
        /// Looks up the simplified-record entry for one month and method in the database. When none
        /// exists it builds one, parsing Miesiac with int.Parse, so a non-numeric month throws at
        /// that point; both parties start as empty contractors of this card's branch.
        /// </summary>
        private xKEO_Pozycja Znajdz_PozycjeUproszczona(string Miesiac, string Metoda)
        {
            XPCollection<xKEO_Pozycja> Wynik = new XPCollection<xKEO_Pozycja>(DM.Kontekst,
                CriteriaOperator.And(
                    CriteriaOperator.Parse("IdKarty = ?", Id),
                    CriteriaOperator.Parse("TypPozycji = ?", TypPozycjiKEO.UproszczonaEwidencja),
                    CriteriaOperator.Parse("Miesiac = ?", Miesiac),
                    CriteriaOperator.Parse("Metoda = ?", Metoda)
                ));

            if (Wynik.Count > 0)
            {
                return Wynik[0];
            }
            else
            {
                xKEO_Pozycja Pozycja = new xKEO_Pozycja(DM.Kontekst)
                {
                    IdKarty = Id,
                    TypPozycji = TypPozycjiKEO.UproszczonaEwidencja,
                    Miesiac = int.Parse(Miesiac),
                    Metoda = Metoda,
                    Wynoszacy = new DefinicjaKontrahenta(DM.Kontekst) { Oddzial = this.Oddzial },
                    Odbierajacy = new DefinicjaKontrahenta(DM.Kontekst) { Oddzial = this.Oddzial }
                };

                return Pozycja;
            }
        }

        /// <summary>
        /// Loads the card's entries into the in-memory lists, rewrites some simplified entries, and
        /// computes the Razem_* totals; it reads and writes through DM.Kontekst, not the card's own
        /// session.
        /// </summary>
        public void PobierzDane()
        {
            var sesja = DM.Kontekst;

            var Lista = new XPCollection<xKEO_Pozycja>(
                sesja,
                CriteriaOperator.And(
                    CriteriaOperator.Parse("IdKarty = ?", this.Id)
                ));

            // Month first, then date, so entries of one month are listed in date order.
            Pozycje = Lista.OrderBy(p => p.Miesiac).ThenBy(p => p.Data).ToList();

            Lista = new XPCollection<xKEO_Pozycja>(
                sesja,
                CriteriaOperator.And(
                    CriteriaOperator.Parse("IdKarty = ?", this.Id),
                    CriteriaOperator.Parse("TypPozycji = ?", TypPozycjiKEO.UproszczonaEwidencja)
                ));

            // Only the entries typed as simplified record.
            EwidencjaUproszczona = Lista.ToList();

            foreach (var Pozycja in EwidencjaUproszczona)
            {
                // When a simplified entry points at either configured transfer position, its third
                // link is set to the configured mass position and saved at once, so reading the
                // data also writes to the database.
                if (Pozycja.IdPozycji_UKS_PP == DefinicjaAplikacji.Pobierz().UKS_PP_Gospodarowanie_Przekazanie
                    || Pozycja.IdPozycji_UKS_PP3 == DefinicjaAplikacji.Pobierz().UKS_PP3_Gospodarowanie_Przekazanie
                    )
                {
                    Pozycja.IdPozycji_UKS_PP_Gospodarowanie_Przekazanie1 = DefinicjaAplikacji.Pobierz().UKS_PP_Gospodarowanie_Przekazanie_MasaOJ;
                    DM.Kontekst.Save(Pozycja);
                }
            }

            // Reloads all of the card's entries and keeps, for printing, only those with a
            // produced mass above zero.
            Lista = new XPCollection<xKEO_Pozycja>(
                sesja,
                CriteriaOperator.And(
                    CriteriaOperator.Parse("IdKarty = ?", this.Id)
                ));

            DrukowanePozycje = Lista.Where(p => p.MasaWytworzonych > 0).ToList();

            // wykonaj podsumowanie
            Razem_Wytworzono = Pozycje.Sum(p => p.MasaWytworzonych);
            // The totals run over Pozycje, which holds every entry of the card, simplified ones
            // included.
            Razem_Wytworzono_Instalacje = Pozycje.Sum(p => p.MasaWytworzonych_Instalacja);
            Razem_Wytworzono_PozaInstalacjami = Pozycje.Sum(p => p.MasaWytworzonych_PozaInstalacjami);
            Razem_Przyjeto = Pozycje.Sum(p => p.Przyjecie_Masa);
            Razem_Gospodarowanie_Masa = Pozycje.Sum(p => p.Gospodarowanie_Masa);
            Razem_PonowneUzycie = Pozycje.Sum(p => p.Gospodarowanie_PonowneUzycie);
            Razem_Przekazano = Pozycje.Sum(p => p.Przekazanie_Masa);
            Razem_Komunalne = Pozycje.Sum(p => p.Przyjecie_MasaKomunalnych);
        }

        public static decimal WyliczStan(Session Sesja, xKEO KartaEwidencji, DateTime Data)
        {
            // Moves the date to the last day of its month, so every entry dated in that month is
            // counted. For example, 14 March 2021 becomes 31 March 2021 (1 March, plus one month,
            // minus one tick), so with the <= comparisons below an entry dated that last day at any
            // time of day is counted.
            Data = new DateTime(Data.Year, Data.Month, 1).AddMonths(1).AddTicks(-1);

            // Each query below goes to the database in the given session, not to the Pozycje list.
            XPQuery<xKEO_Pozycja> Pozycje = new XPQuery<xKEO_Pozycja>(Sesja);

            // The balance is RW received + PW received − PW managed − RO handed over − RO reused.
            // For example RW 10, PW received 5, PW managed 3, RO handed over 4 and reused 1 give
            // 7.
            var Wynik = Pozycje.Where(w => w.Data <= Data
                && w.TypPozycji == TypPozycjiKEO.RW
                && w.IdKarty == KartaEwidencji.Id);

            decimal Bilans = 0;

			// Any is checked before each Sum, so an empty set changes nothing instead of being
			// summed.
			if (Wynik.Any())
				Bilans = Wynik.Sum(w => w.Przyjecie_Masa);

            Wynik = Pozycje.Where(w => w.Data <= Data
                && w.TypPozycji == TypPozycjiKEO.PW
                && w.IdKarty == KartaEwidencji.Id);

			if (Wynik.Any())
			    Bilans += Wynik.Sum(w => w.Przyjecie_Masa);

            Wynik = Pozycje.Where(w => w.Data <= Data
                && w.TypPozycji == TypPozycjiKEO.PW
                && w.IdKarty == KartaEwidencji.Id);

            if (Wynik.Any())
				Bilans -= Wynik.Sum(w => w.Gospodarowanie_Masa);

            Wynik = Pozycje.Where(w => w.Data <= Data
                && w.TypPozycji == TypPozycjiKEO.RO
                && w.IdKarty == KartaEwidencji.Id);

            if (Wynik.Any())
				Bilans -= Wynik.Sum(w => w.Przekazanie_Masa);

			Wynik = Pozycje.Where(w => w.Data <= Data
				&& w.TypPozycji == TypPozycjiKEO.RO
				&& w.IdKarty == KartaEwidencji.Id);

            if (Wynik.Any())
				Bilans -= Wynik.Sum(w => w.Gospodarowanie_PonowneUzycie);

            return Bilans;
        }

        /// <summary>
        /// Recalculates the balance of every card whose flag bit 1 is clear through
        /// xKEO_Bilans.PoprawBilans, then saves the card in the same session.
        /// </summary>
        public static void Popraw()
        {
            var sesja = DM.Kontekst;

            var Lista = new XPCollection<xKEO>(sesja,
                CriteriaOperator.Parse("(Flaga & 1) = 0"));

            foreach (var Karta in Lista)
            {
                xKEO_Bilans.PoprawBilans(Karta.Id, sesja);
                sesja.Save(Karta);
            };
        }

        /// <summary>
        /// Shorthand for the active-card finder in DM.Kontekst.
        /// </summary>
        public static xKEO Znajdz(int Rok, string KodOdpadu)
        {
            return Znajdz(DM.Kontekst, Rok, KodOdpadu);
        }

        /// <summary>
        /// The database query matches year and code prefix; Filter then narrows the loaded
        /// collection in memory. A card passes when both Gmina and Glowna_Gmina are null or empty,
        /// or when either equals the given municipality: with "X", a card with empty Gmina and null
        /// Glowna_Gmina passes, one with Gmina "Y" and null Glowna_Gmina does not. Returns null
        /// when nothing passes.
        /// </summary>
        public static xKEO Znajdz(Session Sesja, int Rok, string KodOdpadu, string Gmina)
        {
            xKEO Wynik = null;

            var Lista = new XPCollection<xKEO>(Sesja, CriteriaOperator.Parse("RokKalendarzowy = ? and KodOdpadu like ?", Rok, KodOdpadu + "%"));
            Lista.Filter = CriteriaOperator.Parse(
                "(([Gmina] Is Null or [Gmina] = ?) and ([Glowna_Gmina] Is Null or [Glowna_Gmina] = ?)) or ([Gmina]=? or [Glowna_Gmina]=?)",
                "",
                "",
                Gmina,
                Gmina);

            if (Lista.Count > 0)
                Wynik = Lista[0];

            return Wynik;
        }

        /// <summary>
        /// Returns the first card for the year and code prefix that has flag bit 256 set and is not
        /// inactive, or null.
        /// </summary>
        public static xKEO Znajdz(Session Sesja, int Rok, string KodOdpadu)
        {
            xKEO Wynik = null;

            var Lista = new XPCollection<xKEO>(Sesja, CriteriaOperator.Parse("RokKalendarzowy = ? and KodOdpadu like ?", Rok, KodOdpadu + "%"));
            Lista.Filter = CriteriaOperator.Parse(
                   "(Flaga & 256) = 256 and Nieaktywna = false");

            if (Lista.Count > 0)
                Wynik = Lista[0];

            return Wynik;
        }

        /// <summary>
        /// Builds an unsaved card whose site comes from DM.Budowa. If no series has the key
        /// IdSerii, Seria stays null. A found waste definition supplies the PCB content and four
        /// activity flags; DzialalnoscOK is not set here.
        /// </summary>
        public static xKEO Utworz(Session sesja, DateTime DataWystawienia, string KodOdpadu, string RodzajOdpadu, Kontrahenci.DefinicjaOddzialu Oddzial, int IdSerii)
        {
            var Karta = new xKEO(sesja);

            Karta.RokKalendarzowy = DataWystawienia.Year.ToString();
            Karta.KodOdpadu = KodOdpadu;
            Karta.RodzajOdpadu = RodzajOdpadu;
            Karta.Oddzial = Oddzial;
            Karta.Budowa = DM.Budowa;
            Karta.Seria = sesja.GetObjectByKey<xKEO_SeriaDokumentow>(IdSerii);
            Karta.DataWystawienia = DataWystawienia;

            DefinicjaOdpadu DefinicjaOdpadu = DefinicjaOdpadu.WczytajDefinicje(Sesja: sesja, Kod: KodOdpadu);

            if (DefinicjaOdpadu != null)
            {
                Karta.ZawartoscPCB = DefinicjaOdpadu.ZawartoscPCB;

                Karta.DzialalnoscW = DefinicjaOdpadu.Wytwarzanie;
                Karta.DzialalnoscZb = DefinicjaOdpadu.Zbieranie;
                Karta.DzialalnoscOd = DefinicjaOdpadu.Odzyskiwanie;
                Karta.DzialalnoscUn = DefinicjaOdpadu.Unieszkodliwianie;
            }

            return Karta;
        }

        /// <summary>
        /// Same as the overload above, with the site given explicitly.
        /// </summary>
        public static xKEO Utworz(Session sesja, DateTime DataWystawienia, string KodOdpadu, string RodzajOdpadu, Kontrahenci.DefinicjaOddzialu Oddzial, Budowa Budowa, int IdSerii)
        {
            var Karta = new xKEO(sesja);

            Karta.RokKalendarzowy = DataWystawienia.Year.ToString();
            Karta.KodOdpadu = KodOdpadu;
            Karta.RodzajOdpadu = RodzajOdpadu;
            Karta.Oddzial = Oddzial;
            Karta.Budowa = Budowa;
            Karta.Seria = sesja.GetObjectByKey<xKEO_SeriaDokumentow>(IdSerii);
            Karta.DataWystawienia = DataWystawienia;

            DefinicjaOdpadu DefinicjaOdpadu = DefinicjaOdpadu.WczytajDefinicje(Sesja: sesja, Kod: KodOdpadu);

            if (DefinicjaOdpadu != null)
            {
                Karta.ZawartoscPCB = DefinicjaOdpadu.ZawartoscPCB;

                Karta.DzialalnoscW = DefinicjaOdpadu.Wytwarzanie;
                Karta.DzialalnoscZb = DefinicjaOdpadu.Zbieranie;
                Karta.DzialalnoscOd = DefinicjaOdpadu.Odzyskiwanie;
                Karta.DzialalnoscUn = DefinicjaOdpadu.Unieszkodliwianie;
            }

            return Karta;
        }

        /// <summary>
        /// Finds an active branch card that has no site; Oddzial must not be null because its Id is
        /// read. When none is found it returns a new, unsaved card whose Flaga is not set, so it
        /// has no bit 256 and this finder will not return it on a later call. KodOdpadu is stored
        /// exactly as given, and the PCB content is copied only from a definition whose code
        /// matches it exactly.
        /// </summary>
        public static xKEO Oddzial_Znajdz(Session sesja, int Rok, string KodOdpadu, Kontrahenci.DefinicjaOddzialu Oddzial)
        {
            xKEO Wynik = null;

            var Lista = new XPCollection<xKEO>(sesja, CriteriaOperator.Parse("RokKalendarzowy = ? and KodOdpadu like ? and Oddzial.Id = ? and Budowa is Null",
                Rok,
                KodOdpadu + "%",
                Oddzial.Id));

            Lista.Filter = CriteriaOperator.Parse(
                   "(Flaga & 256) = 256 and Nieaktywna = false");

            if (Lista.Count > 0)
            {
                Wynik = Lista[0];
            }
            else
            {
                Wynik = new xKEO(sesja);
                Wynik.RokKalendarzowy = Rok.ToString();
                Wynik.KodOdpadu = KodOdpadu;
                Wynik.Oddzial = Oddzial;

                var DefinicjeOdpadu = new XPCollection<DefinicjaOdpadu>(sesja, CriteriaOperator.Parse("Kod = ?", KodOdpadu));

                if (DefinicjeOdpadu.Count > 0)
                {
                    Wynik.ZawartoscPCB = DefinicjeOdpadu[0].ZawartoscPCB;
                }
            }
            return Wynik;
        }

        /// <summary>
        /// Shorthand for the branch finder in DM.Kontekst.
        /// </summary>
        public static xKEO Oddzial_Znajdz(int Rok, string KodOdpadu, Kontrahenci.DefinicjaOddzialu Oddzial)
        {
            return xKEO.Oddzial_Znajdz(DM.Kontekst, Rok, KodOdpadu, Oddzial);
        }

        /// <summary>
        /// Finds an active card for the site; a new unsaved card takes its branch from the site,
        /// and Budowa must not be null.
        /// </summary>
        public static xKEO Budowa_Znajdz(Session Sesja, int Rok, string KodOdpadu, Budowa Budowa)
        {
            xKEO Wynik = null;

            var Lista = new XPCollection<xKEO>(Sesja, CriteriaOperator.Parse("RokKalendarzowy = ? and KodOdpadu like ? and Budowa.Id = ?",
                Rok,
                KodOdpadu + "%",
                Budowa.Id));

            Lista.Filter = CriteriaOperator.Parse(
                   "(Flaga & 256) = 256 and Nieaktywna = false");

            if (Lista.Count > 0)
            {
                Wynik = Lista[0];
            }
            else
            {
                Wynik = new xKEO(Sesja);
                Wynik.RokKalendarzowy = Rok.ToString();
                Wynik.KodOdpadu = KodOdpadu;
                Wynik.Oddzial = Budowa.Oddzial;
                Wynik.Budowa = Budowa;

                var DefinicjeOdpadu = new XPCollection<DefinicjaOdpadu>(Sesja, CriteriaOperator.Parse("Kod = ?", KodOdpadu));

                if (DefinicjeOdpadu.Count > 0)
                {
                    Wynik.ZawartoscPCB = DefinicjeOdpadu[0].ZawartoscPCB;
                }
            }
            return Wynik;
        }

        /// <summary>
        /// Requires both branch and site to match; a new card takes both as given, so its branch
        /// may differ from the site's own branch.
        /// </summary>
        public static xKEO Budowa_Znajdz(Session Sesja, int Rok, string KodOdpadu, Kontrahenci.DefinicjaOddzialu Oddzial, Budowa Budowa)
        {
            xKEO Wynik = null;

            var Lista = new XPCollection<xKEO>(Sesja, CriteriaOperator.Parse("RokKalendarzowy = ? and KodOdpadu like ? and Oddzial.Id = ? and Budowa.Id = ?",
                Rok,
                KodOdpadu + "%",
                Oddzial.Id,
                Budowa.Id));

            Lista.Filter = CriteriaOperator.Parse(
                   "(Flaga & 256) = 256 and Nieaktywna = false");

            if (Lista.Count > 0)
            {
                Wynik = Lista[0];
            }
            else
            {
                Wynik = new xKEO(Sesja);
                Wynik.RokKalendarzowy = Rok.ToString();
                Wynik.KodOdpadu = KodOdpadu;
                Wynik.Oddzial = Oddzial;
                Wynik.Budowa = Budowa;

                var DefinicjeOdpadu = new XPCollection<DefinicjaOdpadu>(Sesja, CriteriaOperator.Parse("Kod = ?", KodOdpadu));

                if (DefinicjeOdpadu.Count > 0)
                {
                    Wynik.ZawartoscPCB = DefinicjeOdpadu[0].ZawartoscPCB;
                }
            }
            return Wynik;
        }

        /// <summary>
        /// True when the card has any entry dated strictly after the given date, leaving out UKS_P
        /// entries; it queries the card's own session.
        /// </summary>
        public bool Czy_KPOData(DateTime DataWystawienia) 
        {
            bool ret = false;

            xKEO_Pozycja pozycja = (from p in new XPQuery<xKEO_Pozycja>(Session) where p.Data > DataWystawienia && p.IdKarty == Id && p.TypPozycji != TypPozycjiKEO.UKS_P select p).FirstOrDefault();

            if (pozycja != null) 
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Same test over an inclusive range, DataOd &lt;= Data &lt;= DataDo.
        /// </summary>
        public bool Czy_KPOData(DateTime DataOd,DateTime DataDo)
        {
            bool ret = false;

            xKEO_Pozycja pozycja = (from p in new XPQuery<xKEO_Pozycja>(Session) where p.Data >= DataOd && p.Data <= DataDo && p.IdKarty == Id && p.TypPozycji != TypPozycjiKEO.UKS_P select p).FirstOrDefault();

            if (pozycja != null)
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Prints without exporting and drops the report returned through the out parameter.
        /// </summary>
        public void DrukujDokument(bool podglad, bool uproszczona, DevExpress.XtraGrid.Views.BandedGrid.BandedGridView WidokListy) 
        {
            DevExpress.XtraReports.UI.XtraReport Eksportowany;
            Drukuj(podglad, uproszczona, WidokListy, out Eksportowany, false);
        }

        /// <summary>
        /// Calls Drukuj_2010 directly, with no year check, and drops the report.
        /// </summary>
        public void Drukuj_2010(bool podglad, bool uproszczona, DevExpress.XtraGrid.Views.BandedGrid.BandedGridView WidokListy)
        {
            DevExpress.XtraReports.UI.XtraReport Eksportowany;
            Drukuj_2010(podglad, uproszczona, WidokListy, out Eksportowany, false);
        }

        /// <summary>
        /// Prints only cards for 2016 or later, through Drukuj_2010; for an earlier year nothing is
        /// printed and EksportowanyWydruk stays null. A non-numeric RokKalendarzowy throws at
        /// int.Parse.
        /// </summary>
        public void Drukuj(bool podglad, bool uproszczona, DevExpress.XtraGrid.Views.BandedGrid.BandedGridView WidokListy, out DevExpress.XtraReports.UI.XtraReport EksportowanyWydruk, bool Eksportuj) 
        {
            var rok = int.Parse(RokKalendarzowy);
            EksportowanyWydruk = null;
            if (rok >= 2016)
            {
                Drukuj_2010(podglad, uproszczona, WidokListy, out EksportowanyWydruk, Eksportuj);
            }
        }
    }
}
