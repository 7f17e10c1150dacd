using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Odpady;
using Allemex.Odpady.Sprawozdania.ZSEiE;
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
            Magazyn domyslny = Aplikacja.Sesja.Query<Magazyn>().Single();
            domyslny.RodzajOdpadu = rodzaj;
            domyslny.StanTowaru = 2.5m;
            domyslny.Save();
            new Magazyn(Aplikacja.Sesja) { NazwaMagazynu = "M2", RodzajOdpadu = rodzaj, StanTowaru = 1.25m }.Save();
            new xPPO1_PozycjaDokumentu_ViewModel(Aplikacja.Sesja) { RodzajOdpadu = rodzaj, StanTowaru = 0.5m }.Save();
        }

        [Fact]
        public void Zbierajacy_SumyZMagazynowIPrzekazanWTabeliIPodgladzie()
        {
            Zasiej();
            List<string> podglady = new List<string>();
            using (ZamykajPodglady(podglady))
            using (Sprawozdanie_Zbierajacy_ZSEiE_Okno okno = new Sprawozdanie_Zbierajacy_ZSEiE_Okno())
            {
                okno.Show();
                var wiersz = Baza.Pole<SprawozdaniaZSEiE_2018_ViewModel>(okno, "vModel").DaneSprzetu_Zbieranie.Single();
                Assert.Equal("1 - Urządzenia chłodnicze", wiersz.Grupa);
                Assert.Equal(new[] { 3.75m, 3.75m, 0.5m }, new[] { wiersz.MasaZebranychDomowe, wiersz.MasaZebranychInne, wiersz.MasaPrzekazanych });

                okno.GetType().GetMethod("MenuDrukuj_Podglad_ItemClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(okno, new object[] { okno, null });
            }
            Assert.Contains("| 1 - Urządzenia chłodnicze |  | 3.75 | 3.75 | 0.5 |", podglady.Single());
        }
    }
}
