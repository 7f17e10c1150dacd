/*
 * Builds the yearly waste report by locality from warehouse documents.
 * Przycisk_PobierzWojewodztwa_Click queries the selected year's documents through XPO. It collects
 * the distinct warehouse cities into the Wojewodztwa grid and sums item quantities by normalized
 * waste code into Wytworzone, with names looked up in CeleryWgKodu.
 * Przycisk_GenerujSprawozdanie_Click then writes the ticked localities and all waste rows into an
 * .xlsx sheet. The data button must run before export, since both lists are only created there.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    public class SprawozdanieRoczne_PWO : XtraForm
    {
        /// <summary>
        /// One grid row per distinct city; Wybrane starts ticked.
        /// </summary>
        private class Pozycja_Wojewodztwo
        {
            public string Nazwa { get; set; }
            public bool Wybrane { get; set; } = true;
        }

        /// <summary>
        /// One report row per formatted waste code, e.g. "17 01 01".
        /// </summary>
        private class PozycjaSprawozdania
        {
            public string KodOdpadu { get; set; }
            public string RodzajOdpadu { get; set; }
            public decimal Masa { get; set; }
        }

        List<Pozycja_Wojewodztwo> Wojewodztwa;

        List<PozycjaSprawozdania> Wytworzone;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton Przycisk_GenerujSprawozdanie;
        private DevExpress.XtraEditors.SpinEdit Rok;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PobierzWojewodztwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.DateEdit DataUtworzenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        public SprawozdanieRoczne_PWO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Linear search by exact formatted code; returns the first match or null.
        /// </summary>
        private PozycjaSprawozdania ZnajdzPozycje(string KodOdpadu)
        {
            return Wytworzone.FirstOrDefault(p => p.KodOdpadu == KodOdpadu);
        }

        /// <summary>
        /// Exact, case-sensitive name check used to keep Wojewodztwa free of duplicates.
        /// </summary>
        public bool CzyIstnieje(string Nazwa)
        {
            foreach (Pozycja_Wojewodztwo poz in Wojewodztwa)
            {
                if (poz.Nazwa == Nazwa)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Linear exact-match check of a name against the given list.
        /// </summary>
        public bool CzyIstniejeGmina(string Gmina, List<string> Gminy)
        {
            foreach (string poz in Gminy)
            {
                if (poz == Gmina)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checkbox edits reach the bound list through the grid; nothing more is done here.
        /// </summary>
        private void WidokListy_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds both lists for the year in Rok. Any exception is shown as the missing-data
        /// message with its text, and the rest of the load is skipped.
        /// </summary>
        private void Przycisk_PobierzWojewodztwa_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Wojewodztwa = new List<Pozycja_Wojewodztwo>();

                var rodzajeDokumentow = new[] { "WZ", "BDO_PRZEMIESZCZENIE_ODPADOW" }; 
                // The query is lazy. Its BDO_WZD and Ran values are each taken from the first
                // matching document, and those pairs narrow the later queries.
                var dokumenty = new XPQuery<Allemex.Odpady.XpoDokumentMagazynowy>(Allemex.Odpady.DB.DokumentyTreewView.Session)
                   .Where(d => rodzajeDokumentow.Contains(d.RodzajDokumentu)
                            && d.DataCzasSprzedazy.Year == Rok.Value);

                var wzd = (from d in dokumenty
                           select d.BDO_WZD).FirstOrDefault();
                var ran = (from d in dokumenty
                           select d.Ran).FirstOrDefault();

                // Warehouse names of WZD_INDEKS_BDO records with that BDO_WZD and MiejsceOdbioru
                // 2; their DaneWZ records are read next.
                var magazyny = new XPQuery<Allemex.Odpady.XpoDokumentMagazynowy>(Allemex.Odpady.DB.DokumentyTreewView.Session)
                    .Where(d => d.MiejsceOdbioru == 2
                             && d.RodzajDokumentu == "WZD_INDEKS_BDO"
                             && d.BDO_WZD == wzd)
                    .Select(w => w.WZDIndeksNazwaMagazynu).ToList();

                var wz = new XPQuery<Allemex.Odpady.DaneWZ>(Allemex.Odpady.DB.DokumentyTreewView.Session)
                    .Where(d => magazyny.Contains(d.NrMagazynu)
                             && d.RodzajDokumentu == "WZD_INDEKS_BDO"
                             && d.BDO_WZD == wzd
                             && d.Ran == ran)
                    .ToList();

                // First pass collects localities. Items with BDO equal to 1 are excluded, and a
                // warehouse missing from DB.Magazyny skips the item.
                foreach (DaneWZ wzd_ in wz)
                {
                    var szczegoly = wzd_.Indeksy.Where(w => w.BDO != 1).ToList();
                    foreach (var szczegol in szczegoly)
                    {
                        Pozycja_Wojewodztwo nowaPozycja = new Pozycja_Wojewodztwo();
                        var maganzyn = Allemex.Odpady.DB.Magazyny.FirstOrDefault(m => m.Nazwa == szczegol.NrMagazynu);
                        if (maganzyn == null)
                        {
                            Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OtworzOknoPomocy("UWAGA", "Magazyn " + szczegol.NrMagazynu + " nie występuje w bazie ! Rezultaty Twojej pracy, mogą zostać niepoprawne !", null);
                            continue;
                        }

                        string gmina_wojewodztwo = maganzyn.Miasto;

                        nowaPozycja.Nazwa = gmina_wojewodztwo;
                        if (CzyIstnieje(nowaPozycja.Nazwa) == false)
                        {
                            Wojewodztwa.Add(nowaPozycja);
                        }
                    }
                }

                Lista.BeginUpdate();
                Lista.SuspendLayout();
                Lista.DataSource = Wojewodztwa;
                Lista.EndUpdate();
                Lista.ResumeLayout();

                Wytworzone = new List<PozycjaSprawozdania>();

                // Second pass over the same items with the same skips, so every warehouse city
                // reached here already has an entry in Wojewodztwa.
                foreach (DaneWZ wzd_ in wz)
                {
                    var szczegoly = wzd_.Indeksy.Where(w => w.BDO != 1).ToList();
                    foreach (var szczegol in szczegoly)
                    {
                        var maganzyn = Allemex.Odpady.DB.Magazyny.FirstOrDefault(m => m.Nazwa == szczegol.NrMagazynu);
                        if (maganzyn == null)
                        {
                            Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OtworzOknoPomocy("UWAGA", "Magazyn " + szczegol.NrMagazynu + " nie występuje w bazie ! Rezultaty Twojej pracy, mogą zostać niepoprawne !", null);
                            continue;
                        }

                        // A locality whose entry is unticked contributes nothing.
                        if (!this.Wojewodztwa.FirstOrDefault(z => z.Nazwa == maganzyn.Miasto).Wybrane)
                        {
                            continue;
                        }

                        // Codes shorter than six characters are padded with "00" first, then
                        // single zeros. So "1701" becomes "170100" and "17" becomes "170000". An
                        // empty code stops at five zeros, and the Substring(0, 6) below then
                        // throws.
                        string xkod = szczegol.Kod;
                        int xsognalizator = 0;
                        while ((xkod.Length < 6) && (xsognalizator < 5))
                        {
                            xsognalizator++;
                            if (xsognalizator == 1)
                            {
                                xkod = xkod + "00";
                            }
                            else
                            {
                                if (xsognalizator < 5)
                                {
                                    xkod = xkod + "0";
                                }
                                else
                                {
                                    // !! Nie powinniśmy tutaj nigdy dotrzeć. Jeżeli dojdziemy to uaktualnij system !
                                    System.Diagnostics.Debugger.Break();
                                }
                            }
                        }
                        // Inserts spaces after the second and fourth characters, e.g. "170101"
                        // becomes "17 01 01"; characters past six stay in the last group.
                        string xkod_ = xkod.Substring(0, 2) + " " + xkod.Substring(2, 2) + " " + xkod.Substring(4);
                        decimal xilosc = decimal.Round(szczegol.Ilość, 3);
                        // The unspaced six-character code is what CeleryWgKodu is queried with.
                        string xkodSkrocony = xkod.Substring(0, 6).Replace(" ", string.Empty);
                        // Quantities are rounded to three decimals per item before being summed
                        // into an existing code.
                        var pozycja = ZnajdzPozycje(xkod_);
                        if (pozycja != null)
                        {
                            pozycja.Masa += xilosc;
                        }
                        else
                        {
                            // Each CeleryWgKodu row for the code adds its own entry. A code with
                            // no row is left out, and later items with that code are added to the
                            // first entry created.
                            foreach (CeleryWgKodu x in Allemex.Odpady.DB.GetElements<CeleryWgKodu>("select * from CeleryWgKodu where KodOdpadu = '" + xkodSkrocony.Replace("'", "''") + "'"))
                            {
                                pozycja = new PozycjaSprawozdania();
                                pozycja.KodOdpadu = xkod_;
                                pozycja.RodzajOdpadu = x.Nazwa;
                                pozycja.Masa = decimal.Round(szczegol.Ilość, 3);
                                Wytworzone.Add(pozycja);
                            }
                        }
                    }
                }

                Wytworzone = (from pw in Wytworzone
                              orderby pw.KodOdpadu
                              select pw).ToList();

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OtworzOknoPomocy("BRAK PLIKÓW DANYCH", "Sprawozdawczość Roczna - PWO - brak plików z danymi sprawozdawczymi !\r\n" + ex.Message, null).ShowDialog(this);
                return;
            }
        }

        /// <summary>
        /// Asks for a target path, loads that workbook when the file exists, fills the first sheet
        /// and saves it. Failures are reported with HResult and message, and the progress window is
        /// closed in the finally block.
        /// </summary>
        private void Przycisk_GenerujSprawozdanie_Click(object sender, EventArgs e)
        {
            Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OpenImportFileDialog.FileName = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"SprawozdaniePWO\Szablony\Roczne".Replace('\\', System.IO.Path.DirectorySeparatorChar), @"Sprawozdanie_Eksport_PWO_" + this.Rok.Value.ToString() + ".xlsx");
            Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OpenImportFileDialog.Title = "Zapisz sprawozdanie PWO roczne w pliku .xlsx";
            if (Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OpenImportFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            Wejscie_Wyjscie_Window noweOkno = Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OtworzOknoPomocy("ZALADUJ DANE", null, null);
            noweOkno.Show(this);
            noweOkno.HelperTekstu.UstawText("WCZYTYWANIE DANYCH Z PLIKÓW ");
            noweOkno.HelperTekstu.UstawText("Prosimy czekać ...");

            try
            {
                DevExpress.Spreadsheet.Workbook Skoroszyt = new DevExpress.Spreadsheet.Workbook();
                // A chosen file that exists is the template: it is filled in with its layout kept
                if (System.IO.File.Exists(Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OpenImportFileDialog.FileName))
                    Skoroszyt.LoadDocument(Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OpenImportFileDialog.FileName);
                Skoroszyt.Worksheets[0].Cells[SzablonSprawozdaniaWojewodztwo.RokSprawozdawczyRow, SzablonSprawozdaniaWojewodztwo.WojewodztwaCol].Value = (int)this.Rok.Value;
                Skoroszyt.Worksheets[0].Cells[SzablonSprawozdaniaWojewodztwo.DataSporzadzeniaSprawozdaniaRow, SzablonSprawozdaniaWojewodztwo.WojewodztwaCol].Value = this.DataUtworzenia.DateTime;
                // More than ten localities push the waste rows down past them
                int wierszOdpadow = 25 + Math.Max(0, Wojewodztwa.Count - 10);

                // Locality rows sit at 15 + list index, so an unticked one leaves its row
                // untouched.
                for (int i = 0; i < Wojewodztwa.Count; i++)
                {
                    if (Wojewodztwa[i].Wybrane == false)
                    {
                        continue;
                    }

                    Skoroszyt.Worksheets[0].Cells[15 + i, SzablonSprawozdaniaWojewodztwo.WojewodztwaCol].Value = Wojewodztwa[i].Nazwa; 
                }

                // Waste rows are written consecutively; this report has no LP column.
                for (int i = 0; i < Wytworzone.Count; i++)
                {
                    Skoroszyt.Worksheets[0].Cells[wierszOdpadow + i, SzablonSprawozdaniaWojewodztwo.KodOdpaduCol].Value = Wytworzone[i].KodOdpadu;
                    Skoroszyt.Worksheets[0].Cells[wierszOdpadow + i, SzablonSprawozdaniaWojewodztwo.NazwaOdpaduCol].Value = Wytworzone[i].RodzajOdpadu;
                    Skoroszyt.Worksheets[0].Cells[wierszOdpadow + i, SzablonSprawozdaniaWojewodztwo.MasaOdpaduCol].Value = Wytworzone[i].Masa;
                }

                // The total row follows the last waste row; its mass is the sum of all rows
                // rounded to three decimals.
                Skoroszyt.Worksheets[0].Cells[wierszOdpadow + Wytworzone.Count, SzablonSprawozdaniaWojewodztwo.NazwaOdpaduCol].Value = "RAZEM:";
                int totalRow = wierszOdpadow + Wytworzone.Count;
                Skoroszyt.Worksheets[0].Cells[totalRow, SzablonSprawozdaniaWojewodztwo.MasaOdpaduCol].Value = decimal.Round(Wytworzone.Sum(p => p.Masa), 3);

                Skoroszyt.SaveDocument(Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OpenImportFileDialog.FileName);
                Skoroszyt.Dispose();

                noweOkno.Close();
            }
            catch (Exception ex)
            {
                Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OtworzOknoPomocy("BŁĄD", ("Sprawozdanie PWO roczne nie zostało zapisane w pliku !\r\nNumer błędu: " + ex.HResult.ToString() + "\r\n\r\n" + ex.Message), null).ShowDialog();
            }
            finally
            {
                noweOkno.Close();
            }
        }

        /// <summary>
        /// Releases designer components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out year, date, the data button, the locality grid with only the Wybrane column
        /// editable, and the export button.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_GenerujSprawozdanie = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_PobierzWojewodztwa = new DevExpress.XtraEditors.SimpleButton();
            this.Rok = new DevExpress.XtraEditors.SpinEdit();
            this.DataUtworzenia = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_GenerujSprawozdanie);
            this.layoutControl1.Controls.Add(this.Przycisk_PobierzWojewodztwa);
            this.layoutControl1.Controls.Add(this.Rok);
            this.layoutControl1.Controls.Add(this.DataUtworzenia);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(800, 472);
            this.layoutControl1.TabIndex = 0;
            // 
            // Lista
            // 
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.TabIndex = 3;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2 });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokListy_CellValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nazwa";
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Wybrane";
            this.gridColumn2.FieldName = "Wybrane";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // Przycisk_GenerujSprawozdanie
            // 
            this.Przycisk_GenerujSprawozdanie.Name = "Przycisk_GenerujSprawozdanie";
            this.Przycisk_GenerujSprawozdanie.TabIndex = 4;
            this.Przycisk_GenerujSprawozdanie.Text = "Generuj sprawozdanie";
            this.Przycisk_GenerujSprawozdanie.Click += new EventHandler(this.Przycisk_GenerujSprawozdanie_Click);
            // 
            // Przycisk_PobierzWojewodztwa
            // 
            this.Przycisk_PobierzWojewodztwa.Name = "Przycisk_PobierzWojewodztwa";
            this.Przycisk_PobierzWojewodztwa.TabIndex = 2;
            this.Przycisk_PobierzWojewodztwa.Text = "Pobierz dane";
            this.Przycisk_PobierzWojewodztwa.Click += new EventHandler(this.Przycisk_PobierzWojewodztwa_Click);
            // 
            // Rok
            // 
            this.Rok.Name = "Rok";
            this.Rok.Properties.IsFloatValue = false;
            this.Rok.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.Rok.TabIndex = 0;
            // 
            // DataUtworzenia
            // 
            this.DataUtworzenia.Name = "DataUtworzenia";
            this.DataUtworzenia.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DataUtworzenia.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DataUtworzenia.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem3,
                this.layoutControlItem5,
                this.layoutControlItem4,
                this.emptySpaceItem1,
                this.layoutControlItem1,
                this.emptySpaceItem4,
                this.layoutControlItem2 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(800, 472);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Rok;
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(200, 26);
            this.layoutControlItem3.Text = "Rok";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.DataUtworzenia;
            this.layoutControlItem5.Location = new Point(200, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(250, 26);
            this.layoutControlItem5.Text = "Data sporządzenia";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.Przycisk_PobierzWojewodztwa;
            this.layoutControlItem4.Location = new Point(450, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(180, 26);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(630, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(150, 26);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Location = new Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(780, 400);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new Point(0, 426);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new Size(600, 26);
            this.emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Przycisk_GenerujSprawozdanie;
            this.layoutControlItem2.Location = new Point(600, 426);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(180, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // SprawozdanieRoczne_PWO
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 472);
            this.Controls.Add(this.layoutControl1);
            this.Name = "SprawozdanieRoczne_PWO";
            this.Text = "Sprawozdanie roczne - PWO";
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
