using System;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dane modułu odpadów: sesja otwartej bazy, firma i bieżąca budowa
    /// </summary>
    public static class DM
    {
        public static Session Kontekst => Aplikacja.Sesja;

        /// <summary>
        /// Pieczątka firmy z bazy (pierwsza), null gdy jej nie ma
        /// </summary>
        public static Ustawienia.xPieczatka Agencja => Kontekst.Query<Ustawienia.xPieczatka>().FirstOrDefault();

        /// <summary>
        /// Budowa, na której pracuje użytkownik (null: oddział bez budowy)
        /// </summary>
        public static Budowa Budowa { get; set; }
    }
}
