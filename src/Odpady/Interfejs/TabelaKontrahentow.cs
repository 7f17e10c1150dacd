using System;
using System.Data;
using Allemex.Dodatki;
using Allemex.Kontrahenci;
using DevExpress.Xpo;

namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Tabela podręczna kontrahentów (Schematy.KPO_Odpady_Kontrahenci) z tabeli xKontrahent, czytana przy każdym użyciu
    /// </summary>
    public class TabelaKontrahentow
    {
        private static readonly String[,] Kolumny =
        {
            { Schematy.KPO_Odpady_Kontrahenci.KodKontrahenta, "Kod" }, { Schematy.KPO_Odpady_Kontrahenci.PelnaNazwa, "Nazwa" },
            { Schematy.KPO_Odpady_Kontrahenci.Miasto, "Miasto" }, { Schematy.KPO_Odpady_Kontrahenci.KodPocztowy, "KodPocztowy" },
            { Schematy.KPO_Odpady_Kontrahenci.Ulica, "Ulica" }, { Schematy.KPO_Odpady_Kontrahenci.PeselNip, "NIP" },
            { Schematy.KPO_Odpady_Kontrahenci.Opis, "Notatka" }, { Schematy.KPO_Odpady_Kontrahenci.Gmina, "Gmina" },
            { Schematy.KPO_Odpady_Kontrahenci.Wojewodztwo, "Wojewodztwo" }, { Schematy.KPO_Odpady_Kontrahenci.Powiat, "Powiat" },
        };

        public DataTable DataTable
        {
            get
            {
                DataTable tabela = new DataTable("KPO_Odpady_Kontrahenci");
                tabela.Columns.Add(Schematy.KPO_Odpady_Kontrahenci.IdKontrahenta, typeof(int));
                for (int i = 0; i < Kolumny.GetLength(0); i++)
                {
                    tabela.Columns.Add(Kolumny[i, 0], typeof(String));
                }
                foreach (xKontrahent k in new XPCollection<xKontrahent>(Aplikacja.Sesja))
                {
                    DataRow wiersz = tabela.NewRow();
                    wiersz[0] = k.Oid;
                    for (int i = 0; i < Kolumny.GetLength(0); i++)
                    {
                        // Pola, których kontrahent nie ma, zostają puste
                        wiersz[i + 1] = (Object)Convert.ToString(k.ClassInfo.FindMember(Kolumny[i, 1])?.GetValue(k)) ?? DBNull.Value;
                    }
                    tabela.Rows.Add(wiersz);
                }
                return tabela;
            }
        }
    }
}
