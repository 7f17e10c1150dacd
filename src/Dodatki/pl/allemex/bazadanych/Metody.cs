using System;
using System.Data.SqlClient;
using System.IO;

namespace Allemex.Dodatki.pl.allemex.bazadanych
{
    /// <summary>
    /// Zakładanie i aktualizowanie baz danych z listy baz
    /// </summary>
    public static class Metody
    {
        /// <summary>
        /// Sprawdza, czy serwer ma bazę o podanej nazwie, i zakłada ją, jeśli jej nie ma
        /// </summary>
        public static void JestBaza(String nazwa, String katalogBazyDanych, String plikUstawien, String plikUstawieniaSlownikowe, String plikUstawieniaKopiowaniaBazy,
            Boolean wykonajBudowanieBazyGlownej, String plikImportSlownikowBezSQL, String katalogRaporty, String eksportTemporalny, Int32 nowyFormatDokumentuMiesiace)
        {
            using (SqlConnection polaczenie = new SqlConnection(Allemex.Narzedzia.Ustawienia.ConnectionString))
            {
                polaczenie.Open();
                SqlCommand zapytanie = new SqlCommand("SELECT DB_ID(@nazwa)", polaczenie);
                zapytanie.Parameters.AddWithValue("@nazwa", nazwa);
                if (zapytanie.ExecuteScalar() == DBNull.Value)
                    new SqlCommand("CREATE DATABASE [" + nazwa.Replace("]", "]]") + "]", polaczenie).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Zakłada w bazie o podanej nazwie tabele programu, których w niej brakuje (Struktura.sql)
        /// </summary>
        public static void AKTUALIZUJ(String nazwa, String katalogBazyDanych, String plikUstawien, String plikUstawieniaSlownikowe, String plikUstawieniaKopiowaniaBazy,
            Boolean wykonajBudowanieBazyGlownej, String plikImportSlownikowBezSQL, String katalogRaporty, String eksportTemporalny, Int32 nowyFormatDokumentuMiesiace)
        {
            SqlConnectionStringBuilder ciag = new SqlConnectionStringBuilder(Allemex.Narzedzia.Ustawienia.ConnectionString) { InitialCatalog = nazwa };
            using (SqlConnection polaczenie = new SqlConnection(ciag.ConnectionString))
            {
                polaczenie.Open();
                new SqlCommand(Struktura, polaczenie).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Skrypt T-SQL zakładający brakujące tabele programu
        /// </summary>
        public static String Struktura
        {
            get
            {
                using (StreamReader plik = new StreamReader(typeof(Metody).Assembly.GetManifestResourceStream("Struktura.sql")))
                    return plik.ReadToEnd();
            }
        }
    }
}
