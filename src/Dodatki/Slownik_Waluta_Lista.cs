/*
 * A DevExpress form that lists Slownik_Waluta records from an XPCollection in a read-only grid,
 * with toolbar buttons to refresh, add, edit and delete records and to fetch rates for a chosen
 * date. Adding and editing open Slownik_Waluta_Okno as a modal dialog. The form passes the dialog
 * a model object and the collection's session, and disposes the dialog when it closes. Deleting
 * asks for confirmation and then calls Delete on the selected object. On load the date field is
 * set to Aplikacja.DataSystemowa, and the rate button passes that date to
 * Slownik_Waluta.PobierzKurs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Popup;

namespace Allemex.Dodatki
{
    public class Slownik_Waluta_Lista : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager Narzedzia;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem MenuOdswiez;
        private DevExpress.XtraBars.BarButtonItem MenuDodaj;
        private DevExpress.XtraBars.BarButtonItem MenuModyfikuj;
        private DevExpress.XtraBars.BarButtonItem MenuUsun;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// The grid's data source, typed to Slownik_Waluta in InitializeComponent. Its Session is
        /// handed to every dialog, so new and edited objects belong to the same session as the
        /// listed ones.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colSkrot;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraBars.Bar bar1;
        /// <summary>
        /// A toolbar date editor. The load handler fills it, and the rate button reads it.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem Data;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PobierzKurs;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

        public Slownik_Waluta_Lista()
        {
            //Metoda wymagana do obsługi projektanta
            InitializeComponent();
        }

        private void MenuOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Odswież
            this.WidokListy.RefreshData();
        }

        /// <summary>
        /// The new Slownik_Waluta is created in Dane.Session before the dialog opens, so the dialog
        /// always gets a non-null model.
        /// </summary>
        private void MenuDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Deklaracja okna
            Slownik_Waluta_Okno Okno;


            //Utwórz okno
            Okno = new Slownik_Waluta_Okno();


            //Utwórz silnik
            Okno.xModel = new Slownik_Waluta(Dane.Session);
            // The `as` cast gives null when the collection's session is a plain Session rather
            // than a UnitOfWork.
            Okno.Sesja = Dane.Session as UnitOfWork;


            //Otwórz okno
            Okno.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            Okno.Dispose();
        }

        /// <summary>
        /// Only the first selected row is edited. With no selection the click does nothing.
        /// </summary>
        private void MenuModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Deklaracja okna
            Slownik_Waluta_Okno Okno;


            //Sprawdz czy selekcja wskazuje na dane
            if (WidokListy.GetSelectedRows().Length > 0)
            {
                //Utwórz okno
                Okno = new Slownik_Waluta_Okno();


                //Utwórz silnik
                Okno.xModel = WidokListy.GetRow(WidokListy.GetSelectedRows()[0]) as Slownik_Waluta;
                Okno.Sesja = Dane.Session as UnitOfWork;


                //Otwórz okno
                Okno.ShowDialog();
                Okno.Dispose();
            }
        }

        /// <summary>
        /// Only the first selected row is deleted. The prompt shows its Nazwa in brackets, and
        /// Cancel leaves the object untouched.
        /// </summary>
        private void MenuUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Sprawdz czy jest ustawiona na okreslony identyfikator
            if (WidokListy.GetSelectedRows().Length > 0)
            {
                //Pobierz dokument
                Slownik_Waluta Obiekt = WidokListy.GetRow(WidokListy.GetSelectedRows()[0]) as Slownik_Waluta;


                //Potwierdz operacje
                if (MessageBox.Show("[" + Obiekt.Nazwa + "] " + "Czy na pewno usunąć wybrany wpis?", Aplikacja.Nazwa,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    //Usun
                    Obiekt.Delete();
                }
            }
        }

        private void Przycisk_PobierzKurs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing happens when the date editor has been cleared to null.
            if (Data.EditValue != null) Slownik_Waluta.PobierzKurs(Convert.ToDateTime(Data.EditValue));
        }

        private void Slownik_Waluta_Lista_Load(object sender, EventArgs e)
        {
            // The date field is filled here, so the rate button has a date before the user picks
            // one.
            Data.EditValue = Aplikacja.DataSystemowa;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Two bars dock at the top, Menu in row 0 and Kurs in row 1. The grid fills the rest of
        /// the form, with editing switched off and columns bound to Skrot and Nazwa. MaxItemId 6 is
        /// one above the highest bar item Id, 5.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Narzedzia = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.MenuOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUsun = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.Data = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_PobierzKurs = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkrot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Narzedzia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // 
            // Narzedzia
            // 
            this.Narzedzia.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar1});
            this.Narzedzia.DockControls.Add(this.barDockControlTop);
            this.Narzedzia.DockControls.Add(this.barDockControlBottom);
            this.Narzedzia.DockControls.Add(this.barDockControlLeft);
            this.Narzedzia.DockControls.Add(this.barDockControlRight);
            this.Narzedzia.Form = this;
            this.Narzedzia.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MenuOdswiez,
            this.MenuDodaj,
            this.MenuModyfikuj,
            this.MenuUsun,
            this.Data,
            this.Przycisk_PobierzKurs});
            this.Narzedzia.MaxItemId = 6;
            this.Narzedzia.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuModyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUsun)});
            this.bar2.Text = "Menu";
            // 
            // MenuOdswiez
            // 
            this.MenuOdswiez.Caption = "Odśwież";
            this.MenuOdswiez.Id = 0;
            this.MenuOdswiez.Name = "MenuOdswiez";
            this.MenuOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuOdswiez_ItemClick);
            // 
            // MenuDodaj
            // 
            this.MenuDodaj.Caption = "Dodaj";
            this.MenuDodaj.Id = 1;
            this.MenuDodaj.Name = "MenuDodaj";
            this.MenuDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDodaj_ItemClick);
            // 
            // MenuModyfikuj
            // 
            this.MenuModyfikuj.Caption = "Modyfikuj";
            this.MenuModyfikuj.Id = 2;
            this.MenuModyfikuj.Name = "MenuModyfikuj";
            this.MenuModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuModyfikuj_ItemClick);
            // 
            // MenuUsun
            // 
            this.MenuUsun.Caption = "Usuń";
            this.MenuUsun.Id = 3;
            this.MenuUsun.Name = "MenuUsun";
            this.MenuUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUsun_ItemClick);
            // 
            // bar1
            // 
            this.bar1.BarName = "Kurs";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Data),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_PobierzKurs)});
            this.bar1.Text = "Kurs";
            // 
            // Data
            // 
            this.Data.Caption = "Data";
            this.Data.Edit = this.repositoryItemDateEdit1;
            this.Data.EditWidth = 100;
            this.Data.Id = 4;
            this.Data.Name = "Data";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // Przycisk_PobierzKurs
            // 
            this.Przycisk_PobierzKurs.Caption = "Pobierz kurs";
            this.Przycisk_PobierzKurs.Id = 5;
            this.Przycisk_PobierzKurs.Name = "Przycisk_PobierzKurs";
            this.Przycisk_PobierzKurs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_PobierzKurs_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.Narzedzia;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.Narzedzia;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.Narzedzia;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.Narzedzia;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.Narzedzia;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Slownik_Waluta);
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSkrot,
            this.colNazwa});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            // 
            // colSkrot
            // 
            this.colSkrot.Caption = "Skrót";
            this.colSkrot.FieldName = "Skrot";
            this.colSkrot.Name = "colSkrot";
            this.colSkrot.Visible = true;
            this.colSkrot.VisibleIndex = 0;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            // 
            // Slownik_Waluta_Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Slownik_Waluta_Lista";
            this.Text = "Słownik walut";
            this.Load += new System.EventHandler(this.Slownik_Waluta_Lista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Narzedzia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
