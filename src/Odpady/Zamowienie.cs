/*
 * Defines the persistent XPO record for one waste order. It holds the order header: lock and
 * cancellation flags, numbering, dates and time windows, customer and pickup place, transport,
 * payment and document flags, and an invoice link, plus child collections of waste lines,
 * equipment and containers. Every scalar property writes through SetPropertyValue, so a change
 * marks the object as modified in its Session and is saved with it. SprawdzWydruki can switch off
 * the contract and KPO auto-print settings from UstawieniaSerwera. Drukuj always prints the
 * contract and prints the KPO card only while the KPO setting is still on, so calling
 * SprawdzWydruki first lets a No answer suppress that card.
 */
using System;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo.DB;
using Allemex.Kontrahenci;
using DevExpress.Xpo.Metadata;
using Allemex.Ustawienia;
using Allemex.Faktury;

namespace Allemex.Odpady
{
    /// <summary>
    /// Turns on XPO optimistic locking, which XPLiteObject leaves off by default, so saving fails
    /// if another session changed the same row after it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class Zamowienie : XPLiteObject
    {
        private int fId;
        /// <summary>
        /// Database-generated key: XPO fills Id when a new order is first committed, so it stays 0
        /// until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private string fUUID;
        /// <summary>
        /// Text identifier of up to 255 characters. Inside Drukuj the name UUID refers to that
        /// method's parameter, not to this property.
        /// </summary>
        [Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        private bool fZablokowane;
        public bool Zablokowane
        {
            get { return fZablokowane; }
            set { SetPropertyValue<bool>("Zablokowane", ref fZablokowane, value); }
        }

        private bool fAnulowane;
        public bool Anulowane
        {
            get { return fAnulowane; }
            set { SetPropertyValue<bool>("Anulowane", ref fAnulowane, value); }
        }

        /// <summary>
        /// Delayed: the cancellation reason is not read together with the rest of the order but
        /// fetched on first access, and it has its own 512-character column.
        /// </summary>
        [Delayed, Size(512), DisplayName("Powód anulowania")]
        public string PowodAnulowania { get { return GetDelayedPropertyValue<string>("PowodAnulowania"); } set { SetDelayedPropertyValue<string>("PowodAnulowania", value); } }

        /// <summary>
        /// Holds DateTime.MinValue until assigned; nothing in this class sets it when Anulowane
        /// changes.
        /// </summary>
        private DateTime fDataAnulowania;
        [DisplayName("Data anulowania")]
        public DateTime DataAnulowania
        {
            get { return fDataAnulowania; }
            set { SetPropertyValue<DateTime>("DataAnulowania", ref fDataAnulowania, value); }
        }

        private xPieczatka fFirma;
        public xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue<xPieczatka>("Firma", ref fFirma, value); }
        }

        private Zamowienie_SeriaNumeracji fSeria;
        public Zamowienie_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<Zamowienie_SeriaNumeracji>("Seria", ref fSeria, value); }
        }

        private int fTyp;
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<int>("Typ", ref fTyp, value); }
        }

        private string fTyp_Opis;
        /// <summary>
        /// Besides describing Typ, this text becomes the title prefix in Drukuj, which falls back
        /// to the word Umowa when it is null or empty.
        /// </summary>
        [Size(255)]
        public string Typ_Opis
        {
            get { return fTyp_Opis; }
            set { SetPropertyValue<string>("Typ_Opis", ref fTyp_Opis, value); }
        }

        private Magazyn fMagazyn;
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<Magazyn>("Magazyn", ref fMagazyn, value); }
        }

        private bool fAwizo;
        public bool Awizo
        {
            get { return fAwizo; }
            set { SetPropertyValue<bool>("Awizo", ref fAwizo, value); }
        }

        private string fNumerObcy;
        [Size(255)]
        public string NumerObcy
        {
            get { return fNumerObcy; }
            set { SetPropertyValue<string>("NumerObcy", ref fNumerObcy, value); }
        }

        private string fNumer;
        /// <summary>
        /// Printed in the report title by Drukuj, as the first placeholder.
        /// </summary>
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>("Numer", ref fNumer, value); }
        }

        private DateTime fDataZgloszenia;
        /// <summary>
        /// Printed in the report title as day.month.year.
        /// </summary>
        [DisplayName("Data zgłoszenia")]
        public DateTime DataZgloszenia
        {
            get { return fDataZgloszenia; }
            set { SetPropertyValue<DateTime>("DataZgloszenia", ref fDataZgloszenia, value); }
        }

        private DateTime fDataRealizacji;
        [DisplayName("Data realizacji")]
        public DateTime DataRealizacji
        {
            get { return fDataRealizacji; }
            set { SetPropertyValue<DateTime>("DataRealizacji", ref fDataRealizacji, value); }
        }

        private DateTime fDataRealizacji_GodzinaOd;
        public DateTime DataRealizacji_GodzinaOd
        {
            get { return fDataRealizacji_GodzinaOd; }
            set { SetPropertyValue<DateTime>("DataRealizacji_GodzinaOd", ref fDataRealizacji_GodzinaOd, value); }
        }

        private DateTime fDataRealizacji_GodzinaDo;
        public DateTime DataRealizacji_GodzinaDo
        {
            get { return fDataRealizacji_GodzinaDo; }
            set { SetPropertyValue<DateTime>("DataRealizacji_GodzinaDo", ref fDataRealizacji_GodzinaDo, value); }
        }

        private int fStatus;
        public int Status
        {
            get { return fStatus; }
            set { SetPropertyValue<int>("Status", ref fStatus, value); }
        }

        private string fStatus_Opis;
        [Size(255)]
        public string Status_Opis
        {
            get { return fStatus_Opis; }
            set { SetPropertyValue<string>("Status_Opis", ref fStatus_Opis, value); }
        }

        private decimal fKosztOdbioru;
        public decimal KosztOdbioru
        {
            get { return fKosztOdbioru; }
            set { SetPropertyValue<decimal>("KosztOdbioru", ref fKosztOdbioru, value); }
        }

        private decimal fIloscSzacunkowa;
        public decimal IloscSzacunkowa
        {
            get { return fIloscSzacunkowa; }
            set { SetPropertyValue<decimal>("IloscSzacunkowa", ref fIloscSzacunkowa, value); }
        }

        private xKontrahent fKontrahent;
        /// <summary>
        /// Kontrahent and Transportujacy are two independent links to the same xKontrahent type;
        /// setting one never changes the other.
        /// </summary>
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); }
        }

        private string fOsobaKontaktowa;
        [Size(255)]
        public string OsobaKontaktowa
        {
            get { return fOsobaKontaktowa; }
            set { SetPropertyValue<string>("OsobaKontaktowa", ref fOsobaKontaktowa, value); }
        }

        private string fOsobaKontaktowa_Telefon;
        [Size(255)]
        public string OsobaKontaktowa_Telefon
        {
            get { return fOsobaKontaktowa_Telefon; }
            set { SetPropertyValue<string>("OsobaKontaktowa_Telefon", ref fOsobaKontaktowa_Telefon, value); }
        }

        private string fOsobaKontaktowa_AdresEmail;
        [Size(255)]
        public string OsobaKontaktowa_AdresEmail
        {
            get { return fOsobaKontaktowa_AdresEmail; }
            set { SetPropertyValue<string>("OsobaKontaktowa_AdresEmail", ref fOsobaKontaktowa_AdresEmail, value); }
        }

        private string fMiejsceOdbioru_Nazwa;
        [Size(255)]
        public string MiejsceOdbioru_Nazwa
        {
            get { return fMiejsceOdbioru_Nazwa; }
            set { SetPropertyValue<string>("MiejsceOdbioru_Nazwa", ref fMiejsceOdbioru_Nazwa, value); }
        }

        private string fMiejsceOdbioru_Ulica;
        [Size(255)]
        public string MiejsceOdbioru_Ulica
        {
            get { return fMiejsceOdbioru_Ulica; }
            set { SetPropertyValue<string>("MiejsceOdbioru_Ulica", ref fMiejsceOdbioru_Ulica, value); }
        }

        private string fMiejsceOdbioru_KodPocztowy;
        /// <summary>
        /// Only 20 characters are stored for the postal code, narrower than the other address
        /// columns.
        /// </summary>
        [Size(20)]
        public string MiejsceOdbioru_KodPocztowy
        {
            get { return fMiejsceOdbioru_KodPocztowy; }
            set { SetPropertyValue<string>("MiejsceOdbioru_KodPocztowy", ref fMiejsceOdbioru_KodPocztowy, value); }
        }

        private string fMiejsceOdbioru_Miasto;
        [Size(255)]
        public string MiejsceOdbioru_Miasto
        {
            get { return fMiejsceOdbioru_Miasto; }
            set { SetPropertyValue<string>("MiejsceOdbioru_Miasto", ref fMiejsceOdbioru_Miasto, value); }
        }

        private string fMiejsceOdbioru_Wojewodztwo;
        [Size(100)]
        public string MiejsceOdbioru_Wojewodztwo
        {
            get { return fMiejsceOdbioru_Wojewodztwo; }
            set { SetPropertyValue<string>("MiejsceOdbioru_Wojewodztwo", ref fMiejsceOdbioru_Wojewodztwo, value); }
        }

        private DateTime fMiejsceOdbioru_GodzinyPracy_Od;
        public DateTime MiejsceOdbioru_GodzinyPracy_Od
        {
            get { return fMiejsceOdbioru_GodzinyPracy_Od; }
            set { SetPropertyValue<DateTime>("MiejsceOdbioru_GodzinyPracy_Od", ref fMiejsceOdbioru_GodzinyPracy_Od, value); }
        }

        private DateTime fMiejsceOdbioru_GodzinyPracy_Do;
        public DateTime MiejsceOdbioru_GodzinyPracy_Do
        {
            get { return fMiejsceOdbioru_GodzinyPracy_Do; }
            set { SetPropertyValue<DateTime>("MiejsceOdbioru_GodzinyPracy_Do", ref fMiejsceOdbioru_GodzinyPracy_Do, value); }
        }

        private string fInformacjeDodatkowe;
        [Size(1024)]
        public string InformacjeDodatkowe
        {
            get { return fInformacjeDodatkowe; }
            set { SetPropertyValue<string>("InformacjeDodatkowe", ref fInformacjeDodatkowe, value); }
        }

        private bool fTransport_Wlasny;
        public bool Transport_Wlasny
        {
            get { return fTransport_Wlasny; }
            set { SetPropertyValue<bool>("Transport_Wlasny", ref fTransport_Wlasny, value); }
        }

        private string fTransport_NumerRejestracyjny;
        [Size(100)]
        public string Transport_NumerRejestracyjny
        {
            get { return fTransport_NumerRejestracyjny; }
            set { SetPropertyValue<string>("Transport_NumerRejestracyjny", ref fTransport_NumerRejestracyjny, value); }
        }

        private xKontrahent fTransportujacy;
        public xKontrahent Transportujacy
        {
            get { return fTransportujacy; }
            set { SetPropertyValue<xKontrahent>("Transportujacy", ref fTransportujacy, value); }
        }

        private string fTransport_Kierowca;
        [Size(255)]
        public string Transport_Kierowca
        {
            get { return fTransport_Kierowca; }
            set { SetPropertyValue<string>("Transport_Kierowca", ref fTransport_Kierowca, value); }
        }

        private string fFormaPlatnosci;
        [Size(255)]
        public string FormaPlatnosci
        {
            get { return fFormaPlatnosci; }
            set { SetPropertyValue<string>("FormaPlatnosci", ref fFormaPlatnosci, value); }
        }

        private bool fFlaga_Faktura;
        public bool Flaga_Faktura
        {
            get { return fFlaga_Faktura; }
            set { SetPropertyValue<bool>("Flaga_Faktura", ref fFlaga_Faktura, value); }
        }

        private bool fFlaga_KPO;
        public bool Flaga_KPO
        {
            get { return fFlaga_KPO; }
            set { SetPropertyValue<bool>("Flaga_KPO", ref fFlaga_KPO, value); }
        }

        private bool fFlaga_Umowa;
        public bool Flaga_Umowa
        {
            get { return fFlaga_Umowa; }
            set { SetPropertyValue<bool>("Flaga_Umowa", ref fFlaga_Umowa, value); }
        }

        private int fFlaga;
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue<int>("Flaga", ref fFlaga, value); }
        }

        private FakturaVAT fFaktura;
        public FakturaVAT Faktura
        {
            get { return fFaktura; }
            set { SetPropertyValue<FakturaVAT>("Faktura", ref fFaktura, value); }
        }

        private decimal fProcentRealizacji;
        [DisplayName("Realizacja [%]")]
        public decimal ProcentRealizacji
        {
            get { return fProcentRealizacji; }
            set { SetPropertyValue<decimal>("ProcentRealizacji", ref fProcentRealizacji, value); }
        }


        /// <summary>
        /// XPO uses this constructor to create or load an order within a given Session; objects
        /// assigned to its reference properties must belong to that same session.
        /// </summary>
        public Zamowienie(Session session) : base(session)
        {
        }
        /// <summary>
        /// The parameterless form binds the order to XPO's default session.
        /// </summary>
        public Zamowienie()
        {
        }

        /// <summary>
        /// Po utworzeniu obiektu - domyślne wartości
        /// </summary>
        public override void AfterConstruction()
        {
        }

        /// <summary>
        /// Przelicza wszystkie składowe do wartości dokumentu
        /// </summary>
        public void Przelicz()
        {
        }

        /// <summary>
        /// Pyta, czy drukować umowy i KPO; przy odmowie wyłącza automatyczny wydruk
        /// </summary>
        public static void SprawdzWydruki()
        {
            // Asks only while contract auto-print is on. No turns the flag off and saves it, and
            // Yes leaves it unchanged, so once declined the question is not asked again until the
            // flag is turned back on.
            if (UstawieniaSerwera.Pobierz().UTIL__AutoDruk_Umowy == true)
            {
                if(XtraMessageBox.Show(Language.Tekst("Czy chcesz wydrukować umowy?"), Language.Tekst("Pytanie"), MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    UstawieniaSerwera.Pobierz().UTIL__AutoDruk_Umowy = false;
                    // Save writes the changed flag back, so the choice outlasts this call.
                    UstawieniaSerwera.Pobierz().Save();
                }    
            }

            // The KPO question does not depend on the contract answer; when both flags are on, the
            // user is asked twice, once for each.
            if (UstawieniaSerwera.Pobierz().UTIL__AutoDruk_KPO == true)
            {
                if (XtraMessageBox.Show(Language.Tekst("Czy chcesz wydrukować KPO?"), Language.Tekst("Pytanie"), MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    UstawieniaSerwera.Pobierz().UTIL__AutoDruk_KPO = false;
                    // Drukuj reads this same flag, so a saved No here stops it from printing the
                    // KPO card.
                    UstawieniaSerwera.Pobierz().Save();
                }
            }
        }

        /// <summary>
        /// Umożliwia wyświetlenie raportu 
        /// </summary>
        /// <param name="Podglad">Czy tworzony raport ma od razu wyjść na kartkę czy ma zostać wyświetlony</param>
        public void Drukuj(bool Podglad, string UUID)
        {
            // Default title template with number and date placeholders, used when the order has no
            // type description.
            string Opis = "Umowa nr {0} z dnia {1}";
            if(string.IsNullOrEmpty(this.Typ_Opis) == false)
            {
                // The doubled braces survive interpolation as {0} and {1}, so only Typ_Opis is
                // inserted here and string.Format fills number and date next. For example,
                // Typ_Opis Zlecenie and Numer 15 give Zlecenie nr 15 z dnia followed by the date.
                Opis = $"{this.Typ_Opis} nr {{0}} z dnia {{1}}";
            }
            // In the dd.MM.yyyy custom format the dots are literal, so the date reads
            // day.month.year whatever the current culture is.
            Opis = string.Format(Opis, this.Numer, this.DataZgloszenia.ToString("dd.MM.yyyy"));

            // The contract report is created on every call in the order's own Session and is
            // disposed when the using block ends, even if generation throws.
            using (Umowa_SerwisOdpadow Raport = new Umowa_SerwisOdpadow(this.Session))
            {
                // Both Tags are copied before UtworzenieDokumentu so they are already in place
                // when the report is generated.
                Raport.Session.Tag = this.Session.Tag;
                Raport.Tag = this.Tag;
                // Podglad and UUID pass straight through. The third argument is fixed at false for
                // both reports.
                Raport.UtworzenieDokumentu(Opis, Podglad, false, UUID);
            }

            // Only the KPO card is conditional; UTIL__AutoDruk_Umowy is not checked here, so the
            // contract prints even when that flag is off.
            if (UstawieniaSerwera.Pobierz().UTIL__AutoDruk_KPO)
            {
                // Receives the same title, Podglad and UUID as the contract, so both printouts
                // carry the same number and date.
                using (KartaPrzyjeciaOlejow_SerwisOdpadow Raport = new KartaPrzyjeciaOlejow_SerwisOdpadow(this.Session))
                {
                    Raport.Session.Tag = this.Session.Tag;
                    Raport.Tag = this.Tag;
                    Raport.UtworzenieDokumentu(Opis, Podglad, false, UUID);
                }
            }

        }

        /// <summary>
        /// Kolekcja zawierające listę odpadów
        /// </summary>
        [Association("Zamowienie-Zamowienie_Odpad"), Aggregated]
        public XPCollection<Zamowienie_Odpad> Odpady
        {
            // Aggregated: deleting the order also deletes its waste lines. XPO loads the
            // collection from the database on first access.
            get { return GetCollection<Zamowienie_Odpad>("Odpady"); }
        }

        /// <summary>
        /// Kolekcja zawierające listę sprzętu
        /// </summary>
        [Association("Zamowienie-Zamowienie_Sprzet"), Aggregated]
        public XPCollection<Zamowienie_Sprzet> Sprzet
        {
            // Aggregated like Odpady, so equipment lines are deleted together with the order.
            get { return GetCollection<Zamowienie_Sprzet>("Sprzet"); }
        }

        /// <summary>
        /// Kolekcja zawierające listę kontenerów
        /// </summary>
        [Association("Zamowienie-Zamowienie_Kontener")]
        public XPCollection<Zamowienie_Kontener> Kontenery
        {
            // Not aggregated, so containers are not deleted with the order. The association name
            // must match the one on Zamowienie_Kontener.Dokument; adding an item here sets its
            // Dokument, and removing it clears it.
            get { return GetCollection<Zamowienie_Kontener>("Kontenery"); }
        }


    }
}
