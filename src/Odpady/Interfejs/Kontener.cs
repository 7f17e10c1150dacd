/*
 * Maps a waste container to a row of Odpady_MagazynyBootyMetalu. The row holds the registry
 * number, RFID code, type, capacity, last tare weighing with its time and user, location address,
 * and branch and contractor ids. I_ListaKontenerow.SparujKontener copies these rows between
 * databases by registry number and carries over the later tare. ZnajdzListeBootow loads one
 * container by key.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Saved as its integer value, so member order must stay fixed for existing rows.
    /// </summary>
    public enum RodzajKontenera
    {
        Kontener,
        KontenerCiezki
    }

    /// <summary>
    /// Kontener (boot) na odpady: numer ewidencyjny, kod RFID, pojemność, tara z ostatniego ważenia, lokalizacja,
    /// oddział i kontrahent, do których jest przypisany
    /// </summary>
    [Persistent("Odpady_MagazynyBootyMetalu")]
    public class Kontener : XPLiteObject
    {
        /// <summary>
        /// Nazwa schematu (tabeli) kontenerów w bazie
        /// </summary>
        public static String _NazwaSchematu = "Odpady_MagazynyBootyMetalu";

        /// <summary>
        /// Without a session argument, XPO binds the object to its default session.
        /// </summary>
        public Kontener()
        {
        }

        public Kontener(Session sesja)
            : base(sesja)
        {
        }

        private int fOid;
        /// <summary>
        /// Generated by the database. SparujKontener copies every persistent property except the
        /// key, so a copied container gets a new Oid in the target database.
        /// </summary>
        [Key(true)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }

        private String fNazwa;
        public String Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        private String fNumerEwidencyjny;
        /// <summary>
        /// SparujKontener matches containers across databases by this value. A foreign container is
        /// added only when the unit of work has no container with the same number.
        /// </summary>
        public String NumerEwidencyjny
        {
            get { return fNumerEwidencyjny; }
            set { SetPropertyValue("NumerEwidencyjny", ref fNumerEwidencyjny, value); }
        }

        private String fOpis;
        /// <summary>
        /// Unlimited size makes this the only string here without XPO's default column length.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public String Opis
        {
            get { return fOpis; }
            set { SetPropertyValue("Opis", ref fOpis, value); }
        }

        private String fKodRfid;
        public String KodRfid
        {
            get { return fKodRfid; }
            set { SetPropertyValue("KodRfid", ref fKodRfid, value); }
        }

        private Boolean fNieaktywny;
        /// <summary>
        /// SparujKontener reads from the other databases only containers with this set to false.
        /// </summary>
        public Boolean Nieaktywny
        {
            get { return fNieaktywny; }
            set { SetPropertyValue("Nieaktywny", ref fNieaktywny, value); }
        }

        private RodzajKontenera fTypKontenera;
        public RodzajKontenera TypKontenera
        {
            get { return fTypKontenera; }
            set { SetPropertyValue("TypKontenera", ref fTypKontenera, value); }
        }

        private Decimal fPojemnosc;
        public Decimal Pojemnosc
        {
            get { return fPojemnosc; }
            set { SetPropertyValue("Pojemnosc", ref fPojemnosc, value); }
        }

        private Boolean fWystawiony;
        public Boolean Wystawiony
        {
            get { return fWystawiony; }
            set { SetPropertyValue("Wystawiony", ref fWystawiony, value); }
        }

        private Decimal fTara;
        /// <summary>
        /// Replaced, together with its time and user, when another database holds a later weighing
        /// of the same container.
        /// </summary>
        public Decimal Tara
        {
            get { return fTara; }
            set { SetPropertyValue("Tara", ref fTara, value); }
        }

        /// <summary>
        /// Czas ostatniego ważenia tary, jako tekst
        /// </summary>
        private String fTara_CzasWazenia;
        /// <summary>
        /// SparujKontener compares these texts through HConvert.ToDateTime, which tries Polish
        /// format, then invariant format, and falls back to DateTime.MinValue. An empty or
        /// unreadable local time therefore loses to any readable foreign one. An unreadable foreign
        /// time never wins, and equal times keep the local values.
        /// </summary>
        public String Tara_CzasWazenia
        {
            get { return fTara_CzasWazenia; }
            set { SetPropertyValue("Tara_CzasWazenia", ref fTara_CzasWazenia, value); }
        }

        private String fTara_Uzytkownik;
        public String Tara_Uzytkownik
        {
            get { return fTara_Uzytkownik; }
            set { SetPropertyValue("Tara_Uzytkownik", ref fTara_Uzytkownik, value); }
        }

        private String fLokalizacja_Nazwa;
        public String Lokalizacja_Nazwa
        {
            get { return fLokalizacja_Nazwa; }
            set { SetPropertyValue("Lokalizacja_Nazwa", ref fLokalizacja_Nazwa, value); }
        }

        private String fLokalizacja_Ulica;
        public String Lokalizacja_Ulica
        {
            get { return fLokalizacja_Ulica; }
            set { SetPropertyValue("Lokalizacja_Ulica", ref fLokalizacja_Ulica, value); }
        }

        private String fLokalizacja_Miasto;
        public String Lokalizacja_Miasto
        {
            get { return fLokalizacja_Miasto; }
            set { SetPropertyValue("Lokalizacja_Miasto", ref fLokalizacja_Miasto, value); }
        }

        /// <summary>
        /// Plain integer ids with no XPO reference, so nothing here checks that the branch or
        /// contractor exists.
        /// </summary>
        private int fIdOddzialu;
        public int IdOddzialu
        {
            get { return fIdOddzialu; }
            set { SetPropertyValue("IdOddzialu", ref fIdOddzialu, value); }
        }

        private int fIdKontrahenta;
        public int IdKontrahenta
        {
            get { return fIdKontrahenta; }
            set { SetPropertyValue("IdKontrahenta", ref fIdKontrahenta, value); }
        }

        /// <summary>
        /// Kontener o podanym Oid w bazie
        /// </summary>
        public static Kontener ZnajdzListeBootow(Session baza, int Oid)
        {
            // Returns null when no container has that key; a found object belongs to the given
            // session.
            return baza.GetObjectByKey<Kontener>(Oid);
        }

        /// <summary>
        /// Doczytuje pola kontenera; magazyn obiektów czyta wszystkie pola razem z obiektem, więc nie ma czego doczytać
        /// </summary>
        public void FullReload()
        {
            Session.FindObject(GetType(), CriteriaOperator.Parse("Oid = ?", Oid));
        }
    }
}
