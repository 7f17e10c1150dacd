using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Definicja towaru (jego ceny: Towar_CenaDodatkowa, Towar_CenaEwidencyjna, Towar_CenaKontrahenta)
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("definicje_towaru")]
    public class Towar : XPLiteObject
    {
        private int fId;
        [Key(true), Persistent("id")]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        public Towar() : base() { }

        public Towar(Session session) : base(session) { }
    }
}
