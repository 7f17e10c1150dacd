using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Allemex.Dodatki;
using DevExpress.Xpo;
using Mono.Data.Sqlite;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dostęp do otwartej bazy programu pod nazwami używanymi przez okna odpadów
    /// </summary>
    public static class DB
    {
        public static IDataLayer DataLayer => Aplikacja.Sesja.DataLayer;

        public static class DokumentyTreewView
        {
            public static Session Session => Aplikacja.Sesja;
        }

        public static IEnumerable<Magazyn> Magazyny => Aplikacja.Sesja.Query<Magazyn>();

        /// <summary>
        /// Wykonuje zapytanie SQL na pliku bazy i zwraca wiersze jako obiekty typu T (kolumny do właściwości o tych samych nazwach)
        /// </summary>
        public static IEnumerable<T> GetElements<T>(string sql) where T : new()
        {
            // Tabela typu powstaje w bazie przy pierwszym odczycie przez sesję
            Aplikacja.Sesja.Query<T>().Take(1).ToList();
            List<T> wynik = new List<T>();
            string plik = ((DevExpress.Xpo.DB.SQLiteConnectionProvider)((SimpleDataLayer)Aplikacja.Sesja.DataLayer).ConnectionProvider).DataSource;
            using (SqliteConnection Polaczenie = new SqliteConnection("Data Source=" + plik))
            using (SqliteCommand Polecenie = new SqliteCommand(sql, Polaczenie))
            {
                Polaczenie.Open();
                using (SqliteDataReader Wiersze = Polecenie.ExecuteReader())
                    while (Wiersze.Read())
                    {
                        T element = new T();
                        for (int i = 0; i < Wiersze.FieldCount; i++)
                        {
                            PropertyInfo pole = typeof(T).GetProperty(Wiersze.GetName(i));
                            if (pole != null && pole.CanWrite && !Wiersze.IsDBNull(i))
                                pole.SetValue(element, System.Convert.ChangeType(Wiersze.GetValue(i), pole.PropertyType));
                        }
                        wynik.Add(element);
                    }
            }
            return wynik;
        }
    }
}
