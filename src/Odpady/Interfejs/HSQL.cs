using System;
using Allemex.Dodatki;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady.Interfejs
{
    public static class HSQL
    {
        public class Wynik
        {
            public Boolean CzyPoprawne { get; set; }
        }

        /// <summary>
        /// Po potwierdzeniu przez użytkownika usuwa z bazy wiersz (obiekt) klasy o podanej wartości klucza
        /// </summary>
        public static Wynik UsunWiersz(Type typ, String klucz, Object wartosc)
        {
            if (!Render.Confirmation("Czy na pewno usunąć wybrany wiersz?"))
            {
                return new Wynik();
            }
            XPBaseObject obiekt = (XPBaseObject)Aplikacja.Sesja.FindObject(typ, new BinaryOperator(klucz, wartosc));
            if (obiekt == null)
            {
                return new Wynik();
            }
            obiekt.Delete();
            return new Wynik { CzyPoprawne = true };
        }
    }

    public static class HPerformance
    {
        /// <summary>
        /// Przygotowanie wierszy tabeli podręcznej do zmian: wiersze są w pamięci, nie ma czego przygotować
        /// </summary>
        public static void Optymalizacja(System.Data.DataRow[] wiersze)
        {
        }
    }
}
