using System;
using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// Kontrahent (miejsce na pełną klasę kontrahenta)
    /// </summary>
    [OptimisticLocking(true)]
    public class xKontrahent : XPLiteObject
    {
        private int fOid;
        [Key(true)]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue<int>("Oid", ref fOid, value); }
        }

        private string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        public xKontrahent() : base() { }

        public xKontrahent(Session session) : base(session) { }
    }
}
