namespace Allemex.Allegro.Edytor
{
    /// <summary>
    /// Układ sekcji opisu oferty: teksty i zdjęcia sekcji
    /// </summary>
    public enum Edytor_RodzajSekcji
    {
        Tekst,
        Zdjecie,
        TekstZdjecie,
        ZdjecieTekst,
        DwaZdjecia,
        DwaTeksty
    }

    /// <summary>
    /// Które zdjęcie sekcji
    /// </summary>
    public enum Edytor_IdentyfikatorZdjecia
    {
        Obraz_1,
        Obraz_2
    }
}
