using System;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Sprawdza, czy element menu ma zdefiniowane okno
    /// </summary>
    public static class CzyOpenokno
    {
        public static Boolean SprawdzCzyMAOkno(String nazwa)
        {
            return NazwaOkna.ZwrocOkno(nazwa) != null;
        }
    }
}
