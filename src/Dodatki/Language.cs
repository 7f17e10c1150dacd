using System;

namespace Allemex
{
    /// <summary>
    /// Teksty interfejsu; program ma jeden język (polski), więc tekst wraca bez zmian
    /// </summary>
    public static class Language
    {
        public static string Tekst(string Tekst)
        {
            return Tekst;
        }
    }
}
