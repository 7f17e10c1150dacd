namespace Allemex.Dodatki
{
    /// <summary>
    /// Źródło pochodzenia zużytego sprzętu w sprawozdaniach ZSEiE
    /// </summary>
    public enum ZrodloPochodzenia_ZSEiE
    {
        OdMieszkancow,
        Inne,
        Wszystkie
    }
}
