/*
 * Maps a price tied to one Towar and one xKontrahent to XPO table DefinicjaTowaru_CenaKontrahenta,
 * holding a description, a price and a unit. Every property, including both references, writes
 * through SetPropertyValue, so XPO tracks each change. Optimistic locking rejects a save over a
 * row that was changed elsewhere after loading.
 */
using DevExpress.Xpo;


using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    [Persistent("DefinicjaTowaru_CenaKontrahenta")]
    public class Towar_CenaKontrahenta : XPLiteObject
    {
        public Towar_CenaKontrahenta() : base() { }
        public Towar_CenaKontrahenta(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        int fId;
        [Persistent("id"), Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        string fOpisCeny;
        [Size(255)]
        public string OpisCeny
        {
            get { return fOpisCeny; }
            set { SetPropertyValue("OpisCeny", ref fOpisCeny, value); }
        }

        decimal fCena;
        public decimal Cena
        {
            get { return fCena; }
            set { SetPropertyValue("Cena", ref fCena, value); }
        }

        string fJednostka;
        /// <summary>
        /// The column is limited to 20 characters here, unlike the 255 allowed for the unit on
        /// Towar_CenaEwidencyjna.
        /// </summary>
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue("Jednostka", ref fJednostka, value); }
        }

        Towar fTowar;
        /// <summary>
        /// Towar uses the same IdDefinicji column name as in Towar_CenaEwidencyjna, but under its
        /// own association name.
        /// </summary>
        [Association(@"Towar-Towar_CenaKontrahenta"), Persistent("IdDefinicji")]
        public Towar Towar
        {
            get { return fTowar; }
            set { SetPropertyValue("Towar", ref fTowar, value); }
        }

        xKontrahent fxKontrahent;
        /// <summary>
        /// Persistent alone with no Association makes XPO treat this as a one-way reference stored
        /// in column IdKontrahenta.
        /// </summary>
        [Persistent("IdKontrahenta")]
        public xKontrahent Kontrahent
        {
            get { return fxKontrahent; }
            set { SetPropertyValue("Kontrahent", ref fxKontrahent, value); }
        }
    }
}
