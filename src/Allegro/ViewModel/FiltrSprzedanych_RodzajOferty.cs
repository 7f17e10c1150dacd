namespace Allemex.Allegro.ViewModel
{
    /// <summary>
    /// Rodzaj ofert na listach sprzedanych i zakończonych
    /// </summary>
    public enum FiltrSprzedanych_RodzajOferty
    {
        Wszystkie = 0,
        Open = 1,
        Rejected = 2,
        Sold = 3
    }
}
