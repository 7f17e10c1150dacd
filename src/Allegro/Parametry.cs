/*
 * Turns a parameter string into a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Allegro
{
    public static class Parametry
    {
        /// <summary>
        /// Słownik z parametrów w postaci "klucz:wartość;klucz:wartość"
        /// </summary>
        public static Dictionary<String, String> SlownikFormZParametrami(String Tekst)
        {
            // Each entry splits at its first colon only, so "a:1;b;c:x:y" gives a="1", b="" and
            // c="x:y". Empty entries such as ";;" are skipped, and a repeated key throws
            // ArgumentException.
            return Tekst.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(new[] { ':' }, 2))
                .ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : "");
        }
    }
}
