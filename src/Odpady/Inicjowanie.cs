using System;
using System.Linq;
using System.Linq.Expressions;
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

        public static UnitOfWork UOW => DaneWspolne.Sesja;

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

        public bool ExistsFirstObject<T>(Expression<Func<T, bool>> Warunek)
        {
            return Aplikacja.Sesja.Query<T>().Any(Warunek);
        }

        /// <summary>Najwcześniejsza data obiektów; bez obiektów dzisiejsza</summary>
        public DateTime Min<T>(Expression<Func<T, DateTime>> Pole)
        {
            return Aplikacja.Sesja.Query<T>().Select(Pole).AsEnumerable().DefaultIfEmpty(DateTime.Today).Min();
        }

        /// <summary>Najpóźniejsza data obiektów; bez obiektów dzisiejsza</summary>
        public DateTime Max<T>(Expression<Func<T, DateTime>> Pole)
        {
            return Aplikacja.Sesja.Query<T>().Select(Pole).AsEnumerable().DefaultIfEmpty(DateTime.Today).Max();
        }
    }
}
