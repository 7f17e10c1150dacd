/*
 * Keeps numbering series for a second document kind as XPO rows and issues numbers from them. Each
 * row holds a template, a running counter, a default flag, an integer numbering type described on
 * read, a register name and two account fields. GenerujNumer formats a number from a document's
 * series and DataWydania and advances the counter in a separate unit of work. UtworzDomyslne and
 * PobierzDomyslna make sure a series exists, and GenerujListe, ToString and the Wybierz overloads
 * serve a ComboBoxEdit.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.ObslugaDanych;
namespace Allemex.Odpady
{
    [Persistent("dokumenty_pz_odpady_ustawienia"), OptimisticLocking(true)]
    public class PZOdpady_SeriaDokumentow : XPLiteObject
    {
        public PZOdpady_SeriaDokumentow() { }
        public PZOdpady_SeriaDokumentow(Session session) : base(session) { }
        protected PZOdpady_SeriaDokumentow(Session session, DevExpress.Xpo.Metadata.XPClassInfo classInfo) : base(session, classInfo) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private int fKolejnyNumer;
        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set
            {
                SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value);

            }
        }

        private string fNazwa;
        [Persistent("opis"), Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set
            {
                SetPropertyValue(nameof(Nazwa), ref fNazwa, value);
            }
        }

        private string fSeria;
        [Size(255), Persistent("seria")]
        public string Seria
        {
            get { return fSeria; }
            set
            {
                SetPropertyValue("Seria", ref fSeria, value);
            }
        }

        private bool fDomyslna;
        [Persistent("domyslna")]
        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue("Domyslna", ref fDomyslna, value); }
        }

        private int fTypNumeracji;
        public int TypNumeracji
        {
            get { return fTypNumeracji; }
            set { SetPropertyValue("TypNumeracji", ref fTypNumeracji, value); }
        }

        private string fKonto_MA;
        [Size(255)]
        public string Konto_MA
        {
            get { return fKonto_MA; }
            set
            {
                SetPropertyValue("Konto_MA", ref fKonto_MA, value);

            }
        }

        private string fRejestrKsiegowy;
        [Size(255)]
        public string RejestrKsiegowy
        {
            get { return fRejestrKsiegowy; }
            set
            {
                SetPropertyValue("RejestrKsiegowy", ref fRejestrKsiegowy, value);

            }
        }

        private string fKonto_WN;
        [Size(255)]
        public string Konto_WN
        {
            get { return fKonto_WN; }
            set
            {
                SetPropertyValue("Konto_WN", ref fKonto_WN, value);

            }
        }

        /// <summary>
        /// This value is not stored; each read creates a klasTypDokumentu and asks it to describe
        /// TypNumeracji.
        /// </summary>
        [NonPersistent()]
        public string TypNumeracji_Opis
        {
            get
            {
                return new Odpady.Dokumenty.klasTypDokumentu().PolaNumeracji_Opis(this.TypNumeracji);
            }
        }

        /// <summary>
        /// The document takes the current counter as NumerKolejny, along with the text built from
        /// the template and DataWydania. The counter is then saved plus one on
        /// klasBazaDanych.Sesja.DataLayer; the document itself is not saved here.
        /// </summary>
        public static void GenerujNumer(xPZOdpady xDokument)
        {
            using UnitOfWork session = new UnitOfWork(klasBazaDanych.Sesja.DataLayer);
            // xDokument.Seria must refer to a stored row, since the lookup result is used
            // directly.
            PZOdpady_SeriaDokumentow seria_bufor = session.Query<PZOdpady_SeriaDokumentow>().Where(p => p == xDokument.Seria).FirstOrDefault();
            string numer = Funkcje.klasFunkcjeTekstowe.UstawNumer(seria_bufor.Seria, seria_bufor.KolejnyNumer, xDokument.DataWydania);
            xDokument.NumerKolejny = seria_bufor.KolejnyNumer;
            xDokument.Numer = numer;

            seria_bufor.KolejnyNumer += 1;
            seria_bufor.Save();
            session.CommitChanges();
        }

        /// <summary>
        /// Seeds one row into an empty table only; the row is not flagged Domyslna, so a later
        /// PobierzDomyslna still adds its own default row.
        /// </summary>
        public static void UtworzDomyslne()
        {
            using UnitOfWork session = new UnitOfWork();
            if (session.Query<PZOdpady_SeriaDokumentow>().Count() < 1)
            {
                PZOdpady_SeriaDokumentow seria = new PZOdpady_SeriaDokumentow(session);
                seria.Nazwa = "Numeracja standardowa";
                seria.Seria = "{nr}/{m}/{yyyy}{??}";
                seria.KolejnyNumer = 1;
                seria.Save();
                session.CommitChanges();
            }

        }

        public static XPCollection<PZOdpady_SeriaDokumentow> GenerujListe(Session Sesja)
        {
            return new XPCollection<PZOdpady_SeriaDokumentow>(Sesja);
        }

        public override string ToString()
        {
            return Nazwa;
        }

        /// <summary>
        /// seria must not be null, because its Id is read; EditValue must be null or of this type,
        /// because it is cast directly.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, PZOdpady_SeriaDokumentow seria)
        {
            PZOdpady_SeriaDokumentow bufor = null;
            if (Lista.EditValue != null)
                bufor = (PZOdpady_SeriaDokumentow)Lista.EditValue;
            bool wybor = false;

            // An instance already shown, or one with the same Id, counts as selected and leaves
            // the combo unchanged.
            if (ReferenceEquals(bufor, seria))
                wybor = true;
            if (bufor != null)
            {
                if (bufor.Id == seria.Id)
                    wybor = true;
            }
            if (!wybor)
            {
                for (int i = 0; i < Lista.Properties.Items.Count; i++)
                {
                    // Every item is cast to this type and matched by Id, so instances from other
                    // sessions are found too; a list holding items of another type fails the cast.
                    if (((PZOdpady_SeriaDokumentow)Lista.Properties.Items[i]).Id == seria.Id)
                    {
                        Lista.SelectedIndex = i;
                        return;
                    }
                }
                // When no item has that Id, the series name is written as the editor's selected
                // text instead of selecting an item.
                Lista.SelectedText = seria.Nazwa;
                return;
            }
        }

        /// <summary>
        /// Looks the Id up on klasBazaDanych.Sesja.DataLayer and returns quietly if it is unknown;
        /// the instance passed on belongs to a unit of work that is disposed on return.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, int seria)
        {
            using UnitOfWork session = new UnitOfWork(klasBazaDanych.Sesja.DataLayer);
            PZOdpady_SeriaDokumentow znaleziona = session.Query<PZOdpady_SeriaDokumentow>().Where(p => p.Id == seria).FirstOrDefault();
            if (znaleziona == null)
                return;
            Wybierz(Lista, znaleziona);
        }

        /// <summary>
        /// Returns the first row flagged Domyslna. When none is flagged, it creates and saves one
        /// with counter 1 and the seed's template. No order clause is given, so with several
        /// flagged rows which one comes first is not fixed.
        /// </summary>
        public static PZOdpady_SeriaDokumentow PobierzDomyslna(Session sesja)
        {

            PZOdpady_SeriaDokumentow zm_seriadokumentow = sesja.Query<PZOdpady_SeriaDokumentow>().Where(o => o.Domyslna == true).FirstOrDefault();
            if (zm_seriadokumentow == null)
            {
                zm_seriadokumentow = new PZOdpady_SeriaDokumentow(sesja);
                zm_seriadokumentow.KolejnyNumer = 1;
                zm_seriadokumentow.Seria = "{nr}/{m}/{yyyy}{??}";
                zm_seriadokumentow.Nazwa = "Domyślna";
                zm_seriadokumentow.Domyslna = true;
                zm_seriadokumentow.Save();
                (sesja as UnitOfWork)?.CommitChanges();
            }
            return zm_seriadokumentow;

        }
    }
}
