/*
 * Persists an entry that a user added to a waste record card, in table pozycje_keo_uzytkownika.
 * The xKEO-xKEO_PozycjaUzytkownika association ties each row to one card, and optimistic locking
 * refuses a save over a row changed elsewhere since loading.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Wpis karty ewidencji dodany przez użytkownika
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("pozycje_keo_uzytkownika")]
    public class xKEO_PozycjaUzytkownika : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private xKEO fKEO;
        [Association("xKEO-xKEO_PozycjaUzytkownika")]
        public xKEO KEO { get { return fKEO; } set { SetPropertyValue("KEO", ref fKEO, value); } }

        public xKEO_PozycjaUzytkownika() : base() { }

        public xKEO_PozycjaUzytkownika(Session session) : base(session) { }
    }
}
