/*
 * Defines a typed DataSet holding one table, w_tabela_1_zzsee, whose five columns z1f0, z110,
 * z230, z350 and z470 are all strings. The table overrides row creation so that every row it makes
 * is a w_tabela_1_zzseeRow. That row's properties read and write the columns by name.
 */
using System;
using System.Data;

namespace Allemex.Data
{
    /// <summary>
    /// Zbiór danych rejestracji przekazań: tabela w_tabela_1_zzsee (strony adresu instalacji sprawozdania ZZSEE)
    /// </summary>
    public class dataset_RejestracjePrzekazun_View : DataSet
    {
        public dataset_RejestracjePrzekazun_View()
        {
            w_tabela_1_zzsee = new w_tabela_1_zzseeDataTable();
            Tables.Add(w_tabela_1_zzsee);
        }

        public w_tabela_1_zzseeDataTable w_tabela_1_zzsee { get; private set; }

        public class w_tabela_1_zzseeDataTable : DataTable
        {
            public w_tabela_1_zzseeDataTable() : base("w_tabela_1_zzsee")
            {
                foreach (string Kolumna in new[] { "z1f0", "z110", "z230", "z350", "z470" })
                    Columns.Add(Kolumna, typeof(string));
            }

            public w_tabela_1_zzseeRow Neww_tabela_1_zzseeRow()
            {
                // The cast holds because NewRowFromBuilder returns the typed row. The new row
                // stays detached until Addw_tabela_1_zzseeRow adds it to Rows.
                return (w_tabela_1_zzseeRow)NewRow();
            }

            public void Addw_tabela_1_zzseeRow(w_tabela_1_zzseeRow Wiersz)
            {
                Rows.Add(Wiersz);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new w_tabela_1_zzseeRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(w_tabela_1_zzseeRow);
            }
        }

        public class w_tabela_1_zzseeRow : DataRow
        {
            internal w_tabela_1_zzseeRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// The as cast turns DBNull, which is what a never-set column holds, into null. Unset
            /// columns therefore read as null instead of throwing.
            /// </summary>
            public string z1f0 { get { return this["z1f0"] as string; } set { this["z1f0"] = value; } }
            public string z110 { get { return this["z110"] as string; } set { this["z110"] = value; } }
            public string z230 { get { return this["z230"] as string; } set { this["z230"] = value; } }
            public string z350 { get { return this["z350"] as string; } set { this["z350"] = value; } }
            public string z470 { get { return this["z470"] as string; } set { this["z470"] = value; } }
        }
    }
}
