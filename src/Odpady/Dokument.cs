/*
 * Maps a document to a database row holding its key and four integer ids for the source and target
 * warehouse and the cash desks it pays into and out of. Optimistic locking makes a save fail when
 * another session has changed the row first.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dokument magazynowy lub kasowy: magazyny i kasy, których dotyczy
    /// </summary>
    [OptimisticLocking(true)]
    public class Dokument : XPLiteObject
    {
        private int fId;
        /// <summary>
        /// The database assigns Id on the first commit, so a new object reads 0 until then.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private int fZMagazynuId, fNaMagazynId, fDoKasyId, fZKasyId;
        public int ZMagazynuId { get { return fZMagazynuId; } set { SetPropertyValue("ZMagazynuId", ref fZMagazynuId, value); } }
        public int NaMagazynId { get { return fNaMagazynId; } set { SetPropertyValue("NaMagazynId", ref fNaMagazynId, value); } }
        public int DoKasyId { get { return fDoKasyId; } set { SetPropertyValue("DoKasyId", ref fDoKasyId, value); } }
        public int ZKasyId { get { return fZKasyId; } set { SetPropertyValue("ZKasyId", ref fZKasyId, value); } }

        public Dokument() : base() { }

        public Dokument(Session session) : base(session) { }
    }
}
