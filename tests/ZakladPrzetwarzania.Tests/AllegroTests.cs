using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Allemex.Allegro;
using Allemex.Allegro.GUI;
using Allemex.Allegro.pl.allegro.webapi;
using Allemex.Allegro.ViewModel;
using Allemex.Dodatki;
using DevExpress.XtraEditors;
using Xunit;

namespace ZakladPrzetwarzania.Tests
{
    /// <summary>
    /// Zastępnik serwisu aukcyjnego (stubs/Allegro) na porcie z ustawień, z nowym plikiem stanu
    /// </summary>
    public sealed class SerwisAukcyjny : IDisposable
    {
        /// <summary>
        /// The python3 process of the service; Dispose kills it.
        /// </summary>
        private readonly Process serwer;
        /// <summary>
        /// A GUID-named file in the temp folder that the service gets for its state; Dispose
        /// deletes it.
        /// </summary>
        private readonly String plikStanu = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");

        public SerwisAukcyjny()
        {
            // Climbs from the test binaries' folder until a parent holds a "stubs" folder; if none
            // does, Path.GetDirectoryName ends at null and Path.Combine throws.
            String katalog = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(katalog, "stubs"))) katalog = Path.GetDirectoryName(katalog);
            Uri adres = new Uri(Ustawienia.Domyslne.Wartosci["AdresAllegroWebApi"]);
            // The arguments are the port and the quoted state file path.
            serwer = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(katalog, "stubs", "Allegro", "serwer_allegro.py")}\" {adres.Port} \"{plikStanu}\"") { UseShellExecute = false });
            // Waits up to about 5 seconds (50 tries, 100 ms apart) and returns at the first
            // accepted connection; if none succeeds, the constructor ends without an error.
            for (int i = 0; i < 50; i++)
            {
                try { using (new TcpClient(adres.Host, adres.Port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        public void Dispose()
        {
            serwer.Kill();
            File.Delete(plikStanu);
        }
    }

    /// <summary>
    /// IClassFixture gives every test in the class the same running service and state file.
    /// </summary>
    public class AllegroTests : IClassFixture<SerwisAukcyjny>
    {
        /// <summary>
        /// Wykonuje akcję, zamykając okna komunikatów, które pokaże; zwraca ich treść
        /// </summary>
        private static List<String> Komunikaty(Action akcja)
        {
            List<String> teksty = new List<String>();
            // A Windows Forms timer ticks on the UI thread's message loop, which keeps running
            // while a modal message box is open, so a tick can close that box while akcja is still
            // blocked in it.
            using (System.Windows.Forms.Timer zegar = new System.Windows.Forms.Timer { Interval = 100 })
            {
                zegar.Tick += (s, e) =>
                {
                    // ToList copies the matching windows first, so closing them does not change
                    // Application.OpenForms during the loop; the text comes from the private field
                    // msgbox_text.
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        teksty.Add((String)okno.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno));
                        okno.Close();
                    }
                };
                zegar.Start();
                akcja();
            }
            // The texts are in the order the boxes were closed.
            return teksty;
        }

        private static KontoAllegro Konto(String haslo)
        {
            Baza.Nowa();
            KontoAllegro konto = new KontoAllegro(Aplikacja.Sesja) { Login = "zaklad_demo", Haslo = haslo, NumerKraju = 1, CzasTrwania = 7, Domyslne = true };
            konto.Save();
            return konto;
        }

        private static void Wywolaj(Object okno, String metoda)
        {
            // The handler gets the window as sender and null as its event arguments; a misspelt
            // name makes GetMethod return null, and Invoke then throws.
            okno.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okno, new Object[] { okno, null });
        }

        [Fact]
        public void Konto_LogujeWystawiaDwieOfertyKonczyJednaIListyToPokazuja()
        {
            KontoAllegro konto = Konto("demo123");
            using (ComboBoxEdit lista = new ComboBoxEdit())
            {
                KontoAllegro.Wybierz(lista, konto);
                Assert.Same(konto, lista.SelectedItem);
            }

            String sesja;
            serviceService klient;
            konto.Zaloguj(out sesja, out klient);
            Assert.NotNull(sesja);

            WarunkiPoSprzedazy warunki = new WarunkiPoSprzedazy(Aplikacja.Sesja) { OkresOdstapieniaOdUmowy = 14, TerminRealizacjiZamowienia = 3, Reklamacje = "true" };
            DodajNoweAukcje.TrybModyfikacji = 1;
            foreach (String tytul in new[] { "Lodówka po regeneracji", "Pralka do naprawy" })
            {
                List<FieldsValue> pola = new List<FieldsValue>();
                KontoAllegro.Parametry_Dodaj_CiagZnakow(pola, tytul, 2);
                KontoAllegro.Parametry_Dodaj_Opis(pola, "<p>" + tytul + "</p>");
                KontoAllegro.Parametry_Dodaj_Cena(pola, 199.5m);
                KontoAllegro.Parametry_Dodaj_CzasTrwania(pola);
                // "122" is the category; it is read back at the Pobierz_DaneAukcji check below.
                Assert.True(konto.ModyfikujAukcje("122", sesja, pola, null, klient, warunki));
            }

            MyAccountStruct2[] trwajace = konto.PobierzAukcjeTrwajace(klient, sesja, 0, 50);
            Assert.Equal(new[] { "Lodówka po regeneracji", "Pralka do naprawy" }, trwajace.Select(p => p.itemTitle));
            // The second running offer, "Pralka do naprawy", is the one that gets ended.
            String numer = trwajace[1].itemId.ToString();
            Assert.Equal("Pralka do naprawy", konto.Pobierz_Tytul(numer, sesja, klient));
            Assert.Equal(122, KontoAllegro.Pobierz_DaneAukcji(numer, sesja, klient).IdKategorii);

            String blad;
            Assert.True(konto.Zakoncz(numer, sesja, klient, out blad));
            // Ending the same offer a second time fails, and blad says it was already ended.
            Assert.False(konto.Zakoncz(numer, sesja, klient, out blad));
            Assert.Contains("została zakończona", blad);

            // One of the two offers is still running.
            Assert.Equal(1, konto.PobierzIloscAukcji_Trwajace(klient, sesja));
            Assert.Equal("Pralka do naprawy", konto.PobierzZakonczone(klient, sesja, FiltrSprzedanych_RodzajOferty.Rejected, 0).Single().itemTitle);
            Assert.Equal(7001, konto.PobierzSprzedane(klient, sesja, FiltrSprzedanych_RodzajOferty.Sold, 0).Single().itemId);
            Assert.Equal(7001, konto.Pobierz_DziennikSprzedazy(0, sesja, klient).Single().dealItemId);
            Assert.Equal(new long[] { 9001 }, konto.Pobierz_Transakcje(klient, sesja, 7001));
        }

        [Fact]
        public void Logowanie_ZleHasloIObcaSesjaDostajaOdmoweSerwisu()
        {
            KontoAllegro konto = Konto("zle-haslo");
            // sesja starts non-null, so the check below shows that Zaloguj set it to null.
            String sesja = "";
            serviceService klient = null;
            Assert.Equal(new[] { "Niepoprawny login lub hasło!" }, Komunikaty(() => konto.Zaloguj(out sesja, out klient)));
            Assert.Null(sesja);

            List<SiteJournalDealsStruct> dziennik = new List<SiteJournalDealsStruct>();
            // dziennik starts as a list, so the null check shows the call returned null for a
            // session the service does not know.
            List<String> komunikaty = Komunikaty(() => dziennik = konto.Pobierz_DziennikSprzedazy(0, "obca-sesja", klient));
            Assert.Null(dziennik);
            Assert.StartsWith("Wystąpił nieznany błąd: ERR_NO_SESSION", komunikaty.Single());
        }

        [Fact]
        public void DrzewoKategorii_OdswiezaZSerwisuDodajeUlubionaIKopiujeSciezke()
        {
            Konto("demo123");
            using (DrzewoKategorii_Okno okno = new DrzewoKategorii_Okno())
            {
                okno.Show();
                // Processes the pending window messages before the handler is called.
                Application.DoEvents();
                Komunikaty(() => Wywolaj(okno, "Przycisk_Odswiez_ItemClick"));
                DevExpress.XtraTreeList.TreeList drzewo = Baza.Pole<DevExpress.XtraTreeList.TreeList>(okno, "DrzewoKategori");
                Assert.Equal(2, drzewo.Nodes.Count);

                // The node is found by the Id of the stored Kategoria with Identyfikator 121;
                // focusing it raises FocusedNodeChanged, which fills okno.xModel.
                drzewo.SetFocusedNode(drzewo.FindNodeByKeyID(Aplikacja.Sesja.Query<Kategoria>().Single(p => p.Identyfikator == 121).Id));
                Assert.Equal("Pralki", okno.xModel.Nazwa);
                Wywolaj(okno, "Przycisk_Ulubione_Dodaj_ItemClick");
                Assert.Equal("Pralki", ((List<Kategoria>)Baza.Pole<DevExpress.XtraGrid.GridControl>(okno, "Lista").DataSource).Single().Nazwa);

                String komunikat = Komunikaty(() => Wywolaj(okno, "Przycisk_KopiujNazwy_ItemClick")).Single();
                // The path runs from the root category down to the focused one, joined by CRLF, at
                // the end of the message.
                Assert.EndsWith("Elektronika\r\nRTV i AGD\r\nPralki", komunikat);
            }
        }

        [Fact]
        public void FiltrSprzedanych_BezWyboruPokazujeKomunikat()
        {
            using (FiltrSprzedanych_Okno okno = new FiltrSprzedanych_Okno())
            {
                okno.Show();
                // The expected text keeps the message's own spelling; the window stays open when
                // no type is chosen.
                Assert.Equal(new[] { "Nie wybrano typu odfery" }, Komunikaty(() => Wywolaj(okno, "Przycisk_OK_Click")));
                Assert.True(okno.Visible);

                // Index 2 of the combo gives the Rejected filter that is checked below.
                Baza.Pole<ImageComboBoxEdit>(okno, "cmbRodzajOfert").SelectedIndex = 2;
                Wywolaj(okno, "Przycisk_OK_Click");
                Assert.Equal(DialogResult.OK, okno.DialogResult);
                Assert.Equal(FiltrSprzedanych_RodzajOferty.Rejected, okno.Filtr);
            }
        }
    }
}
