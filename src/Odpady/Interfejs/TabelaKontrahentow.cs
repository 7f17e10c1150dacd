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
        public DataTable DataTable
        {
            get
            {
                DataTable tabela = new DataTable("KPO_Odpady_Kontrahenci");
                tabela.Columns.Add(Schematy.KPO_Odpady_Kontrahenci.IdKontrahenta, typeof(int));
                foreach (String kolumna in new[] { Schematy.KPO_Odpady_Kontrahenci.KodKontrahenta, Schematy.KPO_Odpady_Kontrahenci.PelnaNazwa, Schematy.KPO_Odpady_Kontrahenci.Miasto,
                    Schematy.KPO_Odpady_Kontrahenci.KodPocztowy, Schematy.KPO_Odpady_Kontrahenci.Ulica, Schematy.KPO_Odpady_Kontrahenci.PeselNip, Schematy.KPO_Odpady_Kontrahenci.Opis,
                    Schematy.KPO_Odpady_Kontrahenci.Gmina, Schematy.KPO_Odpady_Kontrahenci.Wojewodztwo, Schematy.KPO_Odpady_Kontrahenci.Powiat })
                {
                    tabela.Columns.Add(kolumna, typeof(String));
                }
                foreach (xKontrahent k in new XPCollection<xKontrahent>(Aplikacja.Sesja))
                {
                    // Kontrahent nie ma powiatu: miejsce przeznaczenia bierze wtedy gminę, miasto albo województwo
                    tabela.Rows.Add(k.Oid, k.Kod, k.Nazwa, k.Miasto, k.KodPocztowy, (k.Ulica + " " + k.NumerDomu).Trim(), String.IsNullOrEmpty(k.NIP) ? k.Pesel : k.NIP, k.Notatka, k.Gmina, k.Wojewodztwo, null);
                }
                return tabela;
            }
        }
    }
}
