/*
 * Checks the currency dictionary: edits that survive reopening a database, choosing rates by date,
 * and fetching missing rates over HTTP. Every test starts from Baza.Nowa and works through the
 * shared Aplikacja.Sesja, so objects saved in one step are seen by the next. Waluta seeds
 * currencies with dated rates. The fetch test points the NBP address from user settings at a stub
 * that serves only chosen dates.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Allemex.Dodatki;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;

namespace ZakladPrzetwarzania.Tests
{
    public class WalutyTests
    {
        /// <summary>
        /// kursy is read in pairs, a DateTime then a decimal. An odd count throws on kursy[i + 1],
        /// and a double such as 4.30 in place of 4.30m fails the unboxing cast. Waluta("CHF", d1,
        /// 4.30m, d2, 4.35m) saves the currency and two positions, while Waluta("GBP") saves one
        /// with none.
        /// </summary>
        private static Slownik_Waluta Waluta(String skrot, params Object[] kursy)
        {
            Slownik_Waluta waluta = new Slownik_Waluta(Aplikacja.Sesja);
            waluta.Skrot = skrot;
            waluta.Save();
            for (int i = 0; i < kursy.Length; i += 2)
            {
                Slownik_Waluta_Pozycja pozycja = new Slownik_Waluta_Pozycja(Aplikacja.Sesja);
                pozycja.DataKursu = (DateTime)kursy[i];
                pozycja.Kurs = (decimal)kursy[i + 1];
                pozycja.Dokument = waluta;
                pozycja.Save();
            }
            return waluta;
        }

        [Fact]
        public void SlownikWalut_DodanieEdycjaIUsuniecieZostajaPoPonownymUruchomieniu()
        {
            // The returned name is kept so the same database can be reopened by
            // Aplikacja.OtworzBaze.
            String baza = Baza.Nowa();
            Assert.Equal(typeof(Slownik_Waluta_Lista), NazwaOkna.ZwrocOkno("MenuSlowniki_Waluty"));
            // A new database is expected to hold EUR, PLN and USD; sorting makes the check
            // independent of list order.
            Assert.Equal(new[] { "EUR", "PLN", "USD" }, Slownik_Waluta.GenerujListe(Aplikacja.Sesja).Select(w => w.Skrot).OrderBy(s => s));

            using (Slownik_Waluta_Okno okno = new Slownik_Waluta_Okno())
            {
                okno.xModel = new Slownik_Waluta(Aplikacja.Sesja);
                okno.Show();
                Baza.Pole<TextEdit>(okno, "Skrot").EditValue = "CHF";
                Baza.Pole<TextEdit>(okno, "Nazwa").EditValue = "Frank szwajcarski";
                // The OK handler is invoked by name on the shown window, saving CHF through the
                // form.
                Baza.Wywolaj(okno, "Przycisk_OK_Click");
            }
            Slownik_Waluta pln = Slownik_Waluta.GenerujListe(Aplikacja.Sesja).Single(w => w.Skrot == "PLN");
            pln.Nazwa = "Złoty";
            pln.Save();
            Slownik_Waluta.GenerujListe(Aplikacja.Sesja).Single(w => w.Skrot == "USD").Delete();

            Aplikacja.OtworzBaze(baza);
            Assert.Equal(new[] { "CHF", "EUR", "PLN" }, Slownik_Waluta.GenerujListe(Aplikacja.Sesja).Select(w => w.Skrot).OrderBy(s => s));
            Assert.Equal("Złoty", Slownik_Waluta.GenerujListe(Aplikacja.Sesja).Single(w => w.Skrot == "PLN").Nazwa);
            Assert.Equal("Frank szwajcarski", Slownik_Waluta.GenerujListe(Aplikacja.Sesja).Single(w => w.Skrot == "CHF").Nazwa);
            // The reopened database is expected to hold exactly one rate position, dated today.
            Assert.Equal(DateTime.Today, new XPCollection<Slownik_Waluta_Pozycja>(Aplikacja.Sesja).Single().DataKursu);
        }

        [Fact]
        public void Kursy_WyborPozycjiWedlugDaty()
        {
            Baza.Nowa();
            Slownik_Waluta chf = Waluta("CHF", new DateTime(2026, 3, 1), 4.30m, new DateTime(2026, 3, 5), 4.35m);

            // Expected picks: Kurs for 3 March takes 1 March's 4.30, and for 28 February, before
            // any rate, 4.35. Aktualny_Kurs for 3 March takes 5 March's 4.35, and for 1 March the
            // exact 4.30.
            Assert.Equal(4.30m, Slownik_Waluta.Kurs(Aplikacja.Sesja, "CHF", new DateTime(2026, 3, 3)));
            Assert.Equal(4.35m, Slownik_Waluta.Kurs(Aplikacja.Sesja, "CHF", new DateTime(2026, 2, 28)));
            Assert.Equal(4.35m, Slownik_Waluta.Aktualny_Kurs(Aplikacja.Sesja, "CHF", new DateTime(2026, 3, 3)));
            Assert.Equal(4.30m, Slownik_Waluta.Aktualny_Kurs(Aplikacja.Sesja, "CHF", new DateTime(2026, 3, 1)));

            Waluta("GBP");
            // A second CHF position on 1 March; Poprzedni_Kurs for 3 March must return its 4.31,
            // not the older 4.30, and report 1 March through dataKursu.
            Slownik_Waluta_Pozycja druga = new Slownik_Waluta_Pozycja(Aplikacja.Sesja) { DataKursu = new DateTime(2026, 3, 1), Kurs = 4.31m, Dokument = chf };
            druga.Save();
            DateTime dataKursu;
            Assert.Equal(4.31m, Slownik_Waluta.Poprzedni_Kurs(Aplikacja.Sesja, "CHF", new DateTime(2026, 3, 3), out dataKursu));
            Assert.Equal(new DateTime(2026, 3, 1), dataKursu);

            // JPY has no entry, so every lookup is expected to give the rate of the client's own
            // currency, whose Pozycje must hold exactly one item; Poprzedni_Kurs then reports
            // today even when asked for yesterday.
            Assert.Equal(Aplikacja.Klient.SlownikWaluta.Pozycje.Single().Kurs, Slownik_Waluta.Kurs(Aplikacja.Sesja, "JPY", DateTime.Today));
            Assert.Equal(Aplikacja.Klient.SlownikWaluta.Pozycje.Single().Kurs, Slownik_Waluta.Kurs(Aplikacja.Sesja, "JPY", DateTime.Today.AddDays(-1)));
            Assert.Equal(Aplikacja.Klient.SlownikWaluta.Pozycje.Single().Kurs, Slownik_Waluta.Aktualny_Kurs(Aplikacja.Sesja, "JPY", DateTime.Today.AddDays(-1)));
            Assert.Equal(Aplikacja.Klient.SlownikWaluta.Pozycje.Single().Kurs, Slownik_Waluta.Poprzedni_Kurs(Aplikacja.Sesja, "JPY", DateTime.Today.AddDays(-1), out dataKursu));
            Assert.Equal(DateTime.Today, dataKursu);
        }

        [Fact]
        public void PobierzKurs_CofaSieOdDniaBezTabeliDoOstatniegoKursu()
        {
            Baza.Nowa();

            // Only the table-A EUR paths for 6 and 10 March return an XML series with mid 4.2875;
            // every other path gets 404 with a text body.
            using (new Serwer(Aplikacja.UstawieniaUzytkownika.SlownikWaluta_Adres_Api_NBP, 4, (sciezka, tresc) => sciezka == "/api/exchangerates/rates/a/eur/2026-03-06/" || sciezka == "/api/exchangerates/rates/a/eur/2026-03-10/"
                ? Tuple.Create(200, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ExchangeRatesSeries><Rates><Rate><Mid>4.2875</Mid></Rate></Rates></ExchangeRatesSeries>")
                : Tuple.Create(404, "404 NotFound - Not Found - Brak danych")))
            {
                // 8 March 2026 is a Sunday, so the fetch must step back past 404 answers, and the
                // rate is stored under 6 March.
                Slownik_Waluta.PobierzKurs(new DateTime(2026, 3, 8));
                // The time of day is dropped and the rate lands on 10 March; the 30-second wait
                // turns a hang into a failed assert.
                Assert.True(Task.Run(() => Slownik_Waluta.PobierzKurs(new DateTime(2026, 3, 10, 14, 30, 0))).Wait(TimeSpan.FromSeconds(30)));
            }

            Assert.Equal(4.2875m, Aplikacja.Klient.SlownikWaluta.Pozycje.Single(p => p.DataKursu == new DateTime(2026, 3, 6)).Kurs);
            Assert.Equal(4.2875m, Aplikacja.Klient.SlownikWaluta.Pozycje.Single(p => p.DataKursu == new DateTime(2026, 3, 10)).Kurs);
            // With the stub disposed, the 5 March fetch must still return within 30 seconds, after
            // which three positions are expected.
            Assert.True(Task.Run(() => Slownik_Waluta.PobierzKurs(new DateTime(2026, 3, 5))).Wait(TimeSpan.FromSeconds(30)));
            Assert.Equal(3, Aplikacja.Klient.SlownikWaluta.Pozycje.Count);
        }
    }
}
