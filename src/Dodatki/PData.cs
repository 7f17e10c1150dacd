using System;
using System.Threading;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Pomocnicze operacje na czasie
    /// </summary>
    public static class PData
    {
        /// <summary>
        /// Wstrzymuje bieżący wątek na podaną liczbę sekund
        /// </summary>
        /// <param name="sekundy">Liczba sekund oczekiwania</param>
        public static void CzekajX(Int32 sekundy)
        {
            Thread.Sleep(TimeSpan.FromSeconds(sekundy));
        }
    }
}
