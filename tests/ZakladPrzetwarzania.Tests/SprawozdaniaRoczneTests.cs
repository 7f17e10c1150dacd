/*
 * Runs the yearly report windows end to end. A template workbook with the year label in A3 is
 * placed in the report templates folder. The window is shown, its private handlers are invoked by
 * name, and the saved workbook is read back with ClosedXML. While the handlers run, a timer
 * confirms save dialogs and closes any other modal window, recording its title, so an empty list
 * means no message appeared. The asserted cells show where the year, location, per-code masses and
 * total are written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.Xpo;
using ClosedXML.Excel;
using Xunit;

namespace ZakladPrzetwarzania.Tests
{
    public class SprawozdaniaRoczneTests
    {
        /// <summary>
        /// Zatwierdza okna zapisu pliku (nazwa zostaje ta, którą podało okno) i zamyka inne okna modalne,
        /// dopisując ich tytuły do listy, żeby test nie czekał na użytkownika.
        /// </summary>
        internal static Timer ZamykajOkna(List<string> tytuly)
        {
            // A WinForms timer ticks on the UI thread. It keeps firing while a handler shows a
            // modal window, because the modal loop still pumps messages.
            Timer zegar = new Timer { Interval = 200 };
            zegar.Tick += (s, e) =>
            {
                // ToList copies the modal forms first, because closing one changes
                // Application.OpenForms during the loop.
                foreach (Form okno in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // A save dialog is recognised by a button labelled Save. Clicking it accepts
                    // the file name the window proposed.
                    Button zapisz = okno.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save");
                    if (zapisz != null) zapisz.PerformClick();
                    else { tytuly.Add(okno.Text); okno.Close(); }
                }
            };
            zegar.Start();
            // Callers dispose the timer in a using block, which stops it once the window is done.
            return zegar;
        }

        /// <summary>Szablon sprawozdania w folderze szablonów: opis roku w pierwszej kolumnie</summary>
        private static void Szablon(string plik)
        {
            using (XLWorkbook szablon = new XLWorkbook())
            {
                // Only A3 is filled here; the report is expected to write the year next to it, in
                // B3.
                szablon.AddWorksheet("Sheet1").Cell(3, 1).Value = "Rok sprawozdawczy";
                szablon.SaveAs(plik);
            }
        }

        [Fact]
        public void Budowy_MasyZPlikowDanychDoArkusza()
        {
            // Relative paths resolve against the test output folder, the same folder that
            // Application.StartupPath points to.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string folder = Path.Combine(Application.StartupPath, "SprawozdaniePWO", "Szablony", "Roczne");
            Directory.CreateDirectory(folder);
            string plik = Path.Combine(folder, "Sprawozdanie_Eksport_BUD_2022.xlsx");
            Szablon(plik);
            List<string> komunikaty = new List<string>();
            using (ZamykajOkna(komunikaty))
            using (SprawozdanieRoczne_Budowy okno = new SprawozdanieRoczne_Budowy())
            {
                okno.Show();
                Baza.Wywolaj(okno, "SprawozdanieRoczne_Budowy_Shown");
                // Both handlers run synchronously, and the timer answers any dialog they open.
                Baza.Wywolaj(okno, "Przycisk_GenerujSprawozdanie_Click");
            }
            Assert.Empty(komunikaty);
            using (XLWorkbook skoroszyt = new XLWorkbook(plik))
            {
                IXLWorksheet arkusz = skoroszyt.Worksheet(1);
                Assert.Equal("Rok sprawozdawczy", arkusz.Cell(3, 1).GetString());
                Assert.Equal(2022, arkusz.Cell(3, 2).GetValue<int>());
                Assert.Equal("Bochnia", arkusz.Cell(18, 3).GetString());
                Assert.Equal("17 01 01", arkusz.Cell(26, 2).GetString());
                // The first code row holds 165 and the RAZEM row holds 179, so the rows in between
                // are expected to add 14.
                Assert.Equal(165m, arkusz.Cell(26, 4).GetValue<decimal>());
                Assert.Equal("RAZEM:", arkusz.Cell(29, 3).GetString());
                Assert.Equal(179m, arkusz.Cell(29, 4).GetValue<decimal>());
            }
        }

        [Fact]
        public void PWO_WydaniaZMagazynowDoArkusza()
        {
            Baza.Nowa();
            Session sesja = Aplikacja.Sesja;
            new Magazyn(sesja) { NazwaMagazynu = "M2", Miasto = "Opole" }.Save();
            new XpoDokumentMagazynowy(sesja) { RodzajDokumentu = "WZ", DataCzasSprzedazy = new DateTime(2022, 5, 4), BDO_WZD = "WZD/1", Ran = "R1" }.Save();
            // The WZD index document links warehouse M2 to the WZ document of the report year
            // through the shared WZD number.
            new XpoDokumentMagazynowy(sesja) { RodzajDokumentu = "WZD_INDEKS_BDO", MiejsceOdbioru = 2, BDO_WZD = "WZD/1", WZDIndeksNazwaMagazynu = "M2" }.Save();
            DaneWZ wz = new DaneWZ(sesja) { NrMagazynu = "M2", RodzajDokumentu = "WZD_INDEKS_BDO", BDO_WZD = "WZD/1", Ran = "R1" };
            wz.Indeksy.Add(new DaneWZ_Indeks(sesja) { NrMagazynu = "M2", Kod = "1601", Ilość = 2.5m });
            wz.Indeksy.Add(new DaneWZ_Indeks(sesja) { NrMagazynu = "M2", Kod = "160214", Ilość = 1.25m });
            // This line has the same code as the one before it but has BDO set.
            wz.Indeksy.Add(new DaneWZ_Indeks(sesja) { NrMagazynu = "M2", Kod = "160214", Ilość = 7m, BDO = 1 });
            wz.Save();
            new CeleryWgKodu(sesja) { KodOdpadu = "160100", Nazwa = "Pojazdy wycofane z eksploatacji" }.Save();
            new CeleryWgKodu(sesja) { KodOdpadu = "160214", Nazwa = "Zużyte urządzenia" }.Save();

            string plik = Path.Combine(Application.StartupPath, "SprawozdaniePWO", "Szablony", "Roczne", "Sprawozdanie_Eksport_PWO_2022.xlsx");
            Directory.CreateDirectory(Path.GetDirectoryName(plik));
            Szablon(plik);
            List<string> komunikaty = new List<string>();
            using (ZamykajOkna(komunikaty))
            using (SprawozdanieRoczne_PWO okno = new SprawozdanieRoczne_PWO())
            {
                okno.Show();
                Baza.Pole<DevExpress.XtraEditors.SpinEdit>(okno, "Rok").Value = 2022;
                Baza.Wywolaj(okno, "Przycisk_PobierzWojewodztwa_Click");
                Baza.Wywolaj(okno, "Przycisk_GenerujSprawozdanie_Click");
            }
            Assert.Empty(komunikaty);
            using (XLWorkbook skoroszyt = new XLWorkbook(plik))
            {
                IXLWorksheet arkusz = skoroszyt.Worksheet(1);
                Assert.Equal("Rok sprawozdawczy", arkusz.Cell(3, 1).GetString());
                Assert.Equal("Opole", arkusz.Cell(16, 2).GetString());
                // Code 1601 is expected as 16 01 00 with the name saved for 160100. Of the two
                // 160214 lines, only the one without BDO (1.25) is listed.
                Assert.Equal(new[] { "16 01 00", "Pojazdy wycofane z eksploatacji", "2.5" }, new[] { 2, 3, 4 }.Select(k => arkusz.Cell(26, k).GetString()));
                Assert.Equal(new[] { "16 02 14", "Zużyte urządzenia", "1.25" }, new[] { 2, 3, 4 }.Select(k => arkusz.Cell(27, k).GetString()));
                // The total is 2.5 + 1.25 = 3.75.
                Assert.Equal(3.75m, arkusz.Cell(28, 4).GetValue<decimal>());
            }
        }

        [Fact]
        public void PWO_BezDokumentowRoku_ArkuszZSamaSumaZero()
        {
            Baza.Nowa();
            string plik = Path.Combine(Application.StartupPath, "SprawozdaniePWO", "Szablony", "Roczne", "Sprawozdanie_Eksport_PWO_2021.xlsx");
            Directory.CreateDirectory(Path.GetDirectoryName(plik));
            // The output workbook is deleted first, so the file read afterwards must come from
            // this run. No template is created for this year.
            File.Delete(plik);
            List<string> komunikaty = new List<string>();
            using (ZamykajOkna(komunikaty))
            using (SprawozdanieRoczne_PWO okno = new SprawozdanieRoczne_PWO())
            {
                okno.Show();
                Baza.Pole<DevExpress.XtraEditors.SpinEdit>(okno, "Rok").Value = 2021;
                Baza.Wywolaj(okno, "Przycisk_PobierzWojewodztwa_Click");
                Baza.Wywolaj(okno, "Przycisk_GenerujSprawozdanie_Click");
            }
            Assert.Empty(komunikaty);
            using (XLWorkbook skoroszyt = new XLWorkbook(plik))
            {
                // With no documents for the year, the RAZEM row is the first data row, row 26, and
                // its total is 0.
                Assert.Equal("RAZEM:", skoroszyt.Worksheet(1).Cell(26, 3).GetString());
                Assert.Equal(0m, skoroszyt.Worksheet(1).Cell(26, 4).GetValue<decimal>());
            }
        }
    }
}
