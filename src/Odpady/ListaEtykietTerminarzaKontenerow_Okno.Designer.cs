namespace Allemex.Odpady
{
    partial class ListaEtykietTerminarzaKontenerow_Okno
    {
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikujEtykiete;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsunEtykiete;

        #region Kod wygenerowany przez Projektanta formularzy

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskDodajEtykiete = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikujEtykiete = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsunEtykiete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKolor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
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
            this.PrzyciskDodajEtykiete,
            this.PrzyciskModyfikujEtykiete,
            this.PrzyciskUsunEtykiete});
            this.PaskiNarzedzi.MaxItemId = 3;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodajEtykiete),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikujEtykiete),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsunEtykiete)});
            this.bar1.Text = "Narzędzia";
            // 
            // PrzyciskDodajEtykiete
            // 
            this.PrzyciskDodajEtykiete.Caption = "Dodaj";
            this.PrzyciskDodajEtykiete.Id = 0;
            this.PrzyciskDodajEtykiete.Name = "PrzyciskDodajEtykiete";
            this.PrzyciskDodajEtykiete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodajEtykiete_ItemClick);
            // 
            // PrzyciskModyfikujEtykiete
            // 
            this.PrzyciskModyfikujEtykiete.Caption = "Modyfikuj";
            this.PrzyciskModyfikujEtykiete.Id = 1;
            this.PrzyciskModyfikujEtykiete.Name = "PrzyciskModyfikujEtykiete";
            this.PrzyciskModyfikujEtykiete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodajEtykiete_ItemClick);
            // 
            // PrzyciskUsunEtykiete
            // 
            this.PrzyciskUsunEtykiete.Caption = "Usuń";
            this.PrzyciskUsunEtykiete.Id = 2;
            this.PrzyciskUsunEtykiete.Name = "PrzyciskUsunEtykiete";
            this.PrzyciskUsunEtykiete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodajEtykiete_ItemClick);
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
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy,
            this.gridView2});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colKolor});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            // 
            // colKolor
            // 
            this.colKolor.Caption = "Kolor";
            this.colKolor.ColumnEdit = this.repositoryItemColorEdit1;
            this.colKolor.FieldName = "KolorRGB";
            this.colKolor.Name = "colKolor";
            this.colKolor.Visible = true;
            this.colKolor.VisibleIndex = 1;
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.Lista;
            this.gridView2.Name = "gridView2";
            // 
            // ListaEtykietTerminarzaKontenerow_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 350);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaEtykietTerminarzaKontenerow_Okno";
            this.Text = "Terminarz odbioru kontenerów - etykiety";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
