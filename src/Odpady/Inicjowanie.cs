using System;
using System.Linq;
using DevExpress.Xpo;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dane programu wczytane przy starcie: słowniki w otwartej bazie (Magazyny).
    /// Inicjowanie.Magazyny i Inicjuj.Magazyny to ten sam magazyn danych.
    /// </summary>
    public class Inicjowanie
    {
        public static MagazynDanych Magazyny { get; } = new MagazynDanych();

        /// <summary>
        /// Sesja otwartej bazy; null, dopóki baza nie jest otwarta
        /// </summary>
        public Session xDane => Aplikacja.Sesja;
    }

    public class Inicjuj : Inicjowanie
    {
    }

    /// <summary>
    /// Stan programu: jego dane wczytane przy starcie
    /// </summary>
    public static class WProgramie
    {
        public static Inicjuj Inicjuj { get; } = new Inicjuj();
    }

    /// <summary>
    /// Wyszukiwanie obiektów słowników w otwartej bazie
    /// </summary>
    public class MagazynDanych
    {
        public T FindFirstObject<T>(Func<T, bool> Warunek)
        {
            return Aplikacja.Sesja.Query<T>().AsEnumerable().FirstOrDefault(Warunek);
        }
    }
}
