/*
 * Maps a counterparty record, either a company or a natural person, to a database table through
 * XPO. It holds the address, identity and tax numbers, waste-register and environmental-decision
 * data, status flags, notes, GPS coordinates and audit fields. Every setter goes through
 * SetPropertyValue, so XPO can track changes and raise notifications. Typ is the only stored type
 * value; Typ_Opis and OsobaFizyczna are computed views over it. AfterConstruction stamps the
 * creator and creation time on new objects, while Save stamps the modifier and modification time
 * only for objects that already exist in the database.
 */
using System;
using DevExpress.Xpo;
using Allemex.Dodatki;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// Kontrahent: firma albo osoba fizyczna, z adresem, numerami i danymi pokazywanymi na liście kontrahentów
    /// </summary>
    public class xKontrahent : XPLiteObject
    {
        /// <summary>
        /// Stored values of Typ. Typ is a plain int and its setter accepts any number, so any value
        /// other than TYP_OSOBA_FIZYCZNA reads as a company in Typ_Opis and OsobaFizyczna.
        /// </summary>
        public const int TYP_FIRMA = 0;
        public const int TYP_OSOBA_FIZYCZNA = 1;

        private int fOid;
        [Key(true)]
        public int Oid
        {
            get { return fOid; }
            // Every setter in this class follows this pattern. SetPropertyValue assigns the field
            // and reports the change under the given name, so the string must match the property
            // name exactly, or change tracking and notifications will refer to the wrong member.
            set { SetPropertyValue<int>("Oid", ref fOid, value); }
        }

        private int fTyp;
        /// <summary>
        /// Typ kontrahenta: TYP_FIRMA albo TYP_OSOBA_FIZYCZNA
        /// </summary>
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<int>("Typ", ref fTyp, value); }
        }

        /// <summary>
        /// NonPersistent means this is not a column; the text is recomputed on each read. Example:
        /// Typ 1 gives "Osoba fizyczna"; Typ 0, or any other number such as 5, gives "Firma".
        /// </summary>
        [NonPersistent]
        public string Typ_Opis
        {
            get { return Typ == TYP_OSOBA_FIZYCZNA ? "Osoba fizyczna" : "Firma"; }
        }

        /// <summary>
        /// Czy kontrahent jest osobą fizyczną (Typ)
        /// </summary>
        [NonPersistent]
        public bool OsobaFizyczna
        {
            get { return Typ == TYP_OSOBA_FIZYCZNA; }
            // Writes through the Typ property rather than the field, so the change is tracked and
            // saved as Typ. true becomes 1 and false becomes 0.
            set { Typ = value ? TYP_OSOBA_FIZYCZNA : TYP_FIRMA; }
        }

        private GrupaTowarow fGrupa;
        /// <summary>
        /// Grupa z drzewa grup towarów; jej kolor barwi wiersz na liście
        /// </summary>
        public GrupaTowarow Grupa
        {
            get { return fGrupa; }
            // Replacing the group changes only which object this record points to. The group
            // object itself is not modified.
            set { SetPropertyValue<GrupaTowarow>("Grupa", ref fGrupa, value); }
        }

        /// <summary>
        /// Kod kontrahenta
        /// </summary>
        private string fKod;
        /// <summary>
        /// No uniqueness or format check is made here, so any string, including null, is accepted
        /// and saved as given.
        /// </summary>
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue<string>("Kod", ref fKod, value); }
        }

        /// <summary>
        /// Pełna nazwa
        /// </summary>
        private string fNazwa;
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        private string fNazwaSkrocona;
        /// <summary>
        /// Kept separate from Nazwa. ToString uses Nazwa, not this value.
        /// </summary>
        public string NazwaSkrocona
        {
            get { return fNazwaSkrocona; }
            set { SetPropertyValue<string>("NazwaSkrocona", ref fNazwaSkrocona, value); }
        }

        private string fKodPocztowy;
        public string KodPocztowy
        {
            get { return fKodPocztowy; }
            set { SetPropertyValue<string>("KodPocztowy", ref fKodPocztowy, value); }
        }

        private string fMiasto;
        public string Miasto
        {
            get { return fMiasto; }
            set { SetPropertyValue<string>("Miasto", ref fMiasto, value); }
        }

        private string fUlica;
        public string Ulica
        {
            get { return fUlica; }
            set { SetPropertyValue<string>("Ulica", ref fUlica, value); }
        }

        private string fNumerDomu;
        public string NumerDomu
        {
            get { return fNumerDomu; }
            set { SetPropertyValue<string>("NumerDomu", ref fNumerDomu, value); }
        }

        private string fGmina;
        public string Gmina
        {
            get { return fGmina; }
            set { SetPropertyValue<string>("Gmina", ref fGmina, value); }
        }

        private string fWojewodztwo;
        public string Wojewodztwo
        {
            get { return fWojewodztwo; }
            set { SetPropertyValue<string>("Wojewodztwo", ref fWojewodztwo, value); }
        }

        /// <summary>
        /// Powiat (miejsce przeznaczenia odpadów na karcie KPO)
        /// </summary>
        private string fPowiat;
        public string Powiat
        {
            get { return fPowiat; }
            set { SetPropertyValue<string>("Powiat", ref fPowiat, value); }
        }

        private string fAdresKorespondencyjny;
        public string AdresKorespondencyjny
        {
            get { return fAdresKorespondencyjny; }
            set { SetPropertyValue<string>("AdresKorespondencyjny", ref fAdresKorespondencyjny, value); }
        }

        private string fPesel;
        /// <summary>
        /// Identity and tax numbers below are stored as text with no checksum or length validation.
        /// Keeping them as strings also keeps any leading zeros.
        /// </summary>
        public string Pesel
        {
            get { return fPesel; }
            set { SetPropertyValue<string>("Pesel", ref fPesel, value); }
        }

        /// <summary>
        /// Numer dowodu osobistego
        /// </summary>
        private string fDowod;
        public string Dowod
        {
            get { return fDowod; }
            set { SetPropertyValue<string>("Dowod", ref fDowod, value); }
        }

        private string fNIP;
        public string NIP
        {
            get { return fNIP; }
            set { SetPropertyValue<string>("NIP", ref fNIP, value); }
        }

        private string fREGON;
        public string REGON
        {
            get { return fREGON; }
            set { SetPropertyValue<string>("REGON", ref fREGON, value); }
        }

        private string fTelefon;
        public string Telefon
        {
            get { return fTelefon; }
            set { SetPropertyValue<string>("Telefon", ref fTelefon, value); }
        }

        private string fAdresEmail;
        public string AdresEmail
        {
            get { return fAdresEmail; }
            set { SetPropertyValue<string>("AdresEmail", ref fAdresEmail, value); }
        }

        private string fStronaWWW;
        public string StronaWWW
        {
            get { return fStronaWWW; }
            set { SetPropertyValue<string>("StronaWWW", ref fStronaWWW, value); }
        }

        private string fOsobaKontaktowa;
        public string OsobaKontaktowa
        {
            get { return fOsobaKontaktowa; }
            set { SetPropertyValue<string>("OsobaKontaktowa", ref fOsobaKontaktowa, value); }
        }

        /// <summary>
        /// Rodzaj kontrahenta (np. dostawca, odbiorca)
        /// </summary>
        private string fRodzaj;
        /// <summary>
        /// Free text, not a fixed set of values. The setter accepts anything, and nothing in this
        /// class compares it against allowed kinds.
        /// </summary>
        public string Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue<string>("Rodzaj", ref fRodzaj, value); }
        }

        private string fNumerRejestrowy;
        public string NumerRejestrowy
        {
            get { return fNumerRejestrowy; }
            set { SetPropertyValue<string>("NumerRejestrowy", ref fNumerRejestrowy, value); }
        }

        private string fNumerRejestrowy_BDO;
        /// <summary>
        /// Held apart from NumerRejestrowy. Each registry number is saved in its own column and
        /// neither is derived from the other.
        /// </summary>
        public string NumerRejestrowy_BDO
        {
            get { return fNumerRejestrowy_BDO; }
            set { SetPropertyValue<string>("NumerRejestrowy_BDO", ref fNumerRejestrowy_BDO, value); }
        }

        private string fDecyzjaSrodowiskowa;
        public string DecyzjaSrodowiskowa
        {
            get { return fDecyzjaSrodowiskowa; }
            set { SetPropertyValue<string>("DecyzjaSrodowiskowa", ref fDecyzjaSrodowiskowa, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        private string fDecyzje_Info;
        public string Decyzje_Info
        {
            get { return fDecyzje_Info; }
            set { SetPropertyValue<string>("Decyzje_Info", ref fDecyzje_Info, value); }
        }

        private string fMiejscePrzeznaczeniaOdpadow;
        public string MiejscePrzeznaczeniaOdpadow
        {
            get { return fMiejscePrzeznaczeniaOdpadow; }
            set { SetPropertyValue<string>("MiejscePrzeznaczeniaOdpadow", ref fMiejscePrzeznaczeniaOdpadow, value); }
        }

        private string fObszar_Opis;
        public string Obszar_Opis
        {
            get { return fObszar_Opis; }
            set { SetPropertyValue<string>("Obszar_Opis", ref fObszar_Opis, value); }
        }

        private string fSiedziba_Nazwa;
        public string Siedziba_Nazwa
        {
            get { return fSiedziba_Nazwa; }
            set { SetPropertyValue<string>("Siedziba_Nazwa", ref fSiedziba_Nazwa, value); }
        }

        private string fPlatnik;
        public string Platnik
        {
            get { return fPlatnik; }
            set { SetPropertyValue<string>("Platnik", ref fPlatnik, value); }
        }

        private bool fPlatnikVAT;
        /// <summary>
        /// Independent of the string Platnik. Nothing in this class keeps the two in step.
        /// </summary>
        public bool PlatnikVAT
        {
            get { return fPlatnikVAT; }
            set { SetPropertyValue<bool>("PlatnikVAT", ref fPlatnikVAT, value); }
        }

        private bool fWlasneKPO;
        public bool WlasneKPO
        {
            get { return fWlasneKPO; }
            set { SetPropertyValue<bool>("WlasneKPO", ref fWlasneKPO, value); }
        }

        private bool fNieaktywny;
        /// <summary>
        /// Marks the record inactive without deleting it. The row and all its data stay in the
        /// table, and only this flag changes.
        /// </summary>
        public bool Nieaktywny
        {
            get { return fNieaktywny; }
            set { SetPropertyValue<bool>("Nieaktywny", ref fNieaktywny, value); }
        }

        /// <summary>
        /// Flaga ustawiana z listy kontrahentów
        /// </summary>
        private bool fFlaga;
        /// <summary>
        /// Saved with the record like any other column, so a flag set from the list survives the
        /// session that set it.
        /// </summary>
        public bool Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue<bool>("Flaga", ref fFlaga, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        private string fDodatkowe;
        public string Dodatkowe
        {
            get { return fDodatkowe; }
            set { SetPropertyValue<string>("Dodatkowe", ref fDodatkowe, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        private string fNotatka;
        public string Notatka
        {
            get { return fNotatka; }
            set { SetPropertyValue<string>("Notatka", ref fNotatka, value); }
        }

        private DateTime? fOstatniOdbior;
        /// <summary>
        /// Nullable, so null means no pickup has been recorded. This differs from the audit dates
        /// below, which always hold a DateTime value.
        /// </summary>
        public DateTime? OstatniOdbior
        {
            get { return fOstatniOdbior; }
            set { SetPropertyValue<DateTime?>("OstatniOdbior", ref fOstatniOdbior, value); }
        }

        private double fGPS_Lat;
        /// <summary>
        /// Non-nullable doubles default to 0. A record without coordinates therefore holds 0,0,
        /// which cannot be told apart from a real point at latitude 0, longitude 0.
        /// </summary>
        public double GPS_Lat
        {
            get { return fGPS_Lat; }
            set { SetPropertyValue<double>("GPS_Lat", ref fGPS_Lat, value); }
        }

        private double fGPS_Lon;
        public double GPS_Lon
        {
            get { return fGPS_Lon; }
            set { SetPropertyValue<double>("GPS_Lon", ref fGPS_Lon, value); }
        }

        private string fUUID;
        /// <summary>
        /// Nothing in this class generates or fills this value. It stays null unless it is set from
        /// outside.
        /// </summary>
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        private string fUtworzyl;
        public string Utworzyl
        {
            get { return fUtworzyl; }
            set { SetPropertyValue<string>("Utworzyl", ref fUtworzyl, value); }
        }

        private DateTime fDataUtworzenia;
        /// <summary>
        /// Filled once in AfterConstruction when a new object is created. Save does not change it
        /// afterwards.
        /// </summary>
        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { SetPropertyValue<DateTime>("DataUtworzenia", ref fDataUtworzenia, value); }
        }

        private string fZmodyfikowal;
        public string Zmodyfikowal
        {
            get { return fZmodyfikowal; }
            set { SetPropertyValue<string>("Zmodyfikowal", ref fZmodyfikowal, value); }
        }

        private DateTime fDataModyfikacji;
        /// <summary>
        /// Keeps the DateTime default (DateTime.MinValue) until the first save of an object that
        /// already exists in the database.
        /// </summary>
        public DateTime DataModyfikacji
        {
            get { return fDataModyfikacji; }
            set { SetPropertyValue<DateTime>("DataModyfikacji", ref fDataModyfikacji, value); }
        }

        /// <summary>
        /// Without a session argument, XPO uses its default session for this object.
        /// </summary>
        public xKontrahent() : base() { }

        /// <summary>
        /// The object belongs to the given session, and saves and reads go through that session.
        /// </summary>
        public xKontrahent(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Local time from DateTime.Now. Environment.UserName is the operating-system account
            // running the process, not an application login.
            DataUtworzenia = DateTime.Now;
            Utworzyl = Environment.UserName;
        }

        public override void Save()
        {
            // IsNewObject is true until the object is first stored. Example: create a record and
            // call Save, and Utworzyl is filled while Zmodyfikowal stays null; edit it later and
            // call Save, and Zmodyfikowal and DataModyfikacji are both set.
            if (!Session.IsNewObject(this))
            {
                DataModyfikacji = DateTime.Now;
                Zmodyfikowal = Environment.UserName;
            }
            // The audit fields are assigned before base.Save, so they are included in the same
            // save as the user's edits.
            base.Save();
        }

        public override string ToString()
        {
            // Returns null when Nazwa has not been set. Neither NazwaSkrocona nor Kod is used as a
            // fallback.
            return Nazwa;
        }
    }
}
