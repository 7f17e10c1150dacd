/*
 * Settings record in the open database, meant to have a single row, which Pobierz reads and
 * creates on demand.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// Ustawienia programu w bazie (jeden wiersz): identyfikatory wierszy przekazania odpadów w sprawozdaniu
    /// </summary>
    [OptimisticLocking(true)]
    public class DefinicjaAplikacji : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        /// <summary>
        /// Three plain integer identifiers that refer to no other type; a newly created row starts
        /// them at zero.
        /// </summary>
        private int fUKS_PP_Gospodarowanie_Przekazanie, fUKS_PP3_Gospodarowanie_Przekazanie, fUKS_PP_Gospodarowanie_Przekazanie_MasaOJ;
        public int UKS_PP_Gospodarowanie_Przekazanie { get { return fUKS_PP_Gospodarowanie_Przekazanie; } set { SetPropertyValue("UKS_PP_Gospodarowanie_Przekazanie", ref fUKS_PP_Gospodarowanie_Przekazanie, value); } }
        public int UKS_PP3_Gospodarowanie_Przekazanie { get { return fUKS_PP3_Gospodarowanie_Przekazanie; } set { SetPropertyValue("UKS_PP3_Gospodarowanie_Przekazanie", ref fUKS_PP3_Gospodarowanie_Przekazanie, value); } }
        public int UKS_PP_Gospodarowanie_Przekazanie_MasaOJ { get { return fUKS_PP_Gospodarowanie_Przekazanie_MasaOJ; } set { SetPropertyValue("UKS_PP_Gospodarowanie_Przekazanie_MasaOJ", ref fUKS_PP_Gospodarowanie_Przekazanie_MasaOJ, value); } }

        public DefinicjaAplikacji() : base() { }

        public DefinicjaAplikacji(Session session) : base(session) { }

        /// <summary>
        /// Wiersz ustawień z otwartej bazy; gdy go nie ma, tworzy go i zapisuje
        /// </summary>
        public static DefinicjaAplikacji Pobierz()
        {
            // Takes the first row found. The query has no ordering, so if several rows exist,
            // which one comes first is not fixed.
            DefinicjaAplikacji Wynik = Aplikacja.Sesja.Query<DefinicjaAplikacji>().FirstOrDefault();
            if (Wynik == null)
            {
                // The row is created in the shared program session so that the returned object can
                // be edited and saved there.
                Wynik = new DefinicjaAplikacji(Aplikacja.Sesja);
                // The row is saved at once, so the next call finds it instead of creating another
                // one. The database assigns its Id here.
                Wynik.Save();
            }
            return Wynik;
        }
    }
}
