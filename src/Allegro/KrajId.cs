/*
 * Values are strings rather than numbers, so compare them with string equality. They run from
 * Polska "1" to Austria "9".
 */
namespace Allemex.Allegro
{
    /// <summary>
    /// Identyfikatory krajów serwisu aukcyjnego (KontoAllegro.NumerKraju jako tekst)
    /// </summary>
    public static class KrajId
    {
        public const string Polska = "1";
        public const string Niemcy = "2";
        public const string Czechy = "3";
        public const string Slowacja = "4";
        public const string Uk = "5";
        public const string Francja = "6";
        public const string Wlochy = "7";
        public const string Hiszpania = "8";
        public const string Austria = "9";
    }
}
