using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Towar przypisany do magazynu
    /// </summary>
    [OptimisticLocking(true)]
    public class Magazyn_Towar : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private Magazyn fMagazyn;
        /// <summary>
        /// The association name must match the collection side declared on Magazyn.
        /// </summary>
        [Association("Magazyn-Magazyn_Towar")]
        public Magazyn Magazyn { get { return fMagazyn; } set { SetPropertyValue("Magazyn", ref fMagazyn, value); } }

        public Magazyn_Towar() : base() { }

        public Magazyn_Towar(Session session) : base(session) { }
    }
}
