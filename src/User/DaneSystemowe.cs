using System.Windows.Forms;

namespace Allemex.User
{
    /// <summary>
    /// Dane systemowe programu (ustawienia z pliku konfiguracji) dostępne z okien
    /// </summary>
    public static class DaneSystemowe
    {
        /// <summary>
        /// Zwraca wartość ustawienia o podanym kluczu albo null, gdy ustawienia nie ma
        /// </summary>
        public static string PobierzDaneSystemowe(this Control okno, string klucz)
        {
            return ZakladPrzetwarzania.Ustawienia.Domyslne.Wartosci[klucz];
        }
    }
}
