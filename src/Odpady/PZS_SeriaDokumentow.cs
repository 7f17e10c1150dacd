/*
 * Defines the XPO row for a third document kind's numbering series, with a template, a display
 * name, a running counter and a default flag, stored in dokumenty_pzs_ustawienia. UtworzDomyslne
 * inserts a first series starting at 1 into an empty table and does nothing otherwise.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    [Persistent("dokumenty_pzs_ustawienia"), OptimisticLocking(true)]
    public class PZS_SeriaDokumentow : XPLiteObject
    {
        public PZS_SeriaDokumentow() { }
        public PZS_SeriaDokumentow(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        /// <summary>
        /// Seria, Nazwa and Domyslna have no Persistent attribute, so they map to columns named
        /// after the properties, unlike kolejny_numer.
        /// </summary>
        private string fSeria;
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }
        private string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
        private int fKolejnyNumer;
        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        private bool fDomyslna;
        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue("Domyslna", ref fDomyslna, value); }
        }


        public static void UtworzDomyslne()
        {
            using UnitOfWork session = new UnitOfWork();
            // Count() < 1 means the table is empty; the seeded row keeps Domyslna false.
            if (session.Query<PZS_SeriaDokumentow>().Count() < 1)
            {
                PZS_SeriaDokumentow seria = new PZS_SeriaDokumentow(session);
                seria.Seria = "{nr}/{m}/{yyyy}{??}";
                seria.Nazwa = "Domyślna numeracja";
                seria.KolejnyNumer = 1;
                seria.Save();
                // Nothing is written until this commit; disposing the unit of work without it
                // would discard the new row.
                session.CommitChanges();
            }
        }
    }
}
