/*
 * Fills fields of two report printouts, prints each one to a file and searches the file's text. In
 * that text, table cells show up as pipe-separated rows.
 */
using System;
using System.IO;
using Allemex.Wydruki;
using DevExpress.XtraReports.UI;
using Xunit;
using ZentaRo.Wydruki;

namespace ZakladPrzetwarzania.Tests
{
    public class WydrukiTests
    {
        [Fact]
        public void PCC3_PolaWypelnionePrzezWolajacegoStojaNaWydruku()
        {
            WydrukPCC3_2009_3 wydruk = new WydrukPCC3_2009_3();
            wydruk.Fizyczna_1_Nazwisko.Text = "Kowalski";
            wydruk.Data_D1.Text = "0";
            wydruk.Data_D2.Text = "7";
            wydruk.LiczbaZalacznikow_2.Text = "2";

            String tekst = File.ReadAllText(wydruk.Print());
            Assert.Contains("DEKLARACJA W SPRAWIE PODATKU OD CZYNNOŚCI CYWILNOPRAWNYCH", tekst);
            Assert.Contains("Kowalski", tekst);
            // Data_D1 and Data_D2 must print as neighbouring cells, and the attachment count
            // follows an empty cell.
            Assert.Contains("| 0 | 7 |", tekst);
            Assert.Contains("|  | 2 |", tekst);
        }

        [Fact]
        public void Wprowadzajacy_NaglowekIWierszeDzialuIIWKolejnosciFormularza()
        {
            Sprzet_Sprawozdanie_Wprowadzajacy wydruk = new Sprzet_Sprawozdanie_Wprowadzajacy();
            wydruk.NazwaFirmy.Text = "Elektro sp. z o.o.";
            wydruk.xrNumerUmowy.Text = "U/7/2018";
            XRTableRow wiersz = new XRTableRow();
            wiersz.Cells.AddRange(new XRTableCell[] { new XRTableCell { Text = "1" }, new XRTableCell { Text = "4" }, new XRTableCell { Text = "Sprzęt wielkogabarytowy" }, new XRTableCell { Text = "125,500" } });
            // The row is appended to the Dział II table, so its four cells print as one row in
            // this order.
            wydruk.Dzial2_Dane.Rows.Add(wiersz);

            String tekst = File.ReadAllText(wydruk.Print());
            Assert.Contains("| Imię i nazwisko lub nazwa | Elektro sp. z o.o. |", tekst);
            Assert.Contains("| Numer umowy z organizacją odzysku | U/7/2018 |", tekst);
            int dzial2 = tekst.IndexOf("Dział II."), dane = tekst.IndexOf("| 1 | 4 | Sprzęt wielkogabarytowy | 125,500 |");
            // IndexOf gives -1 when text is missing, so these checks require the heading, then the
            // data row, then Dział III, in that order.
            Assert.True(dzial2 > 0 && dane > dzial2 && tekst.IndexOf("Dział III.") > dane);
        }
    }
}
