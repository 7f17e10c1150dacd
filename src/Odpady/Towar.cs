/*
 * Maps a goods definition row to the table definicje_towaru through XPO. Setters go through
 * SetPropertyValue so changes are tracked, and optimistic locking refuses to save a row that was
 * changed elsewhere in the meantime.
 */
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
        /// <summary>
        /// With Key(true), the database generates id on insert.
        /// </summary>
        [Key(true), Persistent("id")]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private string fNazwa, fKodOdpadu, fJednostka;
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue("Nazwa", ref fNazwa, value); } }
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue("KodOdpadu", ref fKodOdpadu, value); } }
        public string Jednostka { get { return fJednostka; } set { SetPropertyValue("Jednostka", ref fJednostka, value); } }

        public Towar() : base() { }

        public Towar(Session session) : base(session) { }
    }
}
