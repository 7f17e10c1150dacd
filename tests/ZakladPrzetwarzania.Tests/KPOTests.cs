/*
 * Drives the simplified KPO issuing window and the KPO item window through reflection in a fresh
 * test database. Modal pickers and messages are answered by queued Odpowiedzi actions. Dane seeds
 * one contractor, branch, product, waste definition and register code. WystawKPO opens the window
 * inside an OknaOgolne host, and Link and Pole reach its private link handlers and editors. After
 * the UI steps, the tests reopen the database and check the stored xKPO cards and items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using Allemex.Odpady.Interfejs;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using Odpowiedzi = ZakladPrzetwarzania.Tests.KonteneryTests.Odpowiedzi;

namespace ZakladPrzetwarzania.Tests
{
    public class KPOTests
    {
        /// <summary>
        /// Nowa baza z kontrahentem, oddziałem, towarem, kodem odpadu i kodem ewidencyjnym
        /// </summary>
        private static int Dane(out String baza)
        {
            // The returned Oid is the seeded contractor's id, and the database connection string
            // comes back through baza.
            baza = Baza.Nowa();
            Session s = Aplikacja.Sesja;
            xKontrahent k = new xKontrahent(s) { Nazwa = "Eko-Serwis", Miasto = "Opole", Gmina = "Dobrzeń Wielki", Powiat = "opolski" };
            k.Save();
            new DefinicjaOddzialu(s) { Kod = "1", Miasto = "Opole" }.Save();
            new Towar(s) { Nazwa = "Papier", KodOdpadu = "15 01 01", Jednostka = "Mg" }.Save();
            new DefinicjaOdpadu(s) { Kod = "15 01 01" }.Save();
            // This barcode is what the first test expects to find as NumerKEO on the issued card.
            new KodEwidencyjny(s) { NazwaSkrocona = "15 01 01", NazwaPelna = "Opakowania z papieru", KodKreskowy = "KEO-1501" }.Save();
            return k.Oid;
        }

        private static KPOOkno_Uproszczona WystawKPO()
        {
            // The window type is looked up by command name, and the host's Okno is cast to the
            // simplified KPO window.
            OknaOgolne host = new OknaOgolne(null, NazwaOkna.ZwrocOkno("PolecenieWystawKPO"), new List<Object>(), false);
            host.Show();
            return (KPOOkno_Uproszczona)host.Okno;
        }

        private static T Pole<T>(KPOOkno_Uproszczona okno, String nazwa)
        {
            // The field is looked up on KPOOkno_Uproszczona itself, because GetField on a derived
            // runtime type would not return that class's private fields.
            return (T)typeof(KPOOkno_Uproszczona).GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno);
        }

        /// <summary>
        /// Calls the private handler named link + "_OpenLink" with null event args. For the KPO
        /// window it is looked up on KPOOkno_Uproszczona rather than on the runtime type.
        /// </summary>
        private static void Link(Form okno, String link)
        {
            (okno is KPOOkno_Uproszczona ? typeof(KPOOkno_Uproszczona) : okno.GetType()).GetMethod(link + "_OpenLink", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okno, new Object[] { okno, null });
        }

        /// <summary>
        /// Walks the class chain from the runtime type up to Form, because DeclaredOnly returns
        /// only each level's own fields. It focuses row 0 in every GridView field, so the picker
        /// takes its first row.
        /// </summary>
        private static readonly Action<Form> Pierwszy = f =>
        {
            for (Type typ = f.GetType(); typ != typeof(Form); typ = typ.BaseType)
            {
                foreach (FieldInfo pole in typ.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(p => p.FieldType == typeof(GridView)))
                {
                    ((GridView)pole.GetValue(f)).FocusedRowHandle = 0;
                }
            }
            // Find with true also searches nested controls. Single throws unless exactly one
            // Button named PrzyciskOK exists.
            f.Controls.Find("PrzyciskOK", true).OfType<Button>().Single().PerformClick();
        };

        [Fact]
        public void WystawKPO_DwieKartyZPickerowNumerowaneKolejnoIZapisaneZPozycja()
        {
            Dane(out String baza);
            xKontrahent trans = new xKontrahent(Aplikacja.Sesja) { Nazwa = "Trans-Pol" };
            trans.Save();
            int przewoznik = trans.Oid;
            // Each pass opens a fresh window. The second pass sets the waste code by typing into
            // the search box instead of using the code link.
            for (int i = 1; i <= 2; i++)
            {
                KPOOkno_Uproszczona okno = WystawKPO();
                // Five answers are queued. Any dialog beyond them is cancelled and recorded in
                // Nieoczekiwane, which must stay empty.
                using (Odpowiedzi odp = new Odpowiedzi(Pierwszy, Pierwszy, Pierwszy, Pierwszy, Pierwszy))
                {
                    Link(okno, "Link_WybierzOddzial");
                    Link(okno, "Link_WybierzTowar");
                    // Kod z listy kodów albo z wyszukiwania w trakcie pisania
                    if (i == 1)
                        Link(okno, "Link_WybierzKodOdpadu");
                    else
                        Pole<TextEdit>(okno, "KodOdpadu_Szukaj").Text = "papier";
                    Link(okno, "Link_WybierzKontrahenta");
                    Pole<SearchLookUpEdit>(okno, "cmbTransportujacy").EditValue = przewoznik;
                    // On the second pass the quantity is 2.5 × 2 = 5; with a net price of 100, the
                    // stored item value is 5 × 100 = 500, as asserted below.
                    Pole<CalcEdit>(okno, "IloscTowaru").Value = 2.5m * i;
                    Pole<CalcEdit>(okno, "CenaNetto").Value = 100;
                    Pole<SimpleButton>(okno, "przycisk_ok").PerformClick();
                    Assert.Empty(odp.Nieoczekiwane);
                }
                // A successful confirmation must close and dispose the window.
                Assert.True(okno.IsDisposed);
            }

            // The assertions below query through the session of the reopened database.
            Aplikacja.OtworzBaze(baza);
            var karty = new XPCollection<xKPO>(Aplikacja.Sesja).OrderBy(k => k.Id).ToList();
            // Card numbers follow the pattern sequence/current year/KPO, numbered 1 and then 2
            // across the two windows.
            Assert.Equal(new[] { "1/" + DateTime.Today.Year + "/KPO", "2/" + DateTime.Today.Year + "/KPO" }, karty.Select(k => k.Numer));
            Assert.Equal("KEO-1501", karty[1].NumerKEO);
            // The destination place is expected to equal the contractor's Powiat, not its town.
            Assert.Equal(new[] { "Eko-Serwis", "Trans-Pol", "opolski" }, new[] { karty[1].NazwaKontrahenta, karty[1].NazwaTransportujacego, karty[1].MiejscePrzeznaczenia });
            Assert.Equal("Opole", karty[1].Oddzial.Miasto);
            xKPO_Odpady pozycja = karty[1].Odpady.Single();
            Assert.Equal(new Object[] { "Papier", "15 01 01", 5m, 500m }, new Object[] { pozycja.NazwaTowaru, pozycja.KodOdpadu, pozycja.MasaOdpadow, pozycja.WartoscNetto });
        }

        [Fact]
        public void WystawKPO_BezKontrahentaKomunikat_AnulujNicNieZapisuje()
        {
            Dane(out String baza);
            KPOOkno_Uproszczona okno = WystawKPO();
            List<String> komunikaty = new List<String>();
            Action<Form> czytaj = f =>
            {
                // Reads the private msgbox_text field when the message form has one, falls back to
                // the form title, and then closes the form.
                komunikaty.Add(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as String ?? f.Text);
                f.Close();
            };
            // Answers in order: the message from the first OK click, the branch picker, and the
            // message from the second OK click.
            using (Odpowiedzi odp = new Odpowiedzi(czytaj, Pierwszy, czytaj))
            {
                // Clicking OK with nothing filled in is expected to show the missing register
                // barcode message.
                Pole<SimpleButton>(okno, "przycisk_ok").PerformClick();
                Pole<TextEdit>(okno, "KodOdpadu_Szukaj").Text = "opak";
                Link(okno, "Link_WybierzOddzial");
                Pole<SimpleButton>(okno, "przycisk_ok").PerformClick();
                Assert.Empty(odp.Nieoczekiwane);
            }
            // Typing a code and picking a branch is not enough: the missing contractor still
            // blocks saving.
            Assert.Equal(new[] { "Brak wymaganej informacji o kodzie kreskowym ewidencji!", "Nie wskazano żadnego kontrahenta! Nie można utworzyć KPO!" }, komunikaty);
            // Cancelling must dispose the window and leave no xKPO in the database.
            Pole<SimpleButton>(okno, "przycisk_anuluj").PerformClick();
            Assert.True(okno.IsDisposed);
            Aplikacja.OtworzBaze(baza);
            Assert.Empty(new XPCollection<xKPO>(Aplikacja.Sesja));
        }

        [Fact]
        public void PozycjaKPO_TowarWartoscIKartaKEOWracajaDoPozycji()
        {
            Dane(out _);
            Session s = Aplikacja.Sesja;
            xKEO karta = xKEO.Utworz(s, DateTime.Today, "15 01 01", "Opakowania z papieru", new DefinicjaOddzialu(s) { Kod = "ODD" }, 0);
            karta.Numer = "7/KEO";
            karta.Flaga = 256;
            karta.Save();
            xKPO_Odpady pozycja = new xKPO_Odpady(s);
            // ShowDialog blocks here, so wypelnij runs from the Odpowiedzi timer while the item
            // dialog is modal.
            xKPO_Odpady_Okno okno = new xKPO_Odpady_Okno { xModel = pozycja };
            Action<Form> wypelnij = f =>
            {
                // A nested Odpowiedzi with its own timer answers the product picker opened inside
                // the dialog.
                using (new Odpowiedzi(Pierwszy))
                {
                    Link(f, "Link_WybierzTowar");
                }
                Baza.Pole<CalcEdit>(f, "CenaNetto").Value = 200;
                Baza.Pole<CalcEdit>(f, "MasaOdpadow").Value = 1.5m;
                // The KEO menu handler is invoked directly. The assertions expect the item to take
                // the card's number and id from it.
                f.GetType().GetMethod("Menu_KartaEwidencji_KEO_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new Object[] { f, null });
                Baza.Pole<SimpleButton>(f, "Przycisk_OK").PerformClick();
            };
            using (Odpowiedzi odp = new Odpowiedzi(wypelnij))
            {
                Assert.Equal(DialogResult.OK, okno.ShowDialog());
            }
            // The net value 200 × 1.5 = 300. The product name and waste code come from the picked
            // product.
            Assert.Equal(new Object[] { "Papier", "15 01 01", 300m, "7/KEO", karta.Id }, new Object[] { pozycja.NazwaTowaru, pozycja.KodOdpadu, pozycja.WartoscNetto, pozycja.KartaEwidencji, pozycja.IdKEO });
        }
    }
}
