/*
 * Gives each test a fresh SQLite database file and reaches private fields and event handlers of
 * forms through reflection. Nowa returns the connection string, so a test can reopen the same file
 * later and check what was saved.
 */
using System;
using System.IO;
using System.Reflection;
using Allemex.Dodatki;

namespace ZakladPrzetwarzania.Tests
{
    /// <summary>
    /// Pusta baza programu w pliku tymczasowym, otwierana tak jak przy starcie programu
    /// </summary>
    internal static class Baza
    {
        public static String Nowa()
        {
            // A new GUID on every call keeps tests from sharing a database file.
            String polaczenie = "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite");
            Aplikacja.OtworzBaze(polaczenie);
            return polaczenie;
        }

        public static T Pole<T>(Object obiekt, String nazwa)
        {
            // GetField on the runtime type does not return private fields declared only in a base
            // class, so such a name gives null and GetValue then throws.
            return (T)obiekt.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obiekt);
        }

        public static void Wywolaj(Object obiekt, String metoda)
        {
            // The handler gets the object itself as sender and EventArgs.Empty, matching the usual
            // (sender, e) event signature.
            obiekt.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obiekt, new Object[] { obiekt, EventArgs.Empty });
        }
    }
}
