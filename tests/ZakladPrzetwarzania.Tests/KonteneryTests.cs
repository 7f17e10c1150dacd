/*
 * Tests the container list, the schedule label list and container import. Windows are opened
 * through an OknaOgolne host, and bar items are clicked by invoking their private ItemClick
 * handlers. Every modal dialog is answered by Odpowiedzi, which the KPO tests also use. Odpowiedzi
 * polls open forms on a WinForms timer and hands each newly shown top-level form to the next
 * queued action. When the queue is empty, it cancels the form and records its title. Most tests
 * reopen the database afterwards and check what was saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Odpady;
using Allemex.Odpady.Interfejs;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace ZakladPrzetwarzania.Tests
{
    public class KonteneryTests
    {
        /// <summary>
        /// Kolejne okna modalne dostają kolejne odpowiedzi; okno bez odpowiedzi jest zamykane i zapisywane w Nieoczekiwane
        /// </summary>
        internal class Odpowiedzi : IDisposable
        {
            /// <summary>
            /// Answers in the order the dialogs are expected; each action is dequeued once.
            /// </summary>
            private readonly Queue<Action<Form>> kolejka;
            /// <summary>
            /// Forms already handled, so a dialog still open on the next tick is not answered a
            /// second time.
            /// </summary>
            private readonly HashSet<Form> widziane = new HashSet<Form>();
            /// <summary>
            /// A WinForms Timer ticks through the message loop on the UI thread, so it still fires
            /// while a modal ShowDialog pumps messages. That is how dialogs opened by synchronous
            /// clicks get answered.
            /// </summary>
            private readonly Timer zegar = new Timer { Interval = 50 };
            public readonly List<String> Nieoczekiwane = new List<String>();

            public Odpowiedzi(params Action<Form>[] kroki)
            {
                kolejka = new Queue<Action<Form>>(kroki);
                zegar.Tick += (s, e) =>
                {
                    // Takes the latest form in Application.OpenForms that is top-level, visible,
                    // not an OknaOgolne host and not yet seen.
                    Form okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.TopLevel && f.Visible && !(f is OknaOgolne) && !widziane.Contains(f));
                    if (okno == null)
                    {
                        return;
                    }
                    widziane.Add(okno);
                    if (kolejka.Count > 0)
                    {
                        // The action itself must close the dialog, by setting DialogResult or by
                        // clicking a button.
                        kolejka.Dequeue()(okno);
                    }
                    else
                    {
                        Nieoczekiwane.Add(okno.Text);
                        // Setting DialogResult on a modal form closes it, so an unexpected dialog
                        // does not hang the test.
                        okno.DialogResult = DialogResult.Cancel;
                    }
                };
                zegar.Start();
            }

            /// <summary>
            /// Lets a test check that every queued answer was used.
            /// </summary>
            public int Pozostale => kolejka.Count;

            public void Dispose()
            {
                // Stopping the timer ends all answering; forms shown after this are left alone.
                zegar.Dispose();
            }
        }

        /// <summary>
        /// Answers a confirmation question with Yes.
        /// </summary>
        private static readonly Action<Form> Tak = f => f.DialogResult = DialogResult.Yes;

        private static readonly Action<Form> Anuluj = f => f.DialogResult = DialogResult.Cancel;

        private static T Okno<T>(String menu) where T : Form
        {
            OknaOgolne host = new OknaOgolne(null, NazwaOkna.ZwrocOkno(menu), new List<Object>(), false);
            host.Show();
            // The window type comes from the menu name, and then the same menu command is run on
            // the created window.
            NazwaOkna.WykonajPolecenie(menu, host.Okno);
            return (T)host.Okno;
        }

        private static void Kliknij(Form okno, String przycisk)
        {
            BarItem element = Baza.Pole<BarItem>(okno, przycisk);
            // The BarItem field named przycisk is passed as the clicked item. For the label
            // window, every button goes to PrzyciskDodajEtykiete_ItemClick, which receives that
            // item in ItemClickEventArgs.
            okno.GetType().GetMethod(okno is ListaEtykietTerminarzaKontenerow_Okno ? "PrzyciskDodajEtykiete_ItemClick" : przycisk + "_ItemClick",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(okno, new Object[] { okno, new ItemClickEventArgs(element, null) });
        }

        private static void Drukuj(Form okno, String element)
        {
            // All three printouts go through one handler, Wydruk_Lista_ItemClick, and are told
            // apart by the BarItem passed.
            okno.GetType().GetMethod("Wydruk_Lista_ItemClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(okno, new Object[] { okno, new ItemClickEventArgs(Baza.Pole<BarItem>(okno, element), null) });
        }

        /// <summary>
        /// pola alternates field name and text; for example ("Nazwa", "B2") sets one TextEdit.
        /// After all fields are set, it clicks PrzyciskOK.
        /// </summary>
        private static Action<Form> Wypelnij(params String[] pola)
        {
            return f =>
            {
                for (int i = 0; i < pola.Length; i += 2)
                {
                    Baza.Pole<TextEdit>(f, pola[i]).Text = pola[i + 1];
                }
                Baza.Pole<SimpleButton>(f, "PrzyciskOK").PerformClick();
            };
        }

        private static Kontener Kontener(String nazwa, String numer)
        {
            Kontener k = new Kontener(Aplikacja.Sesja) { Nazwa = nazwa, NumerEwidencyjny = numer };
            k.Save();
            return k;
        }

        private static List<String> Nazwy(GridView widok)
        {
            List<String> nazwy = new List<String>();
            // Reads rows from handle 0 upward until GetRow returns null, so only rows in the
            // view's current order and filter are listed.
            for (int i = 0; widok.GetRow(i) != null; i++)
            {
                nazwy.Add(((Kontener)widok.GetRow(i)).Nazwa);
            }
            return nazwy;
        }

        [Fact]
        public void ListaKontenerow_DodanieModyfikacjaIUsuniecieZostajaPoPonownymOtwarciu()
        {
            String baza = Baza.Nowa();
            // Both the dictionaries menu and the CRM menu resolve to the same container list
            // window.
            Assert.Equal(typeof(ListaKontenerow_Okno), NazwaOkna.ZwrocOkno("MenuSlowniki_Kontenery"));
            ListaKontenerow_Okno okno = Okno<ListaKontenerow_Okno>("MenuCRM_Kontenery");
            GridView widok = Baza.Pole<GridView>(okno, "WidokListy");

            // In order: the first add is cancelled, the second creates A with K1 and capacity 7,
            // and the third creates B. Modifying row 1 renames B to B2, and deleting row 0 (A) is
            // confirmed with Yes, leaving only B2.
            using (Odpowiedzi odp = new Odpowiedzi(Anuluj, Wypelnij("Nazwa", "A", "NumerEwidencyjny", "K1", "Pojemnosc", "7"), Wypelnij("Nazwa", "B"), Wypelnij("Nazwa", "B2"), Tak))
            {
                Kliknij(okno, "PrzyciskDodaj");
                Kliknij(okno, "PrzyciskDodaj");
                Kliknij(okno, "PrzyciskDodaj");
                widok.FocusedRowHandle = 1;
                Kliknij(okno, "PrzyciskModyfikuj");
                widok.FocusedRowHandle = 0;
                Kliknij(okno, "PrzyciskUsun");
                // Zero remaining answers shows each click opened exactly one dialog.
                Assert.Equal(0, odp.Pozostale);
                Assert.Empty(odp.Nieoczekiwane);
            }
            Assert.Equal(new[] { "B2" }, Nazwy(widok));
            // The container type column is expected to be visible.
            Assert.True(Baza.Pole<GridView>(okno, "WidokListy").Columns["TypKontenera"].Visible);

            Aplikacja.OtworzBaze(baza);
            Kontener k = new XPCollection<Kontener>(Aplikacja.Sesja).Single();
            Assert.Equal("B2", k.Nazwa);
            Assert.False(k.Nieaktywny);
        }

        [Fact]
        public void ListaKontenerow_UsuniecieBezZaznaczeniaNicNieRobi_OdswiezenieZachowujeFiltr_CzasWazeniaSortowanyJakoData()
        {
            Baza.Nowa();
            ListaKontenerow_Okno okno = Okno<ListaKontenerow_Okno>("MenuCRM_Kontenery");
            GridView widok = Baza.Pole<GridView>(okno, "WidokListy");
            // With an empty queue, any dialog would be cancelled and recorded, so an empty
            // Nieoczekiwane shows that deleting with no row opens none.
            using (Odpowiedzi odp = new Odpowiedzi())
            {
                Kliknij(okno, "PrzyciskUsun");
                Assert.Empty(odp.Nieoczekiwane);
            }

            Kontener("Alfa", "1");
            // The filter is set before Beta and Atlas are added. After the refresh, only names
            // starting with A are listed, so the filter survived.
            widok.ActiveFilterString = "Nazwa like 'A%'";
            Kontener("Beta", "2");
            Kontener("Atlas", "3");
            Kliknij(okno, "Przycisk_Odswiez");
            Assert.Equal(new[] { "Alfa", "Atlas" }, Nazwy(widok));

            // As text, the first time value sorts after the second because '9' > '1'. Yet it is
            // the earlier date, so a negative Result shows date ordering.
            var sortowanie = new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs(Baza.Pole<DevExpress.XtraGrid.Columns.GridColumn>(okno, "colTara_CzasWazenia"), "9.01.2026 10:00", "10.01.2026 08:00");
            okno.GetType().GetMethod("WidokListy_CustomColumnSort", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(okno, new Object[] { widok, sortowanie });
            Assert.True(sortowanie.Handled && sortowanie.Result < 0);
        }

        [Fact]
        public void PrzypisanieOddzialuIKontrahenta_ZapisujeKodWybranymKontenerom()
        {
            String baza = Baza.Nowa();
            new Allemex.Kontrahenci.DefinicjaOddzialu(Aplikacja.Sesja) { Kod = "5", Miasto = "Kraków" }.Save();
            new Allemex.Kontrahenci.DefinicjaOddzialu(Aplikacja.Sesja) { Kod = "12", Miasto = "Gdańsk" }.Save();
            new Allemex.Kontrahenci.xKontrahent(Aplikacja.Sesja) { Kod = "77", Nazwa = "Firma" }.Save();
            Kontener("A", "1");
            Kontener("B", "2");
            Kontener("C", "3");
            ListaKontenerow_Okno okno = Okno<ListaKontenerow_Okno>("MenuSlowniki_Kontenery");
            GridView widok = Baza.Pole<GridView>(okno, "WidokListy");
            widok.FocusedRowHandle = 0;
            // Row 0 is focused and row 2 is also selected. The assertion expects A and C, but not
            // B, to get the branch.
            widok.SelectRow(2);

            // Picks row 1 of the branch list, which the assertions expect to be the branch with
            // Kod 12.
            Action<Form> gdansk = f =>
            {
                ((ListaOddzialow)f).widok_listy.FocusedRowHandle = 1;
                f.Controls.Find("PrzyciskOK", true).OfType<SimpleButton>().Single().PerformClick();
            };
            Action<Form> firma = f =>
            {
                ((Allemex.Kontrahenci.ListaKontrahentow_Okno)f).WidokListy.FocusedRowHandle = 0;
                ((SimpleButton)typeof(Allemex.Kontrahenci.ListaKontrahentow_Okno).GetField("PrzyciskOK", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f)).PerformClick();
            };
            // The queue holds a confirmation and a branch pick for each of the two branch
            // assignments, then a confirmation and the contractor pick.
            using (Odpowiedzi odp = new Odpowiedzi(Tak, gdansk, Tak, gdansk, Tak, firma))
            {
                Kliknij(okno, "MenuSpecjalne_PrzypiszOddzial");
                Assert.Equal(new[] { 12, 0, 12 }, new XPCollection<Kontener>(Aplikacja.Sesja).OrderBy(k => k.Nazwa).Select(k => k.IdOddzialu));
                Kontener("D", "4");
                // Reloads the list so the new container D appears as row 3.
                okno.Otworz();
                widok.FocusedRowHandle = 3;
                Kliknij(okno, "MenuSpecjalne_PrzypiszOddzial");
                widok.FocusedRowHandle = 2;
                // Row 2 is C, so only C is expected to get the contractor with Kod 77.
                Kliknij(okno, "MenuSpecjalne_PrzypiszKontrahenta");
                Assert.Empty(odp.Nieoczekiwane);
            }

            Aplikacja.OtworzBaze(baza);
            Assert.Equal(new[] { 12, 0, 12, 12 }, new XPCollection<Kontener>(Aplikacja.Sesja).OrderBy(k => k.Nazwa).Select(k => k.IdOddzialu));
            Assert.Equal(new[] { 0, 0, 77, 0 }, new XPCollection<Kontener>(Aplikacja.Sesja).OrderBy(k => k.Nazwa).Select(k => k.IdKontrahenta));
        }

        [Fact]
        public void Wydruki_TrzyPodgladyZListyKontenerow()
        {
            Baza.Nowa();
            Kontener k = Kontener("Kontener A", "KP-7");
            k.KodRfid = "RF123";
            k.Tara_CzasWazenia = "9.01.2026 10:00";
            k.Save();
            ListaKontenerow_Okno okno = Okno<ListaKontenerow_Okno>("MenuCRM_Kontenery");
            Baza.Pole<GridView>(okno, "WidokListy").FocusedRowHandle = 0;

            List<String> teksty = new List<String>();
            Action<Form> czytaj = f =>
            {
                // Captures the form title and the texts of its direct child controls only.
                teksty.Add(f.Text + ": " + String.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                f.DialogResult = DialogResult.Cancel;
            };
            using (new Odpowiedzi(czytaj, czytaj, czytaj))
            {
                Drukuj(okno, "Wydruk_Lista_Waga");
                Drukuj(okno, "Wydruk_Lista_Kodowy");
                Drukuj(okno, "Wydruk_Lista_Koszty");
            }
            // The weight printout is expected to show the last weighing time. The barcode printout
            // shows the number, RFID and name in that order. The cost printout counts one
            // container registered by weighing.
            Assert.Contains("Ostatnie ważenie: 9.01.2026 10:00", teksty[0]);
            Assert.Matches("KP-7 +RF123 +Kontener A", teksty[1]);
            Assert.Contains("Zarejestrowane ważeniem: 1", teksty[2]);
        }

        [Fact]
        public void Import_DodajeKonteneryZInnejBazyLokalizacji()
        {
            Baza.Nowa();
            String inna = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite");
            // The second database gets its own XPO data layer, which creates the file and schema.
            // That layer is disposed once both containers are saved.
            Session sesjaInnej = new Session(XpoDefault.GetDataLayer("Data Source=" + inna, DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            new Kontener(sesjaInnej) { Nazwa = "Obcy", NumerEwidencyjny = "X1" }.Save();
            new Kontener(sesjaInnej) { Nazwa = "Wspólny", NumerEwidencyjny = "W1", Tara = 80, Tara_CzasWazenia = "2.02.2026 08:00" }.Save();
            sesjaInnej.DataLayer.Dispose();
            // The local W1 overlaps the other database. After import, W1 and X1 must each appear
            // once, and W1 must have the other database's Tara of 80.
            Kontener("Wspólny", "W1");
            // The location setting has the form name=path; the single entry becomes index 0 in the
            // chooser list.
            Ustawienia.Domyslne.Wartosci["LokalizacjeBaz"] = "ODDZIAL-2=" + inna;
            ListaKontenerow_Okno okno = Okno<ListaKontenerow_Okno>("MenuCRM_Kontenery");

            Action<Form> wybierz = f =>
            {
                Baza.Pole<ListBox>(f, "Lista").SelectedIndex = 0;
                Baza.Pole<SimpleButton>(f, "PrzyciskOK").PerformClick();
            };
            // The first answer picks the location, and the second accepts the following dialog
            // with OK.
            using (Odpowiedzi odp = new Odpowiedzi(wybierz, f => f.DialogResult = DialogResult.OK))
            {
                Kliknij(okno, "MenuImportuj_WybranaBaza");
                Assert.Empty(odp.Nieoczekiwane);
            }

            Assert.Equal("ODDZIAL-2", ListaLokalizacji.WybranaLokalizacjaNumerEwidencyjny);
            var kontenery = new XPCollection<Kontener>(new Session()).OrderBy(k => k.NumerEwidencyjny).ToList();
            Assert.Equal(new[] { "W1", "X1" }, kontenery.Select(k => k.NumerEwidencyjny));
            Assert.Equal(80, kontenery[0].Tara);
        }

        [Fact]
        public void EtykietyTerminarza_DomyslneDodanieZmianaKoloruIUsuniecie()
        {
            String baza = Baza.Nowa();
            ListaEtykietTerminarzaKontenerow_Okno okno = Okno<ListaEtykietTerminarzaKontenerow_Okno>("MenuCRM_TerminarzOdbioruKontenerow_Okno");
            GridView widok = Baza.Pole<GridView>(okno, "WidokListy");
            // A new database already holds a label named Dodatkowa at row 0.
            Assert.Equal("Dodatkowa", ((Kontener_EtykietaTerminarzaBrak)widok.GetRow(0)).Nazwa);

            Action<Form> pilne = f =>
            {
                Baza.Pole<TextEdit>(f, "Nazwa").Text = "Pilne";
                Baza.Pole<ColorEdit>(f, "Kolor").Color = Color.Red;
                Baza.Pole<SimpleButton>(f, "PrzyciskOK").PerformClick();
            };
            // In order: the first add is cancelled, and the second adds Pilne in red. Modifying
            // focused row 5 sets it to blue, and deleting row 0 is confirmed. Five labels remain
            // after one add and one delete, so a new database starts with five and Pilne is the
            // sixth row, handle 5.
            using (Odpowiedzi odp = new Odpowiedzi(Anuluj, pilne, f => { Baza.Pole<ColorEdit>(f, "Kolor").Color = Color.Blue; Baza.Pole<SimpleButton>(f, "PrzyciskOK").PerformClick(); }, Tak))
            {
                Kliknij(okno, "PrzyciskDodajEtykiete");
                Kliknij(okno, "PrzyciskDodajEtykiete");
                widok.FocusedRowHandle = 5;
                Kliknij(okno, "PrzyciskModyfikujEtykiete");
                widok.FocusedRowHandle = 0;
                Kliknij(okno, "PrzyciskUsunEtykiete");
                Assert.Empty(odp.Nieoczekiwane);
            }

            Aplikacja.OtworzBaze(baza);
            Okno<ListaEtykietTerminarzaKontenerow_Okno>("MenuCRM_TerminarzOdbioruKontenerow_Okno");
            var etykiety = new XPCollection<Kontener_EtykietaTerminarzaBrak>(Aplikacja.Sesja).ToList();
            Assert.Equal(5, etykiety.Count);
            Assert.DoesNotContain(etykiety, e => e.Nazwa == "Dodatkowa");
            // The stored KolorRGB is compared with the ARGB integer of blue.
            Assert.Equal(Color.Blue.ToArgb(), etykiety.Single(e => e.Nazwa == "Pilne").KolorRGB);
        }
    }
}
