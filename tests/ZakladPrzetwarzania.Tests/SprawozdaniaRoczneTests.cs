using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady;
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
            Timer zegar = new Timer { Interval = 200 };
            zegar.Tick += (s, e) =>
            {
                foreach (Form okno in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Button zapisz = okno.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save");
                    if (zapisz != null) zapisz.PerformClick();
                    else { tytuly.Add(okno.Text); okno.Close(); }
                }
            };
            zegar.Start();
            return zegar;
        }

        [Fact]
        public void Budowy_MasyZPlikowDanychDoArkusza()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string folder = Path.Combine(Application.StartupPath, "SprawozdaniePWO", "Szablony", "Roczne");
            Directory.CreateDirectory(folder);
            string plik = Path.Combine(folder, "Sprawozdanie_Eksport_BUD_2022.xlsx");
            File.Delete(plik);
            List<string> komunikaty = new List<string>();
            using (ZamykajOkna(komunikaty))
            using (SprawozdanieRoczne_Budowy okno = new SprawozdanieRoczne_Budowy())
            {
                okno.Show();
                Baza.Wywolaj(okno, "SprawozdanieRoczne_Budowy_Shown");
                Baza.Wywolaj(okno, "Przycisk_GenerujSprawozdanie_Click");
            }
            Assert.Empty(komunikaty);
            using (XLWorkbook skoroszyt = new XLWorkbook(plik))
            {
                IXLWorksheet arkusz = skoroszyt.Worksheet(1);
                Assert.Equal(2022, arkusz.Cell(3, 1).GetValue<int>());
                Assert.Equal("Bochnia", arkusz.Cell(18, 3).GetString());
                Assert.Equal("17 01 01", arkusz.Cell(26, 2).GetString());
                Assert.Equal(165m, arkusz.Cell(26, 4).GetValue<decimal>());
                Assert.Equal("RAZEM:", arkusz.Cell(29, 3).GetString());
                Assert.Equal(179m, arkusz.Cell(29, 4).GetValue<decimal>());
            }
        }
    }
}
