/*
 * Tests XPO lookup data on fresh program databases: numbering series generators, saved pivot-grid
 * layouts and message templates. The Generator helper saves a generator for a document type and
 * gives it one series with a start value. The tests then draw numbers with GetNextValue and check
 * how counting continues across years and across databases. They also check the window-name
 * filter, the stream-to-string round trip of a layout, and which template is picked as the
 * default.
 */
using System;
using System.IO;
using System.Linq;
using Allemex.Dodatki;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;

namespace ZakladPrzetwarzania.Tests
{
    public class SlownikiTests
    {
        private static void Generator(int typDokumentu, String seria, int wartosc)
        {
            GeneratorSeriiNumeracji generator = new GeneratorSeriiNumeracji(Aplikacja.Sesja);
            generator.TypDokumentu = typDokumentu;
            generator.Save();
            GeneratorSeriiNumeracji_Seria pozycja = new GeneratorSeriiNumeracji_Seria(Aplikacja.Sesja);
            pozycja.Nazwa = seria;
            pozycja.Wartosc = wartosc;
            pozycja.Generator = generator;
            pozycja.Save();
        }

        [Fact]
        public void GeneratorSeriiNumeracji_NumerujeWSeriiRokuINowymRokuOdJednego()
        {
            String baza = Baza.Nowa();
            // The first database's data layer is kept so that it can still be used after another
            // database is opened.
            IDataLayer warstwa = XpoDefault.DataLayer;
            // The current-year FV series starts at 5. Type 2 has a series from last year at 40.
            // Type 3 is saved with no series at all.
            Generator(1, "FV/" + DateTime.Now.Year, 5);
            Generator(2, "KP/" + (DateTime.Now.Year - 1), 40);
            new GeneratorSeriiNumeracji(Aplikacja.Sesja) { TypDokumentu = 3 }.Save();

            // The stored value is returned first and then incremented. A series from a past year,
            // and a generator with no series, are expected to start again from 1.
            Assert.Equal(5, GeneratorSeriiNumeracji.GetNextValue("FV", 1));
            Assert.Equal(6, GeneratorSeriiNumeracji.GetNextValue("FV", 1));
            Assert.Equal(1, GeneratorSeriiNumeracji.GetNextValue("KP", 2));
            Assert.Equal(2, GeneratorSeriiNumeracji.GetNextValue("KP", 2));
            Assert.Equal(1, GeneratorSeriiNumeracji.GetNextValue("PZ", 3));

            Baza.Nowa();
            // With a second database open, numbering through the kept layer still continues the
            // first database's FV series, at 7. After reopening that database, the values 8, 3 and
            // 2 show that every counter was stored there.
            Assert.Equal(7, GeneratorSeriiNumeracji.GetNextValue(warstwa, "FV", 1));
            Aplikacja.OtworzBaze(baza);
            Assert.Equal(8, GeneratorSeriiNumeracji.GetNextValue("FV", 1));
            Assert.Equal(3, GeneratorSeriiNumeracji.GetNextValue("KP", 2));
            Assert.Equal(2, GeneratorSeriiNumeracji.GetNextValue("PZ", 3));
        }

        [Fact]
        public void WygladISzablony_WyszukiwaniePoOknieIDomyslnym()
        {
            Baza.Nowa();
            foreach (String okno in new[] { "Lista", "Karta", "Lista" })
            {
                Wyglad_Tabeli_Przestawnej wyglad = new Wyglad_Tabeli_Przestawnej(Aplikacja.Sesja);
                wyglad.NazwaOkna = okno;
                wyglad.Save();
            }
            // Two of the three saved layouts belong to the window named Lista.
            Assert.Equal(2, Wyglad_Tabeli_Przestawnej.GenerujListe(Aplikacja.Sesja, "Lista").Count);
            // The string round trip must give back the same bytes, including the zero and the
            // value above 127.
            MemoryStream uklad = (MemoryStream)Wyglad_Tabeli_Przestawnej.GetStreamFromString(Wyglad_Tabeli_Przestawnej.ConvertStreamToString(new MemoryStream(new byte[] { 60, 0, 250 })));
            Assert.Equal(new byte[] { 60, 0, 250 }, uklad.ToArray());

            foreach (Boolean domyslny in new[] { false, true })
            {
                Szablon_Wiadomosci szablon = new Szablon_Wiadomosci(Aplikacja.Sesja);
                szablon.Domyslny = domyslny;
                szablon.Save();
            }
            ComboBoxEdit lista = new ComboBoxEdit();
            lista.Properties.Items.AddRange(Szablon_Wiadomosci.GenerujListe(Aplikacja.Sesja).ToArray());
            Szablon_Wiadomosci.WybierzDomyslny(lista);
            // Of the non-default and default templates added in that order, index 1, the default,
            // is expected to be selected.
            Assert.Equal(1, lista.SelectedIndex);
        }
    }
}
