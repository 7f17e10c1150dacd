/*
 * XPO-persisted branch record holding a code, the owning company stamp and separate address and
 * contact strings, plus the two-value RodzajKontrahenta enum. Every persisted setter goes through
 * SetPropertyValue, so XPO tracks each change. Optimistic locking rejects a save when the row was
 * changed elsewhere after it was loaded.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// Oddział firmy z adresem miejsca prowadzenia działalności
    /// </summary>
    [OptimisticLocking(true)]
    public class DefinicjaOddzialu : XPLiteObject
    {
        /// <summary>
        /// With Key(true) the database generates Id on the first save; until then it is 0.
        /// </summary>
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private string fKod;
        public string Kod { get { return fKod; } set { SetPropertyValue("Kod", ref fKod, value); } }

        private Ustawienia.xPieczatka fFirma;
        public Ustawienia.xPieczatka Firma { get { return fFirma; } set { SetPropertyValue("Firma", ref fFirma, value); } }

        /// <summary>
        /// Each address part is a separate string with no validation and stays null until it is
        /// set.
        /// </summary>
        private string fEMail, fWojewodztwo, fGmina, fGminaTyp, fSkrotMiasta, fMiasto, fSkrotUlicy, fUlica, fNrBudynku, fKodPocztowy, fNrLokalu, fTelefon, fFax;
        public string EMail { get { return fEMail; } set { SetPropertyValue("EMail", ref fEMail, value); } }
        public string Wojewodztwo { get { return fWojewodztwo; } set { SetPropertyValue("Wojewodztwo", ref fWojewodztwo, value); } }
        public string Gmina { get { return fGmina; } set { SetPropertyValue("Gmina", ref fGmina, value); } }
        public string GminaTyp { get { return fGminaTyp; } set { SetPropertyValue("GminaTyp", ref fGminaTyp, value); } }
        public string SkrotMiasta { get { return fSkrotMiasta; } set { SetPropertyValue("SkrotMiasta", ref fSkrotMiasta, value); } }
        public string Miasto { get { return fMiasto; } set { SetPropertyValue("Miasto", ref fMiasto, value); } }
        public string SkrotUlicy { get { return fSkrotUlicy; } set { SetPropertyValue("SkrotUlicy", ref fSkrotUlicy, value); } }
        public string Ulica { get { return fUlica; } set { SetPropertyValue("Ulica", ref fUlica, value); } }
        public string NrBudynku { get { return fNrBudynku; } set { SetPropertyValue("NrBudynku", ref fNrBudynku, value); } }
        public string KodPocztowy { get { return fKodPocztowy; } set { SetPropertyValue("KodPocztowy", ref fKodPocztowy, value); } }
        public string NrLokalu { get { return fNrLokalu; } set { SetPropertyValue("NrLokalu", ref fNrLokalu, value); } }
        public string Telefon { get { return fTelefon; } set { SetPropertyValue("Telefon", ref fTelefon, value); } }
        public string Fax { get { return fFax; } set { SetPropertyValue("Fax", ref fFax, value); } }

        /// <summary>
        /// Dane adresowe oddziału (pola adresu samego oddziału)
        /// </summary>
        [NonPersistent]
        public DefinicjaOddzialu Info => this;

        /// <summary>
        /// The parameterless constructor relies on XPO's default session; the Session overload
        /// binds the object to the given session or unit of work.
        /// </summary>
        public DefinicjaOddzialu() : base() { }

        public DefinicjaOddzialu(Session session) : base(session) { }
    }

    /// <summary>
    /// Rodzaj kontrahenta wpisu karty ewidencji
    /// </summary>
    public enum RodzajKontrahenta
    {
        /// <summary>
        /// Underlying values follow declaration order, RyczaltWywozacy 0 and Destruktor 1, so
        /// reordering changes any numbers already stored.
        /// </summary>
        RyczaltWywozacy,
        Destruktor
    }
}
