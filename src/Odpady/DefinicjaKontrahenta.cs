/*
 * Persistent counterparty entry that ties a branch to a kind of counterparty, with optimistic
 * locking on conflicting saves.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Kontrahent wpisu karty ewidencji (wynoszący, zdający, odbierający)
    /// </summary>
    [OptimisticLocking(true)]
    public class DefinicjaKontrahenta : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private Kontrahenci.DefinicjaOddzialu fOddzial;
        /// <summary>
        /// Reference to a branch, stored as that branch's key.
        /// </summary>
        public Kontrahenci.DefinicjaOddzialu Oddzial { get { return fOddzial; } set { SetPropertyValue("Oddzial", ref fOddzial, value); } }

        private Kontrahenci.RodzajKontrahenta fRodzaj;
        /// <summary>
        /// Enum-typed property, which XPO stores as the enum's underlying value.
        /// </summary>
        public Kontrahenci.RodzajKontrahenta Rodzaj { get { return fRodzaj; } set { SetPropertyValue("Rodzaj", ref fRodzaj, value); } }

        public DefinicjaKontrahenta() : base() { }

        public DefinicjaKontrahenta(Session session) : base(session) { }

        /// <summary>
        /// Nowy (niezapisany) kontrahent danego rodzaju
        /// </summary>
        public static DefinicjaKontrahenta Utworz(Kontrahenci.RodzajKontrahenta Rodzaj, Session Sesja)
        {
            // The object initializer sets Rodzaj through its setter, so the session tracks the
            // change. The caller still has to set Oddzial and call Save to persist the record.
            return new DefinicjaKontrahenta(Sesja) { Rodzaj = Rodzaj };
        }
    }
}
