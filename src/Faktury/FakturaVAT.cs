using System;
using DevExpress.Xpo;

namespace Allemex.Faktury
{
    /// <summary>
    /// Faktura VAT wystawiona do zamówienia
    /// </summary>
    [OptimisticLocking(true)]
    public class FakturaVAT : XPLiteObject
    {
        private int fId;
        /// <summary>
        /// The key is generated by the database when the object is first saved.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        public FakturaVAT() : base() { }

        public FakturaVAT(Session session) : base(session) { }
    }
}
