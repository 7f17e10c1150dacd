/*
 * Defines the XPO row for the numbering series of xWKPO_Sprzet documents, with a template, a
 * running counter, a name, an integer type and a default flag. UtworzDomyslne seeds a
 * default-flagged series into an empty table. GenerujNumer turns the document's series and its
 * DataAnulowania into a number and advances the counter in its own unit of work. GenerujListe,
 * ToString and the Wybierz overloads list series in a ComboBoxEdit and select one.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.ObslugaDanych;
namespace Allemex.Odpady
{
    [Persistent("dokumenty_wkpo_sprzet_ustawienia"), OptimisticLocking(true)]
    public class xWKPO_Sprzet_SeriaDokumentow : XPLiteObject
    {
        public xWKPO_Sprzet_SeriaDokumentow() { }
        public xWKPO_Sprzet_SeriaDokumentow(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private int fKolejnyNumer;
        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        private string fSeria;
        [Persistent("seria"), Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }

        private string fNazwa;
        [Persistent("opis"), Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        private int fTyp;
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue("Typ", ref fTyp, value); }
        }

        private bool fDomyslna;
        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue("Domyslna", ref fDomyslna, value); }
        }

        public static XPCollection<xWKPO_Sprzet_SeriaDokumentow> GenerujListe(Session Sesja)
        {
            return new XPCollection<xWKPO_Sprzet_SeriaDokumentow>(Sesja);
        }
        public override string ToString()
        {
            return Nazwa;
        }

        /// <summary>
        /// Seria must not be null, and EditValue must be null or this type. An instance already
        /// shown, or one with the same Id, leaves the combo unchanged.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, xWKPO_Sprzet_SeriaDokumentow Seria)
        {
            xWKPO_Sprzet_SeriaDokumentow bufor = null;
            if (Lista.EditValue != null)
                bufor = (xWKPO_Sprzet_SeriaDokumentow)Lista.EditValue;
            bool wybor = false;
            if (ReferenceEquals(bufor, Seria))
                wybor = true;
            if (bufor != null)
            {
                if (bufor.Id == Seria.Id)
                    wybor = true;
            }
            if (!wybor)
            {
                // Each item is cast and matched by Id, so a copy of the series from another
                // session is still found; if none matches, Seria is set as SelectedItem directly.
                for (int i = 0; i < Lista.Properties.Items.Count; i++)
                {
                    if (((xWKPO_Sprzet_SeriaDokumentow)Lista.Properties.Items[i]).Id == Seria.Id)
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
        /// Loads by Id on DB.DataLayer; an unknown Id returns without touching the combo.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, int Seria)
        {
            using UnitOfWork Sesja = new UnitOfWork(Allemex.ObslugaDanych.DB.DataLayer);
            xWKPO_Sprzet_SeriaDokumentow _Seria = Sesja.Query<xWKPO_Sprzet_SeriaDokumentow>().Where(p => p.Id == Seria).FirstOrDefault();
            if (_Seria == null)
                return;
            Wybierz(Lista, _Seria);
        }

        /// <summary>
        /// Runs only on an empty table; unlike the seeds of the other series classes, this row is
        /// flagged Domyslna.
        /// </summary>
        public static void UtworzDomyslne()
        {
            using UnitOfWork session = new UnitOfWork();
            if (session.Query<xWKPO_Sprzet_SeriaDokumentow>().Count() < 1)
            {
                xWKPO_Sprzet_SeriaDokumentow x_seriadokumentow = null;
                x_seriadokumentow = new xWKPO_Sprzet_SeriaDokumentow(session);
                x_seriadokumentow.KolejnyNumer = 1;
                x_seriadokumentow.Seria = "{nr}/{m}/{yyyy}/FIRMA";
                x_seriadokumentow.Nazwa = "Domyślna numeracja";
                x_seriadokumentow.Domyslna = true;
                x_seriadokumentow.Save();
                session.CommitChanges();
            }

        }

        /// <summary>
        /// The date handed to UstawNumer is the document's DataAnulowania; xDokument.Seria must
        /// refer to a stored row, because the lookup result is used directly.
        /// </summary>
        public static void GenerujNumer(xWKPO_Sprzet xDokument)
        {
            using UnitOfWork session = new UnitOfWork(klasBazaDanych.Sesja.DataLayer);
            xWKPO_Sprzet_SeriaDokumentow seria_bufor = session.Query<xWKPO_Sprzet_SeriaDokumentow>().Where(p => p == xDokument.Seria).FirstOrDefault();
            string numer = Funkcje.klasFunkcjeTekstowe.UstawNumer(seria_bufor.Seria, seria_bufor.KolejnyNumer, xDokument.DataAnulowania);
            // The document receives the counter before the increment: a series at 12 yields
            // NumerKolejny 12 and is saved as 13. Only the series row is committed, so the caller
            // must save the document.
            xDokument.Numer = numer;
            xDokument.NumerKolejny = seria_bufor.KolejnyNumer;
            seria_bufor.KolejnyNumer += 1;
            seria_bufor.Save();
            session.CommitChanges();
        }
    }
}
