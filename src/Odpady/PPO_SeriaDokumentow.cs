/*
 * Keeps numbering series for one document kind as rows of an XPO table and turns a series into
 * document numbers. Each row pairs a number template (Seria) with a running counter
 * (KolejnyNumer), plus a default flag, a register name, a numbering type and account fields.
 * UtworzDomyslne seeds an empty table, and GenerujNumer formats a number and advances the counter
 * in its own unit of work. GenerujListe, ToString and both Wybierz overloads let a ComboBoxEdit
 * list series by name and select one.
 */
using System;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.ObslugaDanych;
using Allemex.Dodatki;
using System.Linq;

namespace Allemex.Odpady
{
    /// <summary>
    /// OptimisticLocking makes XPO reject a commit of a row that another unit of work changed after
    /// loading it, which guards the counter bumped in GenerujNumer.
    /// </summary>
    [Persistent("dokumenty_ppo_ustawienia"), OptimisticLocking(true)]
    public class PPO_SeriaDokumentow : XPLiteObject
    {
        public PPO_SeriaDokumentow() { }
        public PPO_SeriaDokumentow(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        private string fNazwa;
        [Persistent("opis"), Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        /// <summary>
        /// GenerujNumer hands out this value and then stores it plus one.
        /// </summary>
        private int fKolejnyNumer;
        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        private string fSeria;
        [Size(255), Persistent("seria")]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }

        private bool fDomyslna;
        [Persistent("domyslna")]
        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue<bool>("Domyslna", ref fDomyslna, value); }
        }

        private string fRejestrKsiegowy;
        [Size(255)]
        public string RejestrKsiegowy
        {
            get { return fRejestrKsiegowy; }
            set { SetPropertyValue<string>("RejestrKsiegowy", ref fRejestrKsiegowy, value); }
        }

        private TypNumeracji fTyp;
        public TypNumeracji Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<TypNumeracji>("Typ", ref fTyp, value); }
        }

        private string fKonto_PW_WN;
        [Size(255)]
        public string Konto_PW_WN
        {
            get { return fKonto_PW_WN; }
            set { SetPropertyValue<string>("Konto_PW_WN", ref fKonto_PW_WN, value); }
        }

        private string fKonto_PW_MA;
        [Size(255)]
        public string Konto_PW_MA
        {
            get { return fKonto_PW_MA; }
            set { SetPropertyValue<string>("Konto_PW_MA", ref fKonto_PW_MA, value); }
        }

        private string fKonto_RW_WN1;
        [Size(255)]
        public string Konto_RW_WN1
        {
            get { return fKonto_RW_WN1; }
            set { SetPropertyValue<string>("Konto_RW_WN1", ref fKonto_RW_WN1, value); }
        }


        private string fKonto_RW_MA1;
        [Size(255)]
        public string Konto_RW_MA1
        {
            get { return fKonto_RW_MA1; }
            set { SetPropertyValue<string>("Konto_RW_MA1", ref fKonto_RW_MA1, value); }
        }

        private string fKonto_RW_WN2;
        [Size(255)]
        public string Konto_RW_WN2
        {
            get { return fKonto_RW_WN2; }
            set { SetPropertyValue<string>("Konto_RW_WN2", ref fKonto_RW_WN2, value); }
        }

        private string fKonto_RW_MA2;
        [Size(255)]
        public string Konto_RW_MA2
        {
            get { return fKonto_RW_MA2; }
            set { SetPropertyValue<string>("Konto_RW_MA2", ref fKonto_RW_MA2, value); }
        }


        /// <summary>
        /// Adds a row only when the table is empty, so repeated calls do nothing; the seeded row
        /// starts at 1 and leaves Domyslna false.
        /// </summary>
        public static void UtworzDomyslne()
        {
            using UnitOfWork _session = new UnitOfWork();
            if (_session.Query<PPO_SeriaDokumentow>().Count() < 1)
            {
                PPO_SeriaDokumentow seria = new PPO_SeriaDokumentow(_session);
                seria.Nazwa = "Domyślna numeracja";
                seria.Seria = "{nr}/{m}/{yyyy}/FIRMA";
                seria.KolejnyNumer = 1;
                seria.Save();
                _session.CommitTransaction();
            }
        }

        /// <summary>
        /// Reloads the document's series and builds the text with UstawNumer from the template, the
        /// counter and DataWystawienia. Only the advanced counter is persisted here; saving the
        /// document's new Numer and NumerKolejny is left to the caller.
        /// </summary>
        public static void GenerujNumer(xPPO xDokument)
        {
            using UnitOfWork session = new UnitOfWork();
            // The document's Seria must refer to a stored row, since the lookup result is
            // dereferenced directly.
            PPO_SeriaDokumentow seria_bufor = session.Query<PPO_SeriaDokumentow>().Where(p => p == xDokument.Seria).FirstOrDefault();
            string numer = Funkcje.klasFunkcjeTekstowe.UstawNumer(seria_bufor.Seria, seria_bufor.KolejnyNumer, xDokument.DataWystawienia);
            // With KolejnyNumer 7 the document gets NumerKolejny 7 and the series is saved with 8.
            xDokument.NumerKolejny = seria_bufor.KolejnyNumer;
            xDokument.Numer = numer;
            seria_bufor.KolejnyNumer += 1;
            session.Save(seria_bufor);
            // If the row changed since it was read, optimistic locking fails this commit, and by
            // then the document already holds the number.
            session.CommitChanges();
        }


        public override string ToString()
        {
            return Nazwa;
        }

        public static XPCollection<PPO_SeriaDokumentow> GenerujListe(Session Sesja)
        {
            return new XPCollection<PPO_SeriaDokumentow>(Sesja);
        }
        /// <summary>
        /// A null Seria leaves the combo as it is; EditValue must be null or a PPO_SeriaDokumentow,
        /// because it is cast directly.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, PPO_SeriaDokumentow Seria)
        {
            PPO_SeriaDokumentow bufor = null;
            if (Seria == null)
                return;
            if (Lista.EditValue != null)
                bufor = (PPO_SeriaDokumentow)Lista.EditValue;
            bool wybor = false;
            // The same instance or the same Id counts as already selected: a row with Id 3 loaded
            // by another session matches a Seria with Id 3, and nothing changes.
            if (ReferenceEquals(bufor, Seria))
                wybor = true;
            if (bufor != null)
            {
                if (Seria.Id == bufor.Id)
                    wybor = true;
            }
            if (!wybor)
            {
                // Matching here is by reference only, so a different instance with the same Id is
                // not found and control falls through to SelectedItem.
                for (int i = 0; i < Lista.Properties.Items.Count; i++)
                {
                    if (ReferenceEquals(Lista.Properties.Items[i], Seria))
                    {
                        Lista.SelectedIndex = i;
                        return;
                    }
                }
                Lista.SelectedItem = Seria;
                return;
            }
        }

        /// <summary>
        /// An unknown Id leaves the combo unchanged; the instance found belongs to a unit of work
        /// that is disposed when this method returns.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, int Seria)
        {
            using UnitOfWork Sesja = new UnitOfWork(DB.DataLayer);
            PPO_SeriaDokumentow _Seria = Sesja.Query<PPO_SeriaDokumentow>().Where(p => p.Id == Seria).FirstOrDefault();
            if (_Seria == null)
                return;
            Wybierz(Lista, _Seria);
        }
    }
}
