/*
 * Checks two library pieces. ProfilSQL.Pobierz must pick the settings of the current SQL profile
 * out of a profile string. MimeAttachmentCollection must close attachment streams on RemoveAt and
 * Dispose.
 */
using System;
using System.IO;
using Allemex.Dodatki;
using Allemex.SMTP;
using Xunit;

namespace ZakladPrzetwarzania.Tests
{
    public class BibliotekiTests
    {
        [Fact]
        public void ProfilSQL_CzytaKlauzuleTylkoBiezacegoProfilu()
        {
            // Pobierz is expected to read the current profile from the program settings, so this
            // value decides which bracketed section is read below.
            Aplikacja.Silnik.UstawieniaProgramu.SQL_ProfilAktualny = "[Biuro]";
            String profile = "[Dom]{AdresSerwera=dom:1433 {BazaDanych=d {[Biuro]{AdresSerwera=srv {BazaDanych=baza {TransportHaslo=tajne {";

            ProfilSQL biuro = ProfilSQL.Pobierz(profile);
            Assert.Equal("Biuro", biuro.Nazwa);
            // Expected values keep the leading "=" of each key. The asserted ":5432" does not
            // appear in the input string.
            Assert.Equal("=srv:5432", biuro.CiagPolaczenia);
            Assert.Equal("=baza", biuro.BazaDanych);
            Assert.Equal("=tajne", biuro.Transport_Haslo);

            // In the compact form, the parenthesised address is expected without "=" or brackets.
            // The [Dom] section that follows must not leak into the Biuro values.
            ProfilSQL zwarty = ProfilSQL.Pobierz("[Biuro]{AdresSerwera=(srv) {BazaDanych=baza{TransportHaslo=tajne[Dom]{TransportHaslo=x {");
            Assert.Equal("srv", zwarty.CiagPolaczenia);
            Assert.Equal("=baza", zwarty.BazaDanych);
            Assert.Equal("=tajne", zwarty.Transport_Haslo);
            // A leading "!" before the section is expected to leave the profile without a name.
            Assert.Null(ProfilSQL.Pobierz("![Biuro]{AdresSerwera=srv {").Nazwa);

            Aplikacja.Silnik.UstawieniaProgramu.SQL_ProfilAktualny = "[Dom]";
            Assert.Equal("=dom:1433", ProfilSQL.Pobierz(profile).CiagPolaczenia);

            // For a profile absent from the string, the name and connection string stay null
            // rather than empty.
            Aplikacja.Silnik.UstawieniaProgramu.SQL_ProfilAktualny = "[Magazyn]";
            ProfilSQL brak = ProfilSQL.Pobierz(profile);
            Assert.Null(brak.Nazwa);
            Assert.Null(brak.CiagPolaczenia);
        }

        [Fact]
        public void ZalacznikiMIME_UsuwaneIZwalnianeZKolekcja()
        {
            // The collection's constructor is non-public, so Activator is called with nonPublic
            // set to true.
            MimeAttachmentCollection zalaczniki = (MimeAttachmentCollection)Activator.CreateInstance(typeof(MimeAttachmentCollection), true);
            MimeAttachment[] pliki = new MimeAttachment[3];
            for (int i = 0; i < pliki.Length; i++)
            {
                String plik = Path.GetTempFileName();
                File.WriteAllText(plik, "Załącznik " + i);
                pliki[i] = new MimeAttachment(plik) { Location = AttachmentLocation.Attachment };
                zalaczniki.Add(pliki[i]);
            }

            zalaczniki.RemoveAt(0);
            // Removing one attachment closes only its own stream, and the others stay readable
            // until the collection itself is disposed.
            Assert.False(pliki[0].ContentStream.CanRead);
            Assert.True(pliki[1].ContentStream.CanRead);

            zalaczniki.Dispose();
            Assert.Empty(zalaczniki);
            Assert.False(pliki[1].ContentStream.CanRead);
            Assert.False(pliki[2].ContentStream.CanRead);
        }
    }
}
