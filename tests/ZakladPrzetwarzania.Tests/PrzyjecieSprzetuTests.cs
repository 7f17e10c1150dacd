/*
 * Exercises the equipment intake protocol and the windows around it by setting private editors and
 * invoking private handlers through Baza. ZapiszProtokol is the shared starting point: it saves
 * one protocol with two items, and the tests then generate codes and a KPO card from it, list it,
 * run the period summary over it, and also check the DPR list and several small choice dialogs.
 * Documents are edited in their own UnitOfWork on the application's data layer, and results are
 * read back through a new Session so that only committed data is seen. The Odpowiedzi helper from
 * the container tests answers modal dialogs and records unexpected ones.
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
using DevExpress.XtraGrid.Views.Grid;
using Mono.Data.Sqlite;
using Xunit;
using Odpowiedzi = ZakladPrzetwarzania.Tests.KonteneryTests.Odpowiedzi;

namespace ZakladPrzetwarzania.Tests
{
    public class PrzyjecieSprzetuTests
    {
        /// <summary>
        /// Nowy protokół w oknie protokołu: dwie pozycje sprzętu z dwóch źródeł, przekazujący wyszukany po nazwie, OK
        /// </summary>
        private static int ZapiszProtokol()
        {
            new xKontrahent(Aplikacja.Sesja) { Nazwa = "Elektro-Recykling Sp. z o.o." }.Save();
            // The protocol lives in a separate UnitOfWork, so it is written to the database only
            // when the window's OK handler commits it.
            var sesja = new UnitOfWork(Aplikacja.Sesja.DataLayer);
            using (var okno = new ProtokolPrzyjeciaSprzetu_Okno { Dokument = new ProtokolPrzyjeciaSprzetu(sesja) })
            {
                okno.Show();
                Baza.Wywolaj(okno, "ProtokolPrzyjeciaSprzetu_Okno_Shown");
                Baza.Pole<DateEdit>(okno, "DataWystawienia").DateTime = new DateTime(2026, 3, 5);
                Baza.Pole<TextEdit>(okno, "Przekazujacy_Szukaj").EditValue = "recykling";
                Baza.Wywolaj(okno, "Przekazujacy_Szukaj_Leave");
                // Item masses are 40 and 12.5; the second has two pieces and the other source of
                // origin, so the codes and KPO later split by source.
                okno.Dokument.Pozycje.Add(new ProtokolPrzyjeciaSprzetu_Pozycja(sesja) { NazwaSprzetu = "Lodówka", NumerGrupy = "1", Masa = 40, IloscSztuk = 1 });
                okno.Dokument.Pozycje.Add(new ProtokolPrzyjeciaSprzetu_Pozycja(sesja) { NazwaSprzetu = "Monitor", NumerGrupy = "2", Masa = 12.5m, IloscSztuk = 2, ZrodloPochodzenia = 1 });
                // Protokół bez magazynu: zapis bierze magazyn domyślny
                okno.Dokument.MagazynId = 0;
                // OK must both close the window with DialogResult.OK and save, since the caller
                // reads the Id afterwards.
                Baza.Wywolaj(okno, "PrzyciskOK_Click");
                Assert.Equal(DialogResult.OK, okno.DialogResult);
                return okno.Dokument.Id;
            }
        }

        [Fact]
        public void Protokol_ZapisNaListeZNumeremZSeriiIMagazynemDomyslnymOrazUsuwanieKodow()
        {
            Baza.Nowa();
            Assert.Equal(typeof(ProtokolPrzyjeciaSprzetu_Lista), NazwaOkna.ZwrocOkno("MenuDodatki_ProtokolPrzyjeciaSprzetu_Lista"));
            int id = ZapiszProtokol();

            using (var lista = new ProtokolPrzyjeciaSprzetu_Lista())
            {
                lista.Show();
                var protokol = (ProtokolPrzyjeciaSprzetu)Baza.Pole<GridView>(lista, "WidokListy").GetRow(0);
                Assert.Equal(id, protokol.Id);
                // The first number in the series for the document's month, and MagazynId 0
                // replaced by the default warehouse on save.
                Assert.Equal("1/3/2026", protokol.Numer);
                Assert.Equal(Magazyn.PobierzDomyslny(Aplikacja.Sesja).Id, protokol.MagazynId);
                Assert.Equal("Elektro-Recykling Sp. z o.o.", protokol.Przekazujacy.Nazwa);
                // 52.5 is 40 + 12.5, so the protocol total adds item masses without multiplying by
                // piece count.
                Assert.Equal(52.5m, protokol.Masa);
            }

            var sesja = new UnitOfWork(Aplikacja.Sesja.DataLayer);
            using (var okno = new ProtokolPrzyjeciaSprzetu_Okno { Dokument = sesja.GetObjectByKey<ProtokolPrzyjeciaSprzetu>(id) })
            {
                okno.Show();
                Baza.Wywolaj(okno, "ProtokolPrzyjeciaSprzetu_Okno_Shown");
                // Verifying codes builds one code entry per group number, carrying the item masses
                // 40 and 12.5.
                Baza.Wywolaj(okno, "Przycisk_WeryfikujKody_Click");
                Assert.Equal(new[] { 40m, 12.5m }, okno.Dokument.Kody.OrderBy(k => k.NumerGrupy).Select(k => k.Masa));
                GridView kody = Baza.Pole<GridView>(okno, "WidokListyKodow");
                // Focus is set by the entry's index in Kody, assumed here to match the grid row
                // handle.
                kody.FocusedRowHandle = okno.Dokument.Kody.IndexOf(okno.Dokument.Kody.Single(k => k.NumerGrupy == "1"));
                Baza.Wywolaj(okno, "Przycisk_UsunPozycjeKodow_Click");
                Baza.Wywolaj(okno, "PrzyciskOK_Click");
            }
            // A new Session reads the database, so this checks the deletion was committed and only
            // group "2" remains.
            Assert.Equal("2", new XPCollection<ProtokolPrzyjeciaSprzetu_Kod>(new Session()).Single().NumerGrupy);
        }

        [Fact]
        public void GenerujKPO_KartaZPozycjiKodowWSeriiPowiazanaZPozycjami_OtworzKPOPokazujeJa()
        {
            Baza.Nowa();
            int id = ZapiszProtokol();
            using (var okno = new ProtokolPrzyjeciaSprzetu_Okno { Dokument = new UnitOfWork(Aplikacja.Sesja.DataLayer).GetObjectByKey<ProtokolPrzyjeciaSprzetu>(id) })
            {
                okno.Show();
                Baza.Wywolaj(okno, "ProtokolPrzyjeciaSprzetu_Okno_Shown");
                Baza.Wywolaj(okno, "Przycisk_WeryfikujKody_Click");
                foreach (ProtokolPrzyjeciaSprzetu_Kod kod in okno.Dokument.Kody)
                    kod.KodOdpadu = kod.ZrodloPochodzenia == 0 ? "20 01 35*" : "16 02 13*";
                Baza.Wywolaj(okno, "PrzyciskGenerujKPO_Click");
                String otwarta = null;
                // Opening the KPO shows a dialog; the answer records the shown card's number and
                // cancels it, which must leave the saved card intact.
                using (new Odpowiedzi(f => { otwarta = ((KPOOkno_Uproszczona)f).xModel.Numer; f.DialogResult = DialogResult.Cancel; }))
                    Baza.Wywolaj(okno, "PrzyciskOtworzKPO_Click");
                Baza.Wywolaj(okno, "PrzyciskOK_Click");
                xKPO karta = new XPCollection<xKPO>(new Session()).Single();
                // The card number uses the current year while its date is the protocol's date, and
                // the answered dialog showed the same card.
                Assert.Equal(new Object[] { "1/" + DateTime.Today.Year + "/KPO", new DateTime(2026, 3, 5), "Elektro-Recykling Sp. z o.o.", karta.Numer },
                    new Object[] { karta.Numer, karta.DataWystawienia, karta.NazwaKontrahenta, otwarta });
                // Masses on the card are the protocol masses divided by 1000: 12.5 becomes 0.0125
                // and 40 becomes 0.04.
                Assert.Equal(new[] { "16 02 13*:0.0125", "20 01 35*:0.04" }, karta.Odpady.Select(o => o.KodOdpadu + ":" + o.MasaOdpadow).OrderBy(t => t));
                // Every protocol item is linked to the generated card by its Id.
                Assert.All(new XPCollection<ProtokolPrzyjeciaSprzetu_Pozycja>(new Session()), p => Assert.Equal(karta.Id, p.KartaPrzekazaniaOdpadow_Id));
            }
        }

        [Fact]
        public void ZestawienieKPO_OkresIZapytanieNaTabelachProtokolu()
        {
            String baza = Baza.Nowa();
            using (var okno = new ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno())
            using (Odpowiedzi odp = new Odpowiedzi())
            {
                okno.Show();
                Baza.Pole<DateEdit>(okno, "DataOd").DateTime = new DateTime(2026, 3, 1);
                Baza.Pole<DateEdit>(okno, "DataDo").DateTime = new DateTime(2026, 3, 31);
                // Nowa baza, bez protokołów i kart KPO (tabele i widoki założone przy jej otwarciu): pusto i bez komunikatu
                Baza.Wywolaj(okno, "PrzyciskOtworz_Click");
                Assert.Empty(Baza.Pole<System.Collections.IList>(okno, "raport"));
                Assert.Empty(odp.Nieoczekiwane);
            }
            ZapiszProtokol();
            Session sesja = new Session();
            xKPO karta = new xKPO(sesja) { DataWystawienia = new DateTime(2026, 3, 6) };
            karta.Save();
            // Only the item from the first source is linked to a card, so one summary row gets the
            // card's date and the other keeps the default date.
            ProtokolPrzyjeciaSprzetu_Pozycja lodowka = new XPCollection<ProtokolPrzyjeciaSprzetu_Pozycja>(sesja).Single(p => p.ZrodloPochodzenia == 0);
            lodowka.KartaPrzekazaniaOdpadow_Id = karta.Id;
            lodowka.Save();
            // Wiersze modułu skupu, z którymi zapytanie zestawienia łączy pozycje protokołu (jak w README)
            using (var polaczenie = new SqliteConnection(baza))
            {
                polaczenie.Open();
                // Rows in the purchase module tables that the summary query joins with the
                // protocol items, written straight into the SQLite file.
                new SqliteCommand(
                    "INSERT INTO PozSkupu VALUES(0, 'OP 123', 1, 1, 1); INSERT INTO ZleceniaTransportow VALUES(1, 1); INSERT INTO Odpady VALUES(1);" +
                    "INSERT INTO Surowce VALUES(1, 'Sprzęt AGD'); INSERT INTO EwidencjaOpakowan2 VALUES(0, 0, '2026-03-05 10:00:00', 2);",
                    polaczenie).ExecuteNonQuery();
            }
            using (var okno = new ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno())
            {
                okno.Show();
                Baza.Pole<DateEdit>(okno, "DataOd").DateTime = new DateTime(2026, 3, 1);
                Baza.Pole<DateEdit>(okno, "DataDo").DateTime = new DateTime(2026, 3, 31);
                ComboBoxEdit miesiac = Baza.Pole<ComboBoxEdit>(okno, "Miesiac");
                SpinEdit rok = Baza.Pole<SpinEdit>(okno, "Rok");
                // Choosing a month enables the year field, which starts at the current year; with
                // a year that has no data the result field stays null.
                miesiac.SelectedIndex = 2;
                Assert.True(rok.Enabled);
                Assert.Equal(DateTime.Today.Year, Convert.ToInt32(rok.EditValue));
                rok.EditValue = 1990;
                Baza.Wywolaj(okno, "PrzyciskOtworz_Click");
                Assert.Null(Baza.Pole<Object>(okno, "raport"));

                // Clearing the month disables the year, and the query then uses the date range,
                // returning both items ordered by source.
                miesiac.SelectedIndex = -1;
                Assert.False(rok.Enabled);
                Baza.Wywolaj(okno, "PrzyciskOtworz_Click");
                var wiersze = Baza.Pole<System.Collections.IList>(okno, "raport").Cast<Object>().OrderBy(w => w.GetType().GetProperty("ZrodloPochodzenia").GetValue(w)).ToList();
                Assert.Equal(2, wiersze.Count);
                Assert.Equal(new[] { 40m, 12.5m }, wiersze.Select(w => (decimal)w.GetType().GetProperty("IloscZebrana").GetValue(w)));
                Assert.All(wiersze, w => Assert.Equal("Elektro-Recykling Sp. z o.o.", w.GetType().GetProperty("Przekazujacy").GetValue(w)));
                Assert.All(wiersze, w => Assert.Equal("Elektro-Recykling Sp. z o.o. Sprzęt AGD", w.GetType().GetProperty("Zleceniodawca").GetValue(w) + " " + w.GetType().GetProperty("NazwaSprzetu").GetValue(w)));
                Assert.Equal(new[] { new DateTime(2026, 3, 6), default(DateTime) }, wiersze.Select(w => (DateTime)w.GetType().GetProperty("DataWystawienia").GetValue(w)));
                // The item from the second source shows its 12.5 as 0.0125 in the Mg column.
                Assert.Equal(0.0125m, wiersze[1].GetType().GetProperty("IloscZebranaMg").GetValue(wiersze[1]));
            }
        }

        [Fact]
        public void ListaDPR_DodanieWEdytorzeIPodgladWydruku()
        {
            Baza.Nowa();
            Assert.Equal(typeof(EDPO_DPR_Lista), NazwaOkna.ZwrocOkno("MenuZawiadczenia_ListaDPR_Okno"));
            // The DPR editor gets a fresh UnitOfWork, and its OK handler saves it; the list opened
            // afterwards reads the saved record.
            using (var edytor = new EDPO_DPR_Okno { xModel = new EDPO_DPR(new UnitOfWork(Aplikacja.Sesja.DataLayer)) })
            {
                edytor.Show();
                Baza.Pole<ComboBoxEdit>(edytor, "Typ").EditValue = EDPO_DPR.TypDokumentu.DPR;
                Baza.Pole<TextEdit>(edytor, "Numer").EditValue = "DPR/7/2026";
                Baza.Pole<CalcEdit>(edytor, "MasaRazem").EditValue = 1.25m;
                Baza.Wywolaj(edytor, "PrzyciskOK_Click");
            }
            using (var lista = new EDPO_DPR_Lista())
            {
                lista.Show();
                var dokument = (EDPO_DPR)Baza.Pole<GridView>(lista, "WidokListy").GetRow(0);
                Assert.Equal(EDPO_DPR.TypDokumentu.DPR, dokument.Typ);
                // Rok was never set in the editor, yet the saved document holds the current year.
                Assert.Equal(DateTime.Today.Year, dokument.Rok);
                Assert.Equal(1.25m, dokument.MasaRazem);
                // The preview handler is called with null sender and args; the preview stays open,
                // so it is found by name and closed.
                lista.GetType().GetMethod("MenuDrukuj_Podglad_ItemClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(lista, new Object[] { null, null });
                Form podglad = Application.OpenForms["PrintPreview"];
                Assert.Contains("DPR | 2026 | DPR/7/2026", podglad.Controls[0].Text);
                podglad.Close();
            }
        }

        [Fact]
        public void Okienka_WyborMagazynuIZrodlaBilansKEOICenaGrupowaOddajaWartosci()
        {
            Baza.Nowa();
            new Magazyn(Aplikacja.Sesja) { NazwaMagazynu = "Magazyn sprzętu", OpisMagazynu = "Hala B" }.Save();
            using (var okno = new WyborMagazynuOkno())
            {
                okno.Show();
                ComboBoxEdit lista = Baza.Pole<ComboBoxEdit>(okno, "cmbMagazyn");
                // The warehouse choice opens on the default warehouse; selecting the second item
                // shows that warehouse's description.
                Assert.Equal("Magazyn towarów", lista.Text);
                lista.SelectedIndex = 1;
                Assert.Equal("Hala B", Baza.Pole<MemoEdit>(okno, "memoOpisMagazynu").Text);
                // OK exposes the chosen warehouse's Id and description through public properties.
                Baza.Wywolaj(okno, "przycisk_ok_Click");
                Assert.Equal(Magazyn.PobierzId(Aplikacja.Sesja, "Magazyn sprzętu"), okno.IdMagazynu);
                Assert.Equal("Hala B", okno.OpisMagazynu);
            }
            using (var okno = new WyborZrodlaPochodzeniaOkno())
            {
                okno.Show();
                Baza.Pole<ComboBoxEdit>(okno, "ZrodloPochodzenia").SelectedIndex = 1;
                Baza.Wywolaj(okno, "PrzyciskOK_Click");
                Assert.Equal(1, okno.Zrodlo);
            }
            using (var okno = new KEOBilansOkno())
            {
                okno.Show();
                okno.Masa.EditValue = 12.5m;
                Baza.Wywolaj(okno, "PrzyciskOK_Click");
                Assert.Equal(DialogResult.OK, okno.DialogResult);
                Assert.Equal(12.5m, okno.Masa.EditValue);
            }
            // The group price editor must write the description and end date back into xModel on
            // OK while leaving the unit set before opening.
            var cena = new Towar_CenaEwidencyjna(new UnitOfWork(Aplikacja.Sesja.DataLayer)) { Jednostka = "kg" };
            using (var okno = new Towar_CenaEwidencyjna_Grupowa_Okno { xModel = cena })
            {
                okno.Show();
                Baza.Pole<TextEdit>(okno, "OpisCeny").EditValue = "Cena skupu 2026";
                Baza.Pole<DateEdit>(okno, "Obowiazywanie_DataDo").DateTime = new DateTime(2026, 12, 31);
                Baza.Wywolaj(okno, "Przycisk_OK_Click");
            }
            Assert.Equal("Cena skupu 2026", cena.OpisCeny);
            Assert.Equal("kg", cena.Jednostka);
            Assert.Equal(new DateTime(2026, 12, 31), cena.Obowiazywanie_DataDo);
        }
    }
}
