/*
 * Maps a catalogue of waste codes with the day it takes effect, and picks the catalogue in force
 * on a given day by querying the unit of work for the latest start that is not after that day.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Katalog kodów odpadów (łączony) obowiązujący od podanej daty
    /// </summary>
    public class xKodyOdpadowZakazowComboprint : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        private string fNazwa;
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue("Nazwa", ref fNazwa, value); } }

        private DateTime fObowiazujeOd;
        public DateTime ObowiazujeOd { get { return fObowiazujeOd; } set { SetPropertyValue("ObowiazujeOd", ref fObowiazujeOd, value); } }

        public xKodyOdpadowZakazowComboprint() : base() { }

        public xKodyOdpadowZakazowComboprint(Session session) : base(session) { }
    }

    public static class XPQuery_KodyOdpadowZakazow
    {
        /// <summary>Katalog obowiązujący w danym dniu: ostatni, który zaczął obowiązywać najpóźniej tego dnia, albo null</summary>
        public static xKodyOdpadowZakazowComboprint FindOKZCombo(UnitOfWork Sesja, DateTime Data)
        {
            // The comparison uses the full DateTime, time included. With catalogues starting on
            // days A and B (A before B), a day between them gets A, a day from B onward gets B,
            // and a day before A gets null.
            return Sesja.Query<xKodyOdpadowZakazowComboprint>().Where(k => k.ObowiazujeOd <= Data).OrderByDescending(k => k.ObowiazujeOd).FirstOrDefault();
        }
    }
}
