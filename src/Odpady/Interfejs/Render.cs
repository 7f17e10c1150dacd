/*
 * Wraps MessageBox calls that always use Aplikacja.Nazwa as the caption. It also opens a progress
 * window over a form.
 */
using System;
using System.Windows.Forms;
using Allemex.Dodatki;

namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Komunikaty dla użytkownika, pytania i okno postępu
    /// </summary>
    public static class Render
    {
        public static void Komunikat(String tekst)
        {
            // Komunikat and Information show the same information dialog.
            MessageBox.Show(tekst, Aplikacja.Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Niepowodzenie(String tekst)
        {
            MessageBox.Show(tekst, Aplikacja.Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Information(String tekst)
        {
            MessageBox.Show(tekst, Aplikacja.Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Exception(Exception wyjatek)
        {
            // Shows only the exception message; the stack trace and inner exceptions are not
            // shown.
            MessageBox.Show(wyjatek.Message, Aplikacja.Nazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static Boolean Confirmation(String pytanie)
        {
            // Returns true only for Yes; any other result gives false.
            return MessageBox.Show(pytanie, Aplikacja.Nazwa, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Pokazuje okno postępu nad oknem; maksimum to liczba kroków
        /// </summary>
        public static ProgressBar InitializeProgressBar(Form okno, String tytul, int maksimum, Boolean a, Boolean b, Boolean c, Boolean d)
        {
            // The window is shown with okno as its owner and returned, so the caller can advance
            // it and dispose of it.
            ProgressBar pasek = new ProgressBar(tytul, maksimum);
            pasek.Show(okno);
            return pasek;
        }
    }
}
