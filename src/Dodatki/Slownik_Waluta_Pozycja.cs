/*
 * An XPO persistent class for one exchange-rate row, holding a date, a decimal rate and a
 * reference to the owning Slownik_Waluta. Optimistic locking is on. Id is a key generated by the
 * database. Every setter goes through SetPropertyValue, so XPO records each change.
 */
using System;
using DevExpress;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Dodatki
{
    /// <summary>
    /// With optimistic locking, XPO refuses to save a row that another session has changed since it
    /// was loaded.
    /// </summary>
    [OptimisticLockingAttribute(true)]
    public class Slownik_Waluta_Pozycja : XPLiteObject
    {
        private int fId;

        /// <summary>
        /// Key(true) makes the key generated automatically, so new rows need no Id set.
        /// </summary>
        [Key(true)]        
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue<int>("Id", ref fId, value);
            }
        }


        private DateTime fDataKursu;

        public DateTime DataKursu
        {
            get
            {
                return fDataKursu;
            }
            set
            {
                SetPropertyValue<DateTime>("DataKursu", ref fDataKursu, value);
            }
        }


        private decimal fKurs;

        public decimal Kurs
        {
            get
            {
                return fKurs;
            }
            set
            {
                SetPropertyValue<decimal>("Kurs", ref fKurs, value);
            }
        }        


        private Slownik_Waluta fDokument;

        /// <summary>
        /// XPO pairs this reference with the collection end that uses the same association name.
        /// </summary>
        [Association("Slownik_Waluta-Slownik_Waluta_Pozycja")]        
        public Slownik_Waluta Dokument
        {
            get
            {
                return fDokument;
            }
            set
            {
                SetPropertyValue<Slownik_Waluta>("Dokument", ref fDokument, value);
            }
        }


        public Slownik_Waluta_Pozycja() : base() { }

        public Slownik_Waluta_Pozycja(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
