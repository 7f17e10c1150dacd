using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Seria numeracji kart ewidencji odpadów
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_keo_ustawienia")]
    public class xKEO_SeriaDokumentow : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        public xKEO_SeriaDokumentow() : base() { }

        public xKEO_SeriaDokumentow(Session session) : base(session) { }
    }
}
