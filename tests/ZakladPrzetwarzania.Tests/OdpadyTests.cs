/*
 * Covers the waste module: warehouses, document number series, waste records (KEO cards) with
 * their monthly balances and printouts, order printing driven by server settings, and computed
 * values of equipment entries. Most tests begin with a fresh database, and Dane adds one card with
 * four entries across several months. Several tests reopen the database with Aplikacja.OtworzBaze
 * to prove that counters, balances and settings were stored. Print and question dialogs are found
 * through Application.OpenForms and closed or answered by the test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Mono.Data.Sqlite;
using Xunit;

namespace ZakladPrzetwarzania.Tests
{
    public class OdpadyTests
    {
        /// <summary>
        /// Nowa baza z dwoma magazynami, dwoma kodami odpadów, oddziałem i kartą KEO 15 01 01 na 2024 z wpisami
        /// </summary>
        private static xKEO Dane(out String baza)
        {
            baza = Baza.Nowa();
            Session s = Aplikacja.Sesja;
            new Magazyn(s) { NazwaMagazynu = "Magazyn odpadów" }.Save();
            new DefinicjaOdpadu(s) { Kod = "15 01 01", ZawartoscPCB = 0.5m, Zbieranie = true, Odzyskiwanie = true }.Save();
            new DefinicjaOdpadu(s) { Kod = "16 02 14" }.Save();
            var oddzial = new DefinicjaOddzialu(s) { Kod = "ODD", Miasto = "Opole", Firma = new Allemex.Ustawienia.xPieczatka(s) };
            oddzial.Save();
            // Built through xKEO.Utworz and not the constructor; Numer and Flaga are set
            // afterwards and the card saved before any entry points at it by Id.
            xKEO karta = xKEO.Utworz(s, new DateTime(2024, 1, 2), "15 01 01", "Opakowania z papieru", oddzial, null, 0);
            karta.Numer = "1/2024";
            karta.Flaga = 256;
            karta.Save();
            // Entry masses, used by the sums below: received 10 and 5, handed on 3, reused 1,
            // managed 2, produced 4 and 7.
            Wpis(karta, TypPozycjiKEO.RW, new DateTime(2024, 1, 10), p => p.Przyjecie_Masa = 10);
            Wpis(karta, TypPozycjiKEO.PW, new DateTime(2024, 3, 31), p => { p.Przyjecie_Masa = 5; p.Gospodarowanie_Masa = 2; p.MasaWytworzonych = 4; });
            Wpis(karta, TypPozycjiKEO.RO, new DateTime(2024, 4, 1), p => { p.Przekazanie_Masa = 3; p.Gospodarowanie_PonowneUzycie = 1; });
            Wpis(karta, TypPozycjiKEO.UKS_P, new DateTime(2024, 6, 1), p => p.MasaWytworzonych = 7);
            return karta;
        }

        /// <summary>
        /// Links an entry to its card only by IdKarty, so the card must already be saved and have
        /// an Id. Miesiac is derived from the date's month.
        /// </summary>
        private static void Wpis(xKEO karta, TypPozycjiKEO typ, DateTime data, Action<xKEO_Pozycja> masy)
        {
            var pozycja = new xKEO_Pozycja(Aplikacja.Sesja) { IdKarty = karta.Id, TypPozycji = typ, Data = data, Miesiac = data.Month };
            masy(pozycja);
            pozycja.Save();
        }

        [Fact]
        public void Start_DomyslnyMagazynISerieTworzoneRaz()
        {
            // Opening a new database must create the default warehouse and each document series;
            // Single and Assert.Single fail if a second open duplicated them.
            String baza = Baza.Nowa();
            Aplikacja.OtworzBaze(baza);

            Assert.Equal("Magazyn towarów", Magazyn.PobierzDomyslny(Aplikacja.Sesja).NazwaMagazynu);
            Assert.Single(Aplikacja.Sesja.Query<Magazyn>());
            Assert.Equal("{nr}/{m}/{yyyy}/FIRMA", Aplikacja.Sesja.Query<PPO_SeriaDokumentow>().Single().Seria);
            Assert.Equal("{nr}/{m}/{yyyy}{??}", Aplikacja.Sesja.Query<PZOdpady_SeriaDokumentow>().Single().Seria);
            Assert.Single(Aplikacja.Sesja.Query<PZS_SeriaDokumentow>());
            Assert.True(Aplikacja.Sesja.Query<xWKPO_Sprzet_SeriaDokumentow>().Single().Domyslna);
        }

        [Fact]
        public void Magazyn_WyszukiwanieListyWyborIUsuwanie()
        {
            Dane(out _);
            Session s = Aplikacja.Sesja;
            new Magazyn(s) { NazwaMagazynu = "Stary", Nieaktywny = true }.Save();
            // PobierzId returns 0 for an unknown name and PobierzNazwe an empty string for an
            // unknown id, as the next asserts show.
            int id = Magazyn.PobierzId(s, "Magazyn odpadów");

            Assert.Equal("Magazyn odpadów", Magazyn.PobierzNazwe(s, id));
            Assert.Equal(0, Magazyn.PobierzId(s, "Brak"));
            Assert.Equal("", Magazyn.PobierzNazwe(s, 999));
            // The session overload lists two warehouses and the parameterless one three; the one
            // between them is the inactive warehouse added above.
            Assert.Equal(2, Magazyn.GenerujListe(s).Count);
            Assert.Equal(3, Magazyn.GenerujListe().Count);

            var lista = new ComboBoxEdit();
            lista.Properties.Items.AddRange(Magazyn.GenerujListe(s).ToArray<object>());
            // Wybierz selects by id among the items already added, and WybierzDomyslny moves to
            // the default warehouse.
            Magazyn.Wybierz(lista, id);
            Assert.Equal("Magazyn odpadów", lista.EditValue.ToString());
            Magazyn.WybierzDomyslny(lista);
            Assert.Equal("Magazyn towarów", lista.EditValue.ToString());

            Magazyn magazyn = s.GetObjectByKey<Magazyn>(id);
            Assert.True(magazyn.CzyMoznaUsunac());
            // One document that names this warehouse as its target is enough to block deletion.
            new Dokument(s) { NaMagazynId = id }.Save();
            Assert.False(magazyn.CzyMoznaUsunac());
        }

        [Fact]
        public void Serie_GenerujNumerWypelniaWzorIZapisujeLicznik()
        {
            String baza = Baza.Nowa();
            var ppo = new xPPO(Aplikacja.Sesja) { Seria = PPO_SeriaDokumentow.GenerujListe(Aplikacja.Sesja)[0], DataWystawienia = new DateTime(2024, 3, 5) };
            // The pattern "{nr}/{m}/{yyyy}/FIRMA" with counter 1 and a March date gives
            // "1/3/2024/FIRMA": the month is not zero-padded, and a second call on the same
            // document takes the next number, 2.
            PPO_SeriaDokumentow.GenerujNumer(ppo);
            Assert.Equal("1/3/2024/FIRMA", ppo.Numer);
            PPO_SeriaDokumentow.GenerujNumer(ppo);
            Assert.Equal("2/3/2024/FIRMA", ppo.Numer);
            Assert.Equal(2, ppo.NumerKolejny);

            var pz = new xPZOdpady(Aplikacja.Sesja) { Seria = PZOdpady_SeriaDokumentow.GenerujListe(Aplikacja.Sesja)[0], DataWydania = new DateTime(2025, 11, 30) };
            // Here the pattern's trailing "{??}" part yields nothing, so the number ends with the
            // year.
            PZOdpady_SeriaDokumentow.GenerujNumer(pz);
            Assert.Equal("1/11/2025", pz.Numer);

            Aplikacja.OtworzBaze(baza);
            // After reopening the counter stands at 3, so both numbers taken above were written to
            // the database.
            Assert.Equal(3, PPO_SeriaDokumentow.GenerujListe(Aplikacja.Sesja)[0].KolejnyNumer);
            PZOdpady_SeriaDokumentow domyslna = PZOdpady_SeriaDokumentow.PobierzDomyslna(Aplikacja.Sesja);
            Assert.Equal("Domyślna", domyslna.Nazwa);
            // A second PobierzDomyslna returns the same object, which lets Wybierz below select it
            // by reference in the list.
            Assert.Same(domyslna, PZOdpady_SeriaDokumentow.PobierzDomyslna(Aplikacja.Sesja));

            var lista = new ComboBoxEdit();
            lista.Properties.Items.AddRange(PZOdpady_SeriaDokumentow.GenerujListe(Aplikacja.Sesja).ToArray<object>());
            PZOdpady_SeriaDokumentow.Wybierz(lista, domyslna.Id);
            Assert.Same(domyslna, lista.EditValue);
        }

        [Fact]
        public void KartaKEO_UtworzZnajdzIListaKart()
        {
            xKEO karta = Dane(out String baza);
            Session s = Aplikacja.Sesja;

            Assert.Equal(0.5m, karta.ZawartoscPCB);
            Assert.True(karta.DzialalnoscZb && karta.DzialalnoscOd && !karta.DzialalnoscW);
            // A shortened code still finds the card, while another year finds none.
            Assert.Same(karta, xKEO.Znajdz(2024, "15 01"));
            Assert.Null(xKEO.Znajdz(s, 2023, "15 01 01"));
            Assert.Same(karta, xKEO.Oddzial_Znajdz(2024, "15 01 01", karta.Oddzial));
            // With no card for this code and branch, Oddzial_Znajdz hands back a new unsaved card
            // (Id 0) carrying the requested code.
            xKEO nowa = xKEO.Oddzial_Znajdz(s, 2024, "16 02 14", karta.Oddzial);
            Assert.Equal(0, nowa.Id);
            Assert.Equal("16 02 14", nowa.KodOdpadu);

            var lista = new ComboBoxEdit();
            xKEO.Wybierz(lista, "15 01 01", 2024);
            Assert.Same(karta, lista.EditValue);
            Assert.Equal("1/2024", lista.Text);

            Assert.True(karta.Czy_KPOData(new DateTime(2024, 3, 31)));
            Assert.False(karta.Czy_KPOData(new DateTime(2024, 4, 1)));
            Assert.True(karta.Czy_KPOData(new DateTime(2024, 1, 1), new DateTime(2024, 1, 10)));

            using (var polaczenie = new SqliteConnection(baza))
            {
                polaczenie.Open();
                // GenerujListe builds its cards from this raw TabelaKEO table, not from the card
                // saved by Dane, so the single result carries the table's year and code.
                new SqliteCommand("CREATE TABLE TabelaKEO (KEO_RokKalendarzowy INTEGER, KEO_KodOdpadu TEXT, KEO_RodzajOdpadu TEXT, KEO_Komentarz TEXT); INSERT INTO TabelaKEO VALUES (2024, '16 02 14', 'Zużyte urządzenia', NULL)", polaczenie).ExecuteNonQuery();
            }
            xKEO zTabeli = xKEO.GenerujListe(s).Single();
            Assert.Equal(new[] { "2024", "16 02 14" }, new[] { zTabeli.RokKalendarzowy, zTabeli.KodOdpadu });
            Assert.StartsWith("[KEO  z dn. ", zTabeli.ToString());
        }

        [Fact]
        public void KartaKEO_StanNaKoniecMiesiacaSumyBilansIWydruk()
        {
            xKEO karta = Dane(out String baza);

            // Stock is as at the end of the given date's month: a date early in March already
            // includes the entry dated at the end of March (10 goes to 13), and April ends 4
            // lower, matching the 3 handed on plus 1 reused.
            Assert.Equal(10m, xKEO.WyliczStan(Aplikacja.Sesja, karta, new DateTime(2024, 2, 29)));
            Assert.Equal(13m, xKEO.WyliczStan(Aplikacja.Sesja, karta, new DateTime(2024, 3, 1)));
            Assert.Equal(9m, xKEO.WyliczStan(Aplikacja.Sesja, karta, new DateTime(2024, 4, 1)));

            // PobierzDane loads all four entries; produced sums to 4 + 7 = 11 and received to 10 +
            // 5 = 15, while only two entries go into the printout.
            karta.PobierzDane();
            Assert.Equal(4, karta.Pozycje.Count);
            Assert.Equal(11m, karta.Razem_Wytworzono);
            Assert.Equal(15m, karta.Razem_Przyjeto);
            Assert.Equal(2, karta.DrukowanePozycje.Count);

            // Popraw writes the monthly balances; reopening and reloading the card shows them
            // stored as 10, 10, 13, 9 for the first four months.
            xKEO.Popraw();
            Aplikacja.OtworzBaze(baza);
            karta = Aplikacja.Sesja.GetObjectByKey<xKEO>(karta.Id);
            Assert.Equal(new[] { 10m, 10m, 13m, 9m }, karta.Bilans.OrderBy(b => b.Miesiac).Take(4).Select(b => b.Stan));

            // The preview opens modelessly, so it can be found by name in OpenForms and its text
            // checked before closing it.
            karta.DrukujDokument(true, false, null);
            Form podglad = Application.OpenForms["PrintPreview"];
            Assert.Contains("Karta ewidencji odpadów nr 1/2024", podglad.Controls[0].Text);
            Assert.Contains("Opole", podglad.Controls[0].Text);
            podglad.Close();
        }

        [Fact]
        public void Zamowienie_UmowaIKartaOlejowWedlugUstawienSerwera()
        {
            String baza = Baza.Nowa();
            var zamowienie = new Zamowienie(Aplikacja.Sesja) { UUID = "Z1", Numer = "12/2020", DataZgloszenia = new DateTime(2020, 3, 5), Kontrahent = new xKontrahent(Aplikacja.Sesja) { Nazwa = "Eko sp. z o.o." } };
            zamowienie.Save();
            // Na pytanie o umowy "Tak", o KPO "Nie": zostaje tylko drukowanie umów
            var odpowiedzi = new Queue<String>(new[] { "Yes", "No" });
            var timer = new Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                // Peek is reached only while a question form is open, so a third question after
                // both answers are used up would make it throw.
                Button przycisk = Application.OpenForms.Cast<Form>().Where(f => f.Text == "Pytanie").SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => b.Text == odpowiedzi.Peek());
                if (przycisk != null)
                {
                    odpowiedzi.Dequeue();
                    przycisk.PerformClick();
                }
            };
            timer.Start();
            // SprawdzWydruki blocks while the questions are shown; the timer is stopped once it
            // returns so it cannot answer later dialogs.
            Zamowienie.SprawdzWydruki();
            timer.Stop();
            Aplikacja.OtworzBaze(baza);
            // The answers are stored as server settings and read back after reopening: contracts
            // are printed automatically, KPO cards are not.
            Assert.True(UstawieniaSerwera.Pobierz().UTIL__AutoDruk_Umowy);
            Assert.False(UstawieniaSerwera.Pobierz().UTIL__AutoDruk_KPO);

            zamowienie.Drukuj(true, "Z1");
            Form umowa = Application.OpenForms["PrintPreview"];
            Assert.Equal("Umowa nr 12/2020 z dnia 05.03.2020", umowa.Text);
            Assert.Contains("Zleceniodawca: Eko sp. z o.o.", umowa.Controls[0].Text);
            umowa.Close();

            // Turning the KPO setting on makes the same call open two previews, the contract and
            // the oil intake card.
            UstawieniaSerwera.Pobierz().UTIL__AutoDruk_KPO = true;
            zamowienie.Drukuj(true, "Z1");
            Assert.Equal(2, Application.OpenForms.Cast<Form>().Count(f => f.Name == "PrintPreview"));
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Controls[0].Text.Contains("Karta przyjęcia olejów odpadowych"));
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "PrintPreview").ToList())
                f.Close();
        }

        [Fact]
        public void SprzetKPO_WartosciWyliczane()
        {
            Baza.Nowa();
            var grupa = new xRodzajSprzetuIZuzytegoWSprzetu(Aplikacja.Sesja) { Numer = "4", Nazwa = "Sprzęt wielkogabarytowy" };
            new xRodzajSprzetuIZuzytegoWSprzetu(Aplikacja.Sesja) { Numer = "4.1", Nazwa = "Pralki", Nazwa_Grupa = grupa }.Save();
            var sprzet = new xKPO_Sprzet(Aplikacja.Sesja) { NumerRodzaju = "4.1", NumerGrupy = "20 01 35.1", MasaMg = 1.5m };

            Assert.Equal("4 Sprzęt wielkogabarytowy", sprzet.GrupaSprzetu);
            Assert.Equal("4.1 Pralki", sprzet.RodzajSprzetu);
            // MasaMg of 1.5 gives Masa 1500, a factor of 1000 between the two units.
            Assert.Equal(1500m, sprzet.Masa);
            Assert.Equal(VariousFunction.Odpady_Z_GOSPODARSTW_DOMOWYCH_NIEMIESZA.Nazwa, sprzet.ZrodloPochodzenia_Opis);
            // Changing the group number and source switches the source description to another
            // constant.
            sprzet.NumerGrupy = "16 02 14";
            sprzet.ZrodloPochodzenia = 1;
            Assert.Equal(VariousFunction.Odpady_Z_DZIALALNOSCI_INNEJ_NIZ.Nazwa, sprzet.ZrodloPochodzenia_Opis);
        }
    }
}
