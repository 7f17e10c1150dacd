/*
 * Defines the warehouse record stored in definicje_magazynow and the static helpers the rest of
 * the program uses to find, list and pick warehouses. Lookups take an XPO Session from the caller,
 * except UtworzDomyslne and the document check in CzyMoznaUsunac, which use the shared
 * DaneWspolne.Sesja, and the parameterless GenerujListe, which opens and closes its own session.
 * The Wybierz helpers only move the selection of a DevExpress ComboBoxEdit already filled with
 * Magazyn objects. Goods held in a warehouse hang off it as an aggregated Magazyn_Towar
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    [Persistent("definicje_magazynow")]
    [OptimisticLocking(true)]
    public class Magazyn : XPLiteObject
    {

        #region Zmienne
        int fId;
        bool fNieaktywny;
        string fNazwaMagazynu;
        string fOpisMagazynu;
        string fIndeksKsiegowy;
        string fUUID;
        bool fTowary_BlokujPrzyjecieZPozaListy;
        Magazyn fMagazynDepozytowy;
        bool fDomyslny;
        #endregion

        public Magazyn() : base() { }
        public Magazyn(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        #region Properties

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }
        public bool Nieaktywny
        {
            get { return fNieaktywny; }
            set { SetPropertyValue("Nieaktywny", ref fNieaktywny, value); }
        }

        [Persistent("nazwa_magazynu")]
        [CustomAttribute("Caption", "Magazyn")]
        [Size(255)]
        public string NazwaMagazynu
        {
            get { return fNazwaMagazynu; }
            set { SetPropertyValue("NazwaMagazynu", ref fNazwaMagazynu, value); }
        }

        [Persistent("opis_magazynu")]
        [CustomAttribute("Caption", "Opis magazynu")]
        [Size(255)]
        public string OpisMagazynu
        {
            get { return fOpisMagazynu; }
            set { SetPropertyValue("OpisMagazynu", ref fOpisMagazynu, value); }
        }

        [DisplayName("Indeks księgowy")]
        [Size(255)]
        public string IndeksKsiegowy
        {
            get { return fIndeksKsiegowy; }
            set { SetPropertyValue("IndeksKsiegowy", ref fIndeksKsiegowy, value); }
        }

        [Size(100)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }

        [DisplayName("Towary_BlokujPrzyjecieZPozaListy")]
        public bool Towary_BlokujPrzyjecieZPozaListy
        {
            get { return fTowary_BlokujPrzyjecieZPozaListy; }
            set { SetPropertyValue("Towary_BlokujPrzyjecieZPozaListy", ref fTowary_BlokujPrzyjecieZPozaListy, value); }
        }

        [DisplayName("Magazyn depozytowy")]
        [System.Xml.Serialization.XmlIgnore]
        public Magazyn MagazynDepozytowy
        {
            get { return fMagazynDepozytowy; }
            set { SetPropertyValue("MagazynDepozytowy", ref fMagazynDepozytowy, value); }
        }

        [DisplayName("Domyślny")]
        public bool Domyslny
        {
            get { return fDomyslny; }
            set { SetPropertyValue("Domyslny", ref fDomyslny, value); }
        }

        xRodzajSprzetuIZuzytegoWSprzetu fRodzajOdpadu;
        /// <summary>Rodzaj sprzętu (odpadu) gromadzonego w magazynie</summary>
        public xRodzajSprzetuIZuzytegoWSprzetu RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }

        decimal fStanTowaru;
        /// <summary>Masa zgromadzona w magazynie</summary>
        public decimal StanTowaru
        {
            get { return fStanTowaru; }
            set { SetPropertyValue("StanTowaru", ref fStanTowaru, value); }
        }

        string fMiasto;
        [Size(255)]
        public string Miasto
        {
            get { return fMiasto; }
            set { SetPropertyValue("Miasto", ref fMiasto, value); }
        }

        /// <summary>Nazwa magazynu, pod którą wskazują go dokumenty (NazwaMagazynu)</summary>
        [NonPersistent]
        public string Nazwa
        {
            get { return NazwaMagazynu; }
        }

        #endregion

        /// <summary>
        /// Aggregated makes XPO treat the Magazyn_Towar rows as owned parts, so they are deleted
        /// together with the warehouse.
        /// </summary>
        [Association("Magazyn-Magazyn_Towar"), Aggregated]
        public XPCollection<Magazyn_Towar> Towary
        {
            get { return GetCollection<Magazyn_Towar>("Towary"); }
        }
        #region County

        /// <summary>
        /// Returns the raw name, so a warehouse without a name yields null in lists and combo boxes
        /// that call ToString.
        /// </summary>
        public override string ToString()
        {
            return fNazwaMagazynu;
        }

        #endregion

        #region Metody

        /// <summary>
        /// Seeds a first warehouse marked as default only when the table has no rows at all; with
        /// one or more warehouses it does nothing.
        /// </summary>
        public static void UtworzDomyslne()
        {
            var zapytanie = DaneWspolne.Sesja.Query<Magazyn>();
            if (zapytanie.Count() == 0)
            {
                Magazyn xMagazyn = new Magazyn(DaneWspolne.Sesja);
                xMagazyn.NazwaMagazynu = "Magazyn towarów";
                xMagazyn.OpisMagazynu = "Magazyn podstawowy towarów";
                xMagazyn.Domyslny = true;
            }
        }

        /// <summary>
        /// Looks up a warehouse by exact name and returns its Id, or 0 when none matches; with
        /// duplicate names the first row the query returns wins.
        /// </summary>
        public static int PobierzId(Session Sesja, string Nazwa)
        {
            int wynik = 0;
            var zapytanie = Sesja.Query<Magazyn>().Where(p => p.NazwaMagazynu == Nazwa);
            if (zapytanie.Count() > 0)
            {
                wynik = zapytanie.First().Id;
            }

            return wynik;
        }
        /// <summary>
        /// Returns an empty string rather than null when no warehouse has the given Id.
        /// </summary>
        public static string PobierzNazwe(Session Sesja, int Id)
        {
            string wynik = "";
            Magazyn xMagazyn = Sesja.GetObjectByKey<Magazyn>(Id);
            if (xMagazyn != null)
                wynik = xMagazyn.NazwaMagazynu;
            return wynik;
        }

        /// <summary>
        /// Returns the first active warehouse flagged Domyslny, or null; an inactive default is
        /// ignored, so callers must handle null.
        /// </summary>
        public static Magazyn PobierzDomyslny(Session sesja)
        {
            Magazyn wynik = null;
            var zapytanie = sesja.Query<Magazyn>().Where(m => m.Domyslny == true && m.Nieaktywny == false);
            if (zapytanie.Count() > 0)
                wynik = zapytanie.First();
            return wynik;
        }

        public static void Wybierz(ComboBoxEdit Lista, Magazyn xMagazyn)
        {
            if ((Lista != null) && (xMagazyn != null))
                for (int i1 = 0; i1 < Lista.Properties.Items.Count; i1++)
                {
                    // Items are held as object, so == compares references: only the very same
                    // Magazyn instance matches, and an equal row loaded in another session is not
                    // found. With no match the selection is left as it was.
                    if (Lista.Properties.Items[i1] == xMagazyn)
                    {
                        Lista.SelectedIndex = i1;
                        break;
                    }
                }
            return;
        }

        public static void WybierzDomyslny(ComboBoxEdit Lista)
        {
            if ((Lista != null))
                for (int i1 = 0; i1 < Lista.Properties.Items.Count; i1++)
                {
                    // Each item is cast to Magazyn, so the list must hold only Magazyn objects;
                    // the first one flagged Domyslny is selected, active or not.
                    Magazyn xMagazyn = (Magazyn)Lista.Properties.Items[i1];
                    if (xMagazyn.Domyslny == true)
                    {
                        Lista.SelectedIndex = i1;
                        break;
                    }
                }
            return;
        }

        public static void Wybierz(ComboBoxEdit Lista, int Magazyn)
        {

            // Ids of 0 or less skip the search, which fits PobierzId returning 0 for an unknown
            // name; matching is by Id, so items from any session work.
            if ((Lista != null) && (Magazyn > 0))
                for (int i1 = 0; i1 < Lista.Properties.Items.Count; i1++)
                {
                    if (((Magazyn)Lista.Properties.Items[i1]).Id == Magazyn)
                    {
                        Lista.SelectedIndex = i1;
                        break;
                    }
                }
            return;

        }

        public static XPCollection<Magazyn> GenerujListe(Session Sesja)
        {
            // Returns only active warehouses as a collection bound to the caller's session, so the
            // objects can be edited and saved there.
            var zapytanie = Sesja.Query<Magazyn>().Where(p => (p.Nieaktywny == false));

            return new XPCollection<Magazyn>(Sesja, zapytanie);
        }

        public static List<Dodatki.Magazyn_ViewModel> GenerujListe()
        {
            List<Dodatki.Magazyn_ViewModel> wynik = new List<Dodatki.Magazyn_ViewModel>();
            // A separate data layer and session are opened and disposed here, so the returned view
            // models are plain copies detached from any session; unlike the overload above,
            // inactive warehouses are included.
            using (IDataLayer dl = new SimpleDataLayer(DaneWspolne.ConnectionProvider))
            using (Session Sesja = new Session(dl))
            {
                var zapytanie = Sesja.Query<Magazyn>();
                foreach (var element in zapytanie)
                {
                    Dodatki.Magazyn_ViewModel xElement = new Dodatki.Magazyn_ViewModel();
                    xElement.Id = element.Id;
                    xElement.Nieaktywny = element.Nieaktywny;
                    xElement.NazwaMagazynu = element.NazwaMagazynu;
                    xElement.OpisMagazynu = element.OpisMagazynu;
                    xElement.IndeksKsiegowy = element.IndeksKsiegowy;
                    // Every row gets the same fixed background and font colours.
                    xElement.KolorTla = 0x0D3349;
                    xElement.KolorCzcionki = 0x00FAFAFF;
                    wynik.Add(xElement);
                }

            }
            return wynik;

        }

        /// <summary>
        /// A warehouse can be deleted only when no document refers to its Id as source, target or
        /// either cash field, and it holds no Magazyn_Towar rows; both checks always run, even
        /// after the first has failed.
        /// </summary>
        public bool CzyMoznaUsunac()
        {
            bool wynik = true;
            DevExpress.Xpo.Session Sesja = this.Session;

            // Documents are counted through the shared DaneWspolne.Sesja, while the goods check
            // below uses this object's own session.
            var zapytanie = DaneWspolne.Sesja.Query<Dokument>().Where(d => d.ZMagazynuId == this.Id || d.NaMagazynId == this.Id || d.DoKasyId == this.Id || d.ZKasyId == this.Id);
            if (zapytanie.Count() > 0) wynik = false;

            var zapytanieMagazyn_Towar = Sesja.Query<Magazyn_Towar>().Where(mt => mt.Magazyn == this);
            if (zapytanieMagazyn_Towar.Count() > 0) wynik = false;

            return wynik;
        }
        #endregion
    }
}
