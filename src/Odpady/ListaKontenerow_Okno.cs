/*
 * Lists active containers and manages them. Otworz rebinds the grid to the active rows of Sesja
 * and restores the saved window position, which FormClosing saves again. Toolbar handlers add,
 * edit and delete containers, print reports, import pairings for a chosen location and assign a
 * branch or contractor to all selected rows. Assignment edits the cached DaneKontenery table and
 * then refreshes its structures. A double-click either closes the window, when the OK item is
 * visible, or edits the row.
 */
using Allemex.Odpady.Interfejs;
using Allemex.Wydruk.Interfejs;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    public partial class ListaKontenerow_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerEwidencyjny;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colPojemnosc;
        private DevExpress.XtraGrid.Columns.GridColumn colWystawiony;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraGrid.Columns.GridColumn colTara;
        private DevExpress.XtraBars.BarSubItem MenuImportuj;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraGrid.Columns.GridColumn colLokalizacja_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colLokalizacja_Ulica;
        private DevExpress.XtraGrid.Columns.GridColumn colLokalizacja_Miasto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszOddzial;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Specjalne;
        private DevExpress.XtraGrid.Columns.GridColumn colTara_CzasWazenia;
        private DevExpress.XtraGrid.Columns.GridColumn colTara_Uzytkownik;

        public ListaKontenerow_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dispatches on the exact caption text, so a renamed menu item no longer matches any
        /// branch.
        /// </summary>
        private void Wydruk_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Caption == "Drukuj listę - widok przedmiotów z ostatniej sprawdzonej wagi")
            {
                // An empty list stops with a message before a report is built.
                if (Dane.Count == 0)
                {
                    Render.Komunikat("Brak danych do wygenerowania raportu!");
                    return;
                }

                // Report version 2 uses the focused container, found in the collection by its Oid.
                Kontener k = (Kontener)Dane.Lookup(WidokListy.GetFocusedRowCellValue("Oid"));
                KOtworz raport = new KOtworz(KOtworz.SposobDzialaniaProgramu.Kontenery)
                {
                    WersjaRaportu = 2,
                    xModelRaport02 = k
                };
                raport.ShowPreviewDialog(this, null, true);

                // Resets the printout to portrait after the preview.
                Wydruk_Lista.PageSettings.Landscape = false;
            }
            else if (e.Item.Caption == "Drukuj listę - widok uproszczony/kodowy")
            {
                if (Dane.Count == 0)
                {
                    Render.Komunikat("Brak danych do wygenerowania raportu!");
                    return;
                }

                // Report version 4 renders the whole bound collection.
                KRenderData d = new KRenderData(this, Wydruk_Lista, Dane, KRenderData.ZrodloDanych.Lista, 0)
                {
                    WersjaRaportu = 4
                };
                d.ShowPreviewDialog(this, null, true);
            }
            else if (e.Item.Caption == "Informacje - koszty rejestrowania kontenerow vs cyklicznych")
            {
                TransakcjeKontenerowe okno = new TransakcjeKontenerowe()
                {
                    PrzekazanyKontener = this
                };
                okno.ShowDialog();
            }
        }

        /// <summary>
        /// Each call drops the previous collection and binds a new one, so reopening reloads the
        /// data from Sesja.
        /// </summary>
        public void Otworz()
        {
            Dane = null;
            Lista.DataSource = null;

            if (Dane == null)
            {
                Dane = new DevExpress.Xpo.XPCollection(Sesja, typeof(Odpady.Interfejs.Kontener));
                // Only rows with Nieaktywny = 0 are listed.
                Dane.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("Nieaktywny=0");
                Lista.DataSource = Dane;
            }

            WidokListy.BestFitColumns();
            // Restores the position stored by the FormClosing handler.
            Odpady.Interfejs.PozycjaOknaZapisywanie.Odczytaj(this);
            // Each print menu is shown or hidden according to its own configuration flag.
            MenuDrukowanie.Visibility = HKonfiguracja.Default.pWlaczeniePowiazaniaIDS ? BarItemVisibility.Always : BarItemVisibility.Never;
            MenuDrukowanie_Specjalne.Visibility = HKonfiguracja.Obsluga_KOD ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// The grid's focused row cast to Kontener.
        /// </summary>
        public Kontener xModel { get { return (Kontener)WidokListy.GetFocusedRow(); } }

        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // KodRfid is the creation time as 14 digits from year to second, so two containers
            // added within the same second receive the same code.
            Kontener m = new Kontener
            {
                Opis = "",
                Nazwa = "",
                NumerEwidencyjny = "",
                KodRfid = DateTime.Now.ToString("yyyyMMddHHmmss"),
                Nieaktywny = false,
                TypKontenera = Odpady.Interfejs.RodzajKontenera.Kontener
            };
            ListaKontenerow_Okno_Dodaj_Okno dm = new ListaKontenerow_Okno_Dodaj_Okno()
            {
                Tryb = TrybPracy.Dodaj,
                xModel = m,
                PrzekazanyKontener = this
            };
            // Saved and listed only when the dialog is accepted.
            if (dm.ShowDialog() != DialogResult.OK)
                return;

            m.Save();
            Dane.Add(m);
        }

        /// <summary>
        /// Edits a copy reloaded by Oid from Program.Baza.BazaOperacje and saves it whatever the
        /// dialog result. This is also used by a double-click outside picker mode.
        /// </summary>
        public void Modyfikuj()
        {
            if (WidokListy.FocusedRowHandle >= 0)
            {
                Kontener m = (Kontener)WidokListy.GetFocusedRow();
                m = Kontener.ZnajdzListeBootow(Program.Baza.BazaOperacje, m.Oid);
                ListaKontenerow_Okno_Dodaj_Okno dm = new ListaKontenerow_Okno_Dodaj_Okno()
                {
                    Tryb = TrybPracy.Edytuj,
                    xModel = m,
                    PrzekazanyKontener = this
                };
                dm.ShowDialog();

                m.Save();
            }
        }

        /// <summary>
        /// Deletes by Oid through HSQL. The grid loses the row only when the delete reports
        /// success.
        /// </summary>
        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.FocusedRowHandle >= 0)
            {
                Kontener m = (Kontener)WidokListy.GetFocusedRow();
                m = Kontener.ZnajdzListeBootow(Program.Baza.BazaOperacje, m.Oid);
                if (!HSQL.UsunWiersz(m.GetType(), "Oid", m.Oid).CzyPoprawne)
                {
                    return;
                }

                Dane.Remove(m);
            }
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Modyfikuj();
        }

        private void ListaKontenerow_Okno_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// OK only closes the window.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MenuImportuj_WybranaBaza_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty server list skips the loop, so the handler stops with the no-import
            // message.
            string[] IP_Serwerow = HConvert.PobierzListeLokalizacjiBaz();
            Kontener importowany = null;

            for (int x = 0; x < IP_Serwerow.Length; x++)
            {
                // Stops at the first active container returned by the query.
                importowany = (from Kontener c in Program.Baza.BazaOperacje.GetXPDataView(typeof(Allemex.Odpady.Interfejs.Kontener), "Nieaktywny=0", HConvert.Combine(HConvert.PobierzWszystkieSchematy(Schematy.Odpady_MagazynyBootyMetalu.KluczGlowny, Schematy.Odpady_MagazynyBootyMetalu.Nazwa, Schematy.Odpady_MagazynyBootyMetalu.NumerEwidencyjny), "$@", HConvert.Wroc_Schema_Full(Odpady.Interfejs.Kontener._NazwaSchematu, Schematy.Odpady_MagazynyBootyMetalu.TypKontenera))) select c).FirstOrDefault();
                if (importowany != null)
                {
                    break;
                }
            }

            if (importowany == null)
            {
                Render.Komunikat("Brak lokalizacji do importu!");
                return;
            }

            Odpady.Interfejs.ListaLokalizacji frm = new Allemex.Odpady.Interfejs.ListaLokalizacji()
            {
                Proponuj = false
            };
            // The chosen location is read afterwards from static members of ListaLokalizacji.
            frm.ShowDialog();

            string NumerLokalizacji = Allemex.Odpady.Interfejs.ListaLokalizacji.WybranaLokalizacjaNumerEwidencyjny;
            int IdLokalizacji = Allemex.Odpady.Interfejs.ListaLokalizacji.WybranaLokalizacjaIdLokalizacji;
            // A null field means no location was chosen, so the import ends quietly.
            if (Allemex.Odpady.Interfejs.ListaLokalizacji.PobierzPoleZWybranejLokalizacji() == null)
            {
                return;
            }

            // The location's field is split on spaces into a list of addresses.
            string[] ListaIP = Allemex.Odpady.Interfejs.ListaLokalizacji.PobierzPoleZWybranejLokalizacji().Split(' ');
            // The bar has one step per listed row, and the loop below runs that many times. For
            // example, 3 listed rows give 3 reload-and-pair passes.
            ProgressBar pasek = Render.InitializeProgressBar(this, "Odczytywanie przedmiotów i aktualizacja", Dane.Count, true, true, true, true);

            for (int i = 0; i < Dane.Count; i++)
            {
                pasek.Progress += 1;
                // Reloaded on every pass, so each pairing attempt starts from the stored state.
                importowany.FullReload();

                // The container is saved only when pairing reports true.
                if (I_ListaKontenerow.SparujKontener(importowany, Unit_Odpady_Kontenery, ListaIP, NumerLokalizacji, IdLokalizacji))
                {
                    importowany.Save();
                }
            }

            pasek.Close();
            Render.Komunikat("Zakończyłem import bootów z bazy wskazanej jako domyślna w systemie!");
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Only clicks that KlikniecieWidoku ranks at or above PustaKomorka react.
            if (Programtor.KlikniecieWidoku(WidokListy) >= Programtor.KlikMyszy.PustaKomorka)
            {
                // With the OK item visible, a double-click closes the window the same way the OK
                // button does. Otherwise it opens the edit dialog.
                if (Kontener_OK.Visibility == LayoutVisibility.Always)
                {
                    Close();
                }
                else
                {
                    Modyfikuj();
                }
            }
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Refresh before the first Otworz builds the list instead.
            if (Dane == null)
            {
                Otworz();
            }
            else
            {
                // The user's filter is saved before the reload and restored afterwards.
                string ZapamietaneFiltrowanie = Programtor.WidokListyZapamietajFiltrowanie(WidokListy);

                Dane.Reload();
                WidokListy.BestFitColumns();

                Programtor.WidokListyOdtworzFiltrowanie(WidokListy, ZapamietaneFiltrowanie);
            }
        }

        /// <summary>
        /// Writes the chosen branch's Kod, converted to int, into the IdOddzialu column of every
        /// cached row whose Oid matches a selected grid row. Declining the confirmation or choosing
        /// nothing changes nothing.
        /// </summary>
        private void MenuSpecjalne_PrzypiszOddzial_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.SelectedRowsCount > 0)
            {
                if (Render.Confirmation("Czy na pewno chcesz przypisać wszystkim wskazanym odbiorcom/zapytaniu wybrany oddział?"))
                {
                    ListaOddzialow okno = new ListaOddzialow(AkumulatorOddzial.Oddzial_Operacje)
                    {
                        Tryb = TrybPracy.Wybor,
                        PrzekazanyKontener = this
                    };
                    okno.ShowDialog();

                    Allemex.Kontrahenci.DefinicjaOddzialu oddzial = (Allemex.Kontrahenci.DefinicjaOddzialu)okno.WybranyWiersz;
                    if (oddzial == null)
                    {
                        return;
                    }

                    // Adds the IdOddzialu column to the schema table before the values are
                    // written.
                    Program.Baza.Get_TS_Table(Tabela.KPO, Akumulatory.Operacje).repositories.DaneKontenery.SchemaTable.Columns.Add(Schematy.Odpady_MagazynyBootyMetalu.IdOddzialu);
                    bool Zmiana = false;

                    // Zmiana turns true on the first selected row, so the table is refreshed once
                    // after the loop.
                    foreach (int i in WidokListy.GetSelectedRows())
                    {
                        if (!Zmiana)
                        {
                            Zmiana = true;
                        }

                        // Cached rows are matched through the key column value of each selected
                        // grid row.
                        DataRow[] wiersze = Program.Baza.Get_TS_Table(Tabela.KPO, Akumulatory.Operacje).repositories.DaneKontenery.DataTable.Select("Oid=" + WidokListy.GetRowCellValue(i, WidokListy.Columns[Schematy.Odpady_MagazynyBootyMetalu.KluczGlowny]));
                        HPerformance.Optymalizacja(wiersze);
                        foreach (DataRow wiersz in wiersze)
                        {
                            wiersz.Field<int>("_Zr_NowaWartoscPola_IdOddzialu");
                            // The branch's Kod must convert to an int.
                            wiersz[Schematy.Odpady_MagazynyBootyMetalu.IdOddzialu] = Convert.ToInt32(oddzial.Kod);
                        }
                    }

                    if (Zmiana)
                    {
                        // Refreshes the table structures so the new values are applied.
                        Program.Baza.Get_TS_Table(Tabela.KPO, Akumulatory.Operacje).repositories.DaneKontenery.OdswiezStrukturyTabel();
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the branch assignment, but writes the chosen contractor's Kod into the
        /// IdKontrahenta column.
        /// </summary>
        private void MenuSpecjalne_PrzypiszKontrahenta_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.SelectedRowsCount > 0)
            {
                if (Render.Confirmation("Czy na pewno chcesz przypisać wszystkim wskazanym kontenerom wybranego kontrahentem?"))
                {
                    ListaKontrahentowTrybWyboru okno = new ListaKontrahentowTrybWyboru(AkumulatorKPO.KPO)
                    {
                        Tryb = TrybPracy.Wybor,
                        PrzekazanyKontener = this
                    };
                    okno.ShowDialog();

                    Allemex.Kontrahenci.xKontrahent kontrahent = (Allemex.Kontrahenci.xKontrahent)okno.WybranyWiersz;
                    if (kontrahent == null)
                    {
                        return;
                    }

                    // Adds the IdKontrahenta column to the schema table before writing.
                    Program.Baza.Get_TS_Table(Tabela.KPO, Akumulatory.Operacje).repositories.DaneKontenery.SchemaTable.Columns.Add(Schematy.Odpady_MagazynyBootyMetalu.IdKontrahenta);
                    bool Zmiana = false;

                    foreach (int i in WidokListy.GetSelectedRows())
                    {
                        if (!Zmiana)
                        {
                            Zmiana = true;
                        }

                        // Looks up the cached rows by the selected row's key value.
                        DataRow[] wiersze = Program.Baza.Get_TS_Table(Tabela.KPO, Akumulatory.Operacje).repositories.DaneKontenery.DataTable.Select("Oid=" + WidokListy.GetRowCellValue(i, WidokListy.Columns[Schematy.Odpady_MagazynyBootyMetalu.KluczGlowny]));
                        HPerformance.Optymalizacja(wiersze);
                        foreach (DataRow wiersz in wiersze)
                        {
                            wiersz.Field<int>("_Zr_NowaWartoscPola_IdKontrahenta");
                            wiersz[Schematy.Odpady_MagazynyBootyMetalu.IdKontrahenta] = Convert.ToInt32(kontrahent.Kod);
                        }
                    }

                    if (Zmiana)
                    {
                        // Runs once, after all selected rows have been written.
                        Program.Baza.Get_TS_Table(Tabela.KPO, Akumulatory.Operacje).repositories.DaneKontenery.OdswiezStrukturyTabel();
                    }
                }
            }
        }

        private void ListaKontenerow_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the window position that Otworz restores.
            Odpady.Interfejs.PozycjaOknaZapisywanie.Zapisz(this);
        }

        private void ListaKontenerow_Okno_Load(object sender, EventArgs e)
        {
            // A configuration flag shows or hides the TypKontenera column.
            if (HKonfiguracja.Obsluga_Kont_Wyswietlaj_Typ_Kontenera_Ciezkiego)
            {
                WidokListy.Columns["TypKontenera"].Visible = true;
            }
            else
            {
                WidokListy.Columns["TypKontenera"].Visible = false;
            }
        }

        /// <summary>
        /// The weighing-time column, matched by reference or by field name in any letter case, is
        /// compared as dates through HConvert.ToDateTime. Other columns keep the grid's default
        /// sort.
        /// </summary>
        private void WidokListy_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == this.colTara_CzasWazenia || e.Column.FieldName.ToLower() == "tara_czaswazenia")
            {
                e.Handled = true;
                // For example, a value parsed as 2 March sorts before one parsed as 10 March even
                // when the raw values would compare the other way as text.
                DateTime z1 = HConvert.ToDateTime(e.Value1);
                DateTime z2 = HConvert.ToDateTime(e.Value2);
                e.Result = DateTime.Compare(z1, z2);
            }
        }

        /// <summary>
        /// Releases the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
