/*
 * Builds the yearly construction-site waste report. ZaladujBudowy runs whenever the year changes,
 * and once when the form is first shown. It loads the year's sites from DaneBudow into Budowy,
 * with one entry per city. It then follows a processed list of per-site text files and sums waste
 * mass by waste code into Wytworzone. The grid lets the user untick sites.
 * Przycisk_GenerujSprawozdanie_Click writes the ticked sites and all summed waste rows into an
 * .xlsx sheet, so ZaladujBudowy must have filled both lists first.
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
    public class SprawozdanieRoczne_Budowy : XtraForm
    {
        /// <summary>
        /// One grid row: a site paired with a single city from its comma-separated city list, so a
        /// site naming two cities yields two rows sharing IdBudowy.
        /// </summary>
        private class Pozycja_Budowy
        {
            public int IdBudowy { get; set; }
            public string KodBudowy { get; set; }
            public string Miasto { get; set; }
            public string Ulica { get; set; }
            public string Gmina { get; set; }
            public string Wojewodztwo { get; set; }
            public string Oddzial_Opis { get; set; }
            /// <summary>
            /// Starts ticked, so every site is exported until the user unticks it in the grid's
            /// editable Wybrana column.
            /// </summary>
            public bool Zaznaczona { get; set; } = true;
        }

        /// <summary>
        /// One aggregated report row per waste code; LP is assigned only after the list is sorted.
        /// </summary>
        private class PozycjaSprawozdania
        {
            public string KodOdpadu { get; set; }
            public string RodzajOdpadu { get; set; }
            public decimal Masa { get; set; }
            public string Proces { get; set; }
            public int LP { get; set; }
        }

        /// <summary>Pola wiersza pliku odpadów budowy (rozdzielone znakiem #).</summary>
        private static class Odpady
        {
            /// <summary>
            /// Positions of the fields after a line of a per-site file is split on '#'.
            /// </summary>
            public const int KodOdpadu = 0, RodzajOdpadu = 1, Masa = 2;
        }

        /// <summary>
        /// Source of the site tree, queried by the year's date range in ZaladujBudowy.
        /// </summary>
        private DaneBudow Xpo1 = new DaneBudow();

        /// <summary>
        /// Rebuilt on each successful load, bound to the grid, and read by the export for row
        /// order, tick state and address data.
        /// </summary>
        List<Pozycja_Budowy> Budowy;

        List<PozycjaSprawozdania> Wytworzone;
        /// <summary>
        /// Its entries are copied after the sorted produced rows and numbered with them.
        /// </summary>
        List<PozycjaSprawozdania> Przekazane_OF;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl Lista_Budowy;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Budowy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.SimpleButton Przycisk_GenerujSprawozdanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SpinEdit Rok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.DateEdit DataUtworzenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        public SprawozdanieRoczne_Budowy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Linear search by exact code match; returns the first entry or null, so one entry per
        /// code builds up as masses are added.
        /// </summary>
        private PozycjaSprawozdania ZnajdzPozycje(string KodOdpadu)
        {
            return Wytworzone.FirstOrDefault(p => p.KodOdpadu == KodOdpadu);
        }

        /// <summary>
        /// Reloads the sites and waste totals for the year in the Rok editor. Any exception in the
        /// body is caught and shown as the missing-data-files message, including a bad number or a
        /// missing per-site file. Then the load stops partway.
        /// </summary>
        public void ZaladujBudowy()
        {
            try
            {
                Wejscie_Wyjscie_Window evWnd = null;
                this.Cursor = Cursors.WaitCursor;

                // Reset before the file check, so a failed load leaves the report lists empty
                // rather than stale.
                Wytworzone = new List<PozycjaSprawozdania>();
                Przekazane_OF = new List<PozycjaSprawozdania>();

                int Rok = (int)this.Rok.Value;
                string SzablonPlikuWejsciowego = string.Empty;
                // Years up to the first listed one share a template path, each later listed year
                // has its own, and any year past the last listed falls back to the last path.
                if (Rok <= 2017)
                {
                    SzablonPlikuWejsciowego = @"SprawozdaniePWO\DANE\S3_2017\PODSTAWOWE.mdb";
                }
                else
                {
                    if (Rok == 2018)
                    {
                        SzablonPlikuWejsciowego = @"SprawozdaniePWO\DANE\S3_2018\PODSTAWOWE.mdb";
                    }
                    else
                    {
                        if (Rok == 2019)
                        {
                            SzablonPlikuWejsciowego = @"SprawozdaniePWO\DANE\S3_2019\PODSTAWOWE.mdb";
                        }
                        else
                        {
                            if (Rok == 2020)
                            {
                                SzablonPlikuWejsciowego = @"SprawozdaniePWO\DANE\S3_2020\PODSTAWOWE.mdb";
                            }
                            else
                            {
                                if (Rok == 2021)
                                {
                                    SzablonPlikuWejsciowego = @"SprawozdaniePWO\DANE\S3_2021\PODSA.mdb";
                                }
                                else
                                {
                                    SzablonPlikuWejsciowego = @"SprawozdaniePWO\DANE\S3_2022\PODSA.mdb";
                                }
                            }
                        }
                    }
                } 

                // Paths are written with backslashes and converted to the platform separator; they
                // are relative to the process working directory. If the file is missing, the grid
                // keeps its previous contents.
                if (!System.IO.File.Exists(SzablonPlikuWejsciowego.Replace('\\', System.IO.Path.DirectorySeparatorChar)))
                {
                    this.Cursor = Cursors.Default;
                    evWnd = Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OtworzOknoPomocy("BRAK PLIKÓW DANYCH", "Sprawozdawczość Roczna - BUDOWY - brak plików z danymi sprawozdawczymi !\r\n", null);
                    evWnd.ShowDialog(this);
                    return;
                }

                Budowy = new List<Pozycja_Budowy>();

                System.Text.RegularExpressions.GroupCollection xGrupy;
                // Group 1 takes the leading digits of a list line and group 2 one following word
                // character, e.g. "105A" gives number 105 and suffix "A".
                var xRegex = new System.Text.RegularExpressions.Regex("^([0-9]*)(\\w?)");
                int NumerMiescowosci;


                {
                    Pozycja_Budowy nowaPozycja;
                    const string RozdzielaczPol = "#";
                    System.IO.StreamReader str;
                    string lin;
                    string[] wartosci;
                    string[] miejscowosci;
                    
                    // The site tree is loaded for the selected year.
                    Xpo1.ZaladujBudowyZDataTree(new DateTime(Rok, 1, 1), new DateTime(Rok, 12, 31)); 
                    // Each tree row becomes one site entry per comma-separated city; a non-numeric
                    // site id makes int.Parse throw and aborts the load.
                    for (int i = 0; i < Xpo1.TabelaZBudowami.TabViewTable.Count; i++)
                    {
                        wartosci = Xpo1.DajElementyWierszaZBudowami(i);
                        miejscowosci = wartosci[Inne.Wytw_miasto].Split(',');
                        foreach (string miejsce in miejscowosci)
                        {
                            nowaPozycja = new Pozycja_Budowy();
                            nowaPozycja.IdBudowy = int.Parse(wartosci[Inne.Wytw_idbudowy]);
                            nowaPozycja.KodBudowy = wartosci[Inne.Wytw_kodbudowy];
                            nowaPozycja.Miasto = miejsce;
                            nowaPozycja.Ulica = wartosci[Inne.Wytw_ulica];
                            nowaPozycja.Gmina = wartosci[Inne.Wytw_gmina];
                            nowaPozycja.Wojewodztwo = wartosci[Inne.Wytw_wojewodztwo];
                            nowaPozycja.Oddzial_Opis = wartosci[Inne.Wytw_UnitName];
                            Budowy.Add(nowaPozycja);
                        }
                    }

                    ListaKodowUbocznych Uboczne = new ListaKodowUbocznych("65.mdb");
                    string kodWPliku = string.Empty;
                    // Each line of this list names one per-site data file; a line without leading
                    // digits makes int.Parse of the empty group throw.
                    using (System.IO.StreamReader sr = System.IO.File.OpenText(@"SprawozdaniePWO\DANE\_przetworzone.txt".Replace('\\', System.IO.Path.DirectorySeparatorChar)))
                    {
                        while (!sr.EndOfStream)
                        {
                            xGrupy = xRegex.Match(sr.ReadLine()).Groups;
                            NumerMiescowosci = int.Parse(xGrupy[1].Value);
                            kodWPliku = xGrupy[2].Value;

                            Pozycja_Budowy odebranaPozycja;
                            // Numbers of 100 and up take the first entry with that id. Smaller
                            // numbers take the second entry with that id, e.g. the second city of
                            // a two-city site. With fewer than two entries they find nothing.
                            if (NumerMiescowosci >= 100)
                            {
                                odebranaPozycja = Budowy.FirstOrDefault(b => b.IdBudowy == NumerMiescowosci);
                            }
                            else
                            {
                                odebranaPozycja = Budowy.Where(b => b.IdBudowy == NumerMiescowosci).Skip(1).FirstOrDefault();
                            }

                            // A line matching no site is skipped without opening any file.
                            if (odebranaPozycja == null)
                            {
                                continue;
                            }
                            // The per-site file name is the number plus the suffix, e.g.
                            // "105A.txt" under DANE.
                            using (str = System.IO.File.OpenText((@"SprawozdaniePWO\DANE\" + NumerMiescowosci + kodWPliku + ".txt").Replace('\\', System.IO.Path.DirectorySeparatorChar)))
                            while (!str.EndOfStream)
                            {
                                lin = str.ReadLine();
                                wartosci = lin.Split(RozdzielaczPol.ToCharArray());
                                // Either branch adds the row's mass to the entry for its waste
                                // code, creating the entry with code, name and mass on first
                                // sight.
                                if (Uboczne.CzyZawiera(decimal.Parse(wartosci[Odpady.Masa])))
                                {
                                    var pozycja = ZnajdzPozycje(wartosci[Odpady.KodOdpadu]);
                                    if (pozycja != null)
                                    {
                                        pozycja.Masa += decimal.Parse(wartosci[Odpady.Masa]);
                                    }
                                    else
                                    {
                                        pozycja = new PozycjaSprawozdania();
                                        pozycja.KodOdpadu = wartosci[Odpady.KodOdpadu];
                                        pozycja.RodzajOdpadu = wartosci[Odpady.RodzajOdpadu];
                                        pozycja.Masa = decimal.Parse(wartosci[Odpady.Masa]);
                                        Wytworzone.Add(pozycja);
                                    }
                                }
                                else
                                {
                                    var pozycja = ZnajdzPozycje(wartosci[Odpady.KodOdpadu]);
                                    if (pozycja != null)
                                    {
                                        pozycja.Masa += decimal.Parse(wartosci[Odpady.Masa]);
                                    }
                                    else
                                    {
                                        pozycja = new Allemex.Odpady.SprawozdanieRoczne_Budowy.PozycjaSprawozdania();
                                        pozycja.KodOdpadu = wartosci[Odpady.KodOdpadu];
                                        pozycja.RodzajOdpadu = wartosci[Odpady.RodzajOdpadu];
                                        pozycja.Masa = decimal.Parse(wartosci[Odpady.Masa]);
                                        Wytworzone.Add(pozycja);
                                    }
                                }
                            }
                            str.Close();
                        }
                    }
                }

                {
                    // Sorting happens before LP numbering, so LP follows waste-code order.
                    Wytworzone = (from pw in Wytworzone
                                  orderby pw.KodOdpadu
                                  select pw).ToList();

                    PozycjaSprawozdania nowaPozycja;
                    foreach (PozycjaSprawozdania pp in Przekazane_OF)
                    {
                        nowaPozycja = new PozycjaSprawozdania();
                        nowaPozycja.KodOdpadu = pp.KodOdpadu;
                        nowaPozycja.RodzajOdpadu = pp.RodzajOdpadu;
                        nowaPozycja.Masa = pp.Masa;
                        Wytworzone.Add(nowaPozycja);
                    }

                    Przekazane_OF = (from pw in Przekazane_OF
                                     orderby pw.KodOdpadu
                                     select pw).ToList();

                    // LP runs 1..n over the final list, e.g. three codes get 1, 2, 3.
                    for (int i = 0; i < Wytworzone.Count; i++)
                    {
                        Wytworzone[i].LP = i + 1;
                    }
                }

                // Rebinding the list shows the new sites with every entry ticked again.
                Lista_Budowy.BeginUpdate();
                Lista_Budowy.SuspendLayout();
                Lista_Budowy.DataSource = Budowy;
                Lista_Budowy.EndUpdate();
                Lista_Budowy.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OtworzOknoPomocy("BRAK PLIKÓW DANYCH", "Sprawozdawczość Roczna - BUDOWY - brak plików z danymi sprawozdawczymi !\r\n", null).ShowDialog(this);
                return;
            }
        }

        /// <summary>
        /// Edits to the Zaznaczona checkbox reach the bound list through the grid, so nothing more
        /// is done here.
        /// </summary>
        private void WidokListy_Budowy_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Asks for a target path, loads that workbook when the file exists, fills the first sheet
        /// and saves it back. Failures are reported with the exception's HResult and message.
        /// </summary>
        private void Przycisk_GenerujSprawozdanie_Click(object sender, EventArgs e)
        {
            // Default name is Sprawozdanie_Eksport_BUD_<year>.xlsx in the Szablony\Roczne folder
            // under the application start-up path.
            Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OpenImportFileDialog.FileName = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"SprawozdaniePWO\Szablony\Roczne".Replace('\\', System.IO.Path.DirectorySeparatorChar), @"Sprawozdanie_Eksport_BUD_" + this.Rok.Value.ToString() + ".xlsx");
            Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OpenImportFileDialog.Title = "Zapisz sprawozdanie BUD roczne w pliku .xlsx";
            if (Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OpenImportFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            // Progress window shown without blocking. It is closed in the finally block whether
            // saving succeeds or fails.
            Wejscie_Wyjscie_Window noweOkno = Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OtworzOknoPomocy("ZALADUJ DANE", null, null);
            noweOkno.Show(this);
            noweOkno.HelperTekstu.UstawText("WCZYTYWANIE DANYCH Z PLIKÓW ");
            noweOkno.HelperTekstu.UstawText("Prosimy czekać ...");

            try
            {

                using (var xls = new DevExpress.Spreadsheet.Workbook())
                {
                    // A chosen file that exists is the template: it is filled in with its layout
                    // kept. The year and the creation date go to the first data column.
                    if (System.IO.File.Exists(Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OpenImportFileDialog.FileName))
                        xls.LoadDocument(Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OpenImportFileDialog.FileName);
                    xls.Worksheets[0].Cells[SzablonSprawozdaniaBudowy.RokSprawozdawczyRow, SzablonSprawozdaniaBudowy.BudowyCol].Value = (int)this.Rok.Value;
                    xls.Worksheets[0].Cells[SzablonSprawozdaniaBudowy.DataSporzadzeniaSprawozdaniaRow, SzablonSprawozdaniaBudowy.BudowyCol].Value = this.DataUtworzenia.DateTime;
                    // More than ten sites push the waste rows down past them
                    int wierszOdpadow = 25 + Math.Max(0, Budowy.Count - 10);

                    // Site rows sit at 15 + list index even when some are skipped, so an unticked
                    // site leaves its row untouched rather than shifting later sites up.
                    for (int i = 0; i < Budowy.Count; i++)
                    {
                        if (Budowy[i].Zaznaczona == false)
                        {
                            continue;
                        }

                        xls.Worksheets[0].Cells[15 + i, SzablonSprawozdaniaBudowy.BudowyCol].Value = Budowy[i].Ulica;
                        xls.Worksheets[0].Cells[15 + i, SzablonSprawozdaniaBudowy.MiastoCol].Value = Budowy[i].Miasto;
                        xls.Worksheets[0].Cells[15 + i, SzablonSprawozdaniaBudowy.GminaCol].Value = Budowy[i].Gmina;
                        xls.Worksheets[0].Cells[15 + i, SzablonSprawozdaniaBudowy.PaszportCol].Value = Budowy[i].KodBudowy;
                        xls.Worksheets[0].Cells[15 + i, SzablonSprawozdaniaBudowy.WojewodztwoCol].Value = Budowy[i].Wojewodztwo;
                        xls.Worksheets[0].Cells[15 + i, SzablonSprawozdaniaBudowy.FilieCol].Value = Budowy[i].Oddzial_Opis;
                    }

                    // Waste rows are written consecutively from wierszOdpadow regardless of which
                    // sites are ticked.
                    for (int i = 0; i < Wytworzone.Count; i++)
                    {
                        xls.Worksheets[0].Cells[wierszOdpadow + i, SzablonSprawozdaniaBudowy.LpCol].Value = Wytworzone[i].LP.ToString();
                        xls.Worksheets[0].Cells[wierszOdpadow + i, SzablonSprawozdaniaBudowy.KodOdpaduCol].Value = Wytworzone[i].KodOdpadu;
                        xls.Worksheets[0].Cells[wierszOdpadow + i, SzablonSprawozdaniaBudowy.NazwaOdpaduCol].Value = Wytworzone[i].RodzajOdpadu;
                        xls.Worksheets[0].Cells[wierszOdpadow + i, SzablonSprawozdaniaBudowy.MasaOdpaduCol].Value = Wytworzone[i].Masa;
                    }

                    // The total row follows the last waste row directly; its mass is the sum of
                    // all rows rounded to three decimals.
                    xls.Worksheets[0].Cells[wierszOdpadow + Wytworzone.Count, SzablonSprawozdaniaBudowy.NazwaOdpaduCol].Value = "RAZEM:";
                    int totalRow = wierszOdpadow + Wytworzone.Count;
                    xls.Worksheets[0].Cells[totalRow, SzablonSprawozdaniaBudowy.MasaOdpaduCol].Value = decimal.Round(Wytworzone.Sum(p => p.Masa), 3);

                    xls.SaveDocument(Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OpenImportFileDialog.FileName);

                    xls.Dispose();
                }

                noweOkno.Close();
            }
            catch (Exception ex)
            {
                Allemex.Odpady.PanelMain.HelperPrzestrzeniRoboczej.OtworzOknoPomocy("BŁĄD", ("Sprawozdanie BUD nie zostało zapisane w pliku !\r\nNumer błędu: " + ex.HResult.ToString() + "\r\n\r\n" + ex.Message), null).ShowDialog();
            }
            finally
            {
                if (noweOkno != null)
                {
                    noweOkno.Close();
                }
            }
        }

        /// <summary>
        /// Each change of year reloads sites and totals from disk.
        /// </summary>
        private void Rok_EditValueChanged(object sender, EventArgs e)
        {
            ZaladujBudowy();
        }

        /// <summary>
        /// Setting the value, stepping it down and back guarantees at least one real change.
        /// EditValueChanged then fires and the form ends with data loaded for the default year.
        /// </summary>
        private void SprawozdanieRoczne_Budowy_Shown(object sender, EventArgs e)
        {
            this.Rok.Value = 2022;
            this.Rok.Value -= 1;
            this.Rok.Value = 2022;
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
        /// Lays out the year spinner, date editor, site grid and button. Only the Wybrana column is
        /// editable. Rok changes and the Shown event are wired to reloading.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Lista_Budowy = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Budowy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_GenerujSprawozdanie = new DevExpress.XtraEditors.SimpleButton();
            this.Rok = new DevExpress.XtraEditors.SpinEdit();
            this.DataUtworzenia = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Lista_Budowy);
            this.layoutControl1.Controls.Add(this.Przycisk_GenerujSprawozdanie);
            this.layoutControl1.Controls.Add(this.Rok);
            this.layoutControl1.Controls.Add(this.DataUtworzenia);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(800, 500);
            this.layoutControl1.TabIndex = 0;
            // 
            // Lista_Budowy
            // 
            this.Lista_Budowy.MainView = this.WidokListy_Budowy;
            this.Lista_Budowy.Name = "Lista_Budowy";
            this.Lista_Budowy.TabIndex = 2;
            this.Lista_Budowy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy_Budowy });
            // 
            // WidokListy_Budowy
            // 
            this.WidokListy_Budowy.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5 });
            this.WidokListy_Budowy.GridControl = this.Lista_Budowy;
            this.WidokListy_Budowy.Name = "WidokListy_Budowy";
            this.WidokListy_Budowy.OptionsView.ShowGroupPanel = false;
            this.WidokListy_Budowy.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokListy_Budowy_CellValueChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Wybrana";
            this.gridColumn1.FieldName = "Zaznaczona";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Kod budowy";
            this.gridColumn2.FieldName = "KodBudowy";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Miasto";
            this.gridColumn3.FieldName = "Miasto";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Ulica";
            this.gridColumn4.FieldName = "Ulica";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Oddział";
            this.gridColumn5.FieldName = "Oddzial_Opis";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // Przycisk_GenerujSprawozdanie
            // 
            this.Przycisk_GenerujSprawozdanie.Name = "Przycisk_GenerujSprawozdanie";
            this.Przycisk_GenerujSprawozdanie.TabIndex = 3;
            this.Przycisk_GenerujSprawozdanie.Text = "Generuj sprawozdanie";
            this.Przycisk_GenerujSprawozdanie.Click += new EventHandler(this.Przycisk_GenerujSprawozdanie_Click);
            // 
            // Rok
            // 
            this.Rok.Name = "Rok";
            this.Rok.Properties.IsFloatValue = false;
            this.Rok.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.Rok.TabIndex = 0;
            this.Rok.EditValueChanged += new EventHandler(this.Rok_EditValueChanged);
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
                this.layoutControlItem4,
                this.emptySpaceItem1,
                this.layoutControlItem1,
                this.emptySpaceItem2,
                this.layoutControlItem2,
                this.emptySpaceItem3,
                this.emptySpaceItem4 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(800, 500);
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
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.DataUtworzenia;
            this.layoutControlItem4.Location = new Point(200, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(250, 26);
            this.layoutControlItem4.Text = "Data sporządzenia";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(450, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(330, 26);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Lista_Budowy;
            this.layoutControlItem1.Location = new Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(780, 400);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new Point(0, 426);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(300, 26);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Przycisk_GenerujSprawozdanie;
            this.layoutControlItem2.Location = new Point(300, 426);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(180, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new Point(480, 426);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(300, 26);
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new Point(0, 452);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new Size(780, 28);
            this.emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // SprawozdanieRoczne_Budowy
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.layoutControl1);
            this.Name = "SprawozdanieRoczne_Budowy";
            this.Text = "Sprawozdanie roczne - BUDOWY";
            this.Shown += new EventHandler(this.SprawozdanieRoczne_Budowy_Shown);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
