using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// Wspólna jednostka pracy na otwartej bazie i plik tej bazy
    /// </summary>
    public static class DaneWspolne
    {
        private static UnitOfWork sesja;

        /// <summary>
        /// Jednostka pracy na bazie otwartej przez Aplikacja.OtworzBaze; zmiany zapisuje jej CommitChanges
        /// </summary>
        public static UnitOfWork Sesja
        {
            get
            {
                if (sesja == null || sesja.DataLayer != Aplikacja.Sesja.DataLayer)
                    sesja = new UnitOfWork(Aplikacja.Sesja.DataLayer);
                return sesja;
            }
        }

        /// <summary>
        /// Nowe połączenie z tym samym plikiem bazy (zamykane przez tego, kto je otworzył)
        /// </summary>
        public static IDataStore ConnectionProvider =>
            XpoDefault.GetConnectionProvider(((SQLiteConnectionProvider)((SimpleDataLayer)Aplikacja.Sesja.DataLayer).ConnectionProvider).ConnectionString, AutoCreateOption.DatabaseAndSchema);
    }
}
