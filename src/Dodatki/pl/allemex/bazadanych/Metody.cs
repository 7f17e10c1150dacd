using System;

namespace Allemex.Dodatki.pl.allemex.bazadanych
{
    /// <summary>
    /// Zakładanie i aktualizowanie baz danych z listy baz
    /// </summary>
    public static class Metody
    {
        public static void JestBaza(String nazwa, String katalogBazyDanych, String plikUstawien, String plikUstawieniaSlownikowe, String plikUstawieniaKopiowaniaBazy,
            Boolean wykonajBudowanieBazyGlownej, String plikImportSlownikowBezSQL, String katalogRaporty, String eksportTemporalny, Int32 nowyFormatDokumentuMiesiace)
        {
        }

        public static void AKTUALIZUJ(String nazwa, String katalogBazyDanych, String plikUstawien, String plikUstawieniaSlownikowe, String plikUstawieniaKopiowaniaBazy,
            Boolean wykonajBudowanieBazyGlownej, String plikImportSlownikowBezSQL, String katalogRaporty, String eksportTemporalny, Int32 nowyFormatDokumentuMiesiace)
        {
        }
    }
}
