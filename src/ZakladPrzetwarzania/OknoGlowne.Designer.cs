namespace ZakladPrzetwarzania
{
    partial class OknoGlowne
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Zwalnia używane zasoby.
        /// </summary>
        /// <param name="disposing">true, jeśli zasoby zarządzane mają zostać zwolnione</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta formularzy

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.MenuGlowne = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.menu_bazy_danych_sql = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskPolaczSQL = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.PolecenieUstawieniaPieczatki = new DevExpress.XtraBars.BarButtonItem();
            this.BocznyPasekNarzedzi = new DevExpress.XtraNavBar.NavBarControl();
            this.GrupaKontrahenci = new DevExpress.XtraNavBar.NavBarGroup();
            this.GrupaKPO = new DevExpress.XtraNavBar.NavBarGroup();
            this.PolecenieDodajKontrahenta = new DevExpress.XtraNavBar.NavBarItem();
            this.PoleceniePokazListeKontrahentow = new DevExpress.XtraNavBar.NavBarItem();
            this.PolecenieWystawKPO = new DevExpress.XtraNavBar.NavBarItem();
            this.PoleceniePokazListeKPO = new DevExpress.XtraNavBar.NavBarItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.GrupaKEO = new DevExpress.XtraNavBar.NavBarGroup();
            this.PolecenieWystawKEO = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaKEOAGD = new DevExpress.XtraNavBar.NavBarGroup();
            this.MenuPomoc = new DevExpress.XtraBars.BarSubItem();
            this.MenuPomocInformacje = new DevExpress.XtraBars.BarButtonItem();
            this.PolecenieNowaBazaMDB = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.TypBazyDanych = new DevExpress.XtraBars.BarStaticItem();
            this.NazwaBazyDanych = new DevExpress.XtraBars.BarStaticItem();
            this.MenuSystemAktualizujSQL = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaPDS = new DevExpress.XtraNavBar.NavBarGroup();
            this.PolecenieWystawPDS = new DevExpress.XtraNavBar.NavBarItem();
            this.PoleceniePokazListePDS = new DevExpress.XtraNavBar.NavBarItem();
            this.PolecenieUstawieniaSeriiPDS = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaKPOEXP = new DevExpress.XtraNavBar.NavBarGroup();
            this.PolecenieWystawKPOEXP = new DevExpress.XtraNavBar.NavBarItem();
            this.PoleceniePokazListeKPOEXP = new DevExpress.XtraNavBar.NavBarItem();
            this.PolecenieUstawieniaSeriiKPOEXP = new DevExpress.XtraBars.BarButtonItem();
            this.wyglad = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.MenuWyglad = new DevExpress.XtraBars.BarSubItem();
            this.MenuWyglad_ZmienSkore = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyglad_Office2007Silver = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyglad_Office2007Black = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyglad_UzyjSkory = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.MenuWyglad_Skora = new DevExpress.XtraBars.BarCheckItem();
            this.MenuSystem_UtworzKopie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPomoc_AktywujLicencje = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskWybierzBaze = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaPrzetwarzanieOdpadow = new DevExpress.XtraNavBar.NavBarGroup();
            this.PoleceniePokazListePWOOdpady = new DevExpress.XtraNavBar.NavBarItem();
            this.PoleceniePokazListePPO = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuUstawienia_Drukarka = new DevExpress.XtraBars.BarButtonItem();
            this.PoleceniePokazListePNS = new DevExpress.XtraNavBar.NavBarItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaKasaBank = new DevExpress.XtraNavBar.NavBarGroup();
            this.GrupaKasaBank_RejestryKasowe = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaKasaBank_ListaKP = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaKasaBank_ListaKW = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaKasaBank_RejestryBankowe = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaKasaBank_Przelewy = new DevExpress.XtraNavBar.NavBarItem();
            this.Ustawienia_Dokumenty_Faktury_StawkiVAT = new DevExpress.XtraBars.BarButtonItem();
            this.Ustawienia_Dokumenty_Faktury_Jednostki = new DevExpress.XtraBars.BarButtonItem();
            this.Ustawienia_Dokumenty_Faktury_FormyPlatnosci = new DevExpress.XtraBars.BarButtonItem();
            this.Ustawienia_Dokumenty_Faktury_KontaBankowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_DecyzjeOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_DecyzjeSprzet = new DevExpress.XtraBars.BarButtonItem();
            this.PasekStanu_Uzytkownik = new DevExpress.XtraBars.BarStaticItem();
            this.MenuUstawienia_Operatorzy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.Pomoc_Pomoc = new DevExpress.XtraBars.BarButtonItem();
            this.rupaKontrahenci_ListaGrup = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaWKPO_Sprzet = new DevExpress.XtraNavBar.NavBarGroup();
            this.GrupaWKPO_Sprzet_PokazListe = new DevExpress.XtraNavBar.NavBarItem();
            this.PolecenieUstawienia_WKPOSprzet = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskTerminarz = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskSprawdzAktualizacje = new DevExpress.XtraBars.BarButtonItem();
            this.PasekStanu_Serwer = new DevExpress.XtraBars.BarStaticItem();
            this.PrzyciskWyslijMail = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaKPO_PozycjeKPOGrupy = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaKEO_Lista = new DevExpress.XtraNavBar.NavBarItem();
            this.Pomoc_Szkolenie = new DevExpress.XtraBars.BarButtonItem();
            this.Pomoc_Prezentacja = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_Kasa = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaKPO_PozycjeOdpady = new DevExpress.XtraNavBar.NavBarItem();
            this.Przycisk_PasekPomoc = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.MenuSystem_Importuj_Renrarex = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaWKPO_Sprzet_PozycjeDokumentow = new DevExpress.XtraNavBar.NavBarItem();
            this.Przycisk_StanyMagazynowe = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaPrzetwarzanieOdpadow_PPO2 = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuDodatki = new DevExpress.XtraBars.BarSubItem();
            this.MenuDodatki_Zlecenia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_Dokumenty_Zlecenia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki = new DevExpress.XtraBars.BarSubItem();
            this.MenuSlowniki_KatalogOdpadow = new DevExpress.XtraBars.BarButtonItem();
            this.PasekStanu_Informacje = new DevExpress.XtraBars.BarStaticItem();
            this.MenuMagazyn = new DevExpress.XtraBars.BarSubItem();
            this.MenuMagazyn_Specjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuMagazyn_Specjalne_Magazyn_UUID = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSystem_Import_Slowniki = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_RWOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_RWSprzet = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaKEOAGD_KEZSEiE_Lista = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuSlowniki_Samochody = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_Oddzialy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_ZrodlaPowstaniaOdpadu = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_GrupySprzetu = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_DefinicjeSprzetu = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_Towary = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_Instalacje = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_Magazyny = new DevExpress.XtraBars.BarButtonItem();
            this.MenuZaswiadczenia = new DevExpress.XtraBars.BarSubItem();
            this.MenuZawiadczenia_ListaDPR_Okno = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskZdalnaPomoc = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPomoc_ListaZmian = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_StawkiVAT = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu = new DevExpress.XtraBars.BarSubItem();
            this.MenuMagazyn_PZSprzet = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSprawozdania = new DevExpress.XtraBars.BarSubItem();
            this.MenuSprawozdania_RSO = new DevExpress.XtraBars.BarSubItem();
            this.MenuSprawozdania_RSO_2011 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSprawozdania_Sprzet = new DevExpress.XtraBars.BarSubItem();
            this.MenuSprawozdania_Sprzet_Zbierajacy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSprawozdania_Sprzet_Zaklad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFaktury = new DevExpress.XtraBars.BarSubItem();
            this.MenuFaktury_FakturyWE_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFaktury_FakturaVAT = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFaktury_FVATKorekta = new DevExpress.XtraBars.BarButtonItem();
            this.MenuRaporty_Sprzet = new DevExpress.XtraBars.BarSubItem();
            this.MenuRaporty_Sprzet_ZestawienieZebranychKPO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPlanowanie = new DevExpress.XtraBars.BarSubItem();
            this.MenuPlanowanie_PlanZP_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.RealizacjaPlanow_Wykres = new DevExpress.XtraCharts.ChartControl();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.RealizacjaPlanow_Wykres_Odswiez = new DevExpress.XtraEditors.HyperLinkEdit();
            this.RealizacjaPlanow_Wykres_RaportDostepnosci = new DevExpress.XtraEditors.HyperLinkEdit();
            this.MenuSlowniki_UrzadMarszalkowski = new DevExpress.XtraBars.BarButtonItem();
            this.MenuOplaty = new DevExpress.XtraBars.BarSubItem();
            this.Przycisk_KupLicencje = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_DWOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_FPOM = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPomoc_AktyPrawne = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaSkroty = new DevExpress.XtraNavBar.NavBarGroup();
            this.GrupSkroty_AktyPrawne = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuMagazyn_PW_Odpady = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem12 = new DevExpress.XtraBars.BarSubItem();
            this.MenuSprawozdania_Sprawozdanie_ZbieranieBaterii = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_UKS_Sprzet = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_Waluty = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_KwitWagowy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_MiernikWagowy = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem14 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu_Zestawienie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSystem_UaktualnijWszystkieBazy = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_StrefaKlienta = new DevExpress.XtraNavBar.NavBarItem();
            this.barSubItem16 = new DevExpress.XtraBars.BarSubItem();
            this.MenuMagazyn_BOOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_BOSprzet = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWyglad_WygladOkien = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_InstalacjeDocelowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSprawozdania_SprawozdanieKwartalne_OdpadyKomunalne_Okno = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem18 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem19 = new DevExpress.XtraBars.BarSubItem();
            this.MenuSlowniki_Wojewodztwa = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_Gminy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSkroty_Raport_WykorzystanieIlosciZDecyzji = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuCRM = new DevExpress.XtraBars.BarSubItem();
            this.MenuCRM_PanelKontrahenta = new DevExpress.XtraBars.BarButtonItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.PanelCRM = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.CRM_Lista_Zadania = new DevExpress.XtraGrid.GridControl();
            this.CRM_WidokListy_Zadania = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colTemat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuCRM_MapaKontrahentow = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaKPO_Zalacznik7 = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaKPO_PPOF = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuDodatki_Akcyza = new DevExpress.XtraBars.BarSubItem();
            this.MenuDodatki_Akcyza_DokumentDostawy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDodatki_Akcyza_RaportMiesieczny = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDodatki_Akcyza_AKCWW = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDodatki_Akcyza_RaportMiesiecznyZwolnione = new DevExpress.XtraBars.BarButtonItem();
            this.MenuZaswiadczenia_ZPR_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_ZPR_Ustawienia_Okno = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSprawozdania_Sprawozdanie_OdpadyZZS_Okno = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSprawozdania_SprawozdanieRoczne_Budowy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSprawozdania_SprawozdanieRoczne_PWO = new DevExpress.XtraBars.BarButtonItem();
            this.PanelPolecenia = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.MenuUstawienia_Akcyza = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_ParagonOdpady_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSkroty_Konsultant = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuMagazyn_Stan_Ceny = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_Stan_BezCen = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem20 = new DevExpress.XtraBars.BarSubItem();
            this.MenuMagazyn_WZOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_WZSprzet = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem21 = new DevExpress.XtraBars.BarSubItem();
            this.MenuMagazyn_PZOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem23 = new DevExpress.XtraBars.BarSubItem();
            this.MenuMagazyn_PMMOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_PMMSprzet = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_Raport_Polaczenia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFaktury_WezwanieDoZaplaty = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_UKSOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_Kontenery = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem25 = new DevExpress.XtraBars.BarSubItem();
            this.MenuSlowniki_RodzajKontenera = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_StanowiskaRobocze = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_ZablokowaneOkresy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAkcyza_Zwolnienia = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem26 = new DevExpress.XtraBars.BarSubItem();
            this.MenuRaporty_Akcyza_ZestawienieDokumentow = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAkcyza_Raporty_KEWW_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.PanelNarzedzi = new DevExpress.XtraBars.Docking.DockPanel();
            this.PanelRaporty = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.Raporty_Drzewo = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.MenuCRM_Kontenery = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_PWK = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.MenuSlowniki_GrupyTowarow = new DevExpress.XtraBars.BarButtonItem();
            this.MenuCRM_TerminarzOdbioruKontenerow_Okno = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_ZrodlaPochodzenia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_ProduktyOdpadowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFaktury_Zakup = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.MenuSlowniki_KontaPocztowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_SzablonWiadomosci = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_MagazynWydrukow_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_PW_Sprzet_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_Komentarz_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_UstawieniaProgramu = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Wiadomosci = new DevExpress.XtraBars.BarButtonItem();
            this.OdbieranieWiadomosci = new System.ComponentModel.BackgroundWorker();
            this.Powiadomienia = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.MenuSprawozdania_RSO_Klient = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.MenuFaktury_FakturaWE_Korekta = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_Opakowania = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.MenuZaswiadczenia_WniosekDPR = new DevExpress.XtraBars.BarButtonItem();
            this.MenuZawiadczenia_ListaDPO_Okno = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_Inwentaryzacja = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_Urzadzenie_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_WFFAKIR = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_ProfileSQL = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_Okna_Listy = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem13 = new DevExpress.XtraBars.BarSubItem();
            this.MenuCRM_Czynnosci_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.CRM_Lista_Zadania_Odswiez = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Szkolenia_Lista = new DevExpress.XtraGrid.GridControl();
            this.Szkolenia_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barSubItem15 = new DevExpress.XtraBars.BarSubItem();
            this.Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSkroty_JPK = new DevExpress.XtraNavBar.NavBarItem();
            this.Przycisk_Slownik_Dzial_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.OdswiezanieTokenow = new System.ComponentModel.BackgroundWorker();
            this.Przycisk_UtworzZgloszenie = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BocznyPasekNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CRM_Lista_Zadania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CRM_WidokListy_Zadania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Szkolenia_Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Szkolenia_WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Raporty_Drzewo)).BeginInit();
            this.PanelNarzedzi.SuspendLayout();
            this.PanelPolecenia.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            this.PanelRaporty.SuspendLayout();
            this.controlContainer2.SuspendLayout();
            this.PanelCRM.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.MenuGlowne,
            this.bar3});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.DockManager = this.dockManager1;
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.PrzyciskWybierzBaze,
            this.menu_bazy_danych_sql,
            this.PrzyciskPolaczSQL,
            this.PolecenieNowaBazaMDB,
            this.MenuSystemAktualizujSQL,
            this.MenuSystem_UaktualnijWszystkieBazy,
            this.MenuSystem_UtworzKopie,
            this.barSubItem6,
            this.MenuSystem_Importuj_Renrarex,
            this.MenuSystem_Import_Slowniki,
            this.barSubItem11,
            this.MenuEksportuj_WFFAKIR,
            this.MenuSlowniki,
            this.MenuSlowniki_KatalogOdpadow,
            this.MenuSlowniki_ProduktyOdpadowe,
            this.MenuSlowniki_ZrodlaPowstaniaOdpadu,
            this.MenuSlowniki_ZrodlaPochodzenia,
            this.MenuSlowniki_Instalacje,
            this.MenuSlowniki_InstalacjeDocelowe,
            this.MenuSlowniki_GrupySprzetu,
            this.MenuSlowniki_DefinicjeSprzetu,
            this.MenuSlowniki_Towary,
            this.MenuSlowniki_GrupyTowarow,
            this.MenuSlowniki_Opakowania,
            this.MenuSlowniki_Magazyny,
            this.MenuSlowniki_Oddzialy,
            this.Przycisk_Slownik_Dzial_Lista,
            this.MenuSlowniki_Samochody,
            this.MenuSlowniki_Urzadzenie_Lista,
            this.MenuSlowniki_StanowiskaRobocze,
            this.barSubItem25,
            this.MenuSlowniki_Kontenery,
            this.MenuSlowniki_RodzajKontenera,
            this.MenuSlowniki_StawkiVAT,
            this.MenuSlowniki_Waluty,
            this.barSubItem19,
            this.MenuSlowniki_Wojewodztwa,
            this.MenuSlowniki_Gminy,
            this.MenuSlowniki_UrzadMarszalkowski,
            this.barSubItem8,
            this.MenuSlowniki_KontaPocztowe,
            this.MenuSlowniki_SzablonWiadomosci,
            this.MenuSlowniki_Komentarz_Lista,
            this.MenuMagazyn,
            this.barSubItem21,
            this.MenuMagazyn_PZOdpady,
            this.MenuMagazyn_PZSprzet,
            this.MenuMagazyn_PW_Odpady,
            this.MenuMagazyn_PW_Sprzet_Lista,
            this.barSubItem20,
            this.MenuMagazyn_WZOdpady,
            this.MenuMagazyn_WZSprzet,
            this.MenuMagazyn_RWOdpady,
            this.MenuMagazyn_RWSprzet,
            this.barSubItem23,
            this.MenuMagazyn_PMMOdpady,
            this.MenuMagazyn_PMMSprzet,
            this.barSubItem16,
            this.MenuMagazyn_BOOdpady,
            this.MenuMagazyn_BOSprzet,
            this.barSubItem18,
            this.MenuMagazyn_DWOdpady,
            this.MenuMagazyn_UKSOdpady,
            this.MenuMagazyn_UKS_Sprzet,
            this.MenuMagazyn_FPOM,
            this.MenuMagazyn_KwitWagowy,
            this.MenuMagazyn_ParagonOdpady_Lista,
            this.barSubItem12,
            this.Przycisk_StanyMagazynowe,
            this.MenuMagazyn_Stan_Ceny,
            this.MenuMagazyn_Stan_BezCen,
            this.MenuMagazyn_Inwentaryzacja,
            this.MenuMagazyn_Specjalne,
            this.MenuMagazyn_Specjalne_Magazyn_UUID,
            this.MenuFaktury,
            this.MenuFaktury_FakturaVAT,
            this.MenuFaktury_FVATKorekta,
            this.MenuFaktury_Zakup,
            this.MenuFaktury_FakturyWE_Lista,
            this.MenuFaktury_FakturaWE_Korekta,
            this.MenuFaktury_WezwanieDoZaplaty,
            this.MenuDodatki,
            this.MenuDodatki_Zlecenia,
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu,
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu_Lista,
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu_Zestawienie,
            this.MenuDodatki_Akcyza,
            this.MenuDodatki_Akcyza_DokumentDostawy,
            this.MenuDodatki_Akcyza_AKCWW,
            this.MenuAkcyza_Zwolnienia,
            this.MenuDodatki_Akcyza_RaportMiesieczny,
            this.MenuDodatki_Akcyza_RaportMiesiecznyZwolnione,
            this.barSubItem26,
            this.MenuRaporty_Akcyza_ZestawienieDokumentow,
            this.MenuAkcyza_Raporty_KEWW_Lista,
            this.MenuRaporty_Sprzet,
            this.MenuRaporty_Sprzet_ZestawienieZebranychKPO,
            this.MenuZaswiadczenia,
            this.MenuZawiadczenia_ListaDPO_Okno,
            this.MenuZawiadczenia_ListaDPR_Okno,
            this.MenuZaswiadczenia_WniosekDPR,
            this.MenuZaswiadczenia_ZPR_Lista,
            this.MenuSprawozdania,
            this.MenuSprawozdania_RSO,
            this.MenuSprawozdania_RSO_2011,
            this.MenuSprawozdania_RSO_Klient,
            this.MenuSprawozdania_Sprzet,
            this.MenuSprawozdania_Sprzet_Zbierajacy,
            this.MenuSprawozdania_Sprzet_Zaklad,
            this.MenuSprawozdania_Sprawozdanie_ZbieranieBaterii,
            this.MenuSprawozdania_SprawozdanieKwartalne_OdpadyKomunalne_Okno,
            this.barSubItem15,
            this.Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista,
            this.MenuSprawozdania_Sprawozdanie_OdpadyZZS_Okno,
            this.MenuSprawozdania_SprawozdanieRoczne_Budowy,
            this.MenuSprawozdania_SprawozdanieRoczne_PWO,
            this.MenuCRM,
            this.MenuCRM_PanelKontrahenta,
            this.MenuCRM_MapaKontrahentow,
            this.MenuCRM_Czynnosci_Lista,
            this.MenuCRM_Kontenery,
            this.MenuCRM_TerminarzOdbioruKontenerow_Okno,
            this.MenuPlanowanie,
            this.MenuPlanowanie_PlanZP_Lista,
            this.MenuOplaty,
            this.barSubItem2,
            this.MenuUstawienia_UstawieniaProgramu,
            this.MenuUstawienia_Operatorzy,
            this.PolecenieUstawieniaPieczatki,
            this.MenuUstawienia_Drukarka,
            this.barSubItem3,
            this.PolecenieUstawieniaSeriiPDS,
            this.PolecenieUstawieniaSeriiKPOEXP,
            this.PolecenieUstawienia_WKPOSprzet,
            this.MenuUstawienia_Dokumenty_Zlecenia,
            this.Ustawienia_Dokumenty_Faktury_StawkiVAT,
            this.Ustawienia_Dokumenty_Faktury_Jednostki,
            this.Ustawienia_Dokumenty_Faktury_FormyPlatnosci,
            this.Ustawienia_Dokumenty_Faktury_KontaBankowe,
            this.MenuUstawienia_DecyzjeOdpady,
            this.MenuUstawienia_DecyzjeSprzet,
            this.MenuUstawienia_Kasa,
            this.MenuUstawienia_MiernikWagowy,
            this.MenuUstawienia_Akcyza,
            this.MenuUstawienia_ZPR_Ustawienia_Okno,
            this.MenuUstawienia_PWK,
            this.MenuUstawienia_ZablokowaneOkresy,
            this.MenuUstawienia_Raport_Polaczenia,
            this.MenuUstawienia_MagazynWydrukow_Lista,
            this.MenuUstawienia_ProfileSQL,
            this.MenuUstawienia_Okna_Listy,
            this.MenuWyglad,
            this.MenuWyglad_ZmienSkore,
            this.MenuWyglad_Office2007Silver,
            this.MenuWyglad_Office2007Black,
            this.MenuWyglad_UzyjSkory,
            this.MenuWyglad_Skora,
            this.MenuWyglad_WygladOkien,
            this.MenuPomoc,
            this.Pomoc_Pomoc,
            this.Pomoc_Szkolenie,
            this.Pomoc_Prezentacja,
            this.MenuPomoc_AktyPrawne,
            this.MenuPomoc_ListaZmian,
            this.PrzyciskSprawdzAktualizacje,
            this.PrzyciskZdalnaPomoc,
            this.Przycisk_UtworzZgloszenie,
            this.MenuPomoc_AktywujLicencje,
            this.MenuPomocInformacje,
            this.PrzyciskTerminarz,
            this.PrzyciskWyslijMail,
            this.Przycisk_Wiadomosci,
            this.Przycisk_KupLicencje,
            this.Przycisk_PasekPomoc,
            this.TypBazyDanych,
            this.NazwaBazyDanych,
            this.PasekStanu_Serwer,
            this.PasekStanu_Uzytkownik,
            this.PasekStanu_Informacje,
            this.barStaticItem1,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barSubItem4,
            this.barSubItem5,
            this.barSubItem7,
            this.barSubItem9,
            this.barSubItem10,
            this.barSubItem13,
            this.barSubItem14});
            this.PaskiNarzedzi.MainMenu = this.MenuGlowne;
            this.PaskiNarzedzi.MaxItemId = 193;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1});
            this.PaskiNarzedzi.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskTerminarz),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskWyslijMail),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Wiadomosci),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_KupLicencje),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_PasekPomoc)});
            this.bar1.Text = "Narzędzia";
            // 
            // MenuGlowne
            // 
            this.MenuGlowne.BarName = "Menu główne";
            this.MenuGlowne.DockCol = 0;
            this.MenuGlowne.DockRow = 0;
            this.MenuGlowne.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.MenuGlowne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFaktury),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDodatki),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuZaswiadczenia),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSprawozdania),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuCRM),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPlanowanie),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuOplaty),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyglad),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPomoc)});
            this.MenuGlowne.OptionsBar.MultiLine = true;
            this.MenuGlowne.OptionsBar.UseWholeRow = true;
            this.MenuGlowne.Text = "Menu główne";
            // 
            // bar3
            // 
            this.bar3.BarName = "Pasek stanu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.TypBazyDanych),
            new DevExpress.XtraBars.LinkPersistInfo(this.NazwaBazyDanych),
            new DevExpress.XtraBars.LinkPersistInfo(this.PasekStanu_Serwer),
            new DevExpress.XtraBars.LinkPersistInfo(this.PasekStanu_Uzytkownik),
            new DevExpress.XtraBars.LinkPersistInfo(this.PasekStanu_Informacje),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Pasek stanu";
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
            // barSubItem1
            // 
            this.barSubItem1.Caption = "System";
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskWybierzBaze),
            new DevExpress.XtraBars.LinkPersistInfo(this.menu_bazy_danych_sql),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPolaczSQL),
            new DevExpress.XtraBars.LinkPersistInfo(this.PolecenieNowaBazaMDB),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSystemAktualizujSQL),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSystem_UaktualnijWszystkieBazy),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSystem_UtworzKopie),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem11)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // PrzyciskWybierzBaze
            // 
            this.PrzyciskWybierzBaze.Caption = "Wybierz bazę danych";
            this.PrzyciskWybierzBaze.Id = 1;
            this.PrzyciskWybierzBaze.Name = "PrzyciskWybierzBaze";
            this.PrzyciskWybierzBaze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // menu_bazy_danych_sql
            // 
            this.menu_bazy_danych_sql.Caption = "Bazy danych SQL";
            this.menu_bazy_danych_sql.Id = 2;
            this.menu_bazy_danych_sql.Name = "menu_bazy_danych_sql";
            this.menu_bazy_danych_sql.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // PrzyciskPolaczSQL
            // 
            this.PrzyciskPolaczSQL.Caption = "Połącz z serwerem SQL";
            this.PrzyciskPolaczSQL.Id = 3;
            this.PrzyciskPolaczSQL.Name = "PrzyciskPolaczSQL";
            this.PrzyciskPolaczSQL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // PolecenieNowaBazaMDB
            // 
            this.PolecenieNowaBazaMDB.Caption = "Nowa baza danych";
            this.PolecenieNowaBazaMDB.Id = 4;
            this.PolecenieNowaBazaMDB.Name = "PolecenieNowaBazaMDB";
            this.PolecenieNowaBazaMDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSystemAktualizujSQL
            // 
            this.MenuSystemAktualizujSQL.Caption = "Aktualizuj bazę danych";
            this.MenuSystemAktualizujSQL.Id = 5;
            this.MenuSystemAktualizujSQL.Name = "MenuSystemAktualizujSQL";
            this.MenuSystemAktualizujSQL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSystem_UaktualnijWszystkieBazy
            // 
            this.MenuSystem_UaktualnijWszystkieBazy.Caption = "Uaktualnij wszystkie bazy";
            this.MenuSystem_UaktualnijWszystkieBazy.Id = 6;
            this.MenuSystem_UaktualnijWszystkieBazy.Name = "MenuSystem_UaktualnijWszystkieBazy";
            this.MenuSystem_UaktualnijWszystkieBazy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSystem_UaktualnijWszystkieBazy_ItemClick);
            // 
            // MenuSystem_UtworzKopie
            // 
            this.MenuSystem_UtworzKopie.Caption = "Utwórz kopię bazy danych";
            this.MenuSystem_UtworzKopie.Id = 7;
            this.MenuSystem_UtworzKopie.Name = "MenuSystem_UtworzKopie";
            this.MenuSystem_UtworzKopie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "Import";
            this.barSubItem6.Id = 8;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSystem_Importuj_Renrarex),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSystem_Import_Slowniki)});
            this.barSubItem6.Name = "barSubItem6";
            // 
            // MenuSystem_Importuj_Renrarex
            // 
            this.MenuSystem_Importuj_Renrarex.Caption = "Importuj z Renrarex";
            this.MenuSystem_Importuj_Renrarex.Id = 9;
            this.MenuSystem_Importuj_Renrarex.Name = "MenuSystem_Importuj_Renrarex";
            this.MenuSystem_Importuj_Renrarex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSystem_Import_Slowniki
            // 
            this.MenuSystem_Import_Slowniki.Caption = "Importuj słowniki";
            this.MenuSystem_Import_Slowniki.Id = 10;
            this.MenuSystem_Import_Slowniki.Name = "MenuSystem_Import_Slowniki";
            this.MenuSystem_Import_Slowniki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // barSubItem11
            // 
            this.barSubItem11.Caption = "Eksport";
            this.barSubItem11.Id = 11;
            this.barSubItem11.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_WFFAKIR)});
            this.barSubItem11.Name = "barSubItem11";
            // 
            // MenuEksportuj_WFFAKIR
            // 
            this.MenuEksportuj_WFFAKIR.Caption = "Eksportuj do WF-FAKIR";
            this.MenuEksportuj_WFFAKIR.Id = 12;
            this.MenuEksportuj_WFFAKIR.Name = "MenuEksportuj_WFFAKIR";
            this.MenuEksportuj_WFFAKIR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki
            // 
            this.MenuSlowniki.Caption = "Słowniki";
            this.MenuSlowniki.Id = 13;
            this.MenuSlowniki.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_KatalogOdpadow),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_ProduktyOdpadowe),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_ZrodlaPowstaniaOdpadu),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_ZrodlaPochodzenia),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Instalacje),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_InstalacjeDocelowe),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_GrupySprzetu),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_DefinicjeSprzetu),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Towary),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_GrupyTowarow),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Opakowania),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Magazyny),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Oddzialy),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Slownik_Dzial_Lista),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Samochody),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Urzadzenie_Lista),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_StanowiskaRobocze),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem25),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_StawkiVAT),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Waluty),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Komentarz_Lista)});
            this.MenuSlowniki.Name = "MenuSlowniki";
            // 
            // MenuSlowniki_KatalogOdpadow
            // 
            this.MenuSlowniki_KatalogOdpadow.Caption = "Katalog odpadów";
            this.MenuSlowniki_KatalogOdpadow.Id = 14;
            this.MenuSlowniki_KatalogOdpadow.Name = "MenuSlowniki_KatalogOdpadow";
            this.MenuSlowniki_KatalogOdpadow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_ProduktyOdpadowe
            // 
            this.MenuSlowniki_ProduktyOdpadowe.Caption = "Produkty odpadowe";
            this.MenuSlowniki_ProduktyOdpadowe.Id = 15;
            this.MenuSlowniki_ProduktyOdpadowe.Name = "MenuSlowniki_ProduktyOdpadowe";
            this.MenuSlowniki_ProduktyOdpadowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_ZrodlaPowstaniaOdpadu
            // 
            this.MenuSlowniki_ZrodlaPowstaniaOdpadu.Caption = "Źródła powstania odpadu";
            this.MenuSlowniki_ZrodlaPowstaniaOdpadu.Id = 16;
            this.MenuSlowniki_ZrodlaPowstaniaOdpadu.Name = "MenuSlowniki_ZrodlaPowstaniaOdpadu";
            this.MenuSlowniki_ZrodlaPowstaniaOdpadu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_ZrodlaPochodzenia
            // 
            this.MenuSlowniki_ZrodlaPochodzenia.Caption = "Źródła pochodzenia";
            this.MenuSlowniki_ZrodlaPochodzenia.Id = 17;
            this.MenuSlowniki_ZrodlaPochodzenia.Name = "MenuSlowniki_ZrodlaPochodzenia";
            this.MenuSlowniki_ZrodlaPochodzenia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_Instalacje
            // 
            this.MenuSlowniki_Instalacje.Caption = "Instalacje";
            this.MenuSlowniki_Instalacje.Id = 18;
            this.MenuSlowniki_Instalacje.Name = "MenuSlowniki_Instalacje";
            this.MenuSlowniki_Instalacje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_InstalacjeDocelowe
            // 
            this.MenuSlowniki_InstalacjeDocelowe.Caption = "Instalacje docelowe";
            this.MenuSlowniki_InstalacjeDocelowe.Id = 19;
            this.MenuSlowniki_InstalacjeDocelowe.Name = "MenuSlowniki_InstalacjeDocelowe";
            this.MenuSlowniki_InstalacjeDocelowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_GrupySprzetu
            // 
            this.MenuSlowniki_GrupySprzetu.Caption = "Grupy sprzętu";
            this.MenuSlowniki_GrupySprzetu.Id = 20;
            this.MenuSlowniki_GrupySprzetu.Name = "MenuSlowniki_GrupySprzetu";
            this.MenuSlowniki_GrupySprzetu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_DefinicjeSprzetu
            // 
            this.MenuSlowniki_DefinicjeSprzetu.Caption = "Definicje sprzętu";
            this.MenuSlowniki_DefinicjeSprzetu.Id = 21;
            this.MenuSlowniki_DefinicjeSprzetu.Name = "MenuSlowniki_DefinicjeSprzetu";
            this.MenuSlowniki_DefinicjeSprzetu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_Towary
            // 
            this.MenuSlowniki_Towary.Caption = "Towary";
            this.MenuSlowniki_Towary.Id = 22;
            this.MenuSlowniki_Towary.Name = "MenuSlowniki_Towary";
            this.MenuSlowniki_Towary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_GrupyTowarow
            // 
            this.MenuSlowniki_GrupyTowarow.Caption = "Grupy towarów";
            this.MenuSlowniki_GrupyTowarow.Id = 23;
            this.MenuSlowniki_GrupyTowarow.Name = "MenuSlowniki_GrupyTowarow";
            this.MenuSlowniki_GrupyTowarow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_Opakowania
            // 
            this.MenuSlowniki_Opakowania.Caption = "Opakowania";
            this.MenuSlowniki_Opakowania.Id = 24;
            this.MenuSlowniki_Opakowania.Name = "MenuSlowniki_Opakowania";
            this.MenuSlowniki_Opakowania.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_Magazyny
            // 
            this.MenuSlowniki_Magazyny.Caption = "Magazyny";
            this.MenuSlowniki_Magazyny.Id = 25;
            this.MenuSlowniki_Magazyny.Name = "MenuSlowniki_Magazyny";
            this.MenuSlowniki_Magazyny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_Oddzialy
            // 
            this.MenuSlowniki_Oddzialy.Caption = "Oddziały";
            this.MenuSlowniki_Oddzialy.Id = 26;
            this.MenuSlowniki_Oddzialy.Name = "MenuSlowniki_Oddzialy";
            this.MenuSlowniki_Oddzialy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // Przycisk_Slownik_Dzial_Lista
            // 
            this.Przycisk_Slownik_Dzial_Lista.Caption = "Działy";
            this.Przycisk_Slownik_Dzial_Lista.Id = 27;
            this.Przycisk_Slownik_Dzial_Lista.Name = "Przycisk_Slownik_Dzial_Lista";
            this.Przycisk_Slownik_Dzial_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_Samochody
            // 
            this.MenuSlowniki_Samochody.Caption = "Samochody";
            this.MenuSlowniki_Samochody.Id = 28;
            this.MenuSlowniki_Samochody.Name = "MenuSlowniki_Samochody";
            this.MenuSlowniki_Samochody.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_Urzadzenie_Lista
            // 
            this.MenuSlowniki_Urzadzenie_Lista.Caption = "Urządzenia";
            this.MenuSlowniki_Urzadzenie_Lista.Id = 29;
            this.MenuSlowniki_Urzadzenie_Lista.Name = "MenuSlowniki_Urzadzenie_Lista";
            this.MenuSlowniki_Urzadzenie_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_StanowiskaRobocze
            // 
            this.MenuSlowniki_StanowiskaRobocze.Caption = "Stanowiska robocze";
            this.MenuSlowniki_StanowiskaRobocze.Id = 30;
            this.MenuSlowniki_StanowiskaRobocze.Name = "MenuSlowniki_StanowiskaRobocze";
            this.MenuSlowniki_StanowiskaRobocze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // barSubItem25
            // 
            this.barSubItem25.Caption = "Kontenery";
            this.barSubItem25.Id = 31;
            this.barSubItem25.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Kontenery),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_RodzajKontenera)});
            this.barSubItem25.Name = "barSubItem25";
            // 
            // MenuSlowniki_Kontenery
            // 
            this.MenuSlowniki_Kontenery.Caption = "Kontenery";
            this.MenuSlowniki_Kontenery.Id = 32;
            this.MenuSlowniki_Kontenery.Name = "MenuSlowniki_Kontenery";
            this.MenuSlowniki_Kontenery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_RodzajKontenera
            // 
            this.MenuSlowniki_RodzajKontenera.Caption = "Rodzaje kontenerów";
            this.MenuSlowniki_RodzajKontenera.Id = 33;
            this.MenuSlowniki_RodzajKontenera.Name = "MenuSlowniki_RodzajKontenera";
            this.MenuSlowniki_RodzajKontenera.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_StawkiVAT
            // 
            this.MenuSlowniki_StawkiVAT.Caption = "Stawki VAT";
            this.MenuSlowniki_StawkiVAT.Id = 34;
            this.MenuSlowniki_StawkiVAT.Name = "MenuSlowniki_StawkiVAT";
            this.MenuSlowniki_StawkiVAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_Waluty
            // 
            this.MenuSlowniki_Waluty.Caption = "Waluty";
            this.MenuSlowniki_Waluty.Id = 35;
            this.MenuSlowniki_Waluty.Name = "MenuSlowniki_Waluty";
            this.MenuSlowniki_Waluty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // barSubItem19
            // 
            this.barSubItem19.Caption = "Podział administracyjny";
            this.barSubItem19.Id = 36;
            this.barSubItem19.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Wojewodztwa),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Gminy),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_UrzadMarszalkowski)});
            this.barSubItem19.Name = "barSubItem19";
            // 
            // MenuSlowniki_Wojewodztwa
            // 
            this.MenuSlowniki_Wojewodztwa.Caption = "Województwa";
            this.MenuSlowniki_Wojewodztwa.Id = 37;
            this.MenuSlowniki_Wojewodztwa.Name = "MenuSlowniki_Wojewodztwa";
            this.MenuSlowniki_Wojewodztwa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_Gminy
            // 
            this.MenuSlowniki_Gminy.Caption = "Gminy";
            this.MenuSlowniki_Gminy.Id = 38;
            this.MenuSlowniki_Gminy.Name = "MenuSlowniki_Gminy";
            this.MenuSlowniki_Gminy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_UrzadMarszalkowski
            // 
            this.MenuSlowniki_UrzadMarszalkowski.Caption = "Urzędy marszałkowskie";
            this.MenuSlowniki_UrzadMarszalkowski.Id = 39;
            this.MenuSlowniki_UrzadMarszalkowski.Name = "MenuSlowniki_UrzadMarszalkowski";
            this.MenuSlowniki_UrzadMarszalkowski.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // barSubItem8
            // 
            this.barSubItem8.Caption = "Poczta";
            this.barSubItem8.Id = 40;
            this.barSubItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_KontaPocztowe),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_SzablonWiadomosci)});
            this.barSubItem8.Name = "barSubItem8";
            // 
            // MenuSlowniki_KontaPocztowe
            // 
            this.MenuSlowniki_KontaPocztowe.Caption = "Konta pocztowe";
            this.MenuSlowniki_KontaPocztowe.Id = 41;
            this.MenuSlowniki_KontaPocztowe.Name = "MenuSlowniki_KontaPocztowe";
            this.MenuSlowniki_KontaPocztowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_SzablonWiadomosci
            // 
            this.MenuSlowniki_SzablonWiadomosci.Caption = "Szablony wiadomości";
            this.MenuSlowniki_SzablonWiadomosci.Id = 42;
            this.MenuSlowniki_SzablonWiadomosci.Name = "MenuSlowniki_SzablonWiadomosci";
            this.MenuSlowniki_SzablonWiadomosci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSlowniki_Komentarz_Lista
            // 
            this.MenuSlowniki_Komentarz_Lista.Caption = "Komentarze";
            this.MenuSlowniki_Komentarz_Lista.Id = 43;
            this.MenuSlowniki_Komentarz_Lista.Name = "MenuSlowniki_Komentarz_Lista";
            this.MenuSlowniki_Komentarz_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn
            // 
            this.MenuMagazyn.Caption = "Magazyn";
            this.MenuMagazyn.Id = 44;
            this.MenuMagazyn.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem20),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_Inwentaryzacja),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_Specjalne)});
            this.MenuMagazyn.Name = "MenuMagazyn";
            // 
            // barSubItem21
            // 
            this.barSubItem21.Caption = "Przyjęcia";
            this.barSubItem21.Id = 45;
            this.barSubItem21.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_PZOdpady),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_PZSprzet),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_PW_Odpady),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_PW_Sprzet_Lista)});
            this.barSubItem21.Name = "barSubItem21";
            // 
            // MenuMagazyn_PZOdpady
            // 
            this.MenuMagazyn_PZOdpady.Caption = "PZ - odpady";
            this.MenuMagazyn_PZOdpady.Id = 46;
            this.MenuMagazyn_PZOdpady.Name = "MenuMagazyn_PZOdpady";
            this.MenuMagazyn_PZOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_PZSprzet
            // 
            this.MenuMagazyn_PZSprzet.Caption = "PZ - sprzęt";
            this.MenuMagazyn_PZSprzet.Id = 47;
            this.MenuMagazyn_PZSprzet.Name = "MenuMagazyn_PZSprzet";
            this.MenuMagazyn_PZSprzet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_PW_Odpady
            // 
            this.MenuMagazyn_PW_Odpady.Caption = "PW - odpady";
            this.MenuMagazyn_PW_Odpady.Id = 48;
            this.MenuMagazyn_PW_Odpady.Name = "MenuMagazyn_PW_Odpady";
            this.MenuMagazyn_PW_Odpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_PW_Sprzet_Lista
            // 
            this.MenuMagazyn_PW_Sprzet_Lista.Caption = "PW - sprzęt";
            this.MenuMagazyn_PW_Sprzet_Lista.Id = 49;
            this.MenuMagazyn_PW_Sprzet_Lista.Name = "MenuMagazyn_PW_Sprzet_Lista";
            this.MenuMagazyn_PW_Sprzet_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // barSubItem20
            // 
            this.barSubItem20.Caption = "Wydania";
            this.barSubItem20.Id = 50;
            this.barSubItem20.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_WZOdpady),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_WZSprzet),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_RWOdpady),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_RWSprzet)});
            this.barSubItem20.Name = "barSubItem20";
            // 
            // MenuMagazyn_WZOdpady
            // 
            this.MenuMagazyn_WZOdpady.Caption = "WZ - odpady";
            this.MenuMagazyn_WZOdpady.Id = 51;
            this.MenuMagazyn_WZOdpady.Name = "MenuMagazyn_WZOdpady";
            this.MenuMagazyn_WZOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_WZSprzet
            // 
            this.MenuMagazyn_WZSprzet.Caption = "WZ - sprzęt";
            this.MenuMagazyn_WZSprzet.Id = 52;
            this.MenuMagazyn_WZSprzet.Name = "MenuMagazyn_WZSprzet";
            this.MenuMagazyn_WZSprzet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_RWOdpady
            // 
            this.MenuMagazyn_RWOdpady.Caption = "RW - odpady";
            this.MenuMagazyn_RWOdpady.Id = 53;
            this.MenuMagazyn_RWOdpady.Name = "MenuMagazyn_RWOdpady";
            this.MenuMagazyn_RWOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_RWSprzet
            // 
            this.MenuMagazyn_RWSprzet.Caption = "RW - sprzęt";
            this.MenuMagazyn_RWSprzet.Id = 54;
            this.MenuMagazyn_RWSprzet.Name = "MenuMagazyn_RWSprzet";
            this.MenuMagazyn_RWSprzet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // barSubItem23
            // 
            this.barSubItem23.Caption = "Przesunięcia";
            this.barSubItem23.Id = 55;
            this.barSubItem23.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_PMMOdpady),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_PMMSprzet)});
            this.barSubItem23.Name = "barSubItem23";
            // 
            // MenuMagazyn_PMMOdpady
            // 
            this.MenuMagazyn_PMMOdpady.Caption = "MM - odpady";
            this.MenuMagazyn_PMMOdpady.Id = 56;
            this.MenuMagazyn_PMMOdpady.Name = "MenuMagazyn_PMMOdpady";
            this.MenuMagazyn_PMMOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_PMMSprzet
            // 
            this.MenuMagazyn_PMMSprzet.Caption = "MM - sprzęt";
            this.MenuMagazyn_PMMSprzet.Id = 57;
            this.MenuMagazyn_PMMSprzet.Name = "MenuMagazyn_PMMSprzet";
            this.MenuMagazyn_PMMSprzet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // barSubItem16
            // 
            this.barSubItem16.Caption = "Bilans otwarcia";
            this.barSubItem16.Id = 58;
            this.barSubItem16.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_BOOdpady),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_BOSprzet)});
            this.barSubItem16.Name = "barSubItem16";
            // 
            // MenuMagazyn_BOOdpady
            // 
            this.MenuMagazyn_BOOdpady.Caption = "BO - odpady";
            this.MenuMagazyn_BOOdpady.Id = 59;
            this.MenuMagazyn_BOOdpady.Name = "MenuMagazyn_BOOdpady";
            this.MenuMagazyn_BOOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_BOSprzet
            // 
            this.MenuMagazyn_BOSprzet.Caption = "BO - sprzęt";
            this.MenuMagazyn_BOSprzet.Id = 60;
            this.MenuMagazyn_BOSprzet.Name = "MenuMagazyn_BOSprzet";
            this.MenuMagazyn_BOSprzet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // barSubItem18
            // 
            this.barSubItem18.Caption = "Inne dokumenty";
            this.barSubItem18.Id = 61;
            this.barSubItem18.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_DWOdpady),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_UKSOdpady),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_UKS_Sprzet),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_FPOM),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_KwitWagowy),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_ParagonOdpady_Lista)});
            this.barSubItem18.Name = "barSubItem18";
            // 
            // MenuMagazyn_DWOdpady
            // 
            this.MenuMagazyn_DWOdpady.Caption = "DW - odpady";
            this.MenuMagazyn_DWOdpady.Id = 62;
            this.MenuMagazyn_DWOdpady.Name = "MenuMagazyn_DWOdpady";
            this.MenuMagazyn_DWOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_UKSOdpady
            // 
            this.MenuMagazyn_UKSOdpady.Caption = "UKS - odpady";
            this.MenuMagazyn_UKSOdpady.Id = 63;
            this.MenuMagazyn_UKSOdpady.Name = "MenuMagazyn_UKSOdpady";
            this.MenuMagazyn_UKSOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_UKS_Sprzet
            // 
            this.MenuMagazyn_UKS_Sprzet.Caption = "UKS - sprzęt";
            this.MenuMagazyn_UKS_Sprzet.Id = 64;
            this.MenuMagazyn_UKS_Sprzet.Name = "MenuMagazyn_UKS_Sprzet";
            this.MenuMagazyn_UKS_Sprzet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_FPOM
            // 
            this.MenuMagazyn_FPOM.Caption = "FPOM";
            this.MenuMagazyn_FPOM.Id = 65;
            this.MenuMagazyn_FPOM.Name = "MenuMagazyn_FPOM";
            this.MenuMagazyn_FPOM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_KwitWagowy
            // 
            this.MenuMagazyn_KwitWagowy.Caption = "Kwity wagowe";
            this.MenuMagazyn_KwitWagowy.Id = 66;
            this.MenuMagazyn_KwitWagowy.Name = "MenuMagazyn_KwitWagowy";
            this.MenuMagazyn_KwitWagowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_ParagonOdpady_Lista
            // 
            this.MenuMagazyn_ParagonOdpady_Lista.Caption = "Paragony - odpady";
            this.MenuMagazyn_ParagonOdpady_Lista.Id = 67;
            this.MenuMagazyn_ParagonOdpady_Lista.Name = "MenuMagazyn_ParagonOdpady_Lista";
            this.MenuMagazyn_ParagonOdpady_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // barSubItem12
            // 
            this.barSubItem12.Caption = "Stany magazynowe";
            this.barSubItem12.Id = 68;
            this.barSubItem12.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_StanyMagazynowe),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_Stan_Ceny),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_Stan_BezCen)});
            this.barSubItem12.Name = "barSubItem12";
            // 
            // Przycisk_StanyMagazynowe
            // 
            this.Przycisk_StanyMagazynowe.Caption = "Stany magazynowe";
            this.Przycisk_StanyMagazynowe.Id = 69;
            this.Przycisk_StanyMagazynowe.Name = "Przycisk_StanyMagazynowe";
            this.Przycisk_StanyMagazynowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_Stan_Ceny
            // 
            this.MenuMagazyn_Stan_Ceny.Caption = "Stan z cenami";
            this.MenuMagazyn_Stan_Ceny.Id = 70;
            this.MenuMagazyn_Stan_Ceny.Name = "MenuMagazyn_Stan_Ceny";
            this.MenuMagazyn_Stan_Ceny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_Stan_BezCen
            // 
            this.MenuMagazyn_Stan_BezCen.Caption = "Stan bez cen";
            this.MenuMagazyn_Stan_BezCen.Id = 71;
            this.MenuMagazyn_Stan_BezCen.Name = "MenuMagazyn_Stan_BezCen";
            this.MenuMagazyn_Stan_BezCen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_Inwentaryzacja
            // 
            this.MenuMagazyn_Inwentaryzacja.Caption = "Inwentaryzacja";
            this.MenuMagazyn_Inwentaryzacja.Id = 72;
            this.MenuMagazyn_Inwentaryzacja.Name = "MenuMagazyn_Inwentaryzacja";
            this.MenuMagazyn_Inwentaryzacja.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuMagazyn_Specjalne
            // 
            this.MenuMagazyn_Specjalne.Caption = "Specjalne";
            this.MenuMagazyn_Specjalne.Id = 73;
            this.MenuMagazyn_Specjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_Specjalne_Magazyn_UUID)});
            this.MenuMagazyn_Specjalne.Name = "MenuMagazyn_Specjalne";
            // 
            // MenuMagazyn_Specjalne_Magazyn_UUID
            // 
            this.MenuMagazyn_Specjalne_Magazyn_UUID.Caption = "Identyfikatory magazynów (UUID)";
            this.MenuMagazyn_Specjalne_Magazyn_UUID.Id = 74;
            this.MenuMagazyn_Specjalne_Magazyn_UUID.Name = "MenuMagazyn_Specjalne_Magazyn_UUID";
            this.MenuMagazyn_Specjalne_Magazyn_UUID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuFaktury
            // 
            this.MenuFaktury.Caption = "Faktury";
            this.MenuFaktury.Id = 75;
            this.MenuFaktury.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFaktury_FakturaVAT),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFaktury_FVATKorekta),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFaktury_Zakup),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFaktury_FakturyWE_Lista),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFaktury_FakturaWE_Korekta),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFaktury_WezwanieDoZaplaty)});
            this.MenuFaktury.Name = "MenuFaktury";
            // 
            // MenuFaktury_FakturaVAT
            // 
            this.MenuFaktury_FakturaVAT.Caption = "Faktury VAT";
            this.MenuFaktury_FakturaVAT.Id = 76;
            this.MenuFaktury_FakturaVAT.Name = "MenuFaktury_FakturaVAT";
            this.MenuFaktury_FakturaVAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuFaktury_FVATKorekta
            // 
            this.MenuFaktury_FVATKorekta.Caption = "Korekty faktur VAT";
            this.MenuFaktury_FVATKorekta.Id = 77;
            this.MenuFaktury_FVATKorekta.Name = "MenuFaktury_FVATKorekta";
            this.MenuFaktury_FVATKorekta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuFaktury_Zakup
            // 
            this.MenuFaktury_Zakup.Caption = "Faktury zakupu";
            this.MenuFaktury_Zakup.Id = 78;
            this.MenuFaktury_Zakup.Name = "MenuFaktury_Zakup";
            this.MenuFaktury_Zakup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuFaktury_FakturyWE_Lista
            // 
            this.MenuFaktury_FakturyWE_Lista.Caption = "Faktury WE";
            this.MenuFaktury_FakturyWE_Lista.Id = 79;
            this.MenuFaktury_FakturyWE_Lista.Name = "MenuFaktury_FakturyWE_Lista";
            this.MenuFaktury_FakturyWE_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuFaktury_FakturaWE_Korekta
            // 
            this.MenuFaktury_FakturaWE_Korekta.Caption = "Korekty faktur WE";
            this.MenuFaktury_FakturaWE_Korekta.Id = 80;
            this.MenuFaktury_FakturaWE_Korekta.Name = "MenuFaktury_FakturaWE_Korekta";
            this.MenuFaktury_FakturaWE_Korekta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuFaktury_WezwanieDoZaplaty
            // 
            this.MenuFaktury_WezwanieDoZaplaty.Caption = "Wezwania do zapłaty";
            this.MenuFaktury_WezwanieDoZaplaty.Id = 81;
            this.MenuFaktury_WezwanieDoZaplaty.Name = "MenuFaktury_WezwanieDoZaplaty";
            this.MenuFaktury_WezwanieDoZaplaty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuDodatki
            // 
            this.MenuDodatki.Caption = "Dodatki";
            this.MenuDodatki.Id = 82;
            this.MenuDodatki.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDodatki_Zlecenia),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDodatki_ProtokolPrzyjeciaSprzetu),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDodatki_Akcyza),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuRaporty_Sprzet)});
            this.MenuDodatki.Name = "MenuDodatki";
            // 
            // MenuDodatki_Zlecenia
            // 
            this.MenuDodatki_Zlecenia.Caption = "Zlecenia";
            this.MenuDodatki_Zlecenia.Id = 83;
            this.MenuDodatki_Zlecenia.Name = "MenuDodatki_Zlecenia";
            this.MenuDodatki_Zlecenia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuDodatki_ProtokolPrzyjeciaSprzetu
            // 
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu.Caption = "Protokoły przyjęcia sprzętu";
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu.Id = 84;
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDodatki_ProtokolPrzyjeciaSprzetu_Lista),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDodatki_ProtokolPrzyjeciaSprzetu_Zestawienie)});
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu.Name = "MenuDodatki_ProtokolPrzyjeciaSprzetu";
            // 
            // MenuDodatki_ProtokolPrzyjeciaSprzetu_Lista
            // 
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu_Lista.Caption = "Lista protokołów";
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu_Lista.Id = 85;
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu_Lista.Name = "MenuDodatki_ProtokolPrzyjeciaSprzetu_Lista";
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuDodatki_ProtokolPrzyjeciaSprzetu_Zestawienie
            // 
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu_Zestawienie.Caption = "Zestawienie zebranego sprzętu";
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu_Zestawienie.Id = 86;
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu_Zestawienie.Name = "MenuDodatki_ProtokolPrzyjeciaSprzetu_Zestawienie";
            this.MenuDodatki_ProtokolPrzyjeciaSprzetu_Zestawienie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuDodatki_Akcyza
            // 
            this.MenuDodatki_Akcyza.Caption = "Akcyza";
            this.MenuDodatki_Akcyza.Id = 87;
            this.MenuDodatki_Akcyza.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDodatki_Akcyza_DokumentDostawy),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDodatki_Akcyza_AKCWW),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuAkcyza_Zwolnienia),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDodatki_Akcyza_RaportMiesieczny),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDodatki_Akcyza_RaportMiesiecznyZwolnione),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem26)});
            this.MenuDodatki_Akcyza.Name = "MenuDodatki_Akcyza";
            // 
            // MenuDodatki_Akcyza_DokumentDostawy
            // 
            this.MenuDodatki_Akcyza_DokumentDostawy.Caption = "Dokumenty dostawy";
            this.MenuDodatki_Akcyza_DokumentDostawy.Id = 88;
            this.MenuDodatki_Akcyza_DokumentDostawy.Name = "MenuDodatki_Akcyza_DokumentDostawy";
            this.MenuDodatki_Akcyza_DokumentDostawy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuDodatki_Akcyza_AKCWW
            // 
            this.MenuDodatki_Akcyza_AKCWW.Caption = "Zezwolenia AKC-WW";
            this.MenuDodatki_Akcyza_AKCWW.Id = 89;
            this.MenuDodatki_Akcyza_AKCWW.Name = "MenuDodatki_Akcyza_AKCWW";
            this.MenuDodatki_Akcyza_AKCWW.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuAkcyza_Zwolnienia
            // 
            this.MenuAkcyza_Zwolnienia.Caption = "Zwolnienia";
            this.MenuAkcyza_Zwolnienia.Id = 90;
            this.MenuAkcyza_Zwolnienia.Name = "MenuAkcyza_Zwolnienia";
            this.MenuAkcyza_Zwolnienia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuDodatki_Akcyza_RaportMiesieczny
            // 
            this.MenuDodatki_Akcyza_RaportMiesieczny.Caption = "Raport miesięczny";
            this.MenuDodatki_Akcyza_RaportMiesieczny.Id = 91;
            this.MenuDodatki_Akcyza_RaportMiesieczny.Name = "MenuDodatki_Akcyza_RaportMiesieczny";
            this.MenuDodatki_Akcyza_RaportMiesieczny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuDodatki_Akcyza_RaportMiesiecznyZwolnione
            // 
            this.MenuDodatki_Akcyza_RaportMiesiecznyZwolnione.Caption = "Raport miesięczny - zwolnione";
            this.MenuDodatki_Akcyza_RaportMiesiecznyZwolnione.Id = 92;
            this.MenuDodatki_Akcyza_RaportMiesiecznyZwolnione.Name = "MenuDodatki_Akcyza_RaportMiesiecznyZwolnione";
            this.MenuDodatki_Akcyza_RaportMiesiecznyZwolnione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // barSubItem26
            // 
            this.barSubItem26.Caption = "Raporty";
            this.barSubItem26.Id = 93;
            this.barSubItem26.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuRaporty_Akcyza_ZestawienieDokumentow),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuAkcyza_Raporty_KEWW_Lista)});
            this.barSubItem26.Name = "barSubItem26";
            // 
            // MenuRaporty_Akcyza_ZestawienieDokumentow
            // 
            this.MenuRaporty_Akcyza_ZestawienieDokumentow.Caption = "Zestawienie dokumentów";
            this.MenuRaporty_Akcyza_ZestawienieDokumentow.Id = 94;
            this.MenuRaporty_Akcyza_ZestawienieDokumentow.Name = "MenuRaporty_Akcyza_ZestawienieDokumentow";
            this.MenuRaporty_Akcyza_ZestawienieDokumentow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuAkcyza_Raporty_KEWW_Lista
            // 
            this.MenuAkcyza_Raporty_KEWW_Lista.Caption = "Ewidencje KEWW";
            this.MenuAkcyza_Raporty_KEWW_Lista.Id = 95;
            this.MenuAkcyza_Raporty_KEWW_Lista.Name = "MenuAkcyza_Raporty_KEWW_Lista";
            this.MenuAkcyza_Raporty_KEWW_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuRaporty_Sprzet
            // 
            this.MenuRaporty_Sprzet.Caption = "Raporty sprzętu";
            this.MenuRaporty_Sprzet.Id = 96;
            this.MenuRaporty_Sprzet.Name = "MenuRaporty_Sprzet";
            this.MenuRaporty_Sprzet.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuRaporty_Sprzet_ZestawienieZebranychKPO)});
            // 
            // MenuRaporty_Sprzet_ZestawienieZebranychKPO
            // 
            this.MenuRaporty_Sprzet_ZestawienieZebranychKPO.Caption = "Zestawienie zebranych - KPO";
            this.MenuRaporty_Sprzet_ZestawienieZebranychKPO.Id = 191;
            this.MenuRaporty_Sprzet_ZestawienieZebranychKPO.Name = "MenuRaporty_Sprzet_ZestawienieZebranychKPO";
            this.MenuRaporty_Sprzet_ZestawienieZebranychKPO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuZaswiadczenia
            // 
            this.MenuZaswiadczenia.Caption = "Zaświadczenia";
            this.MenuZaswiadczenia.Id = 97;
            this.MenuZaswiadczenia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuZawiadczenia_ListaDPO_Okno),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuZawiadczenia_ListaDPR_Okno),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuZaswiadczenia_WniosekDPR),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuZaswiadczenia_ZPR_Lista)});
            this.MenuZaswiadczenia.Name = "MenuZaswiadczenia";
            // 
            // MenuZawiadczenia_ListaDPO_Okno
            // 
            this.MenuZawiadczenia_ListaDPO_Okno.Caption = "Lista DPO";
            this.MenuZawiadczenia_ListaDPO_Okno.Id = 98;
            this.MenuZawiadczenia_ListaDPO_Okno.Name = "MenuZawiadczenia_ListaDPO_Okno";
            this.MenuZawiadczenia_ListaDPO_Okno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuZawiadczenia_ListaDPR_Okno
            // 
            this.MenuZawiadczenia_ListaDPR_Okno.Caption = "Lista DPR";
            this.MenuZawiadczenia_ListaDPR_Okno.Id = 99;
            this.MenuZawiadczenia_ListaDPR_Okno.Name = "MenuZawiadczenia_ListaDPR_Okno";
            this.MenuZawiadczenia_ListaDPR_Okno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuZaswiadczenia_WniosekDPR
            // 
            this.MenuZaswiadczenia_WniosekDPR.Caption = "Wniosek DPR";
            this.MenuZaswiadczenia_WniosekDPR.Id = 100;
            this.MenuZaswiadczenia_WniosekDPR.Name = "MenuZaswiadczenia_WniosekDPR";
            this.MenuZaswiadczenia_WniosekDPR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuZaswiadczenia_ZPR_Lista
            // 
            this.MenuZaswiadczenia_ZPR_Lista.Caption = "Lista ZPR";
            this.MenuZaswiadczenia_ZPR_Lista.Id = 101;
            this.MenuZaswiadczenia_ZPR_Lista.Name = "MenuZaswiadczenia_ZPR_Lista";
            this.MenuZaswiadczenia_ZPR_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSprawozdania
            // 
            this.MenuSprawozdania.Caption = "Sprawozdania";
            this.MenuSprawozdania.Id = 102;
            this.MenuSprawozdania.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSprawozdania_RSO),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSprawozdania_Sprzet),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSprawozdania_Sprawozdanie_ZbieranieBaterii),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSprawozdania_SprawozdanieKwartalne_OdpadyKomunalne_Okno),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSprawozdania_Sprawozdanie_OdpadyZZS_Okno),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSprawozdania_SprawozdanieRoczne_Budowy),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSprawozdania_SprawozdanieRoczne_PWO)});
            this.MenuSprawozdania.Name = "MenuSprawozdania";
            // 
            // MenuSprawozdania_RSO
            // 
            this.MenuSprawozdania_RSO.Caption = "RSO";
            this.MenuSprawozdania_RSO.Id = 103;
            this.MenuSprawozdania_RSO.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSprawozdania_RSO_2011),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSprawozdania_RSO_Klient)});
            this.MenuSprawozdania_RSO.Name = "MenuSprawozdania_RSO";
            // 
            // MenuSprawozdania_RSO_2011
            // 
            this.MenuSprawozdania_RSO_2011.Caption = "Sprawozdanie RSO";
            this.MenuSprawozdania_RSO_2011.Id = 104;
            this.MenuSprawozdania_RSO_2011.Name = "MenuSprawozdania_RSO_2011";
            this.MenuSprawozdania_RSO_2011.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSprawozdania_RSO_Klient
            // 
            this.MenuSprawozdania_RSO_Klient.Caption = "Sprawozdania klientów";
            this.MenuSprawozdania_RSO_Klient.Id = 105;
            this.MenuSprawozdania_RSO_Klient.Name = "MenuSprawozdania_RSO_Klient";
            this.MenuSprawozdania_RSO_Klient.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSprawozdania_Sprzet
            // 
            this.MenuSprawozdania_Sprzet.Caption = "Sprzęt elektryczny i elektroniczny";
            this.MenuSprawozdania_Sprzet.Id = 106;
            this.MenuSprawozdania_Sprzet.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSprawozdania_Sprzet_Zbierajacy),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSprawozdania_Sprzet_Zaklad)});
            this.MenuSprawozdania_Sprzet.Name = "MenuSprawozdania_Sprzet";
            // 
            // MenuSprawozdania_Sprzet_Zbierajacy
            // 
            this.MenuSprawozdania_Sprzet_Zbierajacy.Caption = "Sprawozdanie zbierającego";
            this.MenuSprawozdania_Sprzet_Zbierajacy.Id = 107;
            this.MenuSprawozdania_Sprzet_Zbierajacy.Name = "MenuSprawozdania_Sprzet_Zbierajacy";
            this.MenuSprawozdania_Sprzet_Zbierajacy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSprawozdania_Sprzet_Zaklad
            // 
            this.MenuSprawozdania_Sprzet_Zaklad.Caption = "Sprawozdanie zakładu przetwarzania";
            this.MenuSprawozdania_Sprzet_Zaklad.Id = 108;
            this.MenuSprawozdania_Sprzet_Zaklad.Name = "MenuSprawozdania_Sprzet_Zaklad";
            this.MenuSprawozdania_Sprzet_Zaklad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSprawozdania_Sprawozdanie_ZbieranieBaterii
            // 
            this.MenuSprawozdania_Sprawozdanie_ZbieranieBaterii.Caption = "Sprawozdanie ze zbierania baterii";
            this.MenuSprawozdania_Sprawozdanie_ZbieranieBaterii.Id = 109;
            this.MenuSprawozdania_Sprawozdanie_ZbieranieBaterii.Name = "MenuSprawozdania_Sprawozdanie_ZbieranieBaterii";
            this.MenuSprawozdania_Sprawozdanie_ZbieranieBaterii.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSprawozdania_SprawozdanieKwartalne_OdpadyKomunalne_Okno
            // 
            this.MenuSprawozdania_SprawozdanieKwartalne_OdpadyKomunalne_Okno.Caption = "Sprawozdanie kwartalne - odpady komunalne";
            this.MenuSprawozdania_SprawozdanieKwartalne_OdpadyKomunalne_Okno.Id = 110;
            this.MenuSprawozdania_SprawozdanieKwartalne_OdpadyKomunalne_Okno.Name = "MenuSprawozdania_SprawozdanieKwartalne_OdpadyKomunalne_Okno";
            this.MenuSprawozdania_SprawozdanieKwartalne_OdpadyKomunalne_Okno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // barSubItem15
            // 
            this.barSubItem15.Caption = "Odpady komunalne 2016";
            this.barSubItem15.Id = 111;
            this.barSubItem15.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista)});
            this.barSubItem15.Name = "barSubItem15";
            // 
            // Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista
            // 
            this.Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista.Caption = "Uzupełnienia sprawozdań";
            this.Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista.Id = 112;
            this.Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista.Name = "Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista";
            this.Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSprawozdania_Sprawozdanie_OdpadyZZS_Okno
            // 
            this.MenuSprawozdania_Sprawozdanie_OdpadyZZS_Okno.Caption = "Sprawozdanie - odpady ZZS";
            this.MenuSprawozdania_Sprawozdanie_OdpadyZZS_Okno.Id = 113;
            this.MenuSprawozdania_Sprawozdanie_OdpadyZZS_Okno.Name = "MenuSprawozdania_Sprawozdanie_OdpadyZZS_Okno";
            this.MenuSprawozdania_Sprawozdanie_OdpadyZZS_Okno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSprawozdania_SprawozdanieRoczne_Budowy
            // 
            this.MenuSprawozdania_SprawozdanieRoczne_Budowy.Caption = "Sprawozdanie roczne - BUDOWY";
            this.MenuSprawozdania_SprawozdanieRoczne_Budowy.Id = 191;
            this.MenuSprawozdania_SprawozdanieRoczne_Budowy.Name = "MenuSprawozdania_SprawozdanieRoczne_Budowy";
            this.MenuSprawozdania_SprawozdanieRoczne_Budowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuSprawozdania_SprawozdanieRoczne_PWO
            // 
            this.MenuSprawozdania_SprawozdanieRoczne_PWO.Caption = "Sprawozdanie roczne - PWO";
            this.MenuSprawozdania_SprawozdanieRoczne_PWO.Id = 192;
            this.MenuSprawozdania_SprawozdanieRoczne_PWO.Name = "MenuSprawozdania_SprawozdanieRoczne_PWO";
            this.MenuSprawozdania_SprawozdanieRoczne_PWO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuCRM
            // 
            this.MenuCRM.Caption = "CRM";
            this.MenuCRM.Id = 114;
            this.MenuCRM.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuCRM_PanelKontrahenta),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuCRM_MapaKontrahentow),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuCRM_Czynnosci_Lista),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuCRM_Kontenery),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuCRM_TerminarzOdbioruKontenerow_Okno)});
            this.MenuCRM.Name = "MenuCRM";
            // 
            // MenuCRM_PanelKontrahenta
            // 
            this.MenuCRM_PanelKontrahenta.Caption = "Panel kontrahenta";
            this.MenuCRM_PanelKontrahenta.Id = 115;
            this.MenuCRM_PanelKontrahenta.Name = "MenuCRM_PanelKontrahenta";
            this.MenuCRM_PanelKontrahenta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuCRM_MapaKontrahentow
            // 
            this.MenuCRM_MapaKontrahentow.Caption = "Mapa kontrahentów";
            this.MenuCRM_MapaKontrahentow.Id = 116;
            this.MenuCRM_MapaKontrahentow.Name = "MenuCRM_MapaKontrahentow";
            this.MenuCRM_MapaKontrahentow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuCRM_Czynnosci_Lista
            // 
            this.MenuCRM_Czynnosci_Lista.Caption = "Czynności";
            this.MenuCRM_Czynnosci_Lista.Id = 117;
            this.MenuCRM_Czynnosci_Lista.Name = "MenuCRM_Czynnosci_Lista";
            this.MenuCRM_Czynnosci_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuCRM_Kontenery
            // 
            this.MenuCRM_Kontenery.Caption = "Kontenery";
            this.MenuCRM_Kontenery.Id = 118;
            this.MenuCRM_Kontenery.Name = "MenuCRM_Kontenery";
            this.MenuCRM_Kontenery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuCRM_TerminarzOdbioruKontenerow_Okno
            // 
            this.MenuCRM_TerminarzOdbioruKontenerow_Okno.Caption = "Terminarz odbioru kontenerów";
            this.MenuCRM_TerminarzOdbioruKontenerow_Okno.Id = 119;
            this.MenuCRM_TerminarzOdbioruKontenerow_Okno.Name = "MenuCRM_TerminarzOdbioruKontenerow_Okno";
            this.MenuCRM_TerminarzOdbioruKontenerow_Okno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuPlanowanie
            // 
            this.MenuPlanowanie.Caption = "Planowanie";
            this.MenuPlanowanie.Id = 120;
            this.MenuPlanowanie.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPlanowanie_PlanZP_Lista)});
            this.MenuPlanowanie.Name = "MenuPlanowanie";
            // 
            // MenuPlanowanie_PlanZP_Lista
            // 
            this.MenuPlanowanie_PlanZP_Lista.Caption = "Plany zakładu przetwarzania";
            this.MenuPlanowanie_PlanZP_Lista.Id = 121;
            this.MenuPlanowanie_PlanZP_Lista.Name = "MenuPlanowanie_PlanZP_Lista";
            this.MenuPlanowanie_PlanZP_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuOplaty
            // 
            this.MenuOplaty.Caption = "Opłaty";
            this.MenuOplaty.Id = 122;
            this.MenuOplaty.Name = "MenuOplaty";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Ustawienia";
            this.barSubItem2.Id = 123;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_UstawieniaProgramu),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Operatorzy),
            new DevExpress.XtraBars.LinkPersistInfo(this.PolecenieUstawieniaPieczatki),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Drukarka),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_DecyzjeOdpady),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_DecyzjeSprzet),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Kasa),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_MiernikWagowy),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Akcyza),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_ZPR_Ustawienia_Okno),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_PWK),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_ZablokowaneOkresy),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Raport_Polaczenia),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_MagazynWydrukow_Lista),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_ProfileSQL),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Okna_Listy)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // MenuUstawienia_UstawieniaProgramu
            // 
            this.MenuUstawienia_UstawieniaProgramu.Caption = "Ustawienia programu";
            this.MenuUstawienia_UstawieniaProgramu.Id = 124;
            this.MenuUstawienia_UstawieniaProgramu.Name = "MenuUstawienia_UstawieniaProgramu";
            this.MenuUstawienia_UstawieniaProgramu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuUstawienia_Operatorzy
            // 
            this.MenuUstawienia_Operatorzy.Caption = "Operatorzy";
            this.MenuUstawienia_Operatorzy.Id = 125;
            this.MenuUstawienia_Operatorzy.Name = "MenuUstawienia_Operatorzy";
            this.MenuUstawienia_Operatorzy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // PolecenieUstawieniaPieczatki
            // 
            this.PolecenieUstawieniaPieczatki.Caption = "Pieczątka";
            this.PolecenieUstawieniaPieczatki.Id = 126;
            this.PolecenieUstawieniaPieczatki.Name = "PolecenieUstawieniaPieczatki";
            this.PolecenieUstawieniaPieczatki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuUstawienia_Drukarka
            // 
            this.MenuUstawienia_Drukarka.Caption = "Drukarka";
            this.MenuUstawienia_Drukarka.Id = 127;
            this.MenuUstawienia_Drukarka.Name = "MenuUstawienia_Drukarka";
            this.MenuUstawienia_Drukarka.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Dokumenty";
            this.barSubItem3.Id = 128;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PolecenieUstawieniaSeriiPDS),
            new DevExpress.XtraBars.LinkPersistInfo(this.PolecenieUstawieniaSeriiKPOEXP),
            new DevExpress.XtraBars.LinkPersistInfo(this.PolecenieUstawienia_WKPOSprzet),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Dokumenty_Zlecenia),
            new DevExpress.XtraBars.LinkPersistInfo(this.Ustawienia_Dokumenty_Faktury_StawkiVAT),
            new DevExpress.XtraBars.LinkPersistInfo(this.Ustawienia_Dokumenty_Faktury_Jednostki),
            new DevExpress.XtraBars.LinkPersistInfo(this.Ustawienia_Dokumenty_Faktury_FormyPlatnosci),
            new DevExpress.XtraBars.LinkPersistInfo(this.Ustawienia_Dokumenty_Faktury_KontaBankowe)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // PolecenieUstawieniaSeriiPDS
            // 
            this.PolecenieUstawieniaSeriiPDS.Caption = "Serie PDS";
            this.PolecenieUstawieniaSeriiPDS.Id = 129;
            this.PolecenieUstawieniaSeriiPDS.Name = "PolecenieUstawieniaSeriiPDS";
            this.PolecenieUstawieniaSeriiPDS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // PolecenieUstawieniaSeriiKPOEXP
            // 
            this.PolecenieUstawieniaSeriiKPOEXP.Caption = "Serie KPO eksport";
            this.PolecenieUstawieniaSeriiKPOEXP.Id = 130;
            this.PolecenieUstawieniaSeriiKPOEXP.Name = "PolecenieUstawieniaSeriiKPOEXP";
            this.PolecenieUstawieniaSeriiKPOEXP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // PolecenieUstawienia_WKPOSprzet
            // 
            this.PolecenieUstawienia_WKPOSprzet.Caption = "Serie WKPO - sprzęt";
            this.PolecenieUstawienia_WKPOSprzet.Id = 131;
            this.PolecenieUstawienia_WKPOSprzet.Name = "PolecenieUstawienia_WKPOSprzet";
            this.PolecenieUstawienia_WKPOSprzet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuUstawienia_Dokumenty_Zlecenia
            // 
            this.MenuUstawienia_Dokumenty_Zlecenia.Caption = "Zlecenia";
            this.MenuUstawienia_Dokumenty_Zlecenia.Id = 132;
            this.MenuUstawienia_Dokumenty_Zlecenia.Name = "MenuUstawienia_Dokumenty_Zlecenia";
            this.MenuUstawienia_Dokumenty_Zlecenia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // Ustawienia_Dokumenty_Faktury_StawkiVAT
            // 
            this.Ustawienia_Dokumenty_Faktury_StawkiVAT.Caption = "Faktury - stawki VAT";
            this.Ustawienia_Dokumenty_Faktury_StawkiVAT.Id = 133;
            this.Ustawienia_Dokumenty_Faktury_StawkiVAT.Name = "Ustawienia_Dokumenty_Faktury_StawkiVAT";
            this.Ustawienia_Dokumenty_Faktury_StawkiVAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // Ustawienia_Dokumenty_Faktury_Jednostki
            // 
            this.Ustawienia_Dokumenty_Faktury_Jednostki.Caption = "Faktury - jednostki";
            this.Ustawienia_Dokumenty_Faktury_Jednostki.Id = 134;
            this.Ustawienia_Dokumenty_Faktury_Jednostki.Name = "Ustawienia_Dokumenty_Faktury_Jednostki";
            this.Ustawienia_Dokumenty_Faktury_Jednostki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // Ustawienia_Dokumenty_Faktury_FormyPlatnosci
            // 
            this.Ustawienia_Dokumenty_Faktury_FormyPlatnosci.Caption = "Faktury - formy płatności";
            this.Ustawienia_Dokumenty_Faktury_FormyPlatnosci.Id = 135;
            this.Ustawienia_Dokumenty_Faktury_FormyPlatnosci.Name = "Ustawienia_Dokumenty_Faktury_FormyPlatnosci";
            this.Ustawienia_Dokumenty_Faktury_FormyPlatnosci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // Ustawienia_Dokumenty_Faktury_KontaBankowe
            // 
            this.Ustawienia_Dokumenty_Faktury_KontaBankowe.Caption = "Faktury - konta bankowe";
            this.Ustawienia_Dokumenty_Faktury_KontaBankowe.Id = 136;
            this.Ustawienia_Dokumenty_Faktury_KontaBankowe.Name = "Ustawienia_Dokumenty_Faktury_KontaBankowe";
            this.Ustawienia_Dokumenty_Faktury_KontaBankowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuUstawienia_DecyzjeOdpady
            // 
            this.MenuUstawienia_DecyzjeOdpady.Caption = "Decyzje - odpady";
            this.MenuUstawienia_DecyzjeOdpady.Id = 137;
            this.MenuUstawienia_DecyzjeOdpady.Name = "MenuUstawienia_DecyzjeOdpady";
            this.MenuUstawienia_DecyzjeOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuUstawienia_DecyzjeSprzet
            // 
            this.MenuUstawienia_DecyzjeSprzet.Caption = "Decyzje - sprzęt";
            this.MenuUstawienia_DecyzjeSprzet.Id = 138;
            this.MenuUstawienia_DecyzjeSprzet.Name = "MenuUstawienia_DecyzjeSprzet";
            this.MenuUstawienia_DecyzjeSprzet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuUstawienia_Kasa
            // 
            this.MenuUstawienia_Kasa.Caption = "Kasa";
            this.MenuUstawienia_Kasa.Id = 139;
            this.MenuUstawienia_Kasa.Name = "MenuUstawienia_Kasa";
            this.MenuUstawienia_Kasa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuUstawienia_MiernikWagowy
            // 
            this.MenuUstawienia_MiernikWagowy.Caption = "Miernik wagowy";
            this.MenuUstawienia_MiernikWagowy.Id = 140;
            this.MenuUstawienia_MiernikWagowy.Name = "MenuUstawienia_MiernikWagowy";
            this.MenuUstawienia_MiernikWagowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuUstawienia_Akcyza
            // 
            this.MenuUstawienia_Akcyza.Caption = "Akcyza";
            this.MenuUstawienia_Akcyza.Id = 141;
            this.MenuUstawienia_Akcyza.Name = "MenuUstawienia_Akcyza";
            this.MenuUstawienia_Akcyza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuUstawienia_ZPR_Ustawienia_Okno
            // 
            this.MenuUstawienia_ZPR_Ustawienia_Okno.Caption = "ZPR";
            this.MenuUstawienia_ZPR_Ustawienia_Okno.Id = 142;
            this.MenuUstawienia_ZPR_Ustawienia_Okno.Name = "MenuUstawienia_ZPR_Ustawienia_Okno";
            this.MenuUstawienia_ZPR_Ustawienia_Okno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuUstawienia_PWK
            // 
            this.MenuUstawienia_PWK.Caption = "PWK";
            this.MenuUstawienia_PWK.Id = 143;
            this.MenuUstawienia_PWK.Name = "MenuUstawienia_PWK";
            this.MenuUstawienia_PWK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuUstawienia_ZablokowaneOkresy
            // 
            this.MenuUstawienia_ZablokowaneOkresy.Caption = "Zablokowane okresy";
            this.MenuUstawienia_ZablokowaneOkresy.Id = 144;
            this.MenuUstawienia_ZablokowaneOkresy.Name = "MenuUstawienia_ZablokowaneOkresy";
            this.MenuUstawienia_ZablokowaneOkresy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuUstawienia_Raport_Polaczenia
            // 
            this.MenuUstawienia_Raport_Polaczenia.Caption = "Raport połączeń";
            this.MenuUstawienia_Raport_Polaczenia.Id = 145;
            this.MenuUstawienia_Raport_Polaczenia.Name = "MenuUstawienia_Raport_Polaczenia";
            this.MenuUstawienia_Raport_Polaczenia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuUstawienia_MagazynWydrukow_Lista
            // 
            this.MenuUstawienia_MagazynWydrukow_Lista.Caption = "Magazyn wydruków";
            this.MenuUstawienia_MagazynWydrukow_Lista.Id = 146;
            this.MenuUstawienia_MagazynWydrukow_Lista.Name = "MenuUstawienia_MagazynWydrukow_Lista";
            this.MenuUstawienia_MagazynWydrukow_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuUstawienia_ProfileSQL
            // 
            this.MenuUstawienia_ProfileSQL.Caption = "Profile SQL";
            this.MenuUstawienia_ProfileSQL.Id = 147;
            this.MenuUstawienia_ProfileSQL.Name = "MenuUstawienia_ProfileSQL";
            this.MenuUstawienia_ProfileSQL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuUstawienia_Okna_Listy
            // 
            this.MenuUstawienia_Okna_Listy.Caption = "Okna list";
            this.MenuUstawienia_Okna_Listy.Id = 148;
            this.MenuUstawienia_Okna_Listy.Name = "MenuUstawienia_Okna_Listy";
            this.MenuUstawienia_Okna_Listy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuWyglad
            // 
            this.MenuWyglad.Caption = "Wygląd";
            this.MenuWyglad.Id = 149;
            this.MenuWyglad.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyglad_ZmienSkore),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyglad_Office2007Silver),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyglad_Office2007Black),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyglad_UzyjSkory),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyglad_Skora),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyglad_WygladOkien)});
            this.MenuWyglad.Name = "MenuWyglad";
            // 
            // MenuWyglad_ZmienSkore
            // 
            this.MenuWyglad_ZmienSkore.Caption = "Zmień skórę";
            this.MenuWyglad_ZmienSkore.Id = 150;
            this.MenuWyglad_ZmienSkore.Name = "MenuWyglad_ZmienSkore";
            this.MenuWyglad_ZmienSkore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuWyglad_Office2007Silver
            // 
            this.MenuWyglad_Office2007Silver.Caption = "Office 2007 Silver";
            this.MenuWyglad_Office2007Silver.Id = 151;
            this.MenuWyglad_Office2007Silver.Name = "MenuWyglad_Office2007Silver";
            this.MenuWyglad_Office2007Silver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuWyglad_Office2007Black
            // 
            this.MenuWyglad_Office2007Black.Caption = "Office 2007 Black";
            this.MenuWyglad_Office2007Black.Id = 152;
            this.MenuWyglad_Office2007Black.Name = "MenuWyglad_Office2007Black";
            this.MenuWyglad_Office2007Black.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuWyglad_UzyjSkory
            // 
            this.MenuWyglad_UzyjSkory.Caption = "Użyj skóry";
            this.MenuWyglad_UzyjSkory.Edit = this.repositoryItemCheckEdit1;
            this.MenuWyglad_UzyjSkory.EditValue = false;
            this.MenuWyglad_UzyjSkory.Id = 153;
            this.MenuWyglad_UzyjSkory.Name = "MenuWyglad_UzyjSkory";
            // 
            // MenuWyglad_Skora
            // 
            this.MenuWyglad_Skora.Caption = "Skóra";
            this.MenuWyglad_Skora.Id = 154;
            this.MenuWyglad_Skora.Name = "MenuWyglad_Skora";
            // 
            // MenuWyglad_WygladOkien
            // 
            this.MenuWyglad_WygladOkien.Caption = "Wygląd okien";
            this.MenuWyglad_WygladOkien.Id = 155;
            this.MenuWyglad_WygladOkien.Name = "MenuWyglad_WygladOkien";
            this.MenuWyglad_WygladOkien.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuPomoc
            // 
            this.MenuPomoc.Caption = "Pomoc";
            this.MenuPomoc.Id = 156;
            this.MenuPomoc.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Pomoc_Pomoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.Pomoc_Szkolenie),
            new DevExpress.XtraBars.LinkPersistInfo(this.Pomoc_Prezentacja),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPomoc_AktyPrawne),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPomoc_ListaZmian),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskSprawdzAktualizacje),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskZdalnaPomoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UtworzZgloszenie),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPomoc_AktywujLicencje),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPomocInformacje)});
            this.MenuPomoc.Name = "MenuPomoc";
            // 
            // Pomoc_Pomoc
            // 
            this.Pomoc_Pomoc.Caption = "Pomoc";
            this.Pomoc_Pomoc.Id = 157;
            this.Pomoc_Pomoc.Name = "Pomoc_Pomoc";
            this.Pomoc_Pomoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // Pomoc_Szkolenie
            // 
            this.Pomoc_Szkolenie.Caption = "Szkolenie";
            this.Pomoc_Szkolenie.Id = 158;
            this.Pomoc_Szkolenie.Name = "Pomoc_Szkolenie";
            this.Pomoc_Szkolenie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // Pomoc_Prezentacja
            // 
            this.Pomoc_Prezentacja.Caption = "Prezentacja";
            this.Pomoc_Prezentacja.Id = 159;
            this.Pomoc_Prezentacja.Name = "Pomoc_Prezentacja";
            this.Pomoc_Prezentacja.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuPomoc_AktyPrawne
            // 
            this.MenuPomoc_AktyPrawne.Caption = "Akty prawne";
            this.MenuPomoc_AktyPrawne.Id = 160;
            this.MenuPomoc_AktyPrawne.Name = "MenuPomoc_AktyPrawne";
            this.MenuPomoc_AktyPrawne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuPomoc_ListaZmian
            // 
            this.MenuPomoc_ListaZmian.Caption = "Lista zmian";
            this.MenuPomoc_ListaZmian.Id = 161;
            this.MenuPomoc_ListaZmian.Name = "MenuPomoc_ListaZmian";
            this.MenuPomoc_ListaZmian.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // PrzyciskSprawdzAktualizacje
            // 
            this.PrzyciskSprawdzAktualizacje.Caption = "Sprawdź aktualizacje";
            this.PrzyciskSprawdzAktualizacje.Id = 162;
            this.PrzyciskSprawdzAktualizacje.Name = "PrzyciskSprawdzAktualizacje";
            this.PrzyciskSprawdzAktualizacje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // PrzyciskZdalnaPomoc
            // 
            this.PrzyciskZdalnaPomoc.Caption = "Zdalna pomoc";
            this.PrzyciskZdalnaPomoc.Id = 163;
            this.PrzyciskZdalnaPomoc.Name = "PrzyciskZdalnaPomoc";
            this.PrzyciskZdalnaPomoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // Przycisk_UtworzZgloszenie
            // 
            this.Przycisk_UtworzZgloszenie.Caption = "Utwórz zgłoszenie";
            this.Przycisk_UtworzZgloszenie.Id = 164;
            this.Przycisk_UtworzZgloszenie.Name = "Przycisk_UtworzZgloszenie";
            this.Przycisk_UtworzZgloszenie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuPomoc_AktywujLicencje
            // 
            this.MenuPomoc_AktywujLicencje.Caption = "Aktywuj licencję";
            this.MenuPomoc_AktywujLicencje.Id = 165;
            this.MenuPomoc_AktywujLicencje.Name = "MenuPomoc_AktywujLicencje";
            this.MenuPomoc_AktywujLicencje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // MenuPomocInformacje
            // 
            this.MenuPomocInformacje.Caption = "Informacje o programie";
            this.MenuPomocInformacje.Id = 166;
            this.MenuPomocInformacje.Name = "MenuPomocInformacje";
            this.MenuPomocInformacje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // PrzyciskTerminarz
            // 
            this.PrzyciskTerminarz.Caption = "Terminarz";
            this.PrzyciskTerminarz.Id = 167;
            this.PrzyciskTerminarz.Name = "PrzyciskTerminarz";
            this.PrzyciskTerminarz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // PrzyciskWyslijMail
            // 
            this.PrzyciskWyslijMail.Caption = "Wyślij e-mail";
            this.PrzyciskWyslijMail.Id = 168;
            this.PrzyciskWyslijMail.Name = "PrzyciskWyslijMail";
            this.PrzyciskWyslijMail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // Przycisk_Wiadomosci
            // 
            this.Przycisk_Wiadomosci.Caption = "Wiadomości";
            this.Przycisk_Wiadomosci.Id = 169;
            this.Przycisk_Wiadomosci.Name = "Przycisk_Wiadomosci";
            this.Przycisk_Wiadomosci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Wiadomosci_ItemClick);
            // 
            // Przycisk_KupLicencje
            // 
            this.Przycisk_KupLicencje.Caption = "Kup licencję";
            this.Przycisk_KupLicencje.Id = 170;
            this.Przycisk_KupLicencje.Name = "Przycisk_KupLicencje";
            this.Przycisk_KupLicencje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_KupLicencje_ItemClick);
            // 
            // Przycisk_PasekPomoc
            // 
            this.Przycisk_PasekPomoc.Caption = "Pomoc";
            this.Przycisk_PasekPomoc.Id = 171;
            this.Przycisk_PasekPomoc.Name = "Przycisk_PasekPomoc";
            this.Przycisk_PasekPomoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ElementMenu_ItemClick);
            // 
            // TypBazyDanych
            // 
            this.TypBazyDanych.Caption = "Typ bazy";
            this.TypBazyDanych.Id = 172;
            this.TypBazyDanych.Name = "TypBazyDanych";
            // 
            // NazwaBazyDanych
            // 
            this.NazwaBazyDanych.Caption = "Baza";
            this.NazwaBazyDanych.Id = 173;
            this.NazwaBazyDanych.Name = "NazwaBazyDanych";
            // 
            // PasekStanu_Serwer
            // 
            this.PasekStanu_Serwer.Caption = "Serwer";
            this.PasekStanu_Serwer.Id = 174;
            this.PasekStanu_Serwer.Name = "PasekStanu_Serwer";
            // 
            // PasekStanu_Uzytkownik
            // 
            this.PasekStanu_Uzytkownik.Caption = "Użytkownik";
            this.PasekStanu_Uzytkownik.Id = 175;
            this.PasekStanu_Uzytkownik.Name = "PasekStanu_Uzytkownik";
            // 
            // PasekStanu_Informacje
            // 
            this.PasekStanu_Informacje.Caption = "";
            this.PasekStanu_Informacje.Id = 176;
            this.PasekStanu_Informacje.Name = "PasekStanu_Informacje";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "[R]";
            this.barStaticItem1.Id = 177;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Zakończ";
            this.barButtonItem1.Id = 178;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Polecenie 2";
            this.barButtonItem2.Id = 179;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Polecenie 3";
            this.barButtonItem3.Id = 180;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Polecenie 4";
            this.barButtonItem4.Id = 181;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Polecenie 5";
            this.barButtonItem5.Id = 182;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Polecenie 6";
            this.barButtonItem6.Id = 183;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "Menu 4";
            this.barSubItem4.Id = 184;
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "Menu 5";
            this.barSubItem5.Id = 185;
            this.barSubItem5.Name = "barSubItem5";
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "Menu 7";
            this.barSubItem7.Id = 186;
            this.barSubItem7.Name = "barSubItem7";
            // 
            // barSubItem9
            // 
            this.barSubItem9.Caption = "Menu 9";
            this.barSubItem9.Id = 187;
            this.barSubItem9.Name = "barSubItem9";
            // 
            // barSubItem10
            // 
            this.barSubItem10.Caption = "Menu 10";
            this.barSubItem10.Id = 188;
            this.barSubItem10.Name = "barSubItem10";
            // 
            // barSubItem13
            // 
            this.barSubItem13.Caption = "Menu 13";
            this.barSubItem13.Id = 189;
            this.barSubItem13.Name = "barSubItem13";
            // 
            // barSubItem14
            // 
            this.barSubItem14.Caption = "Menu 14";
            this.barSubItem14.Id = 190;
            this.barSubItem14.Name = "barSubItem14";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.AutoHeight = false;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.AutoHeight = false;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.AutoHeight = false;
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.PaskiNarzedzi;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.PanelNarzedzi,
            this.PanelCRM});
            // 
            // PanelNarzedzi
            // 
            this.PanelNarzedzi.Controls.Add(this.PanelPolecenia);
            this.PanelNarzedzi.Controls.Add(this.PanelRaporty);
            this.PanelNarzedzi.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.PanelNarzedzi.ActiveChild = this.PanelPolecenia;
            this.PanelNarzedzi.Tabbed = true;
            this.PanelNarzedzi.Name = "PanelNarzedzi";
            this.PanelNarzedzi.Size = new System.Drawing.Size(250, 600);
            this.PanelNarzedzi.Text = "Narzędzia";
            // 
            // PanelPolecenia
            // 
            this.PanelPolecenia.Controls.Add(this.controlContainer1);
            this.PanelPolecenia.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.PanelPolecenia.Name = "PanelPolecenia";
            this.PanelPolecenia.Size = new System.Drawing.Size(244, 540);
            this.PanelPolecenia.Text = "Polecenia";
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.BocznyPasekNarzedzi);
            this.controlContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlContainer1.Name = "controlContainer1";
            // 
            // PanelRaporty
            // 
            this.PanelRaporty.Controls.Add(this.controlContainer2);
            this.PanelRaporty.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.PanelRaporty.Name = "PanelRaporty";
            this.PanelRaporty.Size = new System.Drawing.Size(244, 540);
            this.PanelRaporty.Text = "Raporty";
            // 
            // controlContainer2
            // 
            this.controlContainer2.Controls.Add(this.Raporty_Drzewo);
            this.controlContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlContainer2.Name = "controlContainer2";
            // 
            // PanelCRM
            // 
            this.PanelCRM.Controls.Add(this.dockPanel1_Container);
            this.PanelCRM.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.PanelCRM.Name = "PanelCRM";
            this.PanelCRM.Size = new System.Drawing.Size(260, 600);
            this.PanelCRM.Text = "CRM";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl1);
            this.dockPanel1_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // BocznyPasekNarzedzi
            // 
            this.BocznyPasekNarzedzi.ActiveGroup = this.GrupaKontrahenci;
            this.BocznyPasekNarzedzi.Controls.Add(this.navBarGroupControlContainer1);
            this.BocznyPasekNarzedzi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BocznyPasekNarzedzi.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.GrupaKontrahenci,
            this.GrupaKPO,
            this.GrupaKEO,
            this.GrupaKEOAGD,
            this.GrupaWKPO_Sprzet,
            this.GrupaPDS,
            this.GrupaKPOEXP,
            this.GrupaPrzetwarzanieOdpadow,
            this.GrupaKasaBank,
            this.GrupaSkroty,
            this.navBarGroup2});
            this.BocznyPasekNarzedzi.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.PolecenieDodajKontrahenta,
            this.PoleceniePokazListeKontrahentow,
            this.rupaKontrahenci_ListaGrup,
            this.PolecenieWystawKPO,
            this.PoleceniePokazListeKPO,
            this.GrupaKPO_PozycjeKPOGrupy,
            this.GrupaKPO_PozycjeOdpady,
            this.GrupaKPO_Zalacznik7,
            this.GrupaKPO_PPOF,
            this.PolecenieWystawKEO,
            this.GrupaKEO_Lista,
            this.GrupaKEOAGD_KEZSEiE_Lista,
            this.GrupaWKPO_Sprzet_PokazListe,
            this.GrupaWKPO_Sprzet_PozycjeDokumentow,
            this.PolecenieWystawPDS,
            this.PoleceniePokazListePDS,
            this.PolecenieWystawKPOEXP,
            this.PoleceniePokazListeKPOEXP,
            this.PoleceniePokazListePWOOdpady,
            this.PoleceniePokazListePPO,
            this.GrupaPrzetwarzanieOdpadow_PPO2,
            this.PoleceniePokazListePNS,
            this.GrupaKasaBank_RejestryKasowe,
            this.GrupaKasaBank_ListaKP,
            this.GrupaKasaBank_ListaKW,
            this.GrupaKasaBank_RejestryBankowe,
            this.GrupaKasaBank_Przelewy,
            this.GrupSkroty_AktyPrawne,
            this.MenuSkroty_Raport_WykorzystanieIlosciZDecyzji,
            this.MenuSkroty_JPK,
            this.MenuSkroty_Konsultant,
            this.Przycisk_StrefaKlienta});
            this.BocznyPasekNarzedzi.Name = "BocznyPasekNarzedzi";
            this.BocznyPasekNarzedzi.Text = "Polecenia";
            this.BocznyPasekNarzedzi.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.BocznyPasekNarzedzi_LinkClicked);
            // 
            // GrupaKontrahenci
            // 
            this.GrupaKontrahenci.Caption = "Kontrahenci";
            this.GrupaKontrahenci.Expanded = true;
            this.GrupaKontrahenci.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.PolecenieDodajKontrahenta),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PoleceniePokazListeKontrahentow),
            new DevExpress.XtraNavBar.NavBarItemLink(this.rupaKontrahenci_ListaGrup)});
            this.GrupaKontrahenci.Name = "GrupaKontrahenci";
            // 
            // GrupaKPO
            // 
            this.GrupaKPO.Caption = "Karty przekazania odpadu";
            this.GrupaKPO.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.PolecenieWystawKPO),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PoleceniePokazListeKPO),
            new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKPO_PozycjeKPOGrupy),
            new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKPO_PozycjeOdpady),
            new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKPO_Zalacznik7),
            new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKPO_PPOF)});
            this.GrupaKPO.Name = "GrupaKPO";
            // 
            // GrupaKEO
            // 
            this.GrupaKEO.Caption = "Karty ewidencji odpadu";
            this.GrupaKEO.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.PolecenieWystawKEO),
            new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKEO_Lista)});
            this.GrupaKEO.Name = "GrupaKEO";
            // 
            // GrupaKEOAGD
            // 
            this.GrupaKEOAGD.Caption = "Karty ewidencji sprzętu";
            this.GrupaKEOAGD.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKEOAGD_KEZSEiE_Lista)});
            this.GrupaKEOAGD.Name = "GrupaKEOAGD";
            // 
            // GrupaWKPO_Sprzet
            // 
            this.GrupaWKPO_Sprzet.Caption = "Przekazanie sprzętu";
            this.GrupaWKPO_Sprzet.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaWKPO_Sprzet_PokazListe),
            new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaWKPO_Sprzet_PozycjeDokumentow)});
            this.GrupaWKPO_Sprzet.Name = "GrupaWKPO_Sprzet";
            // 
            // GrupaPDS
            // 
            this.GrupaPDS.Caption = "PDS";
            this.GrupaPDS.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.PolecenieWystawPDS),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PoleceniePokazListePDS)});
            this.GrupaPDS.Name = "GrupaPDS";
            // 
            // GrupaKPOEXP
            // 
            this.GrupaKPOEXP.Caption = "KPO eksport";
            this.GrupaKPOEXP.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.PolecenieWystawKPOEXP),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PoleceniePokazListeKPOEXP)});
            this.GrupaKPOEXP.Name = "GrupaKPOEXP";
            // 
            // GrupaPrzetwarzanieOdpadow
            // 
            this.GrupaPrzetwarzanieOdpadow.Caption = "Przetwarzanie odpadów";
            this.GrupaPrzetwarzanieOdpadow.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.PoleceniePokazListePWOOdpady),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PoleceniePokazListePPO),
            new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaPrzetwarzanieOdpadow_PPO2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.PoleceniePokazListePNS)});
            this.GrupaPrzetwarzanieOdpadow.Name = "GrupaPrzetwarzanieOdpadow";
            // 
            // GrupaKasaBank
            // 
            this.GrupaKasaBank.Caption = "Kasa i bank";
            this.GrupaKasaBank.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKasaBank_RejestryKasowe),
            new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKasaBank_ListaKP),
            new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKasaBank_ListaKW),
            new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKasaBank_RejestryBankowe),
            new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKasaBank_Przelewy)});
            this.GrupaKasaBank.Name = "GrupaKasaBank";
            // 
            // GrupaSkroty
            // 
            this.GrupaSkroty.Caption = "Skróty";
            this.GrupaSkroty.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.GrupSkroty_AktyPrawne),
            new DevExpress.XtraNavBar.NavBarItemLink(this.MenuSkroty_Raport_WykorzystanieIlosciZDecyzji),
            new DevExpress.XtraNavBar.NavBarItemLink(this.MenuSkroty_JPK),
            new DevExpress.XtraNavBar.NavBarItemLink(this.MenuSkroty_Konsultant),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Przycisk_StrefaKlienta)});
            this.GrupaSkroty.Name = "GrupaSkroty";
            // 
            // PolecenieDodajKontrahenta
            // 
            this.PolecenieDodajKontrahenta.Caption = "Dodaj kontrahenta";
            this.PolecenieDodajKontrahenta.Name = "PolecenieDodajKontrahenta";
            // 
            // PoleceniePokazListeKontrahentow
            // 
            this.PoleceniePokazListeKontrahentow.Caption = "Lista kontrahentów";
            this.PoleceniePokazListeKontrahentow.Name = "PoleceniePokazListeKontrahentow";
            // 
            // rupaKontrahenci_ListaGrup
            // 
            this.rupaKontrahenci_ListaGrup.Caption = "Grupy kontrahentów";
            this.rupaKontrahenci_ListaGrup.Name = "rupaKontrahenci_ListaGrup";
            // 
            // PolecenieWystawKPO
            // 
            this.PolecenieWystawKPO.Caption = "Wystaw KPO";
            this.PolecenieWystawKPO.Name = "PolecenieWystawKPO";
            // 
            // PoleceniePokazListeKPO
            // 
            this.PoleceniePokazListeKPO.Caption = "Lista KPO";
            this.PoleceniePokazListeKPO.Name = "PoleceniePokazListeKPO";
            // 
            // GrupaKPO_PozycjeKPOGrupy
            // 
            this.GrupaKPO_PozycjeKPOGrupy.Caption = "Pozycje KPO grupy";
            this.GrupaKPO_PozycjeKPOGrupy.Name = "GrupaKPO_PozycjeKPOGrupy";
            // 
            // GrupaKPO_PozycjeOdpady
            // 
            this.GrupaKPO_PozycjeOdpady.Caption = "Pozycje odpadów";
            this.GrupaKPO_PozycjeOdpady.Name = "GrupaKPO_PozycjeOdpady";
            // 
            // GrupaKPO_Zalacznik7
            // 
            this.GrupaKPO_Zalacznik7.Caption = "Załącznik 7";
            this.GrupaKPO_Zalacznik7.Name = "GrupaKPO_Zalacznik7";
            // 
            // GrupaKPO_PPOF
            // 
            this.GrupaKPO_PPOF.Caption = "PPOF";
            this.GrupaKPO_PPOF.Name = "GrupaKPO_PPOF";
            // 
            // PolecenieWystawKEO
            // 
            this.PolecenieWystawKEO.Caption = "Wystaw KEO";
            this.PolecenieWystawKEO.Name = "PolecenieWystawKEO";
            // 
            // GrupaKEO_Lista
            // 
            this.GrupaKEO_Lista.Caption = "Lista KEO";
            this.GrupaKEO_Lista.Name = "GrupaKEO_Lista";
            // 
            // GrupaKEOAGD_KEZSEiE_Lista
            // 
            this.GrupaKEOAGD_KEZSEiE_Lista.Caption = "Lista KEZSEiE";
            this.GrupaKEOAGD_KEZSEiE_Lista.Name = "GrupaKEOAGD_KEZSEiE_Lista";
            // 
            // GrupaWKPO_Sprzet_PokazListe
            // 
            this.GrupaWKPO_Sprzet_PokazListe.Caption = "Lista WKPO - sprzęt";
            this.GrupaWKPO_Sprzet_PokazListe.Name = "GrupaWKPO_Sprzet_PokazListe";
            // 
            // GrupaWKPO_Sprzet_PozycjeDokumentow
            // 
            this.GrupaWKPO_Sprzet_PozycjeDokumentow.Caption = "Pozycje dokumentów";
            this.GrupaWKPO_Sprzet_PozycjeDokumentow.Name = "GrupaWKPO_Sprzet_PozycjeDokumentow";
            // 
            // PolecenieWystawPDS
            // 
            this.PolecenieWystawPDS.Caption = "Wystaw PDS";
            this.PolecenieWystawPDS.Name = "PolecenieWystawPDS";
            // 
            // PoleceniePokazListePDS
            // 
            this.PoleceniePokazListePDS.Caption = "Lista PDS";
            this.PoleceniePokazListePDS.Name = "PoleceniePokazListePDS";
            // 
            // PolecenieWystawKPOEXP
            // 
            this.PolecenieWystawKPOEXP.Caption = "Wystaw KPO eksport";
            this.PolecenieWystawKPOEXP.Name = "PolecenieWystawKPOEXP";
            // 
            // PoleceniePokazListeKPOEXP
            // 
            this.PoleceniePokazListeKPOEXP.Caption = "Lista KPO eksport";
            this.PoleceniePokazListeKPOEXP.Name = "PoleceniePokazListeKPOEXP";
            // 
            // PoleceniePokazListePWOOdpady
            // 
            this.PoleceniePokazListePWOOdpady.Caption = "Lista PWO";
            this.PoleceniePokazListePWOOdpady.Name = "PoleceniePokazListePWOOdpady";
            // 
            // PoleceniePokazListePPO
            // 
            this.PoleceniePokazListePPO.Caption = "Lista PPO";
            this.PoleceniePokazListePPO.Name = "PoleceniePokazListePPO";
            // 
            // GrupaPrzetwarzanieOdpadow_PPO2
            // 
            this.GrupaPrzetwarzanieOdpadow_PPO2.Caption = "Lista PPO2";
            this.GrupaPrzetwarzanieOdpadow_PPO2.Name = "GrupaPrzetwarzanieOdpadow_PPO2";
            // 
            // PoleceniePokazListePNS
            // 
            this.PoleceniePokazListePNS.Caption = "Lista PNS";
            this.PoleceniePokazListePNS.Name = "PoleceniePokazListePNS";
            // 
            // GrupaKasaBank_RejestryKasowe
            // 
            this.GrupaKasaBank_RejestryKasowe.Caption = "Rejestry kasowe";
            this.GrupaKasaBank_RejestryKasowe.Name = "GrupaKasaBank_RejestryKasowe";
            // 
            // GrupaKasaBank_ListaKP
            // 
            this.GrupaKasaBank_ListaKP.Caption = "Lista KP";
            this.GrupaKasaBank_ListaKP.Name = "GrupaKasaBank_ListaKP";
            // 
            // GrupaKasaBank_ListaKW
            // 
            this.GrupaKasaBank_ListaKW.Caption = "Lista KW";
            this.GrupaKasaBank_ListaKW.Name = "GrupaKasaBank_ListaKW";
            // 
            // GrupaKasaBank_RejestryBankowe
            // 
            this.GrupaKasaBank_RejestryBankowe.Caption = "Rejestry bankowe";
            this.GrupaKasaBank_RejestryBankowe.Name = "GrupaKasaBank_RejestryBankowe";
            // 
            // GrupaKasaBank_Przelewy
            // 
            this.GrupaKasaBank_Przelewy.Caption = "Przelewy";
            this.GrupaKasaBank_Przelewy.Name = "GrupaKasaBank_Przelewy";
            // 
            // GrupSkroty_AktyPrawne
            // 
            this.GrupSkroty_AktyPrawne.Caption = "Akty prawne";
            this.GrupSkroty_AktyPrawne.Name = "GrupSkroty_AktyPrawne";
            // 
            // MenuSkroty_Raport_WykorzystanieIlosciZDecyzji
            // 
            this.MenuSkroty_Raport_WykorzystanieIlosciZDecyzji.Caption = "Wykorzystanie ilości z decyzji";
            this.MenuSkroty_Raport_WykorzystanieIlosciZDecyzji.Name = "MenuSkroty_Raport_WykorzystanieIlosciZDecyzji";
            // 
            // MenuSkroty_JPK
            // 
            this.MenuSkroty_JPK.Caption = "JPK";
            this.MenuSkroty_JPK.Name = "MenuSkroty_JPK";
            // 
            // MenuSkroty_Konsultant
            // 
            this.MenuSkroty_Konsultant.Caption = "Konsultant";
            this.MenuSkroty_Konsultant.Name = "MenuSkroty_Konsultant";
            // 
            // Przycisk_StrefaKlienta
            // 
            this.Przycisk_StrefaKlienta.Caption = "Strefa klienta";
            this.Przycisk_StrefaKlienta.Name = "Przycisk_StrefaKlienta";
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Realizacja planów";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup2.GroupClientHeight = 200;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.RealizacjaPlanow_Wykres);
            this.navBarGroupControlContainer1.Controls.Add(this.RealizacjaPlanow_Wykres_Odswiez);
            this.navBarGroupControlContainer1.Controls.Add(this.RealizacjaPlanow_Wykres_RaportDostepnosci);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(240, 200);
            // 
            // RealizacjaPlanow_Wykres
            // 
            this.RealizacjaPlanow_Wykres.Location = new System.Drawing.Point(3, 3);
            this.RealizacjaPlanow_Wykres.Name = "RealizacjaPlanow_Wykres";
            this.RealizacjaPlanow_Wykres.Size = new System.Drawing.Size(234, 150);
            // 
            // RealizacjaPlanow_Wykres_Odswiez
            // 
            this.RealizacjaPlanow_Wykres_Odswiez.EditValue = "Odśwież";
            this.RealizacjaPlanow_Wykres_Odswiez.Location = new System.Drawing.Point(3, 157);
            this.RealizacjaPlanow_Wykres_Odswiez.Name = "RealizacjaPlanow_Wykres_Odswiez";
            this.RealizacjaPlanow_Wykres_Odswiez.Size = new System.Drawing.Size(114, 20);
            // 
            // RealizacjaPlanow_Wykres_RaportDostepnosci
            // 
            this.RealizacjaPlanow_Wykres_RaportDostepnosci.EditValue = "Raport dostępności";
            this.RealizacjaPlanow_Wykres_RaportDostepnosci.Location = new System.Drawing.Point(120, 157);
            this.RealizacjaPlanow_Wykres_RaportDostepnosci.Name = "RealizacjaPlanow_Wykres_RaportDostepnosci";
            this.RealizacjaPlanow_Wykres_RaportDostepnosci.Size = new System.Drawing.Size(114, 20);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.CRM_Lista_Zadania_Odswiez);
            this.layoutControl1.Controls.Add(this.CRM_Lista_Zadania);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.Szkolenia_Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // CRM_Lista_Zadania
            // 
            this.CRM_Lista_Zadania.MainView = this.CRM_WidokListy_Zadania;
            this.CRM_Lista_Zadania.MenuManager = this.PaskiNarzedzi;
            this.CRM_Lista_Zadania.Name = "CRM_Lista_Zadania";
            this.CRM_Lista_Zadania.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.CRM_WidokListy_Zadania});
            // 
            // CRM_WidokListy_Zadania
            // 
            this.CRM_WidokListy_Zadania.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTemat});
            this.CRM_WidokListy_Zadania.GridControl = this.CRM_Lista_Zadania;
            this.CRM_WidokListy_Zadania.Name = "CRM_WidokListy_Zadania";
            this.CRM_WidokListy_Zadania.OptionsBehavior.Editable = false;
            this.CRM_WidokListy_Zadania.OptionsView.ShowGroupPanel = false;
            // 
            // colTemat
            // 
            this.colTemat.Caption = "Temat";
            this.colTemat.FieldName = "Temat";
            this.colTemat.Name = "colTemat";
            this.colTemat.Visible = true;
            this.colTemat.VisibleIndex = 0;
            // 
            // Szkolenia_Lista
            // 
            this.Szkolenia_Lista.MainView = this.Szkolenia_WidokListy;
            this.Szkolenia_Lista.MenuManager = this.PaskiNarzedzi;
            this.Szkolenia_Lista.Name = "Szkolenia_Lista";
            this.Szkolenia_Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Szkolenia_WidokListy});
            // 
            // Szkolenia_WidokListy
            // 
            this.Szkolenia_WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.Szkolenia_WidokListy.GridControl = this.Szkolenia_Lista;
            this.Szkolenia_WidokListy.Name = "Szkolenia_WidokListy";
            this.Szkolenia_WidokListy.OptionsBehavior.Editable = false;
            this.Szkolenia_WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Temat";
            this.gridColumn1.FieldName = "Temat";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // CRM_Lista_Zadania_Odswiez
            // 
            this.CRM_Lista_Zadania_Odswiez.Name = "CRM_Lista_Zadania_Odswiez";
            this.CRM_Lista_Zadania_Odswiez.StyleController = this.layoutControl1;
            this.CRM_Lista_Zadania_Odswiez.Text = "Odśwież";
            // 
            // labelControl2
            // 
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.Text = "Najbliższe szkolenia";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem3});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Szkolenia";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.CRM_Lista_Zadania;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Zadania";
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.CRM_Lista_Zadania_Odswiez;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Odśwież";
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl2;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Najbliższe szkolenia";
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Szkolenia_Lista;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Szkolenia";
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Raporty_Drzewo
            // 
            this.Raporty_Drzewo.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.Raporty_Drzewo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Raporty_Drzewo.Name = "Raporty_Drzewo";
            this.Raporty_Drzewo.OptionsBehavior.Editable = false;
            this.Raporty_Drzewo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit7,
            this.repositoryItemMemoEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemMemoEdit2,
            this.repositoryItemMemoEdit3,
            this.repositoryItemTextEdit3});
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Raport";
            this.treeListColumn1.ColumnEdit = this.repositoryItemMemoEdit1;
            this.treeListColumn1.FieldName = "Raport";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Opis";
            this.treeListColumn2.ColumnEdit = this.repositoryItemMemoEdit2;
            this.treeListColumn2.FieldName = "Opis";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Aktywny";
            this.treeListColumn3.FieldName = "Aktywny";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            // 
            // wyglad
            // 
            this.wyglad.LookAndFeel.SkinName = "Office 2007 Silver";
            // 
            // Powiadomienia
            // 
            this.Powiadomienia.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(this.Powiadomienia_AlertClick);
            // 
            // OdbieranieWiadomosci
            // 
            this.OdbieranieWiadomosci.WorkerSupportsCancellation = true;
            this.OdbieranieWiadomosci.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OdbieranieWiadomosci_DoWork);
            // 
            // OdswiezanieTokenow
            // 
            this.OdswiezanieTokenow.WorkerSupportsCancellation = true;
            this.OdswiezanieTokenow.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OdswiezanieTokenow_DoWork);
            // 
            // OknoGlowne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.PanelNarzedzi);
            this.Controls.Add(this.PanelCRM);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.Name = "OknoGlowne";
            this.Text = "Zakład przetwarzania";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OknoGlowne_Load);
            this.Shown += new System.EventHandler(this.OknoGlowne_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Raporty_Drzewo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Szkolenia_WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Szkolenia_Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CRM_WidokListy_Zadania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CRM_Lista_Zadania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BocznyPasekNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            this.PanelNarzedzi.ResumeLayout(false);
            this.PanelPolecenia.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            this.PanelRaporty.ResumeLayout(false);
            this.controlContainer2.ResumeLayout(false);
            this.PanelCRM.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar MenuGlowne;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem menu_bazy_danych_sql;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPolaczSQL;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem PolecenieUstawieniaPieczatki;
        private DevExpress.XtraNavBar.NavBarControl BocznyPasekNarzedzi;
        private DevExpress.XtraNavBar.NavBarGroup GrupaKontrahenci;
        private DevExpress.XtraNavBar.NavBarGroup GrupaKPO;
        private DevExpress.XtraNavBar.NavBarItem PolecenieDodajKontrahenta;
        private DevExpress.XtraNavBar.NavBarItem PoleceniePokazListeKontrahentow;
        private DevExpress.XtraNavBar.NavBarItem PolecenieWystawKPO;
        private DevExpress.XtraNavBar.NavBarItem PoleceniePokazListeKPO;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraNavBar.NavBarGroup GrupaKEO;
        private DevExpress.XtraNavBar.NavBarItem PolecenieWystawKEO;
        private DevExpress.XtraNavBar.NavBarGroup GrupaKEOAGD;
        private DevExpress.XtraBars.BarSubItem MenuPomoc;
        private DevExpress.XtraBars.BarButtonItem MenuPomocInformacje;
        private DevExpress.XtraBars.BarButtonItem PolecenieNowaBazaMDB;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarStaticItem TypBazyDanych;
        private DevExpress.XtraBars.BarStaticItem NazwaBazyDanych;
        private DevExpress.XtraBars.BarButtonItem MenuSystemAktualizujSQL;
        private DevExpress.XtraNavBar.NavBarGroup GrupaPDS;
        private DevExpress.XtraNavBar.NavBarItem PolecenieWystawPDS;
        private DevExpress.XtraNavBar.NavBarItem PoleceniePokazListePDS;
        private DevExpress.XtraBars.BarButtonItem PolecenieUstawieniaSeriiPDS;
        private DevExpress.XtraNavBar.NavBarGroup GrupaKPOEXP;
        private DevExpress.XtraNavBar.NavBarItem PolecenieWystawKPOEXP;
        private DevExpress.XtraNavBar.NavBarItem PoleceniePokazListeKPOEXP;
        private DevExpress.XtraBars.BarButtonItem PolecenieUstawieniaSeriiKPOEXP;
        private DevExpress.LookAndFeel.DefaultLookAndFeel wyglad;
        private DevExpress.XtraBars.BarSubItem MenuWyglad;
        private DevExpress.XtraBars.BarButtonItem MenuWyglad_ZmienSkore;
        private DevExpress.XtraBars.BarButtonItem MenuWyglad_Office2007Silver;
        private DevExpress.XtraBars.BarButtonItem MenuWyglad_Office2007Black;
        private DevExpress.XtraBars.BarEditItem MenuWyglad_UzyjSkory;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarCheckItem MenuWyglad_Skora;
        private DevExpress.XtraBars.BarButtonItem MenuSystem_UtworzKopie;
        private DevExpress.XtraBars.BarButtonItem MenuPomoc_AktywujLicencje;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWybierzBaze;
        private DevExpress.XtraNavBar.NavBarGroup GrupaPrzetwarzanieOdpadow;
        private DevExpress.XtraNavBar.NavBarItem PoleceniePokazListePWOOdpady;
        private DevExpress.XtraNavBar.NavBarItem PoleceniePokazListePPO;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Drukarka;
        private DevExpress.XtraNavBar.NavBarItem PoleceniePokazListePNS;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraNavBar.NavBarGroup GrupaKasaBank;
        private DevExpress.XtraNavBar.NavBarItem GrupaKasaBank_RejestryKasowe;
        private DevExpress.XtraNavBar.NavBarItem GrupaKasaBank_ListaKP;
        private DevExpress.XtraNavBar.NavBarItem GrupaKasaBank_ListaKW;
        private DevExpress.XtraNavBar.NavBarItem GrupaKasaBank_RejestryBankowe;
        private DevExpress.XtraNavBar.NavBarItem GrupaKasaBank_Przelewy;
        private DevExpress.XtraBars.BarButtonItem Ustawienia_Dokumenty_Faktury_StawkiVAT;
        private DevExpress.XtraBars.BarButtonItem Ustawienia_Dokumenty_Faktury_Jednostki;
        private DevExpress.XtraBars.BarButtonItem Ustawienia_Dokumenty_Faktury_FormyPlatnosci;
        private DevExpress.XtraBars.BarButtonItem Ustawienia_Dokumenty_Faktury_KontaBankowe;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_DecyzjeOdpady;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_DecyzjeSprzet;
        private DevExpress.XtraBars.BarStaticItem PasekStanu_Uzytkownik;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Operatorzy;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem Pomoc_Pomoc;
        private DevExpress.XtraNavBar.NavBarItem rupaKontrahenci_ListaGrup;
        private DevExpress.XtraNavBar.NavBarGroup GrupaWKPO_Sprzet;
        private DevExpress.XtraNavBar.NavBarItem GrupaWKPO_Sprzet_PokazListe;
        private DevExpress.XtraBars.BarButtonItem PolecenieUstawienia_WKPOSprzet;
        private DevExpress.XtraBars.BarButtonItem PrzyciskTerminarz;
        private DevExpress.XtraBars.BarButtonItem PrzyciskSprawdzAktualizacje;
        private DevExpress.XtraBars.BarStaticItem PasekStanu_Serwer;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWyslijMail;
        private DevExpress.XtraNavBar.NavBarItem GrupaKPO_PozycjeKPOGrupy;
        private DevExpress.XtraNavBar.NavBarItem GrupaKEO_Lista;
        private DevExpress.XtraBars.BarButtonItem Pomoc_Szkolenie;
        private DevExpress.XtraBars.BarButtonItem Pomoc_Prezentacja;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Kasa;
        private DevExpress.XtraNavBar.NavBarItem GrupaKPO_PozycjeOdpady;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PasekPomoc;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarButtonItem MenuSystem_Importuj_Renrarex;
        private DevExpress.XtraNavBar.NavBarItem GrupaWKPO_Sprzet_PozycjeDokumentow;
        private DevExpress.XtraBars.BarButtonItem Przycisk_StanyMagazynowe;
        private DevExpress.XtraNavBar.NavBarItem GrupaPrzetwarzanieOdpadow_PPO2;
        private DevExpress.XtraBars.BarSubItem MenuDodatki;
        private DevExpress.XtraBars.BarButtonItem MenuDodatki_Zlecenia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Dokumenty_Zlecenia;
        private DevExpress.XtraBars.BarSubItem MenuSlowniki;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_KatalogOdpadow;
        private DevExpress.XtraBars.BarStaticItem PasekStanu_Informacje;
        private DevExpress.XtraBars.BarSubItem MenuMagazyn;
        private DevExpress.XtraBars.BarSubItem MenuMagazyn_Specjalne;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_Specjalne_Magazyn_UUID;
        private DevExpress.XtraBars.BarButtonItem MenuSystem_Import_Slowniki;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_RWOdpady;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_RWSprzet;
        private DevExpress.XtraNavBar.NavBarItem GrupaKEOAGD_KEZSEiE_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Samochody;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Oddzialy;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_ZrodlaPowstaniaOdpadu;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_GrupySprzetu;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_DefinicjeSprzetu;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Towary;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Instalacje;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Magazyny;
        private DevExpress.XtraBars.BarSubItem MenuZaswiadczenia;
        private DevExpress.XtraBars.BarButtonItem MenuZawiadczenia_ListaDPR_Okno;
        private DevExpress.XtraBars.BarButtonItem PrzyciskZdalnaPomoc;
        private DevExpress.XtraBars.BarButtonItem MenuPomoc_ListaZmian;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_StawkiVAT;
        private DevExpress.XtraBars.BarSubItem MenuDodatki_ProtokolPrzyjeciaSprzetu;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_PZSprzet;
        private DevExpress.XtraBars.BarSubItem MenuSprawozdania;
        private DevExpress.XtraBars.BarSubItem MenuSprawozdania_RSO;
        private DevExpress.XtraBars.BarButtonItem MenuSprawozdania_RSO_2011;
        private DevExpress.XtraBars.BarSubItem MenuSprawozdania_Sprzet;
        private DevExpress.XtraBars.BarButtonItem MenuSprawozdania_Sprzet_Zbierajacy;
        private DevExpress.XtraBars.BarButtonItem MenuSprawozdania_Sprzet_Zaklad;
        private DevExpress.XtraBars.BarSubItem MenuFaktury;
        private DevExpress.XtraBars.BarButtonItem MenuFaktury_FakturyWE_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuFaktury_FakturaVAT;
        private DevExpress.XtraBars.BarButtonItem MenuFaktury_FVATKorekta;
        private DevExpress.XtraBars.BarSubItem MenuRaporty_Sprzet;
        private DevExpress.XtraBars.BarButtonItem MenuRaporty_Sprzet_ZestawienieZebranychKPO;
        private DevExpress.XtraBars.BarButtonItem MenuDodatki_ProtokolPrzyjeciaSprzetu_Lista;
        private DevExpress.XtraBars.BarSubItem MenuPlanowanie;
        private DevExpress.XtraBars.BarButtonItem MenuPlanowanie_PlanZP_Lista;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraCharts.ChartControl RealizacjaPlanow_Wykres;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraEditors.HyperLinkEdit RealizacjaPlanow_Wykres_Odswiez;
        private DevExpress.XtraEditors.HyperLinkEdit RealizacjaPlanow_Wykres_RaportDostepnosci;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_UrzadMarszalkowski;
        private DevExpress.XtraBars.BarSubItem MenuOplaty;
        private DevExpress.XtraBars.BarButtonItem Przycisk_KupLicencje;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_DWOdpady;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_FPOM;
        private DevExpress.XtraBars.BarButtonItem MenuPomoc_AktyPrawne;
        private DevExpress.XtraNavBar.NavBarGroup GrupaSkroty;
        private DevExpress.XtraNavBar.NavBarItem GrupSkroty_AktyPrawne;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_PW_Odpady;
        private DevExpress.XtraBars.BarSubItem barSubItem12;
        private DevExpress.XtraBars.BarButtonItem MenuSprawozdania_Sprawozdanie_ZbieranieBaterii;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_UKS_Sprzet;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Waluty;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_KwitWagowy;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_MiernikWagowy;
        private DevExpress.XtraBars.BarSubItem barSubItem14;
        private DevExpress.XtraBars.BarButtonItem MenuDodatki_ProtokolPrzyjeciaSprzetu_Zestawienie;
        private DevExpress.XtraBars.BarButtonItem MenuSystem_UaktualnijWszystkieBazy;
        private DevExpress.XtraNavBar.NavBarItem Przycisk_StrefaKlienta;
        private DevExpress.XtraBars.BarSubItem barSubItem16;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_BOOdpady;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_BOSprzet;
        private DevExpress.XtraBars.BarButtonItem MenuWyglad_WygladOkien;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_InstalacjeDocelowe;
        private DevExpress.XtraBars.BarButtonItem MenuSprawozdania_SprawozdanieKwartalne_OdpadyKomunalne_Okno;
        private DevExpress.XtraBars.BarSubItem barSubItem18;
        private DevExpress.XtraBars.BarSubItem barSubItem19;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Wojewodztwa;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Gminy;
        private DevExpress.XtraNavBar.NavBarItem MenuSkroty_Raport_WykorzystanieIlosciZDecyzji;
        private DevExpress.XtraBars.BarSubItem MenuCRM;
        private DevExpress.XtraBars.BarButtonItem MenuCRM_PanelKontrahenta;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel PanelCRM;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl CRM_Lista_Zadania;
        private DevExpress.XtraGrid.Views.Grid.GridView CRM_WidokListy_Zadania;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colTemat;
        private DevExpress.XtraBars.BarButtonItem MenuCRM_MapaKontrahentow;
        private DevExpress.XtraNavBar.NavBarItem GrupaKPO_Zalacznik7;
        private DevExpress.XtraNavBar.NavBarItem GrupaKPO_PPOF;
        private DevExpress.XtraBars.BarSubItem MenuDodatki_Akcyza;
        private DevExpress.XtraBars.BarButtonItem MenuDodatki_Akcyza_DokumentDostawy;
        private DevExpress.XtraBars.BarButtonItem MenuDodatki_Akcyza_RaportMiesieczny;
        private DevExpress.XtraBars.BarButtonItem MenuDodatki_Akcyza_AKCWW;
        private DevExpress.XtraBars.BarButtonItem MenuDodatki_Akcyza_RaportMiesiecznyZwolnione;
        private DevExpress.XtraBars.BarButtonItem MenuZaswiadczenia_ZPR_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_ZPR_Ustawienia_Okno;
        private DevExpress.XtraBars.BarButtonItem MenuSprawozdania_Sprawozdanie_OdpadyZZS_Okno;
        private DevExpress.XtraBars.BarButtonItem MenuSprawozdania_SprawozdanieRoczne_Budowy;
        private DevExpress.XtraBars.BarButtonItem MenuSprawozdania_SprawozdanieRoczne_PWO;
        private DevExpress.XtraBars.Docking.DockPanel PanelPolecenia;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Akcyza;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_ParagonOdpady_Lista;
        private DevExpress.XtraNavBar.NavBarItem MenuSkroty_Konsultant;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_Stan_Ceny;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_Stan_BezCen;
        private DevExpress.XtraBars.BarSubItem barSubItem20;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_WZOdpady;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_WZSprzet;
        private DevExpress.XtraBars.BarSubItem barSubItem21;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_PZOdpady;
        private DevExpress.XtraBars.BarSubItem barSubItem23;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_PMMOdpady;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_PMMSprzet;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Raport_Polaczenia;
        private DevExpress.XtraBars.BarButtonItem MenuFaktury_WezwanieDoZaplaty;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_UKSOdpady;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Kontenery;
        private DevExpress.XtraBars.BarSubItem barSubItem25;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_RodzajKontenera;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_StanowiskaRobocze;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_ZablokowaneOkresy;
        private DevExpress.XtraBars.BarButtonItem MenuAkcyza_Zwolnienia;
        private DevExpress.XtraBars.BarSubItem barSubItem26;
        private DevExpress.XtraBars.BarButtonItem MenuRaporty_Akcyza_ZestawienieDokumentow;
        private DevExpress.XtraBars.BarButtonItem MenuAkcyza_Raporty_KEWW_Lista;
        private DevExpress.XtraBars.Docking.DockPanel PanelNarzedzi;
        private DevExpress.XtraBars.Docking.DockPanel PanelRaporty;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraTreeList.TreeList Raporty_Drzewo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem MenuCRM_Kontenery;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_PWK;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_GrupyTowarow;
        private DevExpress.XtraBars.BarButtonItem MenuCRM_TerminarzOdbioruKontenerow_Okno;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_ZrodlaPochodzenia;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_ProduktyOdpadowe;
        private DevExpress.XtraBars.BarButtonItem MenuFaktury_Zakup;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_KontaPocztowe;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_SzablonWiadomosci;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_MagazynWydrukow_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_PW_Sprzet_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Komentarz_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_UstawieniaProgramu;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Wiadomosci;
        private System.ComponentModel.BackgroundWorker OdbieranieWiadomosci;
        private DevExpress.XtraBars.Alerter.AlertControl Powiadomienia;
        private DevExpress.XtraBars.BarButtonItem MenuSprawozdania_RSO_Klient;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraBars.BarSubItem barSubItem10;
        private DevExpress.XtraBars.BarButtonItem MenuFaktury_FakturaWE_Korekta;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Opakowania;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem MenuZaswiadczenia_WniosekDPR;
        private DevExpress.XtraBars.BarButtonItem MenuZawiadczenia_ListaDPO_Okno;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_Inwentaryzacja;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Urzadzenie_Lista;
        private DevExpress.XtraBars.BarSubItem barSubItem11;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_WFFAKIR;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_ProfileSQL;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Okna_Listy;
        private DevExpress.XtraBars.BarSubItem barSubItem13;
        private DevExpress.XtraBars.BarButtonItem MenuCRM_Czynnosci_Lista;
        private DevExpress.XtraEditors.SimpleButton CRM_Lista_Zadania_Odswiez;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl Szkolenia_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Szkolenia_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem15;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista;
        private DevExpress.XtraNavBar.NavBarItem MenuSkroty_JPK;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Slownik_Dzial_Lista;
        private System.ComponentModel.BackgroundWorker OdswiezanieTokenow;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UtworzZgloszenie;
    }
}
