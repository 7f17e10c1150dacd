/*
 * Holds program-wide settings as public static fields with defaults. Wczytaj overwrites a field
 * only when the settings collection has a key equal to its name, so any value not present in the
 * settings keeps its initializer.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Reflection;

namespace Allemex.Komunikacja
{
    /// <summary>
    /// Parametry pracy programu wspólne dla wszystkich okien, odczytywane z ustawień przy starcie
    /// </summary>
    public static class Parametry
    {
        /// <summary>
        /// Argumenty konstruktora następnego otwieranego okna
        /// </summary>
        public static List<Object> Pokaz = new List<Object>();

        public static Boolean ObcieteWrota = false;

        public static String NazwaKatalogBazyDanych = "";
        public static String NazwaKatalogUstawienia = "";
        public static String NazwaPlikUstawieniaSlownikowe = "";
        public static String NazwaPlikUstawieniaKopiowaniaBazy = "";
        public static Boolean popWykonajBudowanieBazyGlowna = false;
        public static String NazwaPlikImportSlownikowBezSQL = "";
        public static String KatalogRaporty = "";
        public static String NazwaEksportTemporalny = "";
        public static Int32 NowyFormatDokumentuMiesiace = 0;

        public static Boolean PytajOdnowienie = true;
        public static Boolean PytajOUmowe = true;
        public static Boolean UmowaSerwisowa = false;
        public static Int32 WersjaTestowa = 0;
        public static Boolean LogujezPlikuXML = false;

        /// <summary>
        /// Przepisuje do parametrów wartości ustawień o tych samych nazwach
        /// </summary>
        /// <param name="ustawienia">Ustawienia programu (appSettings)</param>
        public static void Wczytaj(NameValueCollection ustawienia)
        {
            foreach (FieldInfo pole in typeof(Parametry).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // A missing key gives null here, which leaves the field at its initial value, e.g.
                // NowyFormatDokumentuMiesiace stays 0.
                if (ustawienia[pole.Name] != null)
                {
                    // The text is converted to the field's own type with invariant culture: "12"
                    // becomes Int32 12 and "True" becomes Boolean true. Text that cannot be
                    // converted throws, and fields not yet visited are then left unset.
                    pole.SetValue(null, Convert.ChangeType(ustawienia[pole.Name], pole.FieldType, CultureInfo.InvariantCulture));
                }
            }
        }
    }
}
