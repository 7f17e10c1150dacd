using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Jednostka pracy na otwartej bazie programu (ta sama co DaneWspolne.Sesja)
    /// </summary>
    public static class Imiona
    {
        public static UnitOfWork UOW => DaneWspolne.Sesja;
    }
}
