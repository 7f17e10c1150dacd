/*
 * Persists one waste line of an order, tied to its Zamowienie by a named association; optimistic
 * locking makes XPO refuse to save over a row that was changed elsewhere since it was loaded.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Odpad zamówienia
    /// </summary>
    [OptimisticLocking(true)]
    public class Zamowienie_Odpad : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private Zamowienie fDokument;
        /// <summary>
        /// The association name must match the one on the Zamowienie side, or XPO cannot pair that
        /// collection with this reference.
        /// </summary>
        [Association("Zamowienie-Zamowienie_Odpad")]
        public Zamowienie Dokument { get { return fDokument; } set { SetPropertyValue("Dokument", ref fDokument, value); } }

        public Zamowienie_Odpad() : base() { }

        public Zamowienie_Odpad(Session session) : base(session) { }
    }
}
