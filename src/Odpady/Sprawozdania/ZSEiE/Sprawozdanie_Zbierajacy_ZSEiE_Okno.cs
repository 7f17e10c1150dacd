/*
 * Builds a per-group table of equipment masses, shows it in a banded grid and copies it into a
 * printable report. The masses are split into collected from households, collected from other
 * sources, and handed over. Loading the window runs the generate handler, which replaces vModel,
 * adds the first-page entries, sums records from an XPO session through DodajPozycje and binds the
 * list to the grid. The preview handler reads that vModel and the grid's row count, picks a report
 * template by a system setting, fills numbered table cells slot by slot and strips template
 * sub-bands. It therefore relies on generation having run first.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using Allemex.Odpady.ViewModel;
using Allemex.User;
using System;
using System.Linq;
using System.Windows.Forms;


namespace Allemex.Odpady.Sprawozdania.ZSEiE
{
    public class Sprawozdanie_Zbierajacy_ZSEiE_Okno : XtraForm
    {
        /// <summary>
        /// Report data built by the generate handler and replaced on every run. The grid is bound
        /// to its DaneSprzetu_Zbieranie list, and the preview handler reads rows from that list by
        /// index.
        /// </summary>
        Wydruki.ZSEiE.SprawozdaniaZSEiE_2018_ViewModel vModel;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_GenerujSprawozdanie;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Year picker on the toolbar: an integer spin editor with mask N00 and no fractions. The
        /// constructor sets it to the current year.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem Rok;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// Main banded view of Lista. Its RowCount bounds the print loop, and its GetRow is
        /// compared with the data source row by row.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView WidokListy;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Grupa;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MasaZebranychDomowe;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MasaZebranychInne;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MasaPrzekazanych;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;

        /// <summary>
        /// Runs the designer setup first, because Rok and the bar items touched next are created
        /// there.
        /// </summary>
        public Sprawozdanie_Zbierajacy_ZSEiE_Okno()
        {
            InitializeComponent();
            Rok.EditValue = DateTime.Now.Year;

            Przycisk_GenerujSprawozdanie.ImageOptions.SvgImage = ElzabSoft.Omega.Ikony.SupberTin24x24;
            MenuDrukuj.ImageOptions.SvgImage = ElzabSoft.Omega.Ikony.PrinterPrinter24x24;
            MenuEksportuj.ImageOptions.SvgImage = ElzabSoft.Omega.Ikony.ToolsExSmallexport24x24;

            
        }

        /// <summary>
        /// Adds one mass to the row keyed by "number - name", creating and appending that row on
        /// first use, so records of one group sum into one row. With Przekazanie true the mass goes
        /// to MasaPrzekazanych whatever the source. Otherwise OdMieszkancow adds to
        /// MasaZebranychDomowe, Inne adds to MasaZebranychInne, and Wszystkie or any other value
        /// adds nothing. Example: two calls of 2.5 and 1.5 with false and OdMieszkancow for group
        /// "01" named "A" leave one row "01 - A" with MasaZebranychDomowe 4.0.
        /// </summary>
        private void DodajPozycje(string NumerGrupy, string NazwaGrupy, decimal Masa, bool Przekazanie, Dodatki.ZrodloPochodzenia_ZSEiE ZrodloPochodzenia)
        {
            // Linear search on the combined key, so the same number with a different name gives a
            // separate row. vModel must already exist.
            Wydruki.ZSEiE.SprawozdaniaZSEiE_2018_ViewModel.DaneSprzetu_Zbieranie_ViewModel tmp = vModel.DaneSprzetu_Zbieranie.FirstOrDefault(p => p.Grupa == NumerGrupy + " - " + NazwaGrupy);
            if(tmp == null) {
                tmp = new Wydruki.ZSEiE.SprawozdaniaZSEiE_2018_ViewModel.DaneSprzetu_Zbieranie_ViewModel();
                tmp.Grupa = NumerGrupy + " - " + NazwaGrupy;
                vModel.DaneSprzetu_Zbieranie.Add(tmp);
            }
            if(Przekazanie) tmp.MasaPrzekazanych += Masa;
            else
                switch(ZrodloPochodzenia) {
                    case Dodatki.ZrodloPochodzenia_ZSEiE.OdMieszkancow:
                        tmp.MasaZebranychDomowe += Masa;
                        break;
                    case Dodatki.ZrodloPochodzenia_ZSEiE.Inne:
                        tmp.MasaZebranychInne += Masa;
                        break;
                    case Dodatki.ZrodloPochodzenia_ZSEiE.Wszystkie:
                        break;
                    default:
                        break;
                }
        }

        /// <summary>
        /// Appends two entries to Odbiorca_1, each built from an empty Podmiot_ViewModel plus
        /// page-one data taken from vModel and the current time.
        /// </summary>
        private void GenerujStrona1()
        {
            Wydruki.Podmiot_ViewModel Strona_1 = Wydruki.ZSEiE.ZSEiE2018_SzablonBazy.ZDane_Podmiot(new Wydruki.Podmiot_ViewModel());
            Strona_1.SzablonBazowy_ViewModel = Wydruki.ZSEiE.ZSEiE2018_SzablonBazy.ZDane_DlaStrony_1(vModel, System.DateTime.Now);

            vModel.Odbiorca_1.Add(Strona_1);
            Strona_1 = Wydruki.ZSEiE.ZSEiE2018_SzablonBazy.ZDane_Podmiot(new Wydruki.Podmiot_ViewModel());
            Strona_1.SzablonBazowy_ViewModel = Wydruki.ZSEiE.ZSEiE2018_SzablonBazy.ZDane_DlaStrony_1(vModel, System.DateTime.Now);

            vModel.Odbiorca_1.Add(Strona_1);
        }

        /// <summary>
        /// A fresh view model means repeated clicks do not add masses on top of the previous run.
        /// </summary>
        private void Przycisk_GenerujSprawozdanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            vModel = new Wydruki.ZSEiE.SprawozdaniaZSEiE_2018_ViewModel();
            GenerujStrona1();
            // Each stock record's StanTowaru is added once to the household column and once to the
            // other-sources column. Both queries are enumerated while the session is open, and the
            // session is disposed when this block ends.
            using(UnitOfWork Sesja = new UnitOfWork()) {
                //zebrane
                foreach(var item in Sesja.Query<Magazyn>()) {
                    //domowe
                    this.DodajPozycje(item.RodzajOdpadu.Grupa, item.RodzajOdpadu.GrupaNazwa, item.StanTowaru, false, Dodatki.ZrodloPochodzenia_ZSEiE.OdMieszkancow);

                    //inne
                    this.DodajPozycje(item.RodzajOdpadu.Grupa, item.RodzajOdpadu.GrupaNazwa, item.StanTowaru, false, Dodatki.ZrodloPochodzenia_ZSEiE.Inne);
                }


                //oddane
                foreach(var item in Sesja.Query<xPPO1_PozycjaDokumentu_ViewModel>()) {
                    // The source argument has no effect here, because DodajPozycje ignores it when
                    // Przekazanie is true.
                    this.DodajPozycje(item.RodzajOdpadu.Grupa, item.RodzajOdpadu.GrupaNazwa, item.StanTowaru, true, Dodatki.ZrodloPochodzenia_ZSEiE.OdMieszkancow);
                }
            }
            // Bound only after all sums are in place. The view then reflects any sorting the user
            // applies, which the preview compares against this list.
            Lista.DataSource = vModel.DaneSprzetu_Zbieranie;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Generates the report as soon as the window loads, passing null event args, which the
        /// handler does not read.
        /// </summary>
        private void SprawozdanieZSEiE_Okno_Load(object sender, EventArgs e)
        {
            Przycisk_GenerujSprawozdanie_ItemClick(this, null);
        }

        /// <summary>
        /// Rows are written into the cells of the second sub-band of the row subreport's detail
        /// band, one numbered slot per row, up to the template's row limit. The first sub-band of
        /// every subreport is then removed and the preview opens.
        /// </summary>
        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DevExpress.XtraReports.UI.XtraReport PlikDoPowielenia;
            // The setting must parse as an integer, or int.Parse throws. A value of 3 selects the
            // V3 template; 2 and every other value select the older one.
            switch(int.Parse(this.PobierzDaneSystemowe("Odpady.SprawozdanieVersja"))) {
                case 3:
                    PlikDoPowielenia=Wydruki.ZSEiE.ZSEiE2018_SzablonBazy_V3.NaWszystkieStrony_Zbierajacy_XtraReport(vModel);
                    break;
                case 2:
                    PlikDoPowielenia = Wydruki.ZSEiE.ZSEiE2018_Zbierajacy_XtraReport.UstawWszystkieStrony(vModel);
                    break;
                default:
                    PlikDoPowielenia = Wydruki.ZSEiE.ZSEiE2018_Zbierajacy_XtraReport.UstawWszystkieStrony(vModel);
                    break;
            }



            DevExpress.XtraReports.UI.SubBand SB;
            DevExpress.XtraReports.UI.SubBand SBn;
            DevExpress.XtraReports.UI.XRControl Kontrolka;
            DevExpress.XtraReports.UI.XRControl Kontrolkan;
            DevExpress.XtraReports.UI.Band HB;

            #region Drukuj Strona2

            // Index of the last grid row, so an empty grid gives -1 and the loop does not run.
            int MaxIloscWierszy = WidokListy.RowCount - 1;

            int IloscWierszyNaKartce = Wydruki.ZSEiE.ZSEiE2018_SzablonBazy.MaxIloscWierszy;
            int Przerwa = 0;

            // The first data row to print is taken from the template class rather than starting at
            // 0.
            int AktualnaPozycja = Wydruki.ZSEiE.ZSEiE2018_SzablonBazy.AktualnaPozycja;


            // Slots start at 1 because cell names are prefixed with them. The loop stops at the
            // page limit or when rows run out.
            for(int DrukNaStronie = 1;DrukNaStronie <= IloscWierszyNaKartce && AktualnaPozycja <= MaxIloscWierszy;DrukNaStronie++) {
                // Version 1 finds the row subreport by the name "SkladowaWierszowa" inside the
                // first subreport. Other versions take it by position.
                switch(int.Parse(this.PobierzDaneSystemowe("Odpady.SprawozdanieVersja"))) {
                    case 1:
                        SB = ((DevExpress.XtraReports.UI.XRSubreport)(((DevExpress.XtraReports.UI.XRSubreport)(PlikDoPowielenia.Bands[0].Controls[0])).ReportSource.AllControls<DevExpress.XtraReports.UI.XRControl>().First(x => x is DevExpress.XtraReports.UI.XRSubreport podraport && podraport.Name == "SkladowaWierszowa"))).ReportSource.Bands[BandKind.Detail].SubBands[1];
                        break;
                    default:
                        SB = ((DevExpress.XtraReports.UI.XRSubreport)(PlikDoPowielenia.Bands[0].Controls[0].Controls[0])).ReportSource.Bands[BandKind.Detail].SubBands[1];
                        break;
                }

                // Slot 3 gives "3NrKategorii". First throws InvalidOperationException if the
                // template lacks that cell, so the slot limit must not exceed the cells the
                // template defines.
                Kontrolka = SB.AllControls<DevExpress.XtraReports.UI.XRTableCell>().First(x => x.Name == DrukNaStronie.ToString() + "NrKategorii");
                // Read from the data-source list by index, in its own order rather than the view's
                // current order.
                Kontrolka.Text = vModel.DaneSprzetu_Zbieranie[AktualnaPozycja].Grupa;

                Kontrolka = SB.AllControls<DevExpress.XtraReports.UI.XRTableCell>().First(x => x.Name == DrukNaStronie.ToString() + "NrKategoriiOpis");
                Kontrolka.Text = vModel.DaneSprzetu_Zbieranie[AktualnaPozycja].GrupaNazwa;

                Kontrolka = SB.AllControls<DevExpress.XtraReports.UI.XRTableCell>().First(x => x.Name == DrukNaStronie.ToString() + "MasaZebranychDomowych");
                Kontrolka.Text = vModel.DaneSprzetu_Zbieranie[AktualnaPozycja].MasaZebranychDomowe.ToString();

                Kontrolka = SB.AllControls<DevExpress.XtraReports.UI.XRTableCell>().First(x => x.Name == DrukNaStronie.ToString() + "MasaZebranychInnych");
                Kontrolka.Text = vModel.DaneSprzetu_Zbieranie[AktualnaPozycja].MasaZebranychInne.ToString();

                Kontrolka = SB.AllControls<DevExpress.XtraReports.UI.XRTableCell>().First(x => x.Name == DrukNaStronie.ToString() + "MasaPrzekazanych");
                // Kontrolka now holds this slot's MasaPrzekazanych cell, and its parent receives
                // the extra cells below.
                Kontrolka.Text = vModel.DaneSprzetu_Zbieranie[AktualnaPozycja].MasaPrzekazanych.ToString();

                AktualnaPozycja++;
                // Leaves the loop right after the last row, skipping the reorder check.
                if(AktualnaPozycja > MaxIloscWierszy) { break; };

                // Moves Przerwa past every row where the data source and the grid view hold the
                // same object, i.e. rows whose order has not changed by sorting or filtering.
                // Przerwa ends on the first row where the two differ; with none, the next row is
                // printed in the next slot.
                while(Przerwa <= MaxIloscWierszy && Object.Equals(((DevExpress.Data.CurrencyDataController)WidokListy.DataController).ListSource[Przerwa], WidokListy.GetRow(Przerwa))) {
                    Przerwa++;
                }

                // When every row matches, this slot is done.
                if(Przerwa > MaxIloscWierszy) { continue; };

                // Otherwise the row at Przerwa is written into the unnumbered cells of the same
                // sub-band, which are added to the current slot's row.
                switch(int.Parse(this.PobierzDaneSystemowe("Odpady.SprawozdanieVersja"))) {
                    case 1:
                        SBn = ((DevExpress.XtraReports.UI.XRSubreport)(((DevExpress.XtraReports.UI.XRSubreport)(PlikDoPowielenia.Bands[0].Controls[0])).ReportSource.AllControls<DevExpress.XtraReports.UI.XRControl>().First(x => x is DevExpress.XtraReports.UI.XRSubreport podraport && podraport.Name == "SkladowaWierszowa"))).ReportSource.Bands[BandKind.Detail].SubBands[1];

                        Kontrolkan = SBn.AllControls<DevExpress.XtraReports.UI.XRTableCell>().First(x => x.Name == "NrKategorii");
                        Kontrolkan.Text = vModel.DaneSprzetu_Zbieranie[Przerwa].Grupa;

                        Kontrolkan = SBn.AllControls<DevExpress.XtraReports.UI.XRTableCell>().First(x => x.Name == "NrKategoriiOpis");
                        Kontrolkan.Text = vModel.DaneSprzetu_Zbieranie[Przerwa].GrupaNazwa;

                        Kontrolka.Parent.Controls.Add(Kontrolkan);

                        Kontrolkan = SBn.AllControls<DevExpress.XtraReports.UI.XRTableCell>().First(x => x.Name == "MasaZebranychDomowych");
                        Kontrolkan.Text = vModel.DaneSprzetu_Zbieranie[Przerwa].MasaZebranychDomowe.ToString();
                        Kontrolka.Parent.Controls.Add(Kontrolkan);

                        Kontrolkan = SBn.AllControls<DevExpress.XtraReports.UI.XRTableCell>().First(x => x.Name == "MasaZebranychInnych");
                        Kontrolkan.Text = vModel.DaneSprzetu_Zbieranie[Przerwa].MasaZebranychInne.ToString();
                        Kontrolka.Parent.Controls.Add(Kontrolkan);

                        Kontrolkan = SBn.AllControls<DevExpress.XtraReports.UI.XRTableCell>().First(x => x.Name == "MasaPrzekazanych");
                        Kontrolkan.Text = vModel.DaneSprzetu_Zbieranie[Przerwa].MasaPrzekazanych.ToString();
                        Kontrolka.Parent.Controls.Add(Kontrolkan);


                        HB = ((DevExpress.XtraReports.UI.XRSubreport)(((DevExpress.XtraReports.UI.XRSubreport)(PlikDoPowielenia.Bands[0].Controls[0])).ReportSource.AllControls<DevExpress.XtraReports.UI.XRControl>().First(x => x is DevExpress.XtraReports.UI.XRSubreport podraport && podraport.Name == "SkladowaWierszowa"))).ReportSource.Bands[BandKind.Detail];
                        // Removes the first control of the detail band each time this branch runs.
                        HB.Controls.Remove(HB.Controls[0]);
                        break;
                    default:
                        

                            // Same steps as version 1, with the subreport reached by position
                            // instead of by name.
                            SBn = ((DevExpress.XtraReports.UI.XRSubreport)(PlikDoPowielenia.Bands[0].Controls[0].Controls[0])).ReportSource.Bands[BandKind.Detail].SubBands[1];

                        Kontrolkan = SBn.AllControls<DevExpress.XtraReports.UI.XRTableCell>().First(x => x.Name == "NrKategorii");
                        Kontrolkan.Text = vModel.DaneSprzetu_Zbieranie[Przerwa].Grupa;

                        Kontrolkan = SBn.AllControls<DevExpress.XtraReports.UI.XRTableCell>().First(x => x.Name == "NrKategoriiOpis");
                        Kontrolkan.Text = vModel.DaneSprzetu_Zbieranie[Przerwa].GrupaNazwa;

                        Kontrolka.Parent.Controls.Add(Kontrolkan);

                        Kontrolkan = SBn.AllControls<DevExpress.XtraReports.UI.XRTableCell>().First(x => x.Name == "MasaZebranychDomowych");
                        Kontrolkan.Text = vModel.DaneSprzetu_Zbieranie[Przerwa].MasaZebranychDomowe.ToString();
                        Kontrolka.Parent.Controls.Add(Kontrolkan);

                        Kontrolkan = SBn.AllControls<DevExpress.XtraReports.UI.XRTableCell>().First(x => x.Name == "MasaZebranychInnych");
                        Kontrolkan.Text = vModel.DaneSprzetu_Zbieranie[Przerwa].MasaZebranychInne.ToString();
                        Kontrolka.Parent.Controls.Add(Kontrolkan);

                        Kontrolkan = SBn.AllControls<DevExpress.XtraReports.UI.XRTableCell>().First(x => x.Name == "MasaPrzekazanych");
                        Kontrolkan.Text = vModel.DaneSprzetu_Zbieranie[Przerwa].MasaPrzekazanych.ToString();
                        Kontrolka.Parent.Controls.Add(Kontrolkan);


                        HB = ((DevExpress.XtraReports.UI.XRSubreport)(PlikDoPowielenia.Bands[0].Controls[0].Controls[0])).ReportSource.Bands[BandKind.Detail];
                        HB.Controls.Remove(HB.Controls[0]);

                        break;
                }

                
            }

            #endregion

            // Must run after the loop, because the loop addresses SubBands[1], and removing
            // sub-band 0 earlier would shift that index. Detail bands without sub-bands are
            // skipped.
            foreach(var K in PlikDoPowielenia.AllControls<DevExpress.XtraReports.UI.XRControl>().Where(x => x is DevExpress.XtraReports.UI.XRSubreport)) {
                if(((DevExpress.XtraReports.UI.XRSubreport)K).ReportSource.Bands[BandKind.Detail].SubBands.Count > 0) {
                    ((DevExpress.XtraReports.UI.XRSubreport)K).ReportSource.Bands[BandKind.Detail].SubBands.RemoveAt(0);
                }
            }
            // The dialog is modal, so the cursor returns to default only after it closes.
            PlikDoPowielenia.ShowPreviewDialog();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The container owns the bar manager created with it, so that manager is disposed here
        /// too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates a top toolbar holding the year editor, the generate button and print and export
        /// submenus. A grid fills the form with three bands. Only the generate click, the preview
        /// click and Load are wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Przycisk_GenerujSprawozdanie = new DevExpress.XtraBars.BarButtonItem();
            this.Rok = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.Grupa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.MasaZebranychDomowe = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MasaZebranychInne = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.MasaPrzekazanych = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Przycisk_GenerujSprawozdanie,
            this.Rok,
            this.MenuDrukuj,
            this.MenuDrukuj_Drukuj,
            this.MenuDrukuj_Podglad,
            this.MenuEksportuj});
            this.PaskiNarzedzi.MaxItemId = 6;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Rok),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_GenerujSprawozdanie),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});
            this.bar1.Text = "Narzędzia";
            // 
            // Przycisk_GenerujSprawozdanie
            // 
            this.Przycisk_GenerujSprawozdanie.Caption = "Generuj sprawozdanie";
            this.Przycisk_GenerujSprawozdanie.Id = 0;
            this.Przycisk_GenerujSprawozdanie.Name = "Przycisk_GenerujSprawozdanie";
            this.Przycisk_GenerujSprawozdanie.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.Przycisk_GenerujSprawozdanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_GenerujSprawozdanie_ItemClick);
            // 
            // Rok
            // 
            this.Rok.Caption = "Rok";
            this.Rok.Edit = this.repositoryItemSpinEdit1;
            this.Rok.EditWidth = 80;
            this.Rok.Id = 1;
            this.Rok.Name = "Rok";
            this.Rok.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 2;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 3;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Podglad.Id = 4;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 5;
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy,
            this.gridView2});
            // 
            // WidokListy
            // 
            this.WidokListy.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.Grupa,
            this.bandedGridColumn1,
            this.MasaZebranychDomowe,
            this.MasaZebranychInne,
            this.MasaPrzekazanych});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.RowAutoHeight = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Grupa sprzętu";
            this.gridBand1.Columns.Add(this.Grupa);
            this.gridBand1.Columns.Add(this.bandedGridColumn1);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            // 
            // Grupa
            // 
            this.Grupa.Caption = "Grupa";
            this.Grupa.ColumnEdit = this.repositoryItemMemoEdit1;
            this.Grupa.FieldName = "Grupa";
            this.Grupa.Name = "Grupa";
            this.Grupa.Visible = true;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "Nazwa grupy";
            this.bandedGridColumn1.FieldName = "GrupaNazwa";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Masa zebranego sprzętu";
            this.gridBand2.Columns.Add(this.MasaZebranychDomowe);
            this.gridBand2.Columns.Add(this.MasaZebranychInne);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            // 
            // MasaZebranychDomowe
            // 
            this.MasaZebranychDomowe.Caption = "Z gospodarstw domowych";
            this.MasaZebranychDomowe.FieldName = "MasaZebranychDomowe";
            this.MasaZebranychDomowe.Name = "MasaZebranychDomowe";
            this.MasaZebranychDomowe.Visible = true;
            // 
            // MasaZebranychInne
            // 
            this.MasaZebranychInne.Caption = "Z innych źródeł";
            this.MasaZebranychInne.FieldName = "MasaZebranychInne";
            this.MasaZebranychInne.Name = "MasaZebranychInne";
            this.MasaZebranychInne.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Masa przekazanego sprzętu";
            this.gridBand3.Columns.Add(this.MasaPrzekazanych);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            // 
            // MasaPrzekazanych
            // 
            this.MasaPrzekazanych.Caption = "Przekazane";
            this.MasaPrzekazanych.FieldName = "MasaPrzekazanych";
            this.MasaPrzekazanych.Name = "MasaPrzekazanych";
            this.MasaPrzekazanych.Visible = true;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.Lista;
            this.gridView2.Name = "gridView2";
            // 
            // Sprawozdanie_Zbierajacy_ZSEiE_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Sprawozdanie_Zbierajacy_ZSEiE_Okno";
            this.Text = "Sprawozdanie zbierającego ZSEiE";
            this.Load += new System.EventHandler(this.SprawozdanieZSEiE_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
