/*
 * Gives SQL access to the SQLite file already used by the XPO data layer. SharedClass builds a
 * separate connection to that file, CSqliteConnection borrows it and fills a DataTable per query,
 * and Rekordy, Pola and Pole walk that table row by row. PrzypiszPolaczenie must run before SQL.
 */
using System;
using System.Data;
using System.Globalization;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Mono.Data.Sqlite;

namespace Adodb
{
    /// <summary>
    /// Wspólne połączenie z plikiem SQLite otwartej bazy programu
    /// </summary>
    public class SharedClass
    {
        public SqliteConnection Polaczenie;

        public SharedClass()
        {
            // This works only when XpoDefault.DataLayer is a SimpleDataLayer over a
            // SQLiteConnectionProvider; any other layer makes a cast throw InvalidCastException.
            // The connection is created closed.
            Polaczenie = new SqliteConnection("Data Source=" + ((SQLiteConnectionProvider)((SimpleDataLayer)XpoDefault.DataLayer).ConnectionProvider).DataSource);
        }
    }
}

namespace Allemex.BBT
{
    /// <summary>
    /// Zapytania SQL na wspólnym połączeniu SQLite, z wynikiem przeglądanym rekord po rekordzie
    /// </summary>
    public class CSqliteConnection
    {
        private SqliteConnection polaczenie;

        public void PrzypiszPolaczenie(ref Adodb.SharedClass wspolne)
        {
            polaczenie = wspolne.Polaczenie;
        }

        public Rekordy SQL(string zapytanie)
        {
            DataTable tabela = new DataTable();
            // Fill opens a closed connection itself and closes it again, so no explicit Open is
            // needed. The whole result is loaded before SQL returns.
            new SqliteDataAdapter(zapytanie, polaczenie).Fill(tabela);
            return new Rekordy { Tabela = tabela };
        }

        public int CInt(object wartosc)
        {
            // Null and DBNull become 0; otherwise the invariant culture applies. So "12" gives 12,
            // a double 2.5 rounds to even and gives 2, and the text "2.5" throws FormatException.
            return wartosc == null || wartosc == DBNull.Value ? 0 : Convert.ToInt32(wartosc, CultureInfo.InvariantCulture);
        }

        public decimal CDecimal(object wartosc)
        {
            return wartosc == null || wartosc == DBNull.Value ? 0 : Convert.ToDecimal(wartosc, CultureInfo.InvariantCulture);
        }
    }

    public class Rekordy
    {
        public DataTable Tabela;
        private int wiersz;

        public bool EOF
        {
            // The cursor starts at row 0, so an empty result is EOF at once. Loop while not EOF,
            // reading Fields and then calling MoveNext; reading Fields past the last row throws.
            get { return wiersz >= Tabela.Rows.Count; }
        }

        public void MoveNext()
        {
            wiersz++;
        }

        public Pola Fields
        {
            get { return new Pola { Wiersz = Tabela.Rows[wiersz] }; }
        }
    }

    public class Pola
    {
        public DataRow Wiersz;

        public Pole this[int indeks]
        {
            get { return new Pole { Value = Wiersz[indeks] }; }
        }

        public Pole this[string nazwa]
        {
            get { return new Pole { Value = Wiersz[nazwa] }; }
        }
    }

    public class Pole
    {
        public object Value;
    }
}
