using System;
using DevExpress.Xpo;
using Allemex.Dodatki;

namespace Allemex.ObslugaDanych
{
    /// <summary>
    /// Warstwa danych otwartej bazy programu
    /// </summary>
    public static class DB
    {
        public static IDataLayer DataLayer => Aplikacja.Sesja.DataLayer;
    }

    /// <summary>
    /// Sesja otwartej bazy programu
    /// </summary>
    public static class klasBazaDanych
    {
        public static Session Sesja => Aplikacja.Sesja;
    }
}
