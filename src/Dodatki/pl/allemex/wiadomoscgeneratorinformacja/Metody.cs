/*
 * Downloads a producer's message as text from the message address in the default settings with the
 * number appended. It then shows the text in a non-modal Taskbar_Alert owned by the given form.
 */
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;

using ZakladPrzetwarzania;

namespace Allemex.Dodatki.pl.allemex.wiadomoscgeneratorinformacja
{
    /// <summary>
    /// Informacje producenta programu
    /// </summary>
    public static class Metody
    {
        /// <summary>
        /// Pobiera z usługi producenta dokument z informacją o podanym numerze i pokazuje go w oknie
        /// </summary>
        public static void DownloadDocument(Int32 id, Form wlasciciel)
        {
            // Only WebException is caught; it is logged in full and the user sees a short notice,
            // while other exceptions reach the caller.
            try
            {
                using (WebClient klient = new WebClient())
                {
                    klient.Encoding = Encoding.UTF8;

                    Taskbar_Alert okno = new Taskbar_Alert();
                    // The number is appended as text, so id 7 gives the settings address followed
                    // by "7"; the download blocks the calling thread.
                    okno.Message = klient.DownloadString(ZakladPrzetwarzania.Ustawienia.Domyslne.AdresWiadomosci + id);
                    okno.Subject = "Informacja producenta nr " + id;
                    // Show(owner) returns at once, and the window keeps only the downloaded text.
                    okno.Show(wlasciciel);
                }
            }
            catch (WebException ex)
            {
                Logi.DodajWpis("Pobieranie informacji producenta: " + ex.ToString());
                MessageBox.Show(wlasciciel, "Nie udało się pobrać informacji producenta.", "Komunikat");
            }
        }
    }
}
