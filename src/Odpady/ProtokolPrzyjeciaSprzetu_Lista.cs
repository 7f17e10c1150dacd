/*
 * Shows all protocols not marked deleted in a read-only grid, with a toolbar to refresh, add,
 * modify and delete. Adding or modifying opens the protocol in a modal edit window on its own unit
 * of work, and only an OK result reloads the list. Deleting only sets the Usuniety flag, and every
 * reload reads through a fresh session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// Lista protokołów przyjęcia sprzętu: dodanie, modyfikacja i usunięcie protokołu w oknie ProtokolPrzyjeciaSprzetu_Okno
    /// </summary>
    public class ProtokolPrzyjeciaSprzetu_Lista : XtraForm
    {
        private XPCollection<ProtokolPrzyjeciaSprzetu> Dane;

        public ProtokolPrzyjeciaSprzetu_Lista()
        {
            InitializeComponent();
            Odswiez();
        }

        /// <summary>
        /// Otwiera protokół w jego oknie na osobnej jednostce pracy; po zapisaniu odświeża listę
        /// </summary>
        public void Edytuj(int Id)
        {
            // A separate unit of work keeps unsaved edits away from the list's session. Id 0
            // creates a new protocol in that unit of work.
            UnitOfWork sesja = new UnitOfWork(Aplikacja.Sesja.DataLayer);
            using (var okno = new ProtokolPrzyjeciaSprzetu_Okno())
            {
                okno.Dokument = Id == 0 ? new ProtokolPrzyjeciaSprzetu(sesja) : sesja.GetObjectByKey<ProtokolPrzyjeciaSprzetu>(Id);
                if (okno.ShowDialog(this) == DialogResult.OK)
                    Odswiez();
            }
        }

        /// <summary>
        /// Protokoły nieusunięte, czytane z bazy w nowej sesji (z pozycjami zapisanymi w oknie protokołu)
        /// </summary>
        public void Odswiez()
        {
            // A fresh session on each refresh skips objects cached by the previous one, so changes
            // committed in the edit window show up.
            Dane = new XPCollection<ProtokolPrzyjeciaSprzetu>(new Session(Aplikacja.Sesja.DataLayer), CriteriaOperator.Parse("Usuniety = false"));
            Lista.DataSource = Dane;
        }

        /// <summary>
        /// Null when no row is focused or the row is not a protocol, so modify and delete then do
        /// nothing.
        /// </summary>
        private ProtokolPrzyjeciaSprzetu Wybrany => WidokListy.GetFocusedRow() as ProtokolPrzyjeciaSprzetu;

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Odswiez();
        }

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Edytuj(0);
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Wybrany != null)
                Edytuj(Wybrany.Id);
        }

        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProtokolPrzyjeciaSprzetu protokol = Wybrany;
            if (protokol == null || XtraMessageBox.Show("[" + protokol.Numer + "] Czy na pewno usunąć wybrany protokół?", Aplikacja.Nazwa,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            // This is a soft delete through the list's own session. Items and code rows stay in
            // the database, and the reload drops the row from view.
            protokol.Usuniety = true;
            protokol.Save();
            Odswiez();
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the modify handler, which ignores its arguments.
            Przycisk_Modyfikuj_ItemClick(sender, null);
        }

        private System.ComponentModel.IContainer components;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarButtonItem Przycisk_Odswiez;
        private BarButtonItem Przycisk_Dodaj;
        private BarButtonItem Przycisk_Modyfikuj;
        private BarButtonItem Przycisk_Usun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column paths such as Zleceniodawca.Nazwa follow references. NazwaMagazynu and Masa are
        /// computed per row as they are displayed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.Przycisk_Odswiez = new BarButtonItem();
            this.Przycisk_Dodaj = new BarButtonItem();
            this.Przycisk_Modyfikuj = new BarButtonItem();
            this.Przycisk_Usun = new BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new BarItem[] { this.Przycisk_Odswiez, this.Przycisk_Dodaj, this.Przycisk_Modyfikuj, this.Przycisk_Usun });
            this.bar1.BarName = "Narzędzia";
            this.bar1.Text = "Narzędzia";
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.Przycisk_Odswiez), new LinkPersistInfo(this.Przycisk_Dodaj),
                new LinkPersistInfo(this.Przycisk_Modyfikuj), new LinkPersistInfo(this.Przycisk_Usun)});
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.Przycisk_Dodaj.Caption = "Dodaj";
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.ItemClick += new ItemClickEventHandler(this.Przycisk_Dodaj_ItemClick);
            this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.ItemClick += new ItemClickEventHandler(this.Przycisk_Modyfikuj_ItemClick);
            this.Przycisk_Usun.Caption = "Usuń";
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.ItemClick += new ItemClickEventHandler(this.Przycisk_Usun_ItemClick);
            // 
            // Lista
            // 
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.DoubleClick += new EventHandler(this.WidokListy_DoubleClick);
            // 
            // WidokListy
            // 
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            string[,] kolumny = { { "Numer", "Numer" }, { "DataWystawienia", "Data wystawienia" }, { "Zleceniodawca.Nazwa", "Zleceniodawca" },
                { "Przekazujacy.Nazwa", "Przekazujący" }, { "NazwaMagazynu", "Magazyn" }, { "Masa", "Masa [kg]" }, { "Notatka", "Notatka" } };
            for (int i = 0; i < kolumny.GetLength(0); i++)
                this.WidokListy.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = kolumny[i, 0], Caption = kolumny[i, 1], Visible = true, VisibleIndex = i });
            // 
            // ProtokolPrzyjeciaSprzetu_Lista
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ProtokolPrzyjeciaSprzetu_Lista";
            this.Text = "Protokoły przyjęcia sprzętu";
            this.ResumeLayout(false);
        }
    }
}
