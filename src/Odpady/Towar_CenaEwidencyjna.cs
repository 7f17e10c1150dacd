/*
 * Maps a price entry for a Towar to an XPO persistent class stored in table
 * DefinicjaTowaru_CenaEwidencyjna and linked to that Towar through column IdDefinicji. Each
 * property setter goes through SetPropertyValue, so XPO tracks the change and raises
 * property-changed notifications. Optimistic locking makes a save fail if another session changed
 * the same row after it was loaded. A record holds a description, a price, a unit and two pairs of
 * from/to dates.
 */
using DevExpress.Xpo;

using System;

namespace Allemex.Odpady {
    [OptimisticLocking(true)]
    [Persistent("DefinicjaTowaru_CenaEwidencyjna")]
    public class Towar_CenaEwidencyjna : XPLiteObject {
        public Towar_CenaEwidencyjna() : base() { }
        /// <summary>
        /// Objects meant to be saved should be created with a Session; the parameterless
        /// constructor falls back to XPO's default session.
        /// </summary>
        public Towar_CenaEwidencyjna(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        int fId;
        /// <summary>
        /// Key(true) lets XPO generate the value when the object is first saved, so a new object
        /// has no real id before it is committed.
        /// </summary>
        [Persistent("id"), Key(true)]
        public int Id {
            get {
                return fId;
            }
            set { SetPropertyValue("Id", ref fId, value); }
         }
        string fOpisCeny;
        [Size(255)]
        public string OpisCeny {
            get { return fOpisCeny; }
            set { SetPropertyValue("OpisCeny", ref fOpisCeny, value); }
        }
        decimal fCena;
        public decimal Cena {
            get { return fCena; }
            set { SetPropertyValue("Cena", ref fCena, value); }
        }
        string fJednostka;
        [Size(255)]
        public string Jednostka {
            get { return fJednostka; }
            set { SetPropertyValue("Jednostka", ref fJednostka, value); }
        }
        /// <summary>
        /// Nothing here checks that a start date precedes its end date; the group-editing form
        /// stores these values without the time of day.
        /// </summary>
        DateTime fWyliczanie_DataOd;
        public DateTime Wyliczanie_DataOd {
            get { return fWyliczanie_DataOd; }
            set { SetPropertyValue("Wyliczanie_DataOd", ref fWyliczanie_DataOd, value); }
        }
        DateTime fWyliczanie_DataDo;
        public DateTime Wyliczanie_DataDo {
            get { return fWyliczanie_DataDo; }
            set { SetPropertyValue("Wyliczanie_DataDo", ref fWyliczanie_DataDo, value); }
        }
        DateTime fObowiazywanie_DataOd;
        public DateTime Obowiazywanie_DataOd {
            get { return fObowiazywanie_DataOd; }
            set { SetPropertyValue("Obowiazywanie_DataOd", ref fObowiazywanie_DataOd, value); }
        }
        DateTime fObowiazywanie_DataDo;
        public DateTime Obowiazywanie_DataDo {
            get { return fObowiazywanie_DataDo; }
            set { SetPropertyValue("Obowiazywanie_DataDo", ref fObowiazywanie_DataDo, value); }
        }
        /// <summary>
        /// This is a plain field rather than a SetPropertyValue property, so assigning it raises no
        /// change notification; XPO still saves it as the IdDefinicji foreign key of the named
        /// association.
        /// </summary>
        [Association(@"Towar-Towar_CenaEwidencyjna"), Persistent("IdDefinicji")]
        public Towar Towar;
    }
}
