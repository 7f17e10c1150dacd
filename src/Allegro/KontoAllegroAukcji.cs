using System;

namespace Allemex.Allegro
{
    /// <summary>
    /// Opcje wystawianej oferty, wspólne dla wszystkich kont: włączają pola, które dopisują metody KontoAllegro.Parametry_*
    /// </summary>
    public class KontoAllegroAukcji
    {
        public static Boolean FakturaVat;
        public static Boolean Przelew { get; set; }
        public static Boolean Miniatura;
        public static Boolean Zdjecie;
        public static Boolean AllegroPaczkomatyInPost;
        public static Boolean AllegroKurierInPost;
        public static Boolean WysylkaZagranice;
    }
}

namespace Allemex.meAllegro
{
    public class KontoAllegroAukcji : Allemex.Allegro.KontoAllegroAukcji
    {
    }
}
