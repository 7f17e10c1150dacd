/*
 * Classifies the page returned after a login attempt by searching it for fixed text.
 */
using System;

namespace Allemex.Allegro
{
    /// <summary>
    /// Rozpoznaje wynik logowania ze strony zwróconej przez formularz logowania serwisu
    /// </summary>
    public static class StatusLogowania
    {
        public enum Blad
        {
            Brak,
            NieprawidloweDane,
            WymagaPotwierdzenia,
            Blokada
        }

        public static Blad Metoda(String Odpowiedz)
        {
            // Order matters here. The first marker wins, so a page holding it counts as Brak even
            // if it also mentions a locked account. Any unrecognised page falls through to
            // NieprawidloweDane.
            if (Odpowiedz.Contains("allegro{%}sid=")) return Blad.Brak;
            if (Odpowiedz.Contains("Konto zablokowane")) return Blad.Blokada;
            if (Odpowiedz.Contains("Konto wymaga potwierdzenia")) return Blad.WymagaPotwierdzenia;
            return Blad.NieprawidloweDane;
        }
    }
}
