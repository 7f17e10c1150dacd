/*
 * Reads a license key file on construction and checks its RSA/SHA256 signature against the
 * embedded producer key. It then fills AML and sets Poprawny and Komunikat. The constructor
 * gathers name=value lines up to the Podpis line and rebuilds exactly the text that was signed. It
 * copies Kontrahent, NIP and the end date into AML only after PodpisProducenta accepts that text.
 * Every failure path returns early with a demo-mode message and leaves Poprawny false.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Allemex.KluczLicencyjny
{
    /// <summary>
    /// Klucz licencyjny odczytany z pliku: wiersze "nazwa=wartość" (Kontrahent, NIP, DataZakonczenia
    /// w formacie yyyy-MM-dd), a w ostatnim wierszu "Podpis=" podpis RSA/SHA256 producenta wszystkich
    /// wcześniejszych wierszy, zakodowany w Base64
    /// </summary>
    public class KluczLicencyjny
    {
        /// <summary>
        /// Public key in .NET XML form, used only to verify signatures, so a key file passes only
        /// if it was signed with the matching private key.
        /// </summary>
        private const String KluczPublicznyProducenta = "<RSAKeyValue><Modulus>mJJlvesl4olllbS9YJ3mkb8D83VnrIojWn0yz4+iCLAv0GFsa2tfhUGsnEcC1ZVBlDkCeVYRX9MFByT2xcTB1R6NS1S5BCTr+q4XF2Go7cPyr8U6OR95CKbFV7u346efZ3c/jyWZSBXDlxlROQLtjWCDmtAtidpMfRiHpur6Y9tAbAwPmJZTQXkIYQ+3zUvElxUQdjdtH0Vyx1zhbPRF+zzXmfoslGuE1jXHPPpJbw9mIrNopr6FOb+XiVQ35+RTlmycIBK/8zxaeiwDYyk1Z26VF3mJhLs71JSOwL28dsfhyR4tvTuZ3gNBIOI8M5hCraxpFgmEBfbb2AskEq2zMQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        public AML AML { get; private set; }

        /// <summary>
        /// Czy klucz jest podpisany przez producenta i jeszcze ważny
        /// </summary>
        public Boolean Poprawny { get; private set; }

        /// <summary>
        /// Opis stanu klucza
        /// </summary>
        public String Komunikat { get; private set; }

        public KluczLicencyjny(String plik)
        {
            // Created before any check, so AML is never null, even in demo mode.
            AML = new AML();

            if (!File.Exists(plik))
            {
                Komunikat = "Nie znaleziono klucza licencyjnego. Program działa w wersji demonstracyjnej.";
                return;
            }

            String[] wiersze = File.ReadAllLines(plik, Encoding.UTF8);
            Dictionary<String, String> wartosci = new Dictionary<String, String>();
            StringBuilder podpisane = new StringBuilder();
            String podpis = null;

            foreach (String wiersz in wiersze)
            {
                // Splitting at the first '=' keeps any later '=' in the value, which the Base64
                // signature needs for its trailing '=' padding.
                Int32 znak = wiersz.IndexOf('=');
                if (znak < 0)
                    continue;

                if (wiersz.StartsWith("Podpis="))
                {
                    podpis = wiersz.Substring(znak + 1);
                    break;
                }

                wartosci[wiersz.Substring(0, znak)] = wiersz.Substring(znak + 1);
                // The signed text is each accepted line followed by '\n', whatever line endings
                // the file had, because ReadAllLines strips them. Lines without '=' are left out,
                // and so are lines after Podpis. A repeated name keeps its last value, but both
                // lines stay in the signed text.
                podpisane.Append(wiersz).Append('\n');
            }

            if (!PodpisProducenta(podpisane.ToString(), podpis))
            {
                Komunikat = "Klucz licencyjny jest nieprawidłowy. Program działa w wersji demonstracyjnej.";
                return;
            }

            String wartosc;
            AML.Kontrahent = wartosci.TryGetValue("Kontrahent", out wartosc) ? wartosc : "";
            AML.NIP = wartosci.TryGetValue("NIP", out wartosc) ? wartosc : "";
            // A signed key must carry DataZakonczenia in exact yyyy-MM-dd form, and it is parsed
            // independently of the current culture.
            AML.DataZakoczenia = DateTime.ParseExact(wartosci["DataZakonczenia"], "yyyy-MM-dd", CultureInfo.InvariantCulture);

            // Strict less-than: a key ending today is still valid and counts as expired from the
            // next day.
            if (AML.DataZakoczenia < DateTime.Today)
            {
                Komunikat = "Klucz licencyjny wygasł " + AML.DataZakoczenia.ToShortDateString() + ". Program działa w wersji demonstracyjnej.";
                return;
            }

            Poprawny = true;
            Komunikat = "Licencja dla " + AML.Kontrahent + " ważna do " + AML.DataZakoczenia.ToShortDateString() + ".";
        }

        private static Boolean PodpisProducenta(String tresc, String podpis)
        {
            // A missing or empty signature line counts as invalid without calling RSA.
            if (String.IsNullOrEmpty(podpis))
                return false;

            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(KluczPublicznyProducenta);
                    return rsa.VerifyData(Encoding.UTF8.GetBytes(tresc), "SHA256", Convert.FromBase64String(podpis));
                }
            }
            catch (FormatException)
            {
                // Malformed Base64 in the signature is reported as a bad signature instead of an
                // exception.
                return false;
            }
        }
    }
}
