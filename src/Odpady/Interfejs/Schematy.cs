/*
 * Holds the column-name constants used to read database tables and cached DataTables, so the names
 * are not written as string literals elsewhere.
 */
using System;

namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Nazwy kolumn tabel bazy
    /// </summary>
    public static class Schematy
    {
        /// <summary>
        /// Column names of the containers and storage table. The key column is Oid.
        /// </summary>
        public static class Odpady_MagazynyBootyMetalu
        {
            public const String KluczGlowny = "Oid";
            public const String Nazwa = "Nazwa";
            public const String NumerEwidencyjny = "NumerEwidencyjny";
            public const String TypKontenera = "TypKontenera";
            public const String IdOddzialu = "IdOddzialu";
            public const String IdKontrahenta = "IdKontrahenta";
        }

        public static class KPO_Odpady_KodEwidencyjny
        {
            /// <summary>
            /// The key column of the registration-code table.
            /// </summary>
            public const String IdKodEwidencyjny = "IdKodEwidencyjny";
            public const String Ewidencja = "Ewidencja";
            public const String NazwaSkrocona = "NazwaSkrocona";
            public const String NazwaPelna = "NazwaPelna";
            public const String KodKreskowy = "KodKreskowy";
        }

        public static class KPO_Odpady_KPO
        {
            /// <summary>
            /// Name of the last-modification column in the KPO table.
            /// </summary>
            public const String OstatniaZmiana = "OstatniaZmiana";
        }

        /// <summary>
        /// Kolumny tabeli podręcznej kontrahentów (z xKontrahent)
        /// </summary>
        public static class KPO_Odpady_Kontrahenci
        {
            public const String IdKontrahenta = "Oid";
            public const String KodKontrahenta = "Kod";
            public const String PelnaNazwa = "Nazwa";
            public const String Miasto = "Miasto";
            public const String KodPocztowy = "KodPocztowy";
            public const String Ulica = "Ulica";
            /// <summary>
            /// The PESEL/NIP constant points to the single "NIP" column.
            /// </summary>
            public const String PeselNip = "NIP";
            /// <summary>
            /// The description constant maps to the "Notatka" column.
            /// </summary>
            public const String Opis = "Notatka";
            public const String Gmina = "Gmina";
            public const String Wojewodztwo = "Wojewodztwo";
            public const String Powiat = "Powiat";
        }

        public static class KPO_Odpady_KodKreskowyNazwaUslugi
        {
            /// <summary>
            /// Client identifier column in the barcode and service-name table.
            /// </summary>
            public const String IdKlienta = "IdKlienta";
        }
    }
}
