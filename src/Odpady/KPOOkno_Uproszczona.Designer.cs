namespace Allemex.Odpady
{
    partial class KPOOkno_Uproszczona
    {
        /// <summary>
        /// Karta (xModel) pokazywana w polach okna
        /// </summary>
        private DevExpress.Xpo.XPBindingSource DaneKPO;

        #region Kod wygenerowany przez Projektanta formularzy

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DaneKPO = new DevExpress.Xpo.XPBindingSource(this.components);
            this.Dane_Kontrahenci = new DevExpress.Xpo.XPCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.TypDokumentu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSeriaNumeracji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.numer = new DevExpress.XtraEditors.TextEdit();
            this.data_wystawienia = new DevExpress.XtraEditors.DateEdit();
            this.KodOdpadu_Szukaj = new DevExpress.XtraEditors.TextEdit();
            this.Link_WybierzKodOdpadu = new DevExpress.XtraEditors.HyperLinkEdit();
            this.KodOdpadu_Info = new DevExpress.XtraRichEdit.RichEditControl();
            this.Link_WybierzKEO = new DevExpress.XtraEditors.HyperLinkEdit();
            this.NumerKEO = new DevExpress.XtraEditors.TextEdit();
            this.Link_WybierzTowar = new DevExpress.XtraEditors.HyperLinkEdit();
            this.NazwaTowaru = new DevExpress.XtraEditors.TextEdit();
            this.cmbJednostka = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Link_WybierzJednostke = new DevExpress.XtraEditors.HyperLinkEdit();
            this.IloscTowaru = new DevExpress.XtraEditors.CalcEdit();
            this.CenaNetto = new DevExpress.XtraEditors.CalcEdit();
            this.Link_WybierzKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.Kontrahent_Info = new DevExpress.XtraRichEdit.RichEditControl();
            this.MiejscePrzeznaczenia = new DevExpress.XtraEditors.MemoEdit();
            this.Link_WybierzTransportujacego = new DevExpress.XtraEditors.HyperLinkEdit();
            this.cmbTransportujacy = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.Transportujacy_Info = new DevExpress.XtraRichEdit.RichEditControl();
            this.NumerRejestracyjny = new DevExpress.XtraEditors.TextEdit();
            this.Link_WybierzOddzial = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Oddzial_Info = new DevExpress.XtraEditors.TextEdit();
            this.Link_WybierzBudowe = new DevExpress.XtraEditors.HyperLinkEdit();
            this.KodBudowy = new DevExpress.XtraEditors.TextEdit();
            this.Komentarz = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_Pomoc = new DevExpress.XtraEditors.SimpleButton();
            this.przycisk_ok = new DevExpress.XtraEditors.SimpleButton();
            this.przycisk_anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKodKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeselNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDowodRegon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_KodBudowy = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_LinkWybierzBudowe = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty_Budowa = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.DaneKPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane_Kontrahenci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DaneKPO
            // 
            this.DaneKPO.DataSource = typeof(Allemex.Odpady.xKPO);
            // 
            // Dane_Kontrahenci
            // 
            this.Dane_Kontrahenci.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            this.Dane_Kontrahenci.Session = Allemex.Odpady.Interfejs.Program.BazaOdpady_KPO;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.TypDokumentu);
            this.layoutControl1.Controls.Add(this.cmbSeriaNumeracji);
            this.layoutControl1.Controls.Add(this.numer);
            this.layoutControl1.Controls.Add(this.data_wystawienia);
            this.layoutControl1.Controls.Add(this.KodOdpadu_Szukaj);
            this.layoutControl1.Controls.Add(this.Link_WybierzKodOdpadu);
            this.layoutControl1.Controls.Add(this.KodOdpadu_Info);
            this.layoutControl1.Controls.Add(this.Link_WybierzKEO);
            this.layoutControl1.Controls.Add(this.NumerKEO);
            this.layoutControl1.Controls.Add(this.Link_WybierzTowar);
            this.layoutControl1.Controls.Add(this.NazwaTowaru);
            this.layoutControl1.Controls.Add(this.cmbJednostka);
            this.layoutControl1.Controls.Add(this.Link_WybierzJednostke);
            this.layoutControl1.Controls.Add(this.IloscTowaru);
            this.layoutControl1.Controls.Add(this.CenaNetto);
            this.layoutControl1.Controls.Add(this.Link_WybierzKontrahenta);
            this.layoutControl1.Controls.Add(this.cmbKontrahent);
            this.layoutControl1.Controls.Add(this.Kontrahent_Info);
            this.layoutControl1.Controls.Add(this.MiejscePrzeznaczenia);
            this.layoutControl1.Controls.Add(this.Link_WybierzTransportujacego);
            this.layoutControl1.Controls.Add(this.cmbTransportujacy);
            this.layoutControl1.Controls.Add(this.Transportujacy_Info);
            this.layoutControl1.Controls.Add(this.NumerRejestracyjny);
            this.layoutControl1.Controls.Add(this.Link_WybierzOddzial);
            this.layoutControl1.Controls.Add(this.Oddzial_Info);
            this.layoutControl1.Controls.Add(this.Link_WybierzBudowe);
            this.layoutControl1.Controls.Add(this.KodBudowy);
            this.layoutControl1.Controls.Add(this.Komentarz);
            this.layoutControl1.Controls.Add(this.Przycisk_Pomoc);
            this.layoutControl1.Controls.Add(this.przycisk_ok);
            this.layoutControl1.Controls.Add(this.przycisk_anuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(640, 640);
            this.layoutControl1.TabIndex = 0;
            // 
            // TypDokumentu
            // 
            this.TypDokumentu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DaneKPO, "TypDokumentu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TypDokumentu.Name = "TypDokumentu";
            this.TypDokumentu.Properties.Items.AddRange(new object[] {
            "PZ",
            "WZ"});
            this.TypDokumentu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.TypDokumentu.StyleController = this.layoutControl1;
            this.TypDokumentu.TabIndex = 1;
            // 
            // cmbSeriaNumeracji
            // 
            this.cmbSeriaNumeracji.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DaneKPO, "SeriaNumeracji", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSeriaNumeracji.Name = "cmbSeriaNumeracji";
            this.cmbSeriaNumeracji.Properties.Items.AddRange(new object[] {
            Allemex.Odpady.Interfejs.HKonfiguracja.Obsluga_Domyslna_Seria_Odpadow});
            this.cmbSeriaNumeracji.StyleController = this.layoutControl1;
            this.cmbSeriaNumeracji.TabIndex = 2;
            // 
            // numer
            // 
            this.numer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DaneKPO, "Numer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numer.Name = "numer";
            this.numer.StyleController = this.layoutControl1;
            this.numer.TabIndex = 3;
            // 
            // data_wystawienia
            // 
            this.data_wystawienia.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.DaneKPO, "DataWystawienia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.data_wystawienia.Name = "data_wystawienia";
            this.data_wystawienia.TabIndex = 4;
            // 
            // KodOdpadu_Szukaj
            // 
            this.KodOdpadu_Szukaj.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DaneKPO, "KodOdpadu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.KodOdpadu_Szukaj.Name = "KodOdpadu_Szukaj";
            this.KodOdpadu_Szukaj.StyleController = this.layoutControl1;
            this.KodOdpadu_Szukaj.TabIndex = 5;
            // 
            // Link_WybierzKodOdpadu
            // 
            this.Link_WybierzKodOdpadu.Name = "Link_WybierzKodOdpadu";
            this.Link_WybierzKodOdpadu.Text = "Wybierz kod odpadu";
            this.Link_WybierzKodOdpadu.TabIndex = 6;
            // 
            // KodOdpadu_Info
            // 
            this.KodOdpadu_Info.Name = "KodOdpadu_Info";
            this.KodOdpadu_Info.TabIndex = 7;
            // 
            // Link_WybierzKEO
            // 
            this.Link_WybierzKEO.Name = "Link_WybierzKEO";
            this.Link_WybierzKEO.Text = "Wybierz kod ewidencyjny";
            this.Link_WybierzKEO.TabIndex = 8;
            // 
            // NumerKEO
            // 
            this.NumerKEO.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DaneKPO, "NumerKEO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NumerKEO.Name = "NumerKEO";
            this.NumerKEO.Properties.ReadOnly = true;
            this.NumerKEO.StyleController = this.layoutControl1;
            this.NumerKEO.TabIndex = 9;
            // 
            // Link_WybierzTowar
            // 
            this.Link_WybierzTowar.Name = "Link_WybierzTowar";
            this.Link_WybierzTowar.Text = "Wybierz towar";
            this.Link_WybierzTowar.TabIndex = 10;
            // 
            // NazwaTowaru
            // 
            this.NazwaTowaru.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DaneKPO, "NazwaTowaru", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NazwaTowaru.Name = "NazwaTowaru";
            this.NazwaTowaru.Properties.ReadOnly = true;
            this.NazwaTowaru.StyleController = this.layoutControl1;
            this.NazwaTowaru.TabIndex = 11;
            // 
            // cmbJednostka
            // 
            this.cmbJednostka.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DaneKPO, "Jednostka", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbJednostka.Name = "cmbJednostka";
            this.cmbJednostka.Properties.Items.AddRange(new object[] {
            "Mg",
            "kg"});
            this.cmbJednostka.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbJednostka.StyleController = this.layoutControl1;
            this.cmbJednostka.TabIndex = 12;
            // 
            // Link_WybierzJednostke
            // 
            this.Link_WybierzJednostke.Name = "Link_WybierzJednostke";
            this.Link_WybierzJednostke.Text = "Jednostka";
            this.Link_WybierzJednostke.TabIndex = 13;
            // 
            // IloscTowaru
            // 
            this.IloscTowaru.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DaneKPO, "MasaOdpadow", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.IloscTowaru.Name = "IloscTowaru";
            this.IloscTowaru.Properties.Increment = 0.1m;
            this.IloscTowaru.Properties.MaxValue = 100000000m;
            this.IloscTowaru.StyleController = this.layoutControl1;
            this.IloscTowaru.TabIndex = 14;
            // 
            // CenaNetto
            // 
            this.CenaNetto.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DaneKPO, "CenaNetto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CenaNetto.Name = "CenaNetto";
            this.CenaNetto.Properties.Increment = 0.1m;
            this.CenaNetto.Properties.MaxValue = 100000000m;
            this.CenaNetto.StyleController = this.layoutControl1;
            this.CenaNetto.TabIndex = 15;
            // 
            // Link_WybierzKontrahenta
            // 
            this.Link_WybierzKontrahenta.Name = "Link_WybierzKontrahenta";
            this.Link_WybierzKontrahenta.Text = "Wybierz kontrahenta";
            this.Link_WybierzKontrahenta.TabIndex = 16;
            // 
            // cmbKontrahent
            // 
            this.cmbKontrahent.Name = "cmbKontrahent";
            this.cmbKontrahent.Properties.DataSource = this.Dane_Kontrahenci;
            this.cmbKontrahent.Properties.DisplayMember = "Nazwa";
            this.cmbKontrahent.Properties.ValueMember = "Oid";
            this.cmbKontrahent.Properties.PopupView = this.dsSearchLookUpEdit1View;
            this.cmbKontrahent.StyleController = this.layoutControl1;
            this.cmbKontrahent.TabIndex = 17;
            // 
            // Kontrahent_Info
            // 
            this.Kontrahent_Info.Name = "Kontrahent_Info";
            this.Kontrahent_Info.TabIndex = 18;
            // 
            // MiejscePrzeznaczenia
            // 
            this.MiejscePrzeznaczenia.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DaneKPO, "MiejscePrzeznaczenia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MiejscePrzeznaczenia.Name = "MiejscePrzeznaczenia";
            this.MiejscePrzeznaczenia.StyleController = this.layoutControl1;
            this.MiejscePrzeznaczenia.TabIndex = 19;
            // 
            // Link_WybierzTransportujacego
            // 
            this.Link_WybierzTransportujacego.Name = "Link_WybierzTransportujacego";
            this.Link_WybierzTransportujacego.Text = "Wybierz transportującego";
            this.Link_WybierzTransportujacego.TabIndex = 20;
            // 
            // cmbTransportujacy
            // 
            this.cmbTransportujacy.Name = "cmbTransportujacy";
            this.cmbTransportujacy.Properties.DataSource = this.Dane_Kontrahenci;
            this.cmbTransportujacy.Properties.DisplayMember = "Nazwa";
            this.cmbTransportujacy.Properties.ValueMember = "Oid";
            this.cmbTransportujacy.Properties.PopupView = this.gridView1;
            this.cmbTransportujacy.StyleController = this.layoutControl1;
            this.cmbTransportujacy.TabIndex = 21;
            // 
            // Transportujacy_Info
            // 
            this.Transportujacy_Info.Name = "Transportujacy_Info";
            this.Transportujacy_Info.TabIndex = 22;
            // 
            // NumerRejestracyjny
            // 
            this.NumerRejestracyjny.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DaneKPO, "NumerRejestracyjny", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NumerRejestracyjny.Name = "NumerRejestracyjny";
            this.NumerRejestracyjny.StyleController = this.layoutControl1;
            this.NumerRejestracyjny.TabIndex = 23;
            // 
            // Link_WybierzOddzial
            // 
            this.Link_WybierzOddzial.Name = "Link_WybierzOddzial";
            this.Link_WybierzOddzial.Text = "Wybierz oddział";
            this.Link_WybierzOddzial.TabIndex = 24;
            // 
            // Oddzial_Info
            // 
            this.Oddzial_Info.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DaneKPO, "Oddzial_Info", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Oddzial_Info.Name = "Oddzial_Info";
            this.Oddzial_Info.Properties.ReadOnly = true;
            this.Oddzial_Info.StyleController = this.layoutControl1;
            this.Oddzial_Info.TabIndex = 25;
            // 
            // Link_WybierzBudowe
            // 
            this.Link_WybierzBudowe.Name = "Link_WybierzBudowe";
            this.Link_WybierzBudowe.Text = "Wybierz budowę";
            this.Link_WybierzBudowe.TabIndex = 26;
            // 
            // KodBudowy
            // 
            this.KodBudowy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DaneKPO, "KodBudowy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.KodBudowy.Name = "KodBudowy";
            this.KodBudowy.Properties.ReadOnly = true;
            this.KodBudowy.StyleController = this.layoutControl1;
            this.KodBudowy.TabIndex = 27;
            // 
            // Komentarz
            // 
            this.Komentarz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DaneKPO, "Komentarz", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Komentarz.Name = "Komentarz";
            this.Komentarz.StyleController = this.layoutControl1;
            this.Komentarz.TabIndex = 28;
            // 
            // Przycisk_Pomoc
            // 
            this.Przycisk_Pomoc.Name = "Przycisk_Pomoc";
            this.Przycisk_Pomoc.Text = "Pomoc";
            this.Przycisk_Pomoc.StyleController = this.layoutControl1;
            this.Przycisk_Pomoc.TabIndex = 29;
            // 
            // przycisk_ok
            // 
            this.przycisk_ok.Name = "przycisk_ok";
            this.przycisk_ok.Text = "OK";
            this.przycisk_ok.StyleController = this.layoutControl1;
            this.przycisk_ok.TabIndex = 30;
            // 
            // przycisk_anuluj
            // 
            this.przycisk_anuluj.Name = "przycisk_anuluj";
            this.przycisk_anuluj.Text = "Anuluj";
            this.przycisk_anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.przycisk_anuluj.StyleController = this.layoutControl1;
            this.przycisk_anuluj.TabIndex = 31;
            // 
            // dsSearchLookUpEdit1View
            // 
            this.dsSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKodKontrahenta,
            this.colNazwa,
            this.colPeselNip,
            this.colDowodRegon,
            this.colMiasto});
            this.dsSearchLookUpEdit1View.Name = "dsSearchLookUpEdit1View";
            this.dsSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colKodKontrahenta
            // 
            this.colKodKontrahenta.Caption = "Kod";
            this.colKodKontrahenta.FieldName = "Kod";
            this.colKodKontrahenta.Name = "colKodKontrahenta";
            this.colKodKontrahenta.Visible = true;
            this.colKodKontrahenta.VisibleIndex = 0;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            // 
            // colPeselNip
            // 
            this.colPeselNip.Caption = "PESEL/NIP";
            this.colPeselNip.FieldName = "NIP";
            this.colPeselNip.Name = "colPeselNip";
            this.colPeselNip.Visible = true;
            this.colPeselNip.VisibleIndex = 2;
            // 
            // colDowodRegon
            // 
            this.colDowodRegon.Caption = "Dowód/REGON";
            this.colDowodRegon.FieldName = "REGON";
            this.colDowodRegon.Name = "colDowodRegon";
            this.colDowodRegon.Visible = true;
            this.colDowodRegon.VisibleIndex = 3;
            // 
            // colMiasto
            // 
            this.colMiasto.Caption = "Miasto";
            this.colMiasto.FieldName = "Miasto";
            this.colMiasto.Name = "colMiasto";
            this.colMiasto.Visible = true;
            this.colMiasto.VisibleIndex = 4;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Kod";
            this.gridColumn1.FieldName = "Kod";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nazwa";
            this.gridColumn2.FieldName = "Nazwa";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "PESEL/NIP";
            this.gridColumn3.FieldName = "NIP";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Dowód/REGON";
            this.gridColumn4.FieldName = "REGON";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Miasto";
            this.gridColumn5.FieldName = "Miasto";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem25,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.tabbedControlGroup1,
            this.layoutControlItem16,
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.TypDokumentu;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem1.Text = "Typ dokumentu";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.cmbSeriaNumeracji;
            this.layoutControlItem25.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem25.Text = "Seria numeracji";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.numer;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem2.Text = "Numer";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.data_wystawienia;
            this.layoutControlItem3.Location = new System.Drawing.Point(440, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem3.Text = "Data wystawienia";
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 48);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Size = new System.Drawing.Size(620, 350);
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.LayoutControlGroup[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup5});
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.Przycisk_Pomoc;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 400);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(100, 24);
            this.layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(100, 400);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(340, 24);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.przycisk_ok;
            this.layoutControlItem7.Location = new System.Drawing.Point(440, 400);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(90, 24);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.przycisk_anuluj;
            this.layoutControlItem8.Location = new System.Drawing.Point(530, 400);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(90, 24);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem4,
            this.layoutControlItem12,
            this.layoutControlItem24,
            this.layoutControlItem20,
            this.layoutControlItem19,
            this.layoutControlItem29,
            this.layoutControlItem9,
            this.layoutControlItem6,
            this.layoutControlItem23,
            this.emptySpaceItem7});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Odpad";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.KodOdpadu_Szukaj;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem21.Text = "Kod odpadu (szukaj)";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.Link_WybierzKodOdpadu;
            this.layoutControlItem22.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.KodOdpadu_Info;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(620, 24);
            this.layoutControlItem4.Text = "Kod ewidencyjny";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.NumerKEO;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem12.Text = "Numer KEO";
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.Link_WybierzKEO;
            this.layoutControlItem24.Location = new System.Drawing.Point(440, 80);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.NazwaTowaru;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem20.Text = "Towar";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.Link_WybierzTowar;
            this.layoutControlItem19.Location = new System.Drawing.Point(440, 104);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.cmbJednostka;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem29.Text = "Jednostka";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.Link_WybierzJednostke;
            this.layoutControlItem9.Location = new System.Drawing.Point(440, 128);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.IloscTowaru;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem6.Text = "Ilość";
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.CenaNetto;
            this.layoutControlItem23.Location = new System.Drawing.Point(440, 152);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem23.Text = "Cena netto";
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 176);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(620, 24);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem13,
            this.layoutControlItem26,
            this.layoutControlItem15,
            this.emptySpaceItem2});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Kontrahent";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cmbKontrahent;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem5.Text = "Kontrahent";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.Link_WybierzKontrahenta;
            this.layoutControlItem13.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.Kontrahent_Info;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(620, 24);
            this.layoutControlItem26.Text = "Dane kontrahenta";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.MiejscePrzeznaczenia;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(620, 24);
            this.layoutControlItem15.Text = "Miejsce przeznaczenia";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 180);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(620, 24);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem11,
            this.emptySpaceItem3});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Text = "Transportujący";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.cmbTransportujacy;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem14.Text = "Transportujący";
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.Link_WybierzTransportujacego;
            this.layoutControlItem27.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.Transportujacy_Info;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(620, 24);
            this.layoutControlItem28.Text = "Dane transportującego";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.NumerRejestracyjny;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(620, 24);
            this.layoutControlItem11.Text = "Numer rejestracyjny";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 144);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(620, 24);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem18,
            this.Kontener_KodBudowy,
            this.Kontener_LinkWybierzBudowe,
            this.Kontener_Pusty_Budowa,
            this.layoutControlItem17,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.emptySpaceItem8});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Text = "Oddział i budowa";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.Oddzial_Info;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem10.Text = "Oddział";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.Link_WybierzOddzial;
            this.layoutControlItem18.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem18.TextVisible = false;
            // 
            // Kontener_KodBudowy
            // 
            this.Kontener_KodBudowy.Control = this.KodBudowy;
            this.Kontener_KodBudowy.Location = new System.Drawing.Point(0, 24);
            this.Kontener_KodBudowy.Name = "Kontener_KodBudowy";
            this.Kontener_KodBudowy.Size = new System.Drawing.Size(440, 24);
            this.Kontener_KodBudowy.Text = "Budowa";
            // 
            // Kontener_LinkWybierzBudowe
            // 
            this.Kontener_LinkWybierzBudowe.Control = this.Link_WybierzBudowe;
            this.Kontener_LinkWybierzBudowe.Location = new System.Drawing.Point(440, 24);
            this.Kontener_LinkWybierzBudowe.Name = "Kontener_LinkWybierzBudowe";
            this.Kontener_LinkWybierzBudowe.Size = new System.Drawing.Size(180, 24);
            this.Kontener_LinkWybierzBudowe.TextVisible = false;
            // 
            // Kontener_Pusty_Budowa
            // 
            this.Kontener_Pusty_Budowa.Location = new System.Drawing.Point(0, 48);
            this.Kontener_Pusty_Budowa.Name = "Kontener_Pusty_Budowa";
            this.Kontener_Pusty_Budowa.Size = new System.Drawing.Size(620, 24);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.Komentarz;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(620, 24);
            this.layoutControlItem17.Text = "Komentarz";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(620, 24);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(620, 24);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 144);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(620, 24);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(620, 24);
            // 
            // KPOOkno_Uproszczona
            // 
            this.AcceptButton = this.przycisk_ok;
            this.CancelButton = this.przycisk_anuluj;
            this.ClientSize = new System.Drawing.Size(640, 640);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KPOOkno_Uproszczona";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Karta przekazania odpadu";
            this.Shown += new System.EventHandler(this.KPOOkno_Uproszczona_Shown);
            this.przycisk_ok.Click += new System.EventHandler(this.przycisk_ok_Click);
            this.TypDokumentu.SelectedIndexChanged += new System.EventHandler(this.TypDokumentu_SelectedIndexChanged);
            this.Przycisk_Pomoc.Click += new System.EventHandler(this.Przycisk_Pomoc_Click);
            this.KodOdpadu_Szukaj.TextChanged += new System.EventHandler(this.KodOdpadu_Szukaj_TextChanged);
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);
            this.cmbTransportujacy.EditValueChanged += new System.EventHandler(this.cmbTransportujacy_EditValueChanged);
            this.cmbJednostka.SelectedIndexChanged += new System.EventHandler(this.cmbJednostka_SelectedIndexChanged);
            this.Link_WybierzBudowe.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzBudowe_OpenLink);
            this.Link_WybierzOddzial.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzOddzial_OpenLink);
            this.Link_WybierzTowar.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzTowar_OpenLink);
            this.Link_WybierzKodOdpadu.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKodOdpadu_OpenLink);
            this.Link_WybierzKEO.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKEO_OpenLink);
            this.Link_WybierzKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKontrahenta_OpenLink);
            this.Link_WybierzTransportujacego.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzTransportujacego_OpenLink);
            ((System.ComponentModel.ISupportInitialize)(this.DaneKPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane_Kontrahenci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
