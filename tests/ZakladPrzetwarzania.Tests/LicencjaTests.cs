/*
 * Tests the licence key reader and the activation call. A missing key file or a key file that
 * fails checking must still yield a usable demo key with a message. Activation must turn both an
 * unreachable licence server and a refusal into readable text, the second using a stub server that
 * answers every request with status 403.
 */
using System;
using System.IO;
using Allemex.KluczLicencyjny;
using Xunit;

namespace ZakladPrzetwarzania.Tests
{
    public class LicencjaTests
    {
        [Fact]
        public void Klucz_BrakPlikuAlboPodpisuProducentaDajeWersjeDemonstracyjna()
        {
            // A new GUID in the temp folder names a file that does not exist, so this is the
            // missing-key case; AML must still be set.
            KluczLicencyjny brak = new KluczLicencyjny(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".klucz"));
            Assert.False(brak.Poprawny);
            Assert.NotNull(brak.AML);

            String plik = Path.GetTempFileName();
            File.WriteAllText(plik, "Kontrahent=Firma\nNIP=1234567890\nDataZakonczenia=2099-12-31\nPodpis=" + Convert.ToBase64String(new Byte[256]) + "\n");
            KluczLicencyjny podrobiony = new KluczLicencyjny(plik);
            // The file is deleted right after construction, so the constructor must read the file
            // at once, not lazily.
            File.Delete(plik);
            Assert.False(podrobiony.Poprawny);
            Assert.Contains("nieprawidłowy", podrobiony.Komunikat);
        }

        [Fact]
        public void Aktywacja_OdmowaSerweraIBrakPolaczeniaSaPokazywane()
        {
            Assert.StartsWith("Brak połączenia z serwerem licencji", OknoKupLicencje.Aktywuj("1234567890", "KOD"));

            // The stub's handler ignores the path and body it is given, so every activation
            // request gets the same refusal, and its body is quoted in the message.
            using (new Serwer(Ustawienia.Domyslne.AdresSerweraLicencji, 1, (sciezka, tresc) => Tuple.Create(403, "Odmowa")))
            {
                Assert.Equal("Serwer licencji odrzucił aktywację: Odmowa", OknoKupLicencje.Aktywuj("1234567890", "KOD"));
            }
        }
    }
}
