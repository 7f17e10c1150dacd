/*
 * A list window shows EDPO_DPR records from an XPO collection in a read-only grid, with a toolbar
 * for refreshing, adding, modifying, deleting and printing them. Adding and modifying both go
 * through Edytuj, which opens EDPO_DPR_Okno as a modal dialog and reloads the list only when it
 * returns OK. Deleting acts on the focused row after a confirmation and then reloads too. Printing
 * hands the window title, grid view and collection to WydrukListy.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;

namespace Allemex.Odpady
{
    public class EDPO_DPR_Lista : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem Przycisk_Odswiez;
        private BarButtonItem Przycisk_Dodaj;
        private BarButtonItem Przycisk_Modyfikuj;
        private BarButtonItem Przycisk_Usun;
        private DevExpress.XtraGrid.GridControl Lista;
        private GridView WidokListy;
        /// <summary>
        /// Grid data source for EDPO_DPR objects, shared by refresh, delete and both print actions.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn colRok;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDokumentCelny;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_Typ;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzaj;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_Rodzaj;
        private BarSubItem barSubItem1;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaDomowych;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaRazem;

        public EDPO_DPR_Lista()
        {
            try
            {
                //Inicjujemy komponenty wizualne.
                InitializeComponent();

                //Konfigurujemy SkinMenager
                DevExpress.Skins.SkinManager.EnableFormSkins();
            }
            catch (Exception c)
            {
            }
        }

        /// <summary>
        /// Dokument w oknie edycji na osobnej jednostce pracy (Id 0: nowy); po zapisaniu lista jest czytana na nowo
        /// </summary>
        public void Edytuj(int Id)
        {
            // The dialog's own UnitOfWork is separate from the session behind Dane, so the grid
            // shows its changes only after Dane.Reload.
            var sesja = new DevExpress.Xpo.UnitOfWork(Allemex.Dodatki.Aplikacja.Sesja.DataLayer);
            using (var okno = new EDPO_DPR_Okno())
            {
                // Id 0 builds a new object in that unit of work; any other Id loads the stored one
                // by key.
                okno.xModel = Id == 0 ? new EDPO_DPR(sesja) : sesja.GetObjectByKey<EDPO_DPR>(Id);
                if (okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    Przycisk_Odswiez_ItemClick(this, null);
            }
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reload re-reads the collection from the data store, and RefreshData then redraws the
            // grid from it.
            Dane.Reload();
            WidokListy.RefreshData();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Edytuj(0);
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens when no row is focused or the focused row is not an EDPO_DPR.
            if (WidokListy.GetFocusedRow() is EDPO_DPR dokument)
                Edytuj(dokument.Id);
        }

        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The && short-circuits, so without a focused document no confirmation is shown; the
            // message starts with the document's Typ and Numer in brackets.
            if (WidokListy.GetFocusedRow() is EDPO_DPR dokument && XtraMessageBox.Show("[" + dokument.Typ + " " + dokument.Numer + "] Czy na pewno usunąć wybrany dokument?",
                Allemex.Dodatki.Aplikacja.Nazwa, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                // The object comes from Dane's session, and the refresh afterwards drops it from
                // the grid.
                dokument.Delete();
                Przycisk_Odswiez_ItemClick(sender, e);
            }
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the modify handler; it never reads its event arguments, so passing null is
            // enough.
            Przycisk_Modyfikuj_ItemClick(sender, null);
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            WydrukListy.Utworz(Text, WidokListy, Dane).Print();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            WydrukListy.Utworz(Text, WidokListy, Dane).ShowPreview();
        }

        /// <summary>
        /// components owns the BarManager and the XPCollection, so they are disposed with the form.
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
        /// PaskiNarzedzi and Lista are wrapped in BeginInit/EndInit, and layout is suspended, so
        /// their settings are applied together once configuration ends.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDokumentCelny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasaDomowych = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasaRazem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Typ = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.Edytor_Rodzaj = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.Przycisk_Odswiez, this.Przycisk_Dodaj, this.Przycisk_Modyfikuj, this.Przycisk_Usun, this.MenuDrukuj_Drukuj, this.MenuDrukuj_Podglad, this.barSubItem1, this.MenuEksportuj });
            this.PaskiNarzedzi.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.Text = "Narzędzia";
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Dodaj), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Modyfikuj), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Usun), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj) });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // Przycisk_Dodaj
            // 
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Id = 1;
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            // 
            // Przycisk_Modyfikuj
            // 
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Id = 2;
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            // 
            // Przycisk_Usun
            // 
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Id = 3;
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 4;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Podglad.Id = 5;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Drukuj";
            this.barSubItem1.Id = 6;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad) });
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 7;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(EDPO_DPR);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colTyp, this.colRok, this.colNumer, this.gridColumn5, this.gridColumn1, this.colDokumentCelny, this.colRodzaj, this.colMasaDomowych, this.colMasaRazem });
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // colTyp
            // 
            this.colTyp.Caption = "Typ";
            this.colTyp.FieldName = "Typ";
            this.colTyp.Name = "colTyp";
            this.colTyp.Visible = true;
            this.colTyp.VisibleIndex = 0;
            this.colTyp.ColumnEdit = this.Edytor_Typ;
            // 
            // colRok
            // 
            this.colRok.Caption = "Rok";
            this.colRok.FieldName = "Rok";
            this.colRok.Name = "colRok";
            this.colRok.Visible = true;
            this.colRok.VisibleIndex = 1;
            // 
            // colNumer
            // 
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Data wystawienia";
            this.gridColumn5.FieldName = "DataWystawienia";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Wystawca";
            this.gridColumn1.FieldName = "Wystawca";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            // 
            // colDokumentCelny
            // 
            this.colDokumentCelny.Caption = "Dokument celny";
            this.colDokumentCelny.FieldName = "DokumentCelny";
            this.colDokumentCelny.Name = "colDokumentCelny";
            this.colDokumentCelny.Visible = true;
            this.colDokumentCelny.VisibleIndex = 5;
            // 
            // colRodzaj
            // 
            this.colRodzaj.Caption = "Grupa sprzętu";
            this.colRodzaj.FieldName = "Rodzaj";
            this.colRodzaj.Name = "colRodzaj";
            this.colRodzaj.Visible = true;
            this.colRodzaj.VisibleIndex = 6;
            this.colRodzaj.ColumnEdit = this.Edytor_Rodzaj;
            // 
            // colMasaDomowych
            // 
            this.colMasaDomowych.Caption = "Masa z gospodarstw domowych [Mg]";
            this.colMasaDomowych.FieldName = "MasaDomowych";
            this.colMasaDomowych.Name = "colMasaDomowych";
            this.colMasaDomowych.Visible = true;
            this.colMasaDomowych.VisibleIndex = 7;
            // 
            // colMasaRazem
            // 
            this.colMasaRazem.Caption = "Masa razem [Mg]";
            this.colMasaRazem.FieldName = "MasaRazem";
            this.colMasaRazem.Name = "colMasaRazem";
            this.colMasaRazem.Visible = true;
            this.colMasaRazem.VisibleIndex = 8;
            this.Edytor_Typ.Name = "Edytor_Typ";
            this.Edytor_Rodzaj.Name = "Edytor_Rodzaj";
            // 
            // EDPO_DPR_Lista
            // 
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "EDPO_DPR_Lista";
            this.Text = "Lista dokumentów DPO/DPR";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
