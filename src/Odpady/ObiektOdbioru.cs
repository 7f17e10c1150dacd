using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Miejsce odbioru odpadów należące do kontrahenta (Podmiot)
    /// </summary>
    [OptimisticLocking(true)]
    public class ObiektOdbioru : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private Kontrahenci.xKontrahent fPodmiot;
        /// <summary>
        /// A plain reference with no association, so xKontrahent gets no collection of sites from
        /// it.
        /// </summary>
        public Kontrahenci.xKontrahent Podmiot { get { return fPodmiot; } set { SetPropertyValue("Podmiot", ref fPodmiot, value); } }

        public ObiektOdbioru() : base() { }

        public ObiektOdbioru(Session session) : base(session) { }
    }
}
