/*
 * Exposes the running program's base directory, read from the current application domain.
 */
using System;

namespace Lorberia
{
    /// <summary>
    /// Katalog roboczy programu
    /// </summary>
    public static class Ustawienia
    {
        public static String ScierzkaDoKatalogu
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }
    }
}
