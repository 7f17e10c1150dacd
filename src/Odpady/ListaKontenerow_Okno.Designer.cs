namespace Allemex.Odpady
{
    partial class ListaKontenerow_Okno
    {
        private DevExpress.Xpo.Session Sesja;
        private DevExpress.Xpo.UnitOfWork Unit_Odpady_Kontenery;
        private DevExpress.XtraPrinting.PrintingSystem Wydruk_Lista;
        private DevExpress.XtraBars.BarButtonItem Wydruk_Lista_Waga;
        private DevExpress.XtraBars.BarButtonItem Wydruk_Lista_Kodowy;
        private DevExpress.XtraBars.BarButtonItem Wydruk_Lista_Koszty;

        #region Kod wygenerowany przez Projektanta formularzy

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Sesja = Allemex.Odpady.Interfejs.Program.BazaOdpady_Kontenery;
            this.Unit_Odpady_Kontenery = new DevExpress.Xpo.UnitOfWork(this.components);
            this.Wydruk_Lista = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszOddzial = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne_PrzypiszKontrahenta = new DevExpress.XtraBars.BarButtonItem();
            this.Wydruk_Lista_Waga = new DevExpress.XtraBars.BarButtonItem();
            this.Wydruk_Lista_Kodowy = new DevExpress.XtraBars.BarButtonItem();
            this.Wydruk_Lista_Koszty = new DevExpress.XtraBars.BarButtonItem();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukowanie = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukowanie_Specjalne = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerEwidencyjny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPojemnosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWystawiony = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTara_CzasWazenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTara_Uzytkownik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLokalizacja_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLokalizacja_Ulica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLokalizacja_Miasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(Allemex.Odpady.Interfejs.Kontener);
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
            this.PrzyciskDodaj,
            this.PrzyciskModyfikuj,
            this.PrzyciskUsun,
            this.Przycisk_Odswiez,
            this.MenuImportuj_WybranaBaza,
            this.MenuSpecjalne_PrzypiszOddzial,
            this.MenuSpecjalne_PrzypiszKontrahenta,
            this.Wydruk_Lista_Waga,
            this.Wydruk_Lista_Kodowy,
            this.Wydruk_Lista_Koszty,
            this.MenuImportuj,
            this.barSubItem1,
            this.MenuDrukowanie,
            this.MenuDrukowanie_Specjalne});
            this.PaskiNarzedzi.MaxItemId = 14;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukowanie)});
            this.bar1.Text = "Narzędzia";
            // 
            // PrzyciskDodaj
            // 
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Id = 0;
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            // 
            // PrzyciskModyfikuj
            // 
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 1;
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            // 
            // PrzyciskUsun
            // 
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 2;
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 3;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // MenuImportuj_WybranaBaza
            // 
            this.MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy (lokalizacji)";
            this.MenuImportuj_WybranaBaza.Id = 4;
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);
            // 
            // MenuSpecjalne_PrzypiszOddzial
            // 
            this.MenuSpecjalne_PrzypiszOddzial.Caption = "Przypisz oddział";
            this.MenuSpecjalne_PrzypiszOddzial.Id = 5;
            this.MenuSpecjalne_PrzypiszOddzial.Name = "MenuSpecjalne_PrzypiszOddzial";
            this.MenuSpecjalne_PrzypiszOddzial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszOddzial_ItemClick);
            // 
            // MenuSpecjalne_PrzypiszKontrahenta
            // 
            this.MenuSpecjalne_PrzypiszKontrahenta.Caption = "Przypisz kontrahenta";
            this.MenuSpecjalne_PrzypiszKontrahenta.Id = 6;
            this.MenuSpecjalne_PrzypiszKontrahenta.Name = "MenuSpecjalne_PrzypiszKontrahenta";
            this.MenuSpecjalne_PrzypiszKontrahenta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszKontrahenta_ItemClick);
            // 
            // Wydruk_Lista_Waga
            // 
            this.Wydruk_Lista_Waga.Caption = "Drukuj listę - widok przedmiotów z ostatniej sprawdzonej wagi";
            this.Wydruk_Lista_Waga.Id = 7;
            this.Wydruk_Lista_Waga.Name = "Wydruk_Lista_Waga";
            this.Wydruk_Lista_Waga.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_Lista_ItemClick);
            // 
            // Wydruk_Lista_Kodowy
            // 
            this.Wydruk_Lista_Kodowy.Caption = "Drukuj listę - widok uproszczony/kodowy";
            this.Wydruk_Lista_Kodowy.Id = 8;
            this.Wydruk_Lista_Kodowy.Name = "Wydruk_Lista_Kodowy";
            this.Wydruk_Lista_Kodowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_Lista_ItemClick);
            // 
            // Wydruk_Lista_Koszty
            // 
            this.Wydruk_Lista_Koszty.Caption = "Informacje - koszty rejestrowania kontenerow vs cyklicznych";
            this.Wydruk_Lista_Koszty.Id = 9;
            this.Wydruk_Lista_Koszty.Name = "Wydruk_Lista_Koszty";
            this.Wydruk_Lista_Koszty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_Lista_ItemClick);
            // 
            // MenuImportuj
            // 
            this.MenuImportuj.Caption = "Importuj";
            this.MenuImportuj.Id = 10;
            this.MenuImportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuImportuj_WybranaBaza)});
            this.MenuImportuj.Name = "MenuImportuj";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Specjalne";
            this.barSubItem1.Id = 11;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszOddzial),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszKontrahenta)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // MenuDrukowanie
            // 
            this.MenuDrukowanie.Caption = "Drukowanie";
            this.MenuDrukowanie.Id = 12;
            this.MenuDrukowanie.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Wydruk_Lista_Waga),
            new DevExpress.XtraBars.LinkPersistInfo(this.Wydruk_Lista_Koszty),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukowanie_Specjalne)});
            this.MenuDrukowanie.Name = "MenuDrukowanie";
            // 
            // MenuDrukowanie_Specjalne
            // 
            this.MenuDrukowanie_Specjalne.Caption = "Specjalne";
            this.MenuDrukowanie_Specjalne.Id = 13;
            this.MenuDrukowanie_Specjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Wydruk_Lista_Kodowy)});
            this.MenuDrukowanie_Specjalne.Name = "MenuDrukowanie_Specjalne";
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
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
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
            this.colNumerEwidencyjny,
            this.colOpis,
            this.colPojemnosc,
            this.colWystawiony,
            this.colTara,
            this.colTara_CzasWazenia,
            this.colTara_Uzytkownik,
            this.colLokalizacja_Nazwa,
            this.colLokalizacja_Ulica,
            this.colLokalizacja_Miasto,
            this.gridColumn2,
            this.gridColumn1});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Grid.ShowFilterPanelMode.ShowAlways;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.Lista;
            this.gridView2.Name = "gridView2";
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            // 
            // colNumerEwidencyjny
            // 
            this.colNumerEwidencyjny.Caption = "Numer ewidencyjny";
            this.colNumerEwidencyjny.FieldName = "NumerEwidencyjny";
            this.colNumerEwidencyjny.Name = "colNumerEwidencyjny";
            this.colNumerEwidencyjny.Visible = true;
            this.colNumerEwidencyjny.VisibleIndex = 1;
            // 
            // colOpis
            // 
            this.colOpis.Caption = "Opis";
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.Visible = true;
            this.colOpis.VisibleIndex = 2;
            // 
            // colPojemnosc
            // 
            this.colPojemnosc.Caption = "Pojemność";
            this.colPojemnosc.FieldName = "Pojemnosc";
            this.colPojemnosc.Name = "colPojemnosc";
            this.colPojemnosc.Visible = true;
            this.colPojemnosc.VisibleIndex = 3;
            // 
            // colWystawiony
            // 
            this.colWystawiony.Caption = "Wystawiony";
            this.colWystawiony.FieldName = "Wystawiony";
            this.colWystawiony.Name = "colWystawiony";
            this.colWystawiony.Visible = true;
            this.colWystawiony.VisibleIndex = 4;
            // 
            // colTara
            // 
            this.colTara.Caption = "Tara";
            this.colTara.FieldName = "Tara";
            this.colTara.Name = "colTara";
            this.colTara.Visible = true;
            this.colTara.VisibleIndex = 5;
            // 
            // colTara_CzasWazenia
            // 
            this.colTara_CzasWazenia.Caption = "Czas ważenia tary";
            this.colTara_CzasWazenia.FieldName = "Tara_CzasWazenia";
            this.colTara_CzasWazenia.Name = "colTara_CzasWazenia";
            this.colTara_CzasWazenia.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colTara_CzasWazenia.Visible = true;
            this.colTara_CzasWazenia.VisibleIndex = 6;
            // 
            // colTara_Uzytkownik
            // 
            this.colTara_Uzytkownik.Caption = "Ważył";
            this.colTara_Uzytkownik.FieldName = "Tara_Uzytkownik";
            this.colTara_Uzytkownik.Name = "colTara_Uzytkownik";
            this.colTara_Uzytkownik.Visible = true;
            this.colTara_Uzytkownik.VisibleIndex = 7;
            // 
            // colLokalizacja_Nazwa
            // 
            this.colLokalizacja_Nazwa.Caption = "Lokalizacja";
            this.colLokalizacja_Nazwa.FieldName = "Lokalizacja_Nazwa";
            this.colLokalizacja_Nazwa.Name = "colLokalizacja_Nazwa";
            this.colLokalizacja_Nazwa.Visible = true;
            this.colLokalizacja_Nazwa.VisibleIndex = 8;
            // 
            // colLokalizacja_Ulica
            // 
            this.colLokalizacja_Ulica.Caption = "Ulica";
            this.colLokalizacja_Ulica.FieldName = "Lokalizacja_Ulica";
            this.colLokalizacja_Ulica.Name = "colLokalizacja_Ulica";
            this.colLokalizacja_Ulica.Visible = true;
            this.colLokalizacja_Ulica.VisibleIndex = 9;
            // 
            // colLokalizacja_Miasto
            // 
            this.colLokalizacja_Miasto.Caption = "Miasto";
            this.colLokalizacja_Miasto.FieldName = "Lokalizacja_Miasto";
            this.colLokalizacja_Miasto.Name = "colLokalizacja_Miasto";
            this.colLokalizacja_Miasto.Visible = true;
            this.colLokalizacja_Miasto.VisibleIndex = 10;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Typ kontenera";
            this.gridColumn2.FieldName = "TypKontenera";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 11;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Oid";
            this.gridColumn1.FieldName = "Oid";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(90, 23);
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(90, 23);
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.Kontener_Pusty,
            this.Kontener_OK,
            this.Kontener_Anuluj});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(880, 430);
            this.layoutControlItem1.TextVisible = false;
            // 
            // Kontener_Pusty
            // 
            this.Kontener_Pusty.Location = new System.Drawing.Point(0, 430);
            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.Kontener_Pusty.Size = new System.Drawing.Size(680, 27);
            // 
            // Kontener_OK
            // 
            this.Kontener_OK.Control = this.PrzyciskOK;
            this.Kontener_OK.Location = new System.Drawing.Point(680, 430);
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.Size = new System.Drawing.Size(100, 27);
            this.Kontener_OK.TextVisible = false;
            this.Kontener_OK.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // Kontener_Anuluj
            // 
            this.Kontener_Anuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_Anuluj.Location = new System.Drawing.Point(780, 430);
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.Size = new System.Drawing.Size(100, 27);
            this.Kontener_Anuluj.TextVisible = false;
            this.Kontener_Anuluj.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ListaKontenerow_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 480);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaKontenerow_Okno";
            this.Text = "Lista kontenerów";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListaKontenerow_Okno_FormClosing);
            this.Load += new System.EventHandler(this.ListaKontenerow_Okno_Load);
            this.Shown += new System.EventHandler(this.ListaKontenerow_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
