/*
 * Stores a company stamp: a name of up to 255 characters and a flag for waste records. Optimistic
 * locking guards concurrent saves of the same row.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Ustawienia
{
    /// <summary>
    /// Pieczątka (dane) firmy prowadzącej ewidencję
    /// </summary>
    [OptimisticLocking(true)]
    public class xPieczatka : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private string fNazwa;
        /// <summary>
        /// Longer names do not fit the 255-character column.
        /// </summary>
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue("Nazwa", ref fNazwa, value); } }

        private bool fEwidencjaOdpadow;
        /// <summary>
        /// False until set, so a new stamp starts without waste records.
        /// </summary>
        public bool EwidencjaOdpadow { get { return fEwidencjaOdpadow; } set { SetPropertyValue("EwidencjaOdpadow", ref fEwidencjaOdpadow, value); } }

        public xPieczatka() : base() { }

        public xPieczatka(Session session) : base(session) { }
    }
}
