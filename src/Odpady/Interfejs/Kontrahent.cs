using System.Data;
using System.Linq;
using Allemex.Kontrahenci;
using DevExpress.Xpo;

namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Wyszukiwanie kontrahentów (xKontrahent) dla okien odpadów
    /// </summary>
    public static class Kontrahent
    {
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
        public static xKontrahent ZnajdzKontrahenta(Session sesja, int Id)
        {
            return sesja.GetObjectByKey<xKontrahent>(Id);
        }
    }
}
