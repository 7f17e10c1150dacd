namespace Allemex.Kontrahenci
{
  partial class ListaKontrahentow_Okno
  {
    private void UtworzKontrolki()
    {
      this.components = new System.ComponentModel.Container();
      this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
      this.bar1 = new DevExpress.XtraBars.Bar();
      this.bar2 = new DevExpress.XtraBars.Bar();
      this.PrzyciskDodajKontrahenta = new DevExpress.XtraBars.BarButtonItem();
      this.PrzyciskModyfikujKontrahenta = new DevExpress.XtraBars.BarButtonItem();
      this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
      this.PrzyciskZnajdzKontrahenta = new DevExpress.XtraBars.BarButtonItem();
      this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
      this.PrzyciskDrukuj = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne_OsobaFizyczna = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne_ZmienTyp_Firma = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne_Nieaktywny = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne_UsunGrupe = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne_Kopiuj = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne_PrzepiszKod = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne_PrzypiszUUID = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne_UsunKreski = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne_UsunSpacje = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne_ZniszczDane = new DevExpress.XtraBars.BarButtonItem();
      this.PrzyciskPokazWszystkich = new DevExpress.XtraBars.BarButtonItem();
      this.PrzyciskPokazFizyczne = new DevExpress.XtraBars.BarButtonItem();
      this.PrzyciskPokazFirmy = new DevExpress.XtraBars.BarButtonItem();
      this.Przycisk_PrzypiszGrupe = new DevExpress.XtraBars.BarButtonItem();
      this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
      this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
      this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
      this.ListaKontrahentow_DrzewoGrupTowarow = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.LiczbaKontrahentowTekst = new DevExpress.XtraBars.BarStaticItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.WidokDrzewa = new DevExpress.XtraTreeList.TreeList();
      this.colNazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.Edytor_Kolor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
      this.Katalog_GrupyTowarow = new DevExpress.Xpo.XPCollection(this.components);
      this.lista = new DevExpress.XtraGrid.GridControl();
      this.Dane = new DevExpress.Xpo.XPCollection(this.components);
      this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.KolumnaKod = new DevExpress.XtraGrid.Columns.GridColumn();
      this.KolumnaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNazwaSkrocona = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTyp_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
      this.ListaKontrahentow_Okno_Rodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colKodPocztowy = new DevExpress.XtraGrid.Columns.GridColumn();
      this.KolumnaMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.KolumnaUlica = new DevExpress.XtraGrid.Columns.GridColumn();
      this.KolumnaNumerDomu = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNumerDomu = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colGmina = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colWojewodztwo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAdresKorespondencyjny = new DevExpress.XtraGrid.Columns.GridColumn();
      this.KolumnaPesel = new DevExpress.XtraGrid.Columns.GridColumn();
      this.KolumnaDowod = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.ListaKontrahentow_Telefon = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAdresEmail = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colStronaWWW = new DevExpress.XtraGrid.Columns.GridColumn();
      this.ListaKontrahentow_Okno_OsobaKontaktowa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.KolumnaGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNumerRejestrowy = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNumerRejestrowy_BDO = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDecyzjaSrodowiskowa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDecyzje_Info = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colMiejscePrzeznaczeniaOdpadow = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colObszar_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSiedziba_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPlatnik = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPlatnikVAT = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colWlasneKPO = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colOstatniOdbior = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colGPS_Lat = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colGPS_Lon = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDodatkowe = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNotatka = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNieaktywny = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFlaga = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colUtworzyl = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataUtworzenia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colZmodyfikowal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataModyfikacji = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
      this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.Kontener_GrupyTowaru = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.Kontener_Opis = new DevExpress.XtraLayout.LayoutControlItem();
      this.Kontener_PrzyciskOK = new DevExpress.XtraLayout.LayoutControlItem();
      this.Kontener_PrzyciskAnuluj = new DevExpress.XtraLayout.LayoutControlItem();
      this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
      this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.WidokDrzewa)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Edytor_Kolor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Katalog_GrupyTowarow)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lista)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      this.SuspendLayout();
      // 
      // PaskiNarzedzi
      // 
      this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
      this.bar1,
      this.bar2});
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
      this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
      this.PaskiNarzedzi.Form = this;
      this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
      this.PrzyciskDodajKontrahenta,
      this.PrzyciskModyfikujKontrahenta,
      this.PrzyciskUsun,
      this.PrzyciskZnajdzKontrahenta,
      this.Przycisk_Odswiez,
      this.PrzyciskDrukuj,
      this.MenuSpecjalne_OsobaFizyczna,
      this.MenuSpecjalne_ZmienTyp_Firma,
      this.MenuSpecjalne_Nieaktywny,
      this.MenuSpecjalne_UsunGrupe,
      this.MenuSpecjalne_Kopiuj,
      this.MenuSpecjalne_PrzepiszKod,
      this.MenuSpecjalne_PrzypiszUUID,
      this.MenuSpecjalne_UsunKreski,
      this.MenuSpecjalne_UsunSpacje,
      this.MenuSpecjalne_ZniszczDane,
      this.PrzyciskPokazWszystkich,
      this.PrzyciskPokazFizyczne,
      this.PrzyciskPokazFirmy,
      this.Przycisk_PrzypiszGrupe,
      this.Przycisk_UstawFlage,
      this.Przycisk_UsunFlage,
      this.MenuSpecjalne,
      this.ListaKontrahentow_DrzewoGrupTowarow,
      this.LiczbaKontrahentowTekst});
      this.PaskiNarzedzi.MainMenu = this.bar1;
      this.PaskiNarzedzi.MaxItemId = 25;
      this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
      this.repositoryItemCheckEdit1});
      // 
      // bar1
      // 
      this.bar1.BarName = "Menu";
      this.bar1.DockCol = 0;
      this.bar1.DockRow = 0;
      this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
      new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodajKontrahenta),
      new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikujKontrahenta),
      new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
      new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskZnajdzKontrahenta),
      new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
      new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDrukuj),
      new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne)});
      this.bar1.Text = "Menu";
      // 
      // bar2
      // 
      this.bar2.BarName = "Filtry";
      this.bar2.DockCol = 0;
      this.bar2.DockRow = 1;
      this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
      new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPokazWszystkich),
      new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPokazFizyczne),
      new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPokazFirmy),
      new DevExpress.XtraBars.LinkPersistInfo(this.ListaKontrahentow_DrzewoGrupTowarow),
      new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_PrzypiszGrupe),
      new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UstawFlage),
      new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UsunFlage),
      new DevExpress.XtraBars.LinkPersistInfo(this.LiczbaKontrahentowTekst)});
      this.bar2.Text = "Filtry";
      // 
      // PrzyciskDodajKontrahenta
      // 
      this.PrzyciskDodajKontrahenta.Caption = "Dodaj";
      this.PrzyciskDodajKontrahenta.Id = 0;
      this.PrzyciskDodajKontrahenta.Name = "PrzyciskDodajKontrahenta";
      this.PrzyciskDodajKontrahenta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.przycisk_dodaj_ItemClick);
      // 
      // PrzyciskModyfikujKontrahenta
      // 
      this.PrzyciskModyfikujKontrahenta.Caption = "Modyfikuj";
      this.PrzyciskModyfikujKontrahenta.Id = 1;
      this.PrzyciskModyfikujKontrahenta.Name = "PrzyciskModyfikujKontrahenta";
      this.PrzyciskModyfikujKontrahenta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikujKontrahenta_ItemClick);
      // 
      // PrzyciskUsun
      // 
      this.PrzyciskUsun.Caption = "Usuń";
      this.PrzyciskUsun.Id = 2;
      this.PrzyciskUsun.Name = "PrzyciskUsun";
      this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
      // 
      // PrzyciskZnajdzKontrahenta
      // 
      this.PrzyciskZnajdzKontrahenta.Caption = "Znajdź";
      this.PrzyciskZnajdzKontrahenta.Id = 3;
      this.PrzyciskZnajdzKontrahenta.Name = "PrzyciskZnajdzKontrahenta";
      this.PrzyciskZnajdzKontrahenta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskZnajdzKontrahenta_ItemClick);
      // 
      // Przycisk_Odswiez
      // 
      this.Przycisk_Odswiez.Caption = "Odśwież";
      this.Przycisk_Odswiez.Id = 4;
      this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
      this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
      // 
      // PrzyciskDrukuj
      // 
      this.PrzyciskDrukuj.Caption = "Drukuj";
      this.PrzyciskDrukuj.Id = 5;
      this.PrzyciskDrukuj.Name = "PrzyciskDrukuj";
      this.PrzyciskDrukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDrukuj_ItemClick);
      // 
      // MenuSpecjalne_OsobaFizyczna
      // 
      this.MenuSpecjalne_OsobaFizyczna.Caption = "Osoba fizyczna";
      this.MenuSpecjalne_OsobaFizyczna.Id = 6;
      this.MenuSpecjalne_OsobaFizyczna.Name = "MenuSpecjalne_OsobaFizyczna";
      this.MenuSpecjalne_OsobaFizyczna.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_OsobaFizyczna_ItemClick);
      // 
      // MenuSpecjalne_ZmienTyp_Firma
      // 
      this.MenuSpecjalne_ZmienTyp_Firma.Caption = "Zmień typ na firma";
      this.MenuSpecjalne_ZmienTyp_Firma.Id = 7;
      this.MenuSpecjalne_ZmienTyp_Firma.Name = "MenuSpecjalne_ZmienTyp_Firma";
      this.MenuSpecjalne_ZmienTyp_Firma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_ZmienTyp_Firma_ItemClick);
      // 
      // MenuSpecjalne_Nieaktywny
      // 
      this.MenuSpecjalne_Nieaktywny.Caption = "Nieaktywny (włącz / wyłącz)";
      this.MenuSpecjalne_Nieaktywny.Id = 8;
      this.MenuSpecjalne_Nieaktywny.Name = "MenuSpecjalne_Nieaktywny";
      this.MenuSpecjalne_Nieaktywny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Nieaktywny_ItemClick);
      // 
      // MenuSpecjalne_UsunGrupe
      // 
      this.MenuSpecjalne_UsunGrupe.Caption = "Usuń grupę";
      this.MenuSpecjalne_UsunGrupe.Id = 9;
      this.MenuSpecjalne_UsunGrupe.Name = "MenuSpecjalne_UsunGrupe";
      this.MenuSpecjalne_UsunGrupe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UsunGrupe_ItemClick);
      // 
      // MenuSpecjalne_Kopiuj
      // 
      this.MenuSpecjalne_Kopiuj.Caption = "Skopiuj kontrahentów";
      this.MenuSpecjalne_Kopiuj.Id = 10;
      this.MenuSpecjalne_Kopiuj.Name = "MenuSpecjalne_Kopiuj";
      this.MenuSpecjalne_Kopiuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Kopiuj_ItemClick);
      // 
      // MenuSpecjalne_PrzepiszKod
      // 
      this.MenuSpecjalne_PrzepiszKod.Caption = "Przepisz kod";
      this.MenuSpecjalne_PrzepiszKod.Id = 11;
      this.MenuSpecjalne_PrzepiszKod.Name = "MenuSpecjalne_PrzepiszKod";
      this.MenuSpecjalne_PrzepiszKod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzepiszKod_ItemClick);
      // 
      // MenuSpecjalne_PrzypiszUUID
      // 
      this.MenuSpecjalne_PrzypiszUUID.Caption = "Przypisz UUID";
      this.MenuSpecjalne_PrzypiszUUID.Id = 12;
      this.MenuSpecjalne_PrzypiszUUID.Name = "MenuSpecjalne_PrzypiszUUID";
      this.MenuSpecjalne_PrzypiszUUID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszUUID_ItemClick);
      // 
      // MenuSpecjalne_UsunKreski
      // 
      this.MenuSpecjalne_UsunKreski.Caption = "Usuń myślniki";
      this.MenuSpecjalne_UsunKreski.Id = 13;
      this.MenuSpecjalne_UsunKreski.Name = "MenuSpecjalne_UsunKreski";
      this.MenuSpecjalne_UsunKreski.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UsunKreski_ItemClick);
      // 
      // MenuSpecjalne_UsunSpacje
      // 
      this.MenuSpecjalne_UsunSpacje.Caption = "Usuń spacje";
      this.MenuSpecjalne_UsunSpacje.Id = 14;
      this.MenuSpecjalne_UsunSpacje.Name = "MenuSpecjalne_UsunSpacje";
      this.MenuSpecjalne_UsunSpacje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UsunSpacje_ItemClick);
      // 
      // MenuSpecjalne_ZniszczDane
      // 
      this.MenuSpecjalne_ZniszczDane.Caption = "Zniszcz bazę kontrahentów";
      this.MenuSpecjalne_ZniszczDane.Id = 15;
      this.MenuSpecjalne_ZniszczDane.Name = "MenuSpecjalne_ZniszczDane";
      this.MenuSpecjalne_ZniszczDane.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_ZniszczDane_ItemClick);
      // 
      // PrzyciskPokazWszystkich
      // 
      this.PrzyciskPokazWszystkich.Caption = "Wszyscy";
      this.PrzyciskPokazWszystkich.Id = 16;
      this.PrzyciskPokazWszystkich.Name = "PrzyciskPokazWszystkich";
      this.PrzyciskPokazWszystkich.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPokazWszystkich_ItemClick);
      // 
      // PrzyciskPokazFizyczne
      // 
      this.PrzyciskPokazFizyczne.Caption = "Osoby fizyczne";
      this.PrzyciskPokazFizyczne.Id = 17;
      this.PrzyciskPokazFizyczne.Name = "PrzyciskPokazFizyczne";
      this.PrzyciskPokazFizyczne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPokazFizyczne_ItemClick);
      // 
      // PrzyciskPokazFirmy
      // 
      this.PrzyciskPokazFirmy.Caption = "Firmy";
      this.PrzyciskPokazFirmy.Id = 18;
      this.PrzyciskPokazFirmy.Name = "PrzyciskPokazFirmy";
      this.PrzyciskPokazFirmy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPokazFirmy_ItemClick);
      // 
      // Przycisk_PrzypiszGrupe
      // 
      this.Przycisk_PrzypiszGrupe.Caption = "Przypisz grupę";
      this.Przycisk_PrzypiszGrupe.Id = 19;
      this.Przycisk_PrzypiszGrupe.Name = "Przycisk_PrzypiszGrupe";
      this.Przycisk_PrzypiszGrupe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_PrzypiszGrupe_ItemClick);
      // 
      // Przycisk_UstawFlage
      // 
      this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
      this.Przycisk_UstawFlage.Id = 20;
      this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
      this.Przycisk_UstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UstawFlage_ItemClick);
      // 
      // Przycisk_UsunFlage
      // 
      this.Przycisk_UsunFlage.Caption = "Usuń flagę";
      this.Przycisk_UsunFlage.Id = 21;
      this.Przycisk_UsunFlage.Name = "Przycisk_UsunFlage";
      this.Przycisk_UsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UsunFlage_ItemClick);
      // 
      // MenuSpecjalne
      // 
      this.MenuSpecjalne.Caption = "Specjalne";
      this.MenuSpecjalne.Id = 22;
      this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
      new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_OsobaFizyczna),
      new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_ZmienTyp_Firma),
      new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Nieaktywny),
      new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UsunGrupe),
      new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Kopiuj),
      new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzepiszKod),
      new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszUUID),
      new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UsunKreski),
      new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UsunSpacje),
      new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_ZniszczDane)});
      this.MenuSpecjalne.Name = "MenuSpecjalne";
      // 
      // ListaKontrahentow_DrzewoGrupTowarow
      // 
      this.ListaKontrahentow_DrzewoGrupTowarow.Caption = "Drzewo grup towarów";
      this.ListaKontrahentow_DrzewoGrupTowarow.Edit = this.repositoryItemCheckEdit1;
      this.ListaKontrahentow_DrzewoGrupTowarow.EditValue = false;
      this.ListaKontrahentow_DrzewoGrupTowarow.Id = 23;
      this.ListaKontrahentow_DrzewoGrupTowarow.Name = "ListaKontrahentow_DrzewoGrupTowarow";
      this.ListaKontrahentow_DrzewoGrupTowarow.EditValueChanged += new System.EventHandler(this.ListaKontrahentow_DrzewoGrupTowarow_EditValueChanged);
      // 
      // repositoryItemCheckEdit1
      // 
      this.repositoryItemCheckEdit1.AutoHeight = false;
      this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
      // 
      // LiczbaKontrahentowTekst
      // 
      this.LiczbaKontrahentowTekst.Caption = "Liczba kontrahentów: 0";
      this.LiczbaKontrahentowTekst.Id = 24;
      this.LiczbaKontrahentowTekst.Name = "LiczbaKontrahentowTekst";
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
      this.layoutControl1.Controls.Add(this.WidokDrzewa);
      this.layoutControl1.Controls.Add(this.lista);
      this.layoutControl1.Controls.Add(this.labelControl1);
      this.layoutControl1.Controls.Add(this.PrzyciskOK);
      this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.layoutControlGroup1;
      // 
      // WidokDrzewa
      // 
      this.WidokDrzewa.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
      this.colNazwa,
      this.treeListColumn1});
      this.WidokDrzewa.Name = "WidokDrzewa";
      this.WidokDrzewa.OptionsBehavior.Editable = false;
      this.WidokDrzewa.OptionsView.ShowCheckBoxes = true;
      this.WidokDrzewa.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
      this.Edytor_Kolor});
      this.WidokDrzewa.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.WidokDrzewa_AfterCheckNode);
      // 
      // colNazwa
      // 
      this.colNazwa.Caption = "Grupa";
      this.colNazwa.FieldName = "Nazwa";
      this.colNazwa.Name = "colNazwa";
      this.colNazwa.Visible = true;
      this.colNazwa.VisibleIndex = 0;
      // 
      // treeListColumn1
      // 
      this.treeListColumn1.Caption = "Kolor";
      this.treeListColumn1.ColumnEdit = this.Edytor_Kolor;
      this.treeListColumn1.FieldName = "Kolor";
      this.treeListColumn1.Name = "treeListColumn1";
      // 
      // Edytor_Kolor
      // 
      this.Edytor_Kolor.AutoHeight = false;
      this.Edytor_Kolor.Name = "Edytor_Kolor";
      // 
      // Katalog_GrupyTowarow
      // 
      this.Katalog_GrupyTowarow.ObjectType = typeof(Allemex.Kontrahenci.GrupaTowarow);
      // 
      // lista
      // 
      this.lista.DataSource = this.Dane;
      this.lista.MainView = this.WidokListy;
      this.lista.MenuManager = this.PaskiNarzedzi;
      this.lista.Name = "lista";
      this.lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
      this.WidokListy});
      this.lista.DoubleClick += new System.EventHandler(this.lista_DoubleClick);
      this.lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lista_KeyDown);
      // 
      // Dane
      // 
      this.Dane.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
      // 
      // WidokListy
      // 
      this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
      this.KolumnaKod,
      this.KolumnaNazwa,
      this.colNazwaSkrocona,
      this.colTyp_Opis,
      this.ListaKontrahentow_Okno_Rodzaj,
      this.colKodPocztowy,
      this.KolumnaMiasto,
      this.KolumnaUlica,
      this.KolumnaNumerDomu,
      this.colNumerDomu,
      this.colGmina,
      this.colWojewodztwo,
      this.colAdresKorespondencyjny,
      this.KolumnaPesel,
      this.KolumnaDowod,
      this.gridColumn1,
      this.gridColumn2,
      this.ListaKontrahentow_Telefon,
      this.colAdresEmail,
      this.colStronaWWW,
      this.ListaKontrahentow_Okno_OsobaKontaktowa,
      this.KolumnaGrupa,
      this.colNumerRejestrowy,
      this.colNumerRejestrowy_BDO,
      this.colDecyzjaSrodowiskowa,
      this.colDecyzje_Info,
      this.colMiejscePrzeznaczeniaOdpadow,
      this.colObszar_Opis,
      this.colSiedziba_Nazwa,
      this.colPlatnik,
      this.colPlatnikVAT,
      this.colWlasneKPO,
      this.colOstatniOdbior,
      this.colGPS_Lat,
      this.colGPS_Lon,
      this.colDodatkowe,
      this.colNotatka,
      this.colNieaktywny,
      this.colFlaga,
      this.gridColumn3,
      this.colUtworzyl,
      this.colDataUtworzenia,
      this.colZmodyfikowal,
      this.colDataModyfikacji,
      this.gridColumn4});
      this.WidokListy.GridControl = this.lista;
      this.WidokListy.Name = "WidokListy";
      this.WidokListy.OptionsBehavior.Editable = false;
      this.WidokListy.OptionsView.ShowGroupPanel = false;
      this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
      // 
      // KolumnaKod
      // 
      this.KolumnaKod.Caption = "Kod";
      this.KolumnaKod.FieldName = "Kod";
      this.KolumnaKod.Name = "KolumnaKod";
      this.KolumnaKod.Visible = true;
      this.KolumnaKod.VisibleIndex = 0;
      // 
      // KolumnaNazwa
      // 
      this.KolumnaNazwa.Caption = "Nazwa";
      this.KolumnaNazwa.FieldName = "Nazwa";
      this.KolumnaNazwa.Name = "KolumnaNazwa";
      this.KolumnaNazwa.Visible = true;
      this.KolumnaNazwa.VisibleIndex = 1;
      // 
      // colNazwaSkrocona
      // 
      this.colNazwaSkrocona.Caption = "Nazwa skrócona";
      this.colNazwaSkrocona.FieldName = "NazwaSkrocona";
      this.colNazwaSkrocona.Name = "colNazwaSkrocona";
      // 
      // colTyp_Opis
      // 
      this.colTyp_Opis.Caption = "Typ";
      this.colTyp_Opis.FieldName = "Typ_Opis";
      this.colTyp_Opis.Name = "colTyp_Opis";
      this.colTyp_Opis.Visible = true;
      this.colTyp_Opis.VisibleIndex = 2;
      // 
      // ListaKontrahentow_Okno_Rodzaj
      // 
      this.ListaKontrahentow_Okno_Rodzaj.Caption = "Rodzaj";
      this.ListaKontrahentow_Okno_Rodzaj.FieldName = "Rodzaj";
      this.ListaKontrahentow_Okno_Rodzaj.Name = "ListaKontrahentow_Okno_Rodzaj";
      // 
      // colKodPocztowy
      // 
      this.colKodPocztowy.Caption = "Kod pocztowy";
      this.colKodPocztowy.FieldName = "KodPocztowy";
      this.colKodPocztowy.Name = "colKodPocztowy";
      this.colKodPocztowy.Visible = true;
      this.colKodPocztowy.VisibleIndex = 3;
      // 
      // KolumnaMiasto
      // 
      this.KolumnaMiasto.Caption = "Miasto";
      this.KolumnaMiasto.FieldName = "Miasto";
      this.KolumnaMiasto.Name = "KolumnaMiasto";
      this.KolumnaMiasto.Visible = true;
      this.KolumnaMiasto.VisibleIndex = 4;
      // 
      // KolumnaUlica
      // 
      this.KolumnaUlica.Caption = "Ulica";
      this.KolumnaUlica.FieldName = "Ulica";
      this.KolumnaUlica.Name = "KolumnaUlica";
      this.KolumnaUlica.Visible = true;
      this.KolumnaUlica.VisibleIndex = 5;
      // 
      // KolumnaNumerDomu
      // 
      this.KolumnaNumerDomu.Caption = "Nr domu";
      this.KolumnaNumerDomu.FieldName = "NumerDomu";
      this.KolumnaNumerDomu.Name = "KolumnaNumerDomu";
      this.KolumnaNumerDomu.Visible = true;
      this.KolumnaNumerDomu.VisibleIndex = 6;
      // 
      // colNumerDomu
      // 
      this.colNumerDomu.Caption = "Numer domu";
      this.colNumerDomu.FieldName = "NumerDomu";
      this.colNumerDomu.Name = "colNumerDomu";
      // 
      // colGmina
      // 
      this.colGmina.Caption = "Gmina";
      this.colGmina.FieldName = "Gmina";
      this.colGmina.Name = "colGmina";
      // 
      // colWojewodztwo
      // 
      this.colWojewodztwo.Caption = "Województwo";
      this.colWojewodztwo.FieldName = "Wojewodztwo";
      this.colWojewodztwo.Name = "colWojewodztwo";
      // 
      // colAdresKorespondencyjny
      // 
      this.colAdresKorespondencyjny.Caption = "Adres korespondencyjny";
      this.colAdresKorespondencyjny.FieldName = "AdresKorespondencyjny";
      this.colAdresKorespondencyjny.Name = "colAdresKorespondencyjny";
      // 
      // KolumnaPesel
      // 
      this.KolumnaPesel.Caption = "PESEL";
      this.KolumnaPesel.FieldName = "Pesel";
      this.KolumnaPesel.Name = "KolumnaPesel";
      this.KolumnaPesel.Visible = true;
      this.KolumnaPesel.VisibleIndex = 7;
      // 
      // KolumnaDowod
      // 
      this.KolumnaDowod.Caption = "Dowód osobisty";
      this.KolumnaDowod.FieldName = "Dowod";
      this.KolumnaDowod.Name = "KolumnaDowod";
      // 
      // gridColumn1
      // 
      this.gridColumn1.Caption = "NIP";
      this.gridColumn1.FieldName = "NIP";
      this.gridColumn1.Name = "gridColumn1";
      this.gridColumn1.Visible = true;
      this.gridColumn1.VisibleIndex = 8;
      // 
      // gridColumn2
      // 
      this.gridColumn2.Caption = "REGON";
      this.gridColumn2.FieldName = "REGON";
      this.gridColumn2.Name = "gridColumn2";
      // 
      // ListaKontrahentow_Telefon
      // 
      this.ListaKontrahentow_Telefon.Caption = "Telefon";
      this.ListaKontrahentow_Telefon.FieldName = "Telefon";
      this.ListaKontrahentow_Telefon.Name = "ListaKontrahentow_Telefon";
      this.ListaKontrahentow_Telefon.Visible = true;
      this.ListaKontrahentow_Telefon.VisibleIndex = 9;
      // 
      // colAdresEmail
      // 
      this.colAdresEmail.Caption = "E-mail";
      this.colAdresEmail.FieldName = "AdresEmail";
      this.colAdresEmail.Name = "colAdresEmail";
      // 
      // colStronaWWW
      // 
      this.colStronaWWW.Caption = "Strona WWW";
      this.colStronaWWW.FieldName = "StronaWWW";
      this.colStronaWWW.Name = "colStronaWWW";
      // 
      // ListaKontrahentow_Okno_OsobaKontaktowa
      // 
      this.ListaKontrahentow_Okno_OsobaKontaktowa.Caption = "Osoba kontaktowa";
      this.ListaKontrahentow_Okno_OsobaKontaktowa.FieldName = "OsobaKontaktowa";
      this.ListaKontrahentow_Okno_OsobaKontaktowa.Name = "ListaKontrahentow_Okno_OsobaKontaktowa";
      // 
      // KolumnaGrupa
      // 
      this.KolumnaGrupa.Caption = "Grupa";
      this.KolumnaGrupa.FieldName = "Grupa.Nazwa";
      this.KolumnaGrupa.Name = "KolumnaGrupa";
      this.KolumnaGrupa.Visible = true;
      this.KolumnaGrupa.VisibleIndex = 10;
      // 
      // colNumerRejestrowy
      // 
      this.colNumerRejestrowy.Caption = "Numer rejestrowy";
      this.colNumerRejestrowy.FieldName = "NumerRejestrowy";
      this.colNumerRejestrowy.Name = "colNumerRejestrowy";
      // 
      // colNumerRejestrowy_BDO
      // 
      this.colNumerRejestrowy_BDO.Caption = "Numer BDO";
      this.colNumerRejestrowy_BDO.FieldName = "NumerRejestrowy_BDO";
      this.colNumerRejestrowy_BDO.Name = "colNumerRejestrowy_BDO";
      // 
      // colDecyzjaSrodowiskowa
      // 
      this.colDecyzjaSrodowiskowa.Caption = "Decyzja środowiskowa";
      this.colDecyzjaSrodowiskowa.FieldName = "DecyzjaSrodowiskowa";
      this.colDecyzjaSrodowiskowa.Name = "colDecyzjaSrodowiskowa";
      // 
      // colDecyzje_Info
      // 
      this.colDecyzje_Info.Caption = "Decyzje";
      this.colDecyzje_Info.FieldName = "Decyzje_Info";
      this.colDecyzje_Info.Name = "colDecyzje_Info";
      // 
      // colMiejscePrzeznaczeniaOdpadow
      // 
      this.colMiejscePrzeznaczeniaOdpadow.Caption = "Miejsce przeznaczenia odpadów";
      this.colMiejscePrzeznaczeniaOdpadow.FieldName = "MiejscePrzeznaczeniaOdpadow";
      this.colMiejscePrzeznaczeniaOdpadow.Name = "colMiejscePrzeznaczeniaOdpadow";
      // 
      // colObszar_Opis
      // 
      this.colObszar_Opis.Caption = "Obszar";
      this.colObszar_Opis.FieldName = "Obszar_Opis";
      this.colObszar_Opis.Name = "colObszar_Opis";
      // 
      // colSiedziba_Nazwa
      // 
      this.colSiedziba_Nazwa.Caption = "Siedziba";
      this.colSiedziba_Nazwa.FieldName = "Siedziba_Nazwa";
      this.colSiedziba_Nazwa.Name = "colSiedziba_Nazwa";
      // 
      // colPlatnik
      // 
      this.colPlatnik.Caption = "Płatnik";
      this.colPlatnik.FieldName = "Platnik";
      this.colPlatnik.Name = "colPlatnik";
      // 
      // colPlatnikVAT
      // 
      this.colPlatnikVAT.Caption = "Płatnik VAT";
      this.colPlatnikVAT.FieldName = "PlatnikVAT";
      this.colPlatnikVAT.Name = "colPlatnikVAT";
      // 
      // colWlasneKPO
      // 
      this.colWlasneKPO.Caption = "Własne KPO";
      this.colWlasneKPO.FieldName = "WlasneKPO";
      this.colWlasneKPO.Name = "colWlasneKPO";
      // 
      // colOstatniOdbior
      // 
      this.colOstatniOdbior.Caption = "Ostatni odbiór";
      this.colOstatniOdbior.FieldName = "OstatniOdbior";
      this.colOstatniOdbior.Name = "colOstatniOdbior";
      // 
      // colGPS_Lat
      // 
      this.colGPS_Lat.Caption = "GPS szerokość";
      this.colGPS_Lat.FieldName = "GPS_Lat";
      this.colGPS_Lat.Name = "colGPS_Lat";
      // 
      // colGPS_Lon
      // 
      this.colGPS_Lon.Caption = "GPS długość";
      this.colGPS_Lon.FieldName = "GPS_Lon";
      this.colGPS_Lon.Name = "colGPS_Lon";
      // 
      // colDodatkowe
      // 
      this.colDodatkowe.Caption = "Dodatkowe";
      this.colDodatkowe.FieldName = "Dodatkowe";
      this.colDodatkowe.Name = "colDodatkowe";
      // 
      // colNotatka
      // 
      this.colNotatka.Caption = "Notatka";
      this.colNotatka.ColumnEdit = this.repositoryItemMemoEdit1;
      this.colNotatka.FieldName = "Notatka";
      this.colNotatka.Name = "colNotatka";
      // 
      // colNieaktywny
      // 
      this.colNieaktywny.Caption = "Nieaktywny";
      this.colNieaktywny.FieldName = "Nieaktywny";
      this.colNieaktywny.Name = "colNieaktywny";
      this.colNieaktywny.Visible = true;
      this.colNieaktywny.VisibleIndex = 11;
      // 
      // colFlaga
      // 
      this.colFlaga.Caption = "Flaga";
      this.colFlaga.FieldName = "Flaga";
      this.colFlaga.Name = "colFlaga";
      this.colFlaga.Visible = true;
      this.colFlaga.VisibleIndex = 12;
      // 
      // gridColumn3
      // 
      this.gridColumn3.Caption = "UUID";
      this.gridColumn3.FieldName = "UUID";
      this.gridColumn3.Name = "gridColumn3";
      // 
      // colUtworzyl
      // 
      this.colUtworzyl.Caption = "Utworzył";
      this.colUtworzyl.FieldName = "Utworzyl";
      this.colUtworzyl.Name = "colUtworzyl";
      // 
      // colDataUtworzenia
      // 
      this.colDataUtworzenia.Caption = "Data utworzenia";
      this.colDataUtworzenia.FieldName = "DataUtworzenia";
      this.colDataUtworzenia.Name = "colDataUtworzenia";
      // 
      // colZmodyfikowal
      // 
      this.colZmodyfikowal.Caption = "Zmodyfikował";
      this.colZmodyfikowal.FieldName = "Zmodyfikowal";
      this.colZmodyfikowal.Name = "colZmodyfikowal";
      // 
      // colDataModyfikacji
      // 
      this.colDataModyfikacji.Caption = "Data modyfikacji";
      this.colDataModyfikacji.FieldName = "DataModyfikacji";
      this.colDataModyfikacji.Name = "colDataModyfikacji";
      // 
      // gridColumn4
      // 
      this.gridColumn4.Caption = "Id";
      this.gridColumn4.FieldName = "Oid";
      this.gridColumn4.Name = "gridColumn4";
      // 
      // repositoryItemMemoEdit1
      // 
      this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
      // 
      // labelControl1
      // 
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Text = "Wskaż kontrahenta i naciśnij OK";
      // 
      // PrzyciskOK
      // 
      this.PrzyciskOK.Name = "PrzyciskOK";
      this.PrzyciskOK.Size = new System.Drawing.Size(100, 23);
      this.PrzyciskOK.Text = "OK";
      this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
      // 
      // PrzyciskAnuluj
      // 
      this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
      this.PrzyciskAnuluj.Size = new System.Drawing.Size(100, 23);
      this.PrzyciskAnuluj.Text = "Anuluj";
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
      this.Kontener_GrupyTowaru,
      this.splitterItem1,
      this.layoutControlItem1,
      this.Kontener_Opis,
      this.Kontener_Pusty,
      this.Kontener_PrzyciskOK,
      this.Kontener_PrzyciskAnuluj});
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.TextVisible = false;
      // 
      // Kontener_GrupyTowaru
      // 
      this.Kontener_GrupyTowaru.Control = this.WidokDrzewa;
      this.Kontener_GrupyTowaru.Location = new System.Drawing.Point(0, 0);
      this.Kontener_GrupyTowaru.Name = "Kontener_GrupyTowaru";
      this.Kontener_GrupyTowaru.Size = new System.Drawing.Size(200, 420);
      this.Kontener_GrupyTowaru.TextVisible = false;
      this.Kontener_GrupyTowaru.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // splitterItem1
      // 
      this.splitterItem1.Location = new System.Drawing.Point(200, 0);
      this.splitterItem1.Name = "splitterItem1";
      this.splitterItem1.Size = new System.Drawing.Size(5, 420);
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.lista;
      this.layoutControlItem1.Location = new System.Drawing.Point(205, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(775, 420);
      this.layoutControlItem1.TextVisible = false;
      // 
      // Kontener_Opis
      // 
      this.Kontener_Opis.Control = this.labelControl1;
      this.Kontener_Opis.Location = new System.Drawing.Point(0, 420);
      this.Kontener_Opis.Name = "Kontener_Opis";
      this.Kontener_Opis.Size = new System.Drawing.Size(400, 27);
      this.Kontener_Opis.TextVisible = false;
      // 
      // Kontener_Pusty
      // 
      this.Kontener_Pusty.Location = new System.Drawing.Point(400, 420);
      this.Kontener_Pusty.Name = "Kontener_Pusty";
      this.Kontener_Pusty.Size = new System.Drawing.Size(380, 27);
      // 
      // Kontener_PrzyciskOK
      // 
      this.Kontener_PrzyciskOK.Control = this.PrzyciskOK;
      this.Kontener_PrzyciskOK.Location = new System.Drawing.Point(780, 420);
      this.Kontener_PrzyciskOK.Name = "Kontener_PrzyciskOK";
      this.Kontener_PrzyciskOK.Size = new System.Drawing.Size(100, 27);
      this.Kontener_PrzyciskOK.TextVisible = false;
      // 
      // Kontener_PrzyciskAnuluj
      // 
      this.Kontener_PrzyciskAnuluj.Control = this.PrzyciskAnuluj;
      this.Kontener_PrzyciskAnuluj.Location = new System.Drawing.Point(880, 420);
      this.Kontener_PrzyciskAnuluj.Name = "Kontener_PrzyciskAnuluj";
      this.Kontener_PrzyciskAnuluj.Size = new System.Drawing.Size(100, 27);
      this.Kontener_PrzyciskAnuluj.TextVisible = false;
      // 
      // ListaKontrahentow_Okno
      // 
      this.AcceptButton = this.PrzyciskOK;
      this.CancelButton = this.PrzyciskAnuluj;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1000, 560);
      this.Controls.Add(this.layoutControl1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "ListaKontrahentow_Okno";
      this.Text = "Lista kontrahentów";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListaKontrahentow_Okno_FormClosing);
      this.Shown += new System.EventHandler(this.ListaKontrahentow_Okno_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.WidokDrzewa)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Edytor_Kolor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Katalog_GrupyTowarow)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lista)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
