using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Seria numeracji zamówień
    /// </summary>
    [OptimisticLocking(true)]
    public class Zamowienie_SeriaNumeracji : XPLiteObject
    {
        private int fId;
        /// <summary>
        /// Key(true) generates Id on first save. This class maps no other fields.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        public Zamowienie_SeriaNumeracji() : base() { }

        public Zamowienie_SeriaNumeracji(Session session) : base(session) { }
    }
}
