/*
 * Drives the contractor list window end to end through its private handlers and the modal dialogs
 * it opens, then checks the results in the grid and in the saved data. Each test starts from a
 * fresh database from Baza.Nowa. Dialog answers are queued with Odpowiedz before the call that
 * opens the dialog, because that call blocks until the dialog closes. Grid contents are compared
 * as sorted name arrays, so the order of rows on screen does not matter. Reopening the database,
 * or reading back through a new collection, shows that changes were persisted and not only held in
 * memory.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace ZakladPrzetwarzania.Tests
{
    public class KontrahenciTests
    {
        /// <summary>
        /// Invokes a private instance event handler by name, with a null sender and the given event
        /// args, so tests need not click through toolbar items. A misspelled name makes GetMethod
        /// return null, and the call then throws.
        /// </summary>
        private static void Klik(Object okno, String metoda, Object e = null)
        {
            okno.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okno, new[] { null, e });
        }

        /// <summary>
        /// Odpowiada w następnym oknie modalnym (okno edycji, pytanie, podgląd), gdy tylko się otworzy
        /// </summary>
        private static void Odpowiedz(Action<Form> odpowiedz)
        {
            // This snapshot is taken when the answer is registered, so any form already open then
            // is never treated as the new dialog.
            Form[] otwarte = Application.OpenForms.Cast<Form>().ToArray();
            // A WinForms timer ticks through the message loop, and a modal dialog runs its own
            // loop, so the tick still fires while the code that opened the dialog is blocked in
            // it.
            Timer zegar = new Timer { Interval = 50 };
            zegar.Tick += (s, e) =>
            {
                // Only a visible form missing from the snapshot counts; the last such form is
                // taken as the newest.
                Form okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !otwarte.Contains(f));
                if (okno == null)
                    return;
                // Disposing before answering makes each call answer exactly one dialog, so the
                // next Odpowiedz can target the following dialog.
                zegar.Dispose();
                odpowiedz(okno);
            };
            zegar.Start();
        }

        /// <summary>
        /// Fills the contractor editor and confirms it through its AcceptButton. Controls.Find
        /// searches nested containers, and indexing [0] throws if the named control does not exist.
        /// </summary>
        private static void Edytuj(Form okno, String nazwa, Boolean osobaFizyczna)
        {
            ((CheckBox)okno.Controls.Find("OsobaFizyczna", true)[0]).Checked = osobaFizyczna;
            okno.Controls.Find("Nazwa", true)[0].Text = nazwa;
            okno.AcceptButton.PerformClick();
        }

        /// <summary>
        /// Reads the window's private "Dane" collection and sorts the names, so filtered and
        /// unfiltered contents can be compared as fixed arrays.
        /// </summary>
        private static String[] Nazwy(ListaKontrahentow_Okno okno)
        {
            return Baza.Pole<XPCollection>(okno, "Dane").Cast<xKontrahent>().Select(k => k.Nazwa).OrderBy(n => n).ToArray();
        }

        /// <summary>
        /// Shows the window modelessly, and DoEvents lets its pending load messages run before the
        /// test reads the grid.
        /// </summary>
        private static ListaKontrahentow_Okno Lista()
        {
            ListaKontrahentow_Okno okno = new ListaKontrahentow_Okno();
            okno.Show();
            Application.DoEvents();
            return okno;
        }

        [Fact]
        public void Lista_DodanieFiltryModyfikacjaIUsuniecieZostajaPoPonownymUruchomieniu()
        {
            String baza = Baza.Nowa();
            // Both command names must resolve to the list window type; the add command is then run
            // against this instance.
            Assert.Equal(typeof(ListaKontrahentow_Okno), NazwaOkna.ZwrocOkno("PoleceniePokazListeKontrahentow"));
            Assert.Equal(typeof(ListaKontrahentow_Okno), NazwaOkna.ZwrocOkno("PolecenieDodajKontrahenta"));
            using (ListaKontrahentow_Okno okno = Lista())
            {
                // Three contractors are added, one through the command and two through Dodaj, each
                // answered by its own queued edit.
                Odpowiedz(f => Edytuj(f, "Firma A", false));
                NazwaOkna.WykonajPolecenie("PolecenieDodajKontrahenta", okno);
                Odpowiedz(f => Edytuj(f, "Jan Kowalski", true));
                okno.Dodaj();
                Odpowiedz(f => Edytuj(f, "Firma B", false));
                okno.Dodaj();
                Assert.Equal(new[] { "Firma A", "Firma B", "Jan Kowalski" }, Nazwy(okno));

                // The person filter leaves one row and the company filter two, showing that the
                // OsobaFizyczna checkbox set in Edytuj is what they split on.
                Klik(okno, "PrzyciskPokazFizyczne_ItemClick");
                Assert.Equal(new[] { "Jan Kowalski" }, Nazwy(okno));
                Klik(okno, "PrzyciskPokazFirmy_ItemClick");
                Assert.Equal(new[] { "Firma A", "Firma B" }, Nazwy(okno));

                // Enter: modyfikacja wskazanego; Delete: pytanie, Anuluj zostawia, OK usuwa
                okno.WidokListy.FocusedRowHandle = 1;
                // Under the company filter row 1 is the second company, so Enter renames it; the
                // assert below shows the renamed row in place of the old one.
                Odpowiedz(f => Edytuj(f, "Firma C", false));
                Klik(okno, "lista_KeyDown", new KeyEventArgs(Keys.Enter));
                // Cancel on the Delete question must leave the list unchanged, which the next
                // assert checks.
                Odpowiedz(f => f.DialogResult = DialogResult.Cancel);
                Klik(okno, "lista_KeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Equal(new[] { "Firma A", "Firma C" }, Nazwy(okno));
                // Row 0 is now the first company; confirming with OK deletes it, and showing all
                // again brings back the person hidden by the filter.
                okno.WidokListy.FocusedRowHandle = 0;
                Odpowiedz(f => f.DialogResult = DialogResult.OK);
                Klik(okno, "lista_KeyDown", new KeyEventArgs(Keys.Delete));
                Klik(okno, "PrzyciskPokazWszystkich_ItemClick");
                Assert.Equal(new[] { "Firma C", "Jan Kowalski" }, Nazwy(okno));
            }

            // The database is opened again and a new window is built, so the final assert sees
            // only what reached storage.
            Aplikacja.OtworzBaze(baza);
            using (ListaKontrahentow_Okno okno = Lista())
                Assert.Equal(new[] { "Firma C", "Jan Kowalski" }, Nazwy(okno));
        }

        [Fact]
        public void TrybWyboru_OKOddajeWskazanegoAnulujNic()
        {
            Baza.Nowa();
            foreach (String nazwa in new[] { "Alfa", "Beta" })
                new xKontrahent(Aplikacja.Sesja) { Nazwa = nazwa }.Save();

            // The PoczatekNazwy prefix is given in lower case, and the answer below picks the
            // contractor whose name starts with it in another case.
            ListaKontrahentow_Okno okno = new ListaKontrahentow_Okno { PoczatekNazwy = "be" };
            // Otworz blocks until the selection dialog closes, so the button press has to be
            // queued first.
            Odpowiedz(f => Baza.Pole<DevExpress.XtraEditors.SimpleButton>(f, "PrzyciskOK").PerformClick());
            okno.Otworz();
            Assert.Equal("Beta", okno.xModel.Nazwa);

            Odpowiedz(f => Baza.Pole<DevExpress.XtraEditors.SimpleButton>(f, "PrzyciskAnuluj").PerformClick());
            // A second Otworz on the same instance, ended with Anuluj, leaves xModel null instead
            // of keeping the earlier pick.
            okno.Otworz();
            Assert.Null(okno.xModel);
        }

        [Fact]
        public void GrupyFlagaKoloryISpecjalne_NaZaznaczonych()
        {
            Baza.Nowa();
            // A parent group with a colour and an uncoloured child, so tree checking and row
            // colouring can both be checked.
            GrupaTowarow zlom = new GrupaTowarow(Aplikacja.Sesja) { Nazwa = "Złom", Kolor = Color.LightGreen };
            zlom.Save();
            new GrupaTowarow(Aplikacja.Sesja) { Nazwa = "Stal", Rodzic = zlom }.Save();
            foreach (String nazwa in new[] { "Alfa", "Beta" })
                new xKontrahent(Aplikacja.Sesja) { Nazwa = nazwa, NIP = " 123-45 " }.Save();

            using (ListaKontrahentow_Okno okno = Lista())
            {
                var drzewo = Baza.Pole<DevExpress.XtraTreeList.TreeList>(okno, "WidokDrzewa");
                okno.WidokListy.FocusedRowHandle = 0;
                // Marking the child group first gives Przycisk_UstawFlage a checked node; the next
                // handlers act on the focused row, the first contractor.
                drzewo.Nodes[0].Nodes[0].Checked = true;
                Klik(okno, "Przycisk_UstawFlage_ItemClick");
                Klik(okno, "MenuSpecjalne_UsunSpacje_ItemClick");
                Klik(okno, "MenuSpecjalne_UsunKreski_ItemClick");
                Klik(okno, "MenuSpecjalne_OsobaFizyczna_ItemClick");
                // The second contractor is focused and the first tree node selected, so the group
                // is assigned only to that row.
                okno.WidokListy.FocusedRowHandle = 1;
                ((TreeView)drzewo.Controls[0]).SelectedNode = ((TreeView)drzewo.Controls[0]).Nodes[0];
                Klik(okno, "Przycisk_PrzypiszGrupe_ItemClick");

                // RowStyle is called by hand for each row: row 0 carries the flag and row 1 the
                // coloured group.
                RowStyleEventArgs styl = new RowStyleEventArgs(0);
                Klik(okno, "WidokListy_RowStyle", styl);
                Assert.Equal(Color.Khaki, styl.Appearance.BackColor);
                styl = new RowStyleEventArgs(1);
                Klik(okno, "WidokListy_RowStyle", styl);
                // Colours are compared as ARGB because Color equality also compares the colour's
                // name, and a colour read back from storage need not equal a named constant.
                Assert.Equal(Color.LightGreen.ToArgb(), styl.Appearance.BackColor.ToArgb());

                // Drzewo filtruje dopiero po włączeniu: zaznaczona grupa Złom zaznacza też Stal
                Baza.Pole<DevExpress.XtraBars.BarEditItem>(okno, "ListaKontrahentow_DrzewoGrupTowarow").EditValue = true;
                // Toggling the editor value alone does nothing here, so its change handler is
                // invoked to switch the tree filter on.
                Klik(okno, "ListaKontrahentow_DrzewoGrupTowarow_EditValueChanged", EventArgs.Empty);
                // Checking the parent must check its child too, and the filter then keeps only the
                // contractor assigned to that group.
                drzewo.Nodes[0].Checked = true;
                Assert.True(drzewo.Nodes[0].Nodes[0].Checked);
                Assert.Equal(new[] { "Beta" }, Nazwy(okno));

                String wydruk = null;
                // The print preview is modal; its first control's text is captured and the form
                // closed so the handler returns.
                Odpowiedz(f => { wydruk = f.Controls[0].Text; f.Close(); });
                Klik(okno, "PrzyciskDrukuj_ItemClick");
                Assert.Contains("Beta", wydruk);
            }
            // Read back through a new collection so the special-menu changes are verified in
            // storage: the spaces and the dash are stripped from " 123-45 ", leaving "12345".
            xKontrahent alfa = new XPCollection<xKontrahent>(Aplikacja.Sesja).Single(k => k.Nazwa == "Alfa");
            Assert.True(alfa.Flaga && alfa.OsobaFizyczna);
            Assert.Equal("12345", alfa.NIP);
        }
    }
}
