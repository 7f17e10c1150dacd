/*
 * Tests the ZSEiE reports on fresh XPO databases: the collector report, the processing plant
 * quarterly report and the combined record card per contractor. Each test seeds XPO objects and
 * shows the window. It reads the private view model through Baza.Pole and invokes private handlers
 * by reflection. Print previews are modal forms named PrintPreview, and their text and first
 * control hold the rendered table as pipe-separated rows. Previews are closed either by a timer or
 * by the test after it reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Odpady;
using Allemex.Odpady.Sprawozdania.ZSEiE;
using Allemex.Odpady.Sprawozdania.ZakladPrzetwarzania;
using DevExpress.Xpo;
using Allemex.Kontrahenci;
using Allemex.Odpady.ViewModel;
using Allemex.Odpady.Wydruki.ZSEiE;
using Xunit;

namespace ZakladPrzetwarzania.Tests
{
    public class SprawozdaniaZSEiETests
    {
        /// <summary>Zamyka okna modalne (podgląd wydruku), zapisując ich tekst.</summary>
        internal static Timer ZamykajPodglady(List<string> teksty)
        {
            Timer zegar = new Timer { Interval = 200 };
            zegar.Tick += (s, e) =>
            {
                foreach (Form okno in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Each modal window adds one entry: its title and the text of each top-level
                    // control, joined with newlines. The window is then closed.
                    teksty.Add(okno.Text + "\n" + string.Join("\n", okno.Controls.Cast<Control>().Select(c => c.Text)));
                    okno.Close();
                }
            };
            zegar.Start();
            return zegar;
        }

        /// <summary>Grupa "1" z rodzajem "1.1" i dwa magazyny z jej sprzętem (magazyn domyślny też go ma), jedna pozycja przekazania.</summary>
        internal static void Zasiej()
        {
            Baza.Nowa();
            xRodzajSprzetuIZuzytegoWSprzetu grupa = new xRodzajSprzetuIZuzytegoWSprzetu(Aplikacja.Sesja) { Numer = "1", Nazwa = "Urządzenia chłodnicze" };
            grupa.Save();
            xRodzajSprzetuIZuzytegoWSprzetu rodzaj = new xRodzajSprzetuIZuzytegoWSprzetu(Aplikacja.Sesja) { Numer = "1.1", Nazwa = "Chłodziarki", Nazwa_Grupa = grupa };
            rodzaj.Save();
            // Single expects the fresh database to hold exactly one warehouse, which is given 2.5
            // of this type.
            Magazyn domyslny = Aplikacja.Sesja.Query<Magazyn>().Single();
            domyslny.RodzajOdpadu = rodzaj;
            domyslny.StanTowaru = 2.5m;
            domyslny.Save();
            new Magazyn(Aplikacja.Sesja) { NazwaMagazynu = "M2", RodzajOdpadu = rodzaj, StanTowaru = 1.25m }.Save();
            // The seed includes one handover entry of 0.5 for the same type.
            new xPPO1_PozycjaDokumentu_ViewModel(Aplikacja.Sesja) { RodzajOdpadu = rodzaj, StanTowaru = 0.5m }.Save();
        }

        [Fact]
        public void Zbierajacy_SumyZMagazynowIPrzekazanWTabeliIPodgladzie()
        {
            Zasiej();
            xRodzajSprzetuIZuzytegoWSprzetu ekrany = new xRodzajSprzetuIZuzytegoWSprzetu(Aplikacja.Sesja) { Numer = "2", Nazwa = "Ekrany" };
            ekrany.Save();
            // A second group with its own warehouse holding 1 checks that groups are reported as
            // separate rows.
            new Magazyn(Aplikacja.Sesja) { NazwaMagazynu = "M3", RodzajOdpadu = new xRodzajSprzetuIZuzytegoWSprzetu(Aplikacja.Sesja) { Numer = "2.1", Nazwa = "Monitory", Nazwa_Grupa = ekrany }, StanTowaru = 1m }.Save();
            List<string> podglady = new List<string>();
            using (ZamykajPodglady(podglady))
            using (Sprawozdanie_Zbierajacy_ZSEiE_Okno okno = new Sprawozdanie_Zbierajacy_ZSEiE_Okno())
            {
                okno.Show();
                var wiersz = Baza.Pole<SprawozdaniaZSEiE_2018_ViewModel>(okno, "vModel").DaneSprzetu_Zbieranie.First();
                Assert.Equal("1 - Urządzenia chłodnicze", wiersz.Grupa);
                // Both collected columns are 2.5 + 1.25 = 3.75, from the two warehouses of group
                // 1. The handed-over column is the 0.5 from the view model entry.
                Assert.Equal(new[] { 3.75m, 3.75m, 0.5m }, new[] { wiersz.MasaZebranychDomowe, wiersz.MasaZebranychInne, wiersz.MasaPrzekazanych });

                // The preview is opened while the timer runs, so its text is captured into
                // podglady and the window is closed.
                okno.GetType().GetMethod("MenuDrukuj_Podglad_ItemClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(okno, new object[] { okno, null });
            }
            Assert.Contains("| 1 - Urządzenia chłodnicze |  | 3.75 | 3.75 | 0.5 |", podglady.Single());
            // Group 2 shows its 1 collected and 0 handed over.
            Assert.Contains("| 2 - Ekrany |  | 1 | 1 | 0 |", podglady.Single());
        }

        [Fact]
        public void ZakladPrzetwarzania_KwartalZKartEwidencjiISprzetuWTabelachIPodgladzie()
        {
            Baza.Nowa();
            Session sesja = Aplikacja.Sesja;
            xKEO karta = new xKEO(sesja) { KodOdpadu = "16 02 14", RodzajOdpadu = "Zużyte urządzenia", DataWystawienia = new DateTime(2024, 1, 2) };
            karta.Save();
            new xKEO_Pozycja(sesja) { IdKarty = karta.Id, Data = new DateTime(2024, 2, 10), Metoda = "R4", Przekazanie_Masa = 2m }.Save();
            new xKEO_Pozycja(sesja) { IdKarty = karta.Id, Data = new DateTime(2024, 3, 5), Metoda = "D10", Przekazanie_Masa = 1m }.Save();
            // Two entries fall in the first quarter: 2 by R4 and 1 by D10. This entry of 9 falls
            // in the second quarter and must stay out of the report.
            new xKEO_Pozycja(sesja) { IdKarty = karta.Id, Data = new DateTime(2024, 4, 5), Metoda = "R4", Przekazanie_Masa = 9m }.Save();
            xKPO kpo = new xKPO(sesja);
            kpo.Save();
            // This equipment entry of 3500 for group 1 appears below as 3.5.
            new xKPO_Sprzet(sesja) { Dokument = kpo, NumerGrupy = "1", Masa = 3500m, ZrodloPochodzenia = 1, Data = new DateTime(2024, 2, 20) }.Save();

            // Okna wyboru karty okresu kontroli (po jednym na Lp tabel 3-8) zatwierdzają pierwszą kartę z listy
            Timer zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                foreach (Form okno in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Setting DialogResult ends the modal loop of that window and returns OK to
                    // the code that opened it.
                    okno.DialogResult = DialogResult.OK;
                }
            };
            using (zegar)
            using (Sprawozdanie_ZakladPrzetwarzania_2018 okno = new Sprawozdanie_ZakladPrzetwarzania_2018())
            {
                okno.Show();
                // Podgląd przed generowaniem: okres z edytorów, bez wierszy
                okno.GetType().GetMethod("MenuDrukuj_PodgladWydruku_ItemClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(okno, new object[] { okno, null });
                // The expected quarter comes from the current month: (month + 2) / 3. For example,
                // month 5 gives 7 / 3 = 2, and months 1 to 3 give 1.
                Assert.Contains("kwartał " + ((DateTime.Today.Month + 2) / 3) + "/" + DateTime.Today.Year, Application.OpenForms["PrintPreview"].Text);
                Application.OpenForms["PrintPreview"].Close();
                Baza.Pole<DevExpress.XtraBars.BarEditItem>(okno, "RokSprawozdawczy").EditValue = "2024";
                Baza.Pole<DevExpress.XtraBars.BarEditItem>(okno, "kontener_kwartal").EditValue = "I";
                // The timer runs only around generation, so the previews opened later stay open
                // for the checks.
                zegar.Start();
                okno.GetType().GetMethod("PrzyciskGenerujSprawozdanie_ItemClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(okno, new object[] { okno, null });
                zegar.Stop();
                var vModel = Baza.Pole<SprawozdaniaZSEiE_2018_ViewModel>(okno, "vModel");
                // R4 is expected as process R with 2, and D10 as U with 1. The second-quarter 9 is
                // absent.
                Assert.Equal(new[] { "16 02 14 R 2", "16 02 14 U 1" }, vModel.ZP_tabela_01_02.Select(w => w.NazwaNumerGrupy + " " + w.Proces + " " + w.Masa));
                // Lp 1: masa KPO 3,5 + masa wg źródła 3,5 + 0,001 * 3,5 z pozycji PPO wybranej karty
                Assert.Equal(7.0035m, vModel.ZP_tabela_03_04.Single(w => w.R1_Lp == 1).Wartosc);

                okno.GetType().GetMethod("MenuDrukuj_PodgladWydruku_ItemClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(okno, new object[] { okno, null });
                Application.OpenForms["PrintPreview"].Close();
                // The preview is opened a second time. After that, the table behind it must have 8
                // rows, and this preview is read after the window is disposed.
                okno.GetType().GetMethod("MenuDrukuj_PodgladWydruku_ItemClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(okno, new object[] { okno, null });
                Assert.Equal(8, vModel.ds_RejestracjePrzekazun_View.w_tabela_1_zzsee.Rows.Count);
            }
            Form podglad = Application.OpenForms["PrintPreview"];
            Assert.Contains("kwartał 1/2024", podglad.Text);
            Assert.Contains("| 1 | 2.000 | R |", podglad.Controls[0].Text);
            // Masses are printed with three decimals, so 7.0035 appears as 7.004.
            Assert.Contains("| 1 | 7.004 |", podglad.Controls[0].Text);
            Assert.DoesNotContain("| -13 |", podglad.Controls[0].Text);
            podglad.Close();
        }

        [Fact]
        public void ZbiorczaKEO_KodyKartKontrahentaIPodgladPozycji()
        {
            Baza.Nowa();
            Session sesja = Aplikacja.Sesja;
            // Two cards belong to the first contractor and one to the second. On the second pass,
            // the name lookup reuses the contractor already saved.
            foreach (var (nazwa, kod) in new[] { ("Eko-Recykling", "16 02 14"), ("Eko-Recykling", "17 04 05"), ("Zielony-Punkt", "17 04 05") })
            {
                xKontrahent kontrahent = new XPQuery<xKontrahent>(sesja).SingleOrDefault(k => k.Nazwa == nazwa) ?? new xKontrahent(sesja) { Nazwa = nazwa };
                kontrahent.Save();
                ObiektOdbioru obiekt = new ObiektOdbioru(sesja) { Podmiot = kontrahent };
                obiekt.Save();
                xKEO karta = new xKEO(sesja) { KodOdpadu = kod, ObiektOdbioru = obiekt, DataWystawienia = new DateTime(2024, 3, 1) };
                karta.Save();
                // Each card gets two receipts on the same day: 1.5 and 0.25.
                new xKEO_Pozycja(sesja) { IdKarty = karta.Id, Numer = "PZ/1", Data = new DateTime(2024, 3, 4), Przyjecie_Masa = 1.5m }.Save();
                new xKEO_Pozycja(sesja) { IdKarty = karta.Id, Numer = "PZ/2", Data = new DateTime(2024, 3, 4), Przyjecie_Masa = 0.25m }.Save();
            }
            using (Kontrahent_ZbiorczaKEO okno = new Kontrahent_ZbiorczaKEO())
            {
                okno.Show();
                var lista = Baza.Pole<DevExpress.XtraEditors.ComboBoxEdit>(okno, "cmb_KodOdpadu");
                var kontrahenci = Baza.Pole<Allemex.Dodatki.Interfejs.dsSearchLookUpEdit>(okno, "cmb_Kontrahent");
                kontrahenci.EditValue = Baza.Pole<XPCollection>(okno, "Dane").Cast<xKontrahent>().First();
                Baza.Wywolaj(okno, "Przycisk_GenerujKody_Click");
                // The codes are sorted before comparing, so the check does not depend on the order
                // they were added in.
                Assert.Equal(new[] { "16 02 14", "17 04 05" }, lista.Properties.Items.Cast<string>().OrderBy(k => k));
                lista.Text = "17 04 05";
                // Domyślny okres kończy się dzień po dacie ostatniej karty; wpisy z 4 marca wymagają dłuższego
                Baza.Pole<DevExpress.XtraEditors.DateEdit>(okno, "DataDo").EditValue = new DateTime(2024, 3, 31);
                Baza.Wywolaj(okno, "Przycisk_OK_Click");
                // The preview is still open after the handler returns and is found by its name.
                // The grouped row sums 1.5 + 0.25 = 1.750.
                Form podglad = Application.OpenForms["PrintPreview"];
                // Dwa wpisy z tego samego dnia zgrupowane w jeden wiersz karty
                Assert.Contains("| 1 | 04.03.2024 | PZ/1, PZ/2 | 17 04 05 | Eko-Recykling | 1.750 | 0.000 |", podglad.Controls[0].Text);
                Assert.DoesNotContain("16 02 14", podglad.Controls[0].Text);
                podglad.Close();
                // Kod zostaje w polu po zmianie kontrahenta; jego karty nie przeszły przez "Generuj kody"
                kontrahenci.EditValue = Baza.Pole<XPCollection>(okno, "Dane").Cast<xKontrahent>().Last();
                Baza.Wywolaj(okno, "Przycisk_OK_Click");
            }
            Form drugi = Application.OpenForms["PrintPreview"];
            // The second contractor's single card for the same code gives the same 1.750 received.
            Assert.Contains("| 17 04 05 | Zielony-Punkt | 1.750 | 0.000 |", drugi.Controls[0].Text);
            drugi.Close();
        }
    }
}
