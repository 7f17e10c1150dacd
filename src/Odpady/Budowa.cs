/*
 * Persistent XPO record of a building site that belongs to a branch (Oddzial) and holds its
 * address and contact strings. Each setter goes through SetPropertyValue, so the session sees the
 * change and optimistic locking can detect conflicting edits when the record is saved.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Budowa (miejsce prowadzenia działalności oddziału) z adresem
    /// </summary>
    [OptimisticLocking(true)]
    public class Budowa : XPLiteObject
    {
        private int fId;
        /// <summary>
        /// Key(true) lets the database generate the key, so a new object gets its Id only when it
        /// is saved.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private Kontrahenci.DefinicjaOddzialu fOddzial;
        /// <summary>
        /// Reference to a branch record, which XPO stores as that record's key.
        /// </summary>
        public Kontrahenci.DefinicjaOddzialu Oddzial { get { return fOddzial; } set { SetPropertyValue("Oddzial", ref fOddzial, value); } }

        /// <summary>
        /// None of the address fields has a size attribute, so XPO uses its default column length
        /// for each of them.
        /// </summary>
        private string fWojewodztwo, fGmina, fGminaTyp, fSkrotMiasta, fMiasto, fSkrotUlicy, fUlica, fNrDomu, fKodPocztowy, fNrLokalu, fTelefon, fFax;
        public string Wojewodztwo { get { return fWojewodztwo; } set { SetPropertyValue("Wojewodztwo", ref fWojewodztwo, value); } }
        public string Gmina { get { return fGmina; } set { SetPropertyValue("Gmina", ref fGmina, value); } }
        public string GminaTyp { get { return fGminaTyp; } set { SetPropertyValue("GminaTyp", ref fGminaTyp, value); } }
        public string SkrotMiasta { get { return fSkrotMiasta; } set { SetPropertyValue("SkrotMiasta", ref fSkrotMiasta, value); } }
        public string Miasto { get { return fMiasto; } set { SetPropertyValue("Miasto", ref fMiasto, value); } }
        public string SkrotUlicy { get { return fSkrotUlicy; } set { SetPropertyValue("SkrotUlicy", ref fSkrotUlicy, value); } }
        public string Ulica { get { return fUlica; } set { SetPropertyValue("Ulica", ref fUlica, value); } }
        public string NrDomu { get { return fNrDomu; } set { SetPropertyValue("NrDomu", ref fNrDomu, value); } }
        public string KodPocztowy { get { return fKodPocztowy; } set { SetPropertyValue("KodPocztowy", ref fKodPocztowy, value); } }
        public string NrLokalu { get { return fNrLokalu; } set { SetPropertyValue("NrLokalu", ref fNrLokalu, value); } }
        public string Telefon { get { return fTelefon; } set { SetPropertyValue("Telefon", ref fTelefon, value); } }
        public string Fax { get { return fFax; } set { SetPropertyValue("Fax", ref fFax, value); } }

        /// <summary>
        /// Without a session argument, the object is bound to XPO's default session rather than to
        /// the program's open session.
        /// </summary>
        public Budowa() : base() { }

        public Budowa(Session session) : base(session) { }
    }
}
