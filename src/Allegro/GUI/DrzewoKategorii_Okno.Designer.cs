namespace Allemex.Allegro.GUI
{
    partial class DrzewoKategorii_Okno
    {
        #region Kod wygenerowany przez Projektanta formularzy

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DrzewoKategori = new DevExpress.XtraTreeList.TreeList();
            this.colNazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentyfikator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlubiona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Zakladki = new DevExpress.XtraLayout.TabbedControlGroup();
            this.Zakladka_Drzewo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Zakladka_Lista = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Wybrana_Info = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.Postep = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::DevExpress.XtraWaitForm.DemoWaitForm), true, true);
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Ulubione_Dodaj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Ulubione_Usun = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Allegro_Aktualizuj = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Zwin = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Rozwin = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_KopiujNazwy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKontekstowe = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DrzewoKategori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            this.SuspendLayout();
            // 
            // DrzewoKategori
            // 
            this.DrzewoKategori.ChildListFieldName = "Kategorie";
            this.DrzewoKategori.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colNazwa,
            this.treeListColumn1,
            this.treeListColumn2});
            this.DrzewoKategori.KeyFieldName = "Id";
            this.DrzewoKategori.Name = "DrzewoKategori";
            this.DrzewoKategori.OptionsBehavior.Editable = false;
            this.DrzewoKategori.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.DrzewoKategori_FocusedNodeChanged);
            this.DrzewoKategori.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.DrzewoKategori_PopupMenuShowing);
            this.DrzewoKategori.DoubleClick += new System.EventHandler(this.DrzewoKategori_DoubleClick);
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Identyfikator";
            this.treeListColumn1.FieldName = "Identyfikator";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 1;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Ulubiona";
            this.treeListColumn2.FieldName = "Ulubiona";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 2;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.DrzewoKategori);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Lista
            // 
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy});
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.colIdentyfikator,
            this.colUlubiona});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nazwa";
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Ścieżka";
            this.gridColumn2.FieldName = "Sciezka";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // colIdentyfikator
            // 
            this.colIdentyfikator.Caption = "Identyfikator";
            this.colIdentyfikator.FieldName = "Identyfikator";
            this.colIdentyfikator.Name = "colIdentyfikator";
            this.colIdentyfikator.Visible = true;
            this.colIdentyfikator.VisibleIndex = 2;
            // 
            // colUlubiona
            // 
            this.colUlubiona.Caption = "Ulubiona";
            this.colUlubiona.FieldName = "Ulubiona";
            this.colUlubiona.Name = "colUlubiona";
            this.colUlubiona.Visible = true;
            this.colUlubiona.VisibleIndex = 3;
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(96, 26);
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(96, 26);
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Zakladki,
            this.Wybrana_Info,
            this.Kontener_Pusty,
            this.Kontener_OK,
            this.Kontener_Anuluj});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // Zakladki
            // 
            this.Zakladki.Location = new System.Drawing.Point(0, 0);
            this.Zakladki.Name = "Zakladki";
            this.Zakladki.Size = new System.Drawing.Size(500, 450);
            this.Zakladki.TabPages.AddRange(new DevExpress.XtraLayout.LayoutControlGroup[] {
            this.Zakladka_Drzewo,
            this.Zakladka_Lista});
            // 
            // Zakladka_Drzewo
            // 
            this.Zakladka_Drzewo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Zakladka_Drzewo.Name = "Zakladka_Drzewo";
            this.Zakladka_Drzewo.Text = "Drzewo kategorii";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.DrzewoKategori;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            // 
            // Zakladka_Lista
            // 
            this.Zakladka_Lista.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.Zakladka_Lista.Name = "Zakladka_Lista";
            this.Zakladka_Lista.Text = "Ulubione";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Lista;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            // 
            // Wybrana_Info
            // 
            this.Wybrana_Info.Location = new System.Drawing.Point(0, 450);
            this.Wybrana_Info.Name = "Wybrana_Info";
            this.Wybrana_Info.Size = new System.Drawing.Size(500, 20);
            this.Wybrana_Info.Text = "Nie wybrano kategorii";
            this.Wybrana_Info.TextVisible = true;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.Location = new System.Drawing.Point(0, 470);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(308, 26);
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.Control = this.Przycisk_OK;
            this.Kontener_OK.Location = new System.Drawing.Point(308, 470);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(96, 26);
            this.Kontener_OK.TextVisible = false;
            // 
            // Kontener_Anuluj
            // 
            this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
            this.Kontener_Anuluj.Location = new System.Drawing.Point(404, 470);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(96, 26);
            this.Kontener_Anuluj.TextVisible = false;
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
            this.Przycisk_Odswiez,
            this.Przycisk_Ulubione_Dodaj,
            this.Przycisk_Ulubione_Usun,
            this.Przycisk_Allegro_Aktualizuj,
            this.Przycisk_Zwin,
            this.Przycisk_Rozwin,
            this.Przycisk_KopiujNazwy});
            this.PaskiNarzedzi.MaxItemId = 7;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Ulubione_Dodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Ulubione_Usun),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Allegro_Aktualizuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Zwin),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Rozwin),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_KopiujNazwy)});
            this.bar1.Text = "Narzędzia";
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
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież z serwisu";
            this.Przycisk_Odswiez.Id = 0;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // Przycisk_Ulubione_Dodaj
            // 
            this.Przycisk_Ulubione_Dodaj.Caption = "Dodaj do ulubionych";
            this.Przycisk_Ulubione_Dodaj.Id = 1;
            this.Przycisk_Ulubione_Dodaj.Name = "Przycisk_Ulubione_Dodaj";
            this.Przycisk_Ulubione_Dodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Ulubione_Dodaj_ItemClick);
            // 
            // Przycisk_Ulubione_Usun
            // 
            this.Przycisk_Ulubione_Usun.Caption = "Usuń z ulubionych";
            this.Przycisk_Ulubione_Usun.Id = 2;
            this.Przycisk_Ulubione_Usun.Name = "Przycisk_Ulubione_Usun";
            this.Przycisk_Ulubione_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Ulubione_Usun_ItemClick);
            // 
            // Przycisk_Allegro_Aktualizuj
            // 
            this.Przycisk_Allegro_Aktualizuj.Caption = "Aktualizuj oferty kategorii";
            this.Przycisk_Allegro_Aktualizuj.Id = 3;
            this.Przycisk_Allegro_Aktualizuj.Name = "Przycisk_Allegro_Aktualizuj";
            this.Przycisk_Allegro_Aktualizuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Allegro_Aktualizuj_ItemClick);
            // 
            // Przycisk_Zwin
            // 
            this.Przycisk_Zwin.Caption = "Zwiń";
            this.Przycisk_Zwin.Id = 4;
            this.Przycisk_Zwin.Name = "Przycisk_Zwin";
            this.Przycisk_Zwin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Zwin_ItemClick);
            // 
            // Przycisk_Rozwin
            // 
            this.Przycisk_Rozwin.Caption = "Rozwiń";
            this.Przycisk_Rozwin.Id = 5;
            this.Przycisk_Rozwin.Name = "Przycisk_Rozwin";
            this.Przycisk_Rozwin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Rozwin_ItemClick);
            // 
            // Przycisk_KopiujNazwy
            // 
            this.Przycisk_KopiujNazwy.Caption = "Kopiuj nazwy";
            this.Przycisk_KopiujNazwy.Id = 6;
            this.Przycisk_KopiujNazwy.Name = "Przycisk_KopiujNazwy";
            this.Przycisk_KopiujNazwy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_KopiujNazwy_ItemClick);
            // 
            // MenuKontekstowe
            // 
            this.MenuKontekstowe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Ulubione_Dodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Ulubione_Usun),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Allegro_Aktualizuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Zwin),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Rozwin),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_KopiujNazwy)});
            this.MenuKontekstowe.Manager = this.PaskiNarzedzi;
            this.MenuKontekstowe.Name = "MenuKontekstowe";
            this.PaskiNarzedzi.SetPopupContextMenu(this.DrzewoKategori, this.MenuKontekstowe);
            // 
            // DrzewoKategorii_Okno
            // 
            this.AcceptButton = this.Przycisk_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(520, 560);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimizeBox = false;
            this.Name = "DrzewoKategorii_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Serwis aukcyjny - wybór kategorii";
            this.Load += new System.EventHandler(this.DrzewoKategorii_Okno_Load);
            this.Shown += new System.EventHandler(this.DrzewoKategorii_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DrzewoKategori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
