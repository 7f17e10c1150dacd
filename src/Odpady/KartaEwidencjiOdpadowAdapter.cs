/*
 * Reads waste record cards from the TabelaKEO table into a typed DataTable whose rows expose each
 * column as a property. TabelaKEOTableAdapter.GetData opens its own SQLite connection to the
 * database file behind the application's XPO session, lets a data adapter fill the table from a
 * select of all columns, and returns it. The table's row factory makes every filled row a
 * TabelaKEORow, which the cast in its GetEnumerator relies on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// Karty ewidencji odpadów z tabeli TabelaKEO bazy programu (wczytywane do nowych kart przez xKEO.GenerujListe)
    /// </summary>
    public class KartaEwidencjiOdpadowAdapter : DataSet
    {
        public class TabelaKEODataTable : DataTable
        {
            /// <summary>
            /// No columns are declared here, so Fill creates them from the query result, and the
            /// row properties below find them by those column names.
            /// </summary>
            public TabelaKEODataTable() : base("TabelaKEO") { }

            protected override Type GetRowType() { return typeof(TabelaKEORow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TabelaKEORow(builder); }

            public IEnumerator<TabelaKEORow> GetEnumerator() { return Rows.Cast<TabelaKEORow>().GetEnumerator(); }
        }

        public class TabelaKEORow : DataRow
        {
            internal TabelaKEORow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Convert.ToInt32 throws on a DBNull value, while the string properties turn DBNull
            /// into an empty string; the object properties return the raw value, DBNull included.
            /// </summary>
            public int KEO_RokKalendarzowy => Convert.ToInt32(this["KEO_RokKalendarzowy"]);
            public string KEO_KodOdpadu => Convert.ToString(this["KEO_KodOdpadu"]);
            public string KEO_RodzajOdpadu => Convert.ToString(this["KEO_RodzajOdpadu"]);
            public object KEO_ZawartoscPCB => this["KEO_ZawartoscPCB"];
            public object KEO_Dzialalnosc_W => this["KEO_Dzialalnosc_W"];
            public object KEO_Dzialalnosc_Zb => this["KEO_Dzialalnosc_Zb"];
            public object KEO_Dzialalnosc_Od => this["KEO_Dzialalnosc_Od"];
            public object KEO_Dzialalnosc_Un => this["KEO_Dzialalnosc_Un"];
            public object KEO_Dzialalnosc_OK => this["KEO_Dzialalnosc_OK"];
            public object KEO_DataWystawienia => this["KEO_DataWystawienia"];
            public string KEO_Komentarz => Convert.ToString(this["KEO_Komentarz"]);
            public bool IsKEO_KomentarzNull() { return IsNull("KEO_Komentarz"); }
        }
    }

    namespace KartaEwidencjiOdpadowAdapterTableAdapters
    {
        public class TabelaKEOTableAdapter
        {
            public bool ClearBeforeFill { get; set; }

            public KartaEwidencjiOdpadowAdapter.TabelaKEODataTable GetData()
            {
                var Tabela = new KartaEwidencjiOdpadowAdapter.TabelaKEODataTable();
                // The casts require the session's data layer to be a SimpleDataLayer over an
                // SQLite provider, otherwise they throw; the connection and adapter are disposed
                // once Fill returns.
                using (var Polaczenie = new SqliteConnection("Data Source=" + ((DevExpress.Xpo.DB.SQLiteConnectionProvider)((DevExpress.Xpo.SimpleDataLayer)Aplikacja.Sesja.DataLayer).ConnectionProvider).DataSource))
                using (var Adapter = new SqliteDataAdapter("select * from TabelaKEO", Polaczenie))
                    Adapter.Fill(Tabela);
                return Tabela;
            }
        }
    }
}
