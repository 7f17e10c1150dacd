/*
 * Persistent XPO object for an offer description that owns its sections through a one-to-many
 * association.
 */
using DevExpress.Xpo;

namespace Allemex.Allegro.Model
{
    /// <summary>
    /// Opis oferty złożony z sekcji
    /// </summary>
    public class TrescAukcji : XPLiteObject
    {
        int fId;
        public TrescAukcji(Session session) : base(session) { }
        public TrescAukcji() : base(AllemexAllegro.XpoSesja) { }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// Aggregated makes the sections part of this object, so deleting it deletes them too. The
        /// association name must match the one on TrescAukcji_Sekcja.
        /// </summary>
        [Association("TrescAukcji-TrescAukcji_Sekcja"), Aggregated]
        public XPCollection<TrescAukcji_Sekcja> Sekcje
        {
            get { return GetCollection<TrescAukcji_Sekcja>(nameof(Sekcje)); }
        }
    }
}
