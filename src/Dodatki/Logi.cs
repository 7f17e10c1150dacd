using System;
using System.IO;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Dziennik programu zapisywany do pliku Logi.txt obok programu
    /// </summary>
    public static class Logi
    {
        public enum EPriorytet
        {
            informacja,
            krytyczny
        }

        private static readonly Object blokada = new Object();

        public static String Plik = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logi.txt");

        /// <summary>
        /// Dopisuje wpis z datą i priorytetem na końcu dziennika
        /// </summary>
        public static void DodajWpis(String wpis, EPriorytet priorytet = EPriorytet.informacja, String miejsce = "")
        {
            lock (blokada)
            {
                File.AppendAllText(Plik, String.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}{3}{4}", DateTime.Now, priorytet, miejsce, wpis, Environment.NewLine));
            }
        }
    }
}
