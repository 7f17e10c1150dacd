/*
 * Shows the license key's status and activates a license on the license server. The constructor
 * fills the status label and the NIP box from the given key. The Aktywuj button passes both text
 * boxes to the static Aktywuj, which returns a message that is shown in a message box. Only
 * WebException is turned into a message, so an error while writing the key file reaches the
 * caller.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace ZakladPrzetwarzania
{
    /// <summary>
    /// Okno ze stanem klucza licencyjnego i aktywacją licencji na serwerze licencji
    /// </summary>
    public partial class OknoKupLicencje : DevExpress.XtraEditors.XtraForm
    {
        public OknoKupLicencje(Allemex.KluczLicencyjny.KluczLicencyjny klucz)
        {
            InitializeComponent();

            StanKlucza.Text = klucz.Komunikat;
            NIP.Text = klucz.AML.NIP;
        }

        /// <summary>
        /// Wysyła NIP i kod aktywacyjny do serwera licencji; przyjęty klucz zapisuje do pliku klucza
        /// </summary>
        /// <returns>Odpowiedź dla użytkownika</returns>
        public static String Aktywuj(String nip, String kodAktywacyjny)
        {
            try
            {
                using (WebClient klient = new WebClient())
                {
                    NameValueCollection dane = new NameValueCollection();
                    dane["NIP"] = nip;
                    dane["Kod"] = kodAktywacyjny;

                    // UploadValues sends the collection as a form-encoded POST and returns the raw
                    // response body. A non-success HTTP status throws WebException instead of
                    // returning.
                    Byte[] nowyKlucz = klient.UploadValues(Ustawienia.Domyslne.AdresSerweraLicencji, dane);
                    // Writes the response bytes over any existing key file, at the path Ustawienia
                    // resolves against the program directory.
                    File.WriteAllBytes(Ustawienia.Domyslne.PlikKluczaLicencyjnego, nowyKlucz);

                    return "Licencja została aktywowana. Uruchom program ponownie.";
                }
            }
            catch (WebException ex)
            {
                // A null Response means no HTTP answer arrived, for example when the connection
                // failed. Otherwise the server's error body is read as UTF-8 and becomes the
                // message.
                if (ex.Response == null)
                    return "Brak połączenia z serwerem licencji: " + ex.Message;

                using (StreamReader odpowiedz = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                {
                    return "Serwer licencji odrzucił aktywację: " + odpowiedz.ReadToEnd();
                }
            }
        }

        private void PrzyciskAktywuj_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, Aktywuj(NIP.Text, KodAktywacyjny.Text), "Aktywacja licencji");
        }
    }
}
