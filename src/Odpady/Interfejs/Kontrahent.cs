using System.Data;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady.Interfejs
{
    public class Kontrahent
    {
        public string Kod { get; set; }

        public int Id { get; set; }

        public string Nazwa { get; set; }

        /// <summary>
        /// Wiersz kontrahenta w tabeli podręcznej kontrahentów albo null
        /// </summary>
        public static DataRow Wiersz(int Id)
        {
            return Program.Baza.Get_TS_Table(Tabela.KPO).repositories.DaneKontrahenci.DataTable.AsEnumerable().FirstOrDefault(r => r.Field<int>(Schematy.KPO_Odpady_Kontrahenci.IdKontrahenta) == Id);
        }

        /// <summary>
        /// Kontrahent o danym Id albo null
        /// </summary>
        public static Kontrahent ZnajdzKontrahenta(Session sesja, int Id)
        {
            DataRow r = Wiersz(Id);
            return r == null ? null : new Kontrahent { Id = Id, Kod = r.Field<string>(Schematy.KPO_Odpady_Kontrahenci.KodKontrahenta), Nazwa = r.Field<string>(Schematy.KPO_Odpady_Kontrahenci.PelnaNazwa) };
        }
    }
}
