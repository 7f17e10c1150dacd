using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Karta przekazania odpadów (KPO)
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_kpo")]
    public class xKPO : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        public xKPO() : base() { }

        public xKPO(Session session) : base(session) { }
    }
}
