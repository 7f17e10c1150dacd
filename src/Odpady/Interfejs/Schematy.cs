using System;

namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Nazwy kolumn tabel bazy
    /// </summary>
    public static class Schematy
    {
        public static class Odpady_MagazynyBootyMetalu
        {
            public const String KluczGlowny = "Oid";
            public const String Nazwa = "Nazwa";
            public const String NumerEwidencyjny = "NumerEwidencyjny";
            public const String TypKontenera = "TypKontenera";
            public const String IdOddzialu = "IdOddzialu";
            public const String IdKontrahenta = "IdKontrahenta";
        }
    }
}
