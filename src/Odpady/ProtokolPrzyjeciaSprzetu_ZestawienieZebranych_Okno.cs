/*
 * Shows rows of stawkitransportowebazowe whose transport date lies in the chosen date range, with
 * the group and type of the linked odpadygruparodzaj row, in a read-only grid. The form also has a
 * print preview and buttons that collapse or expand grid groups. Otworz is public, so it can be
 * called from outside as well as from the Otwórz button. It checks the month and year choice with
 * Dane.Okres.UstawOkres_ZWybory, builds the query from DataOd and DataDo, and hands it to
 * PozycjeRaportuGetData together with the PozycjaRaportu type to fill raport. raport then serves
 * as both the grid's data source and the preview's data.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    public class ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One grid row. Each grid column reaches its property through a FieldName string with the
        /// same name, so the names must stay in step.
        /// </summary>
        private class PozycjaRaportu
        {
            public string NazwaSprzetu { get; set; }
            public string NumerGrupy { get; set; }
            public string NazwaGrupy { get; set; }
            public string NumerRodzaju { get; set; }
            public string NazwaRodzaju { get; set; }
            public decimal IloscZebrana { get; set; }
            /// <summary>
            /// Recomputed from the kilogram amount, group and type on each read. The Mg column is
            /// bound to it.
            /// </summary>
            public decimal IloscZebranaMg => Dane.Odpady.KonwersjaWagi(IloscZebrana, NumerGrupy, NumerRodzaju);
            public string Zleceniodawca { get; set; }
            public string Przekazujacy { get; set; }
            public int ZrodloPochodzenia { get; set; }
            /// <summary>
            /// Recomputed on each read through Dane.Odpady.SymbolZrodlaPochodzeniaOdpadow, and the
            /// "Źródło pochodzenia" column shows this text.
            /// </summary>
            public string ZrodloPochodzenia_Opis => Dane.Odpady.SymbolZrodlaPochodzeniaOdpadow(ZrodloPochodzenia);
            public string EkoMaster { get; set; }
            /// <summary>
            /// Starts true for every new row. PrzyjecieZbierajacy_Opis turns true into "Zbierający"
            /// and false into the second label, and the "Zbierający" column shows that text.
            /// </summary>
            public bool PrzyjecieZbierajacy { get; set; } = true;
            public string PrzyjecieZbierajacy_Opis => PrzyjecieZbierajacy ? "Zbierający" : "Zbierający and";
        }

        /// <summary>
        /// Untyped list filled by reference in Otworz. It is null until the first load, and a print
        /// preview opened before then receives null.
        /// </summary>
        private ArrayList raport;

        private string Zapytanie_Miesiac;
        private string Zapytanie_Rok;
        private string Zapytanie_Okres;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SpinEdit Rok;
        private DevExpress.XtraEditors.ComboBoxEdit Miesiac;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOtworz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Zleceniodawca;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Ilosc;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_ZrodloPochodzenia;
        private DevExpress.XtraEditors.SimpleButton PrzyciskRozwinGrupy;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZwinGrupy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.DateEdit DataDo;
        private DevExpress.XtraEditors.DateEdit DataOd;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_DataOd;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_DataDo;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Przekazujacy;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_EkoMaster;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPodgladWydruku;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_IloscMg;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Zbierajacy;

        public ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno()
        {
            InitializeComponent();
        }

        public void Otworz()
        {
            // AfterShow runs even when the period check fails, and in that case the grid keeps the
            // rows of the previous load.
            PrzyciskOtworz.BeforeShow();


            if (Dane.Okres.UstawOkres_ZWybory(
                Miesiac.SelectedIndex,
                Rok.EditText,
                Zapytanie_Miesiac,
                Zapytanie_Rok,
                Zapytanie_Okres))
            {
                // stb.DataTransportu must lie between 00:00:00 on DataOd and 23:59:59 on DataDo.
                // The WHERE clause keeps only rows with Usuniety 0 in stb, zlt, worekbigbag,
                // odpadygruparodzaj and zparz. It also requires zparz.TransportStruktura 0,
                // zparz.FormaDokumentu 1 and zlt.Zakonczony 1. An order with several passing
                // zleceniatransportowewarunki rows yields one row per match. The aliases
                // NumerGrupy, NazwaGrupy, NumerRodzaju, NazwaRodzaju and Zleceniodawca carry
                // PozycjaRaportu property names. There is no ORDER BY, so rows arrive in database
                // order.
                string SQL =



                    "SELECT OdpadyGrupaRodzaj.IdB as NumerGrupy, OdpadyGrupaRodzaj.Nazwa as NazwaGrupy, " + Environment.NewLine +
                    "OdpadyGrupaRodzaj.IdC as NumerRodzaju, OdpadyGrupaRodzaj.Nazwa1 as NazwaRodzaju, " + Environment.NewLine +
                    "stb.ID as StawkiTransportowe_Id, congen.generujnrpozycji(stb.ID, 'PozycjaRozliczeniaWorkow', '', 'NrPozycji') as Transport_NrPozycji, " + Environment.NewLine +
                    "zleca.Zleceniodawca_Nazwa as Zleceniodawca, zleca.Zleceniodawca_NIP as Zleceniodawca_NIP, " + Environment.NewLine +
                    "zleca.Zleceniodawca_Ulica, zleca.Zleceniodawca_NrDomu, zleca.Zleceniodawca_MiejscowoscKodPocztowy, zleca.Zleceniodawca_Wojewodztwo, stb.DataTransportu as Transport_DataTransportu, " + Environment.NewLine +
                    "stb.Wartosc as Transport_Wartosc " + Environment.NewLine +
                    "FROM stawkitransportowebazowe as stb " + Environment.NewLine +
                    "JOIN zleceniatransportow as zlt ON stb.ZleceniaTransportow_Id = zlt.ID AND stb.Usuniety = 0 AND zlt.Usuniety = 0 " + Environment.NewLine +
                    "AND stb.DataTransportu >='" + MetodyWlasneTekstowe.DataToDateString_YYYMMDD(DataOd.DateTime) + " 00:00:00'" + " AND stb.DataTransportu <='" + MetodyWlasneTekstowe.DataToDateString_YYYMMDD(DataDo.DateTime) + " 23:59:59'" +
                    "JOIN zleceniodawcatransport as zleca ON zlt.Zleceniodawca_ID = zleca.ID " + Environment.NewLine +
                    "JOIN worekbigbag ON stb.WorekBigBag_Id = worekbigbag.Id " + Environment.NewLine +
                    "JOIN odpadygruparodzaj ON worekbigbag.OdpadyGrupaRodzaj_Id = odpadygruparodzaj.Id " + Environment.NewLine +
                    "JOIN zleceniatransportowewarunki AS ztzk ON zlt.Id = ztzk.ZleceniaTransportow_Id " + Environment.NewLine +
                    "JOIN zlecenieodbioruwarunki as zparz ON ztzk.ZleceniaOdbioru_Warunki_Id = zparz.Id " + Environment.NewLine +
                    "WHERE stb.Usuniety = 0 AND zlt.Usuniety = 0 AND worekbigbag.Usuniety = 0 AND odpadygruparodzaj.Usuniety = 0 AND zparz.Usuniety = 0 AND zparz.TransportStruktura = 0 AND zparz.FormaDokumentu = 1 AND zlt.Zakonczony = 1";



                SQL = SQL.Replace("@ZapytanieMiesiac", Zapytanie_Miesiac);
                SQL = SQL.Replace("@ZapytanieRok", Zapytanie_Rok);
                SQL = SQL.Replace("@ZapytanieOkres", Zapytanie_Okres);

                // raport is passed by reference along with the row type, then set again as the
                // DataSource and reread by the grid.
                Dane.MgmtDB.Odpady.PozycjeRaportuGetData(SQL, ref raport, typeof(PozycjaRaportu));
                Lista.DataSource = raport;
                Lista.RefreshDataSource();


            }

            PrzyciskOtworz.AfterShow();
        }

        private void PrzyciskOtworz_Click(object sender, EventArgs e)
        {
            Otworz();
        }

        /// <summary>
        /// CollapseAllGroups and ExpandAllGroups act only on group rows, so they change nothing
        /// while the view has no grouping column.
        /// </summary>
        private void PrzyciskZwinGrupy_Click(object sender, EventArgs e)
        {
            WidokListy.CollapseAllGroups();
        }

        private void PrzyciskRozwinGrupy_Click(object sender, EventArgs e)
        {
            WidokListy.ExpandAllGroups();
        }

        private void Miesiac_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Rok is enabled only while a month is selected. A new selection resets Rok to the
            // current year, and index -1 disables it but keeps its value.
            bool Cbx_Wlaczony = Miesiac.SelectedIndex != -1;

            Rok.Enabled = Cbx_Wlaczony;

            if (Cbx_Wlaczony)
            {
                Rok.EditValue = DateTime.Today.Year;
            }



        }

        private void PrzyciskPodgladWydruku_Click(object sender, EventArgs e)
        {
            // The title is the caption followed by DataOd " - " DataDo in short date format, with
            // the rows taken from raport.
            WydrukListy.Utworz(Text + " " + DataOd.DateTime.ToShortDateString() + " - " + DataDo.DateTime.ToShortDateString(), WidokListy, raport).ShowPreview();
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
        /// Wires both group buttons, the month box, Otwórz and preview to their handlers. The dates
        /// start at today, Rok starts disabled, and the grid is read-only. The Mg, source and
        /// Zbierający columns read the computed properties IloscZebranaMg, ZrodloPochodzenia_Opis
        /// and PrzyjecieZbierajacy_Opis.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Rok = new DevExpress.XtraEditors.SpinEdit();
            this.Miesiac = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PrzyciskOtworz = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Zleceniodawca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Ilosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_ZrodloPochodzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskRozwinGrupy = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskZwinGrupy = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DataDo = new DevExpress.XtraEditors.DateEdit();
            this.DataOd = new DevExpress.XtraEditors.DateEdit();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_DataOd = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_DataDo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Przekazujacy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_EkoMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_IloscMg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Zbierajacy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();

            // layoutControl1
            this.layoutControl1.Controls.Add(this.PrzyciskPodgladWydruku);
            this.layoutControl1.Controls.Add(this.DataDo);
            this.layoutControl1.Controls.Add(this.DataOd);
            this.layoutControl1.Controls.Add(this.PrzyciskRozwinGrupy);
            this.layoutControl1.Controls.Add(this.PrzyciskZwinGrupy);
            this.layoutControl1.Controls.Add(this.Rok);
            this.layoutControl1.Controls.Add(this.Miesiac);
            this.layoutControl1.Controls.Add(this.PrzyciskOtworz);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;

            // PrzyciskPodgladWydruku
            this.PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
            this.PrzyciskPodgladWydruku.Text = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.Click += new System.EventHandler(this.PrzyciskPodgladWydruku_Click);

            // DataDo
            this.DataDo.Name = "DataDo";
            this.DataDo.EditValue = DateTime.Today;

            // DataOd
            this.DataOd.Name = "DataOd";
            this.DataOd.EditValue = DateTime.Today;

            // PrzyciskRozwinGrupy
            this.PrzyciskRozwinGrupy.Name = "PrzyciskRozwinGrupy";
            this.PrzyciskRozwinGrupy.Text = "Rozwiń grupy";
            this.PrzyciskRozwinGrupy.Click += new System.EventHandler(this.PrzyciskRozwinGrupy_Click);

            // PrzyciskZwinGrupy
            this.PrzyciskZwinGrupy.Name = "PrzyciskZwinGrupy";
            this.PrzyciskZwinGrupy.Text = "Zwiń grupy";
            this.PrzyciskZwinGrupy.Click += new System.EventHandler(this.PrzyciskZwinGrupy_Click);

            // Rok
            this.Rok.Name = "Rok";
            this.Rok.Enabled = false;
            this.Rok.EditValue = DateTime.Today.Year;

            // Miesiac
            this.Miesiac.Name = "Miesiac";
            this.Miesiac.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Miesiac.Properties.Items.AddRange(new object[] {
                "Styczeń", "Luty", "Marzec", "Kwiecień", "Maj", "Czerwiec",
                "Lipiec", "Sierpień", "Wrzesień", "Październik", "Listopad", "Grudzień"});
            this.Miesiac.SelectedIndexChanged += new System.EventHandler(this.Miesiac_SelectedIndexChanged);

            // PrzyciskOtworz
            this.PrzyciskOtworz.Name = "PrzyciskOtworz";
            this.PrzyciskOtworz.Text = "Otwórz";
            this.PrzyciskOtworz.Click += new System.EventHandler(this.PrzyciskOtworz_Click);

            // Lista
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            // WidokListy
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NumerGrupy,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaGrupy,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NumerRodzaju,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaRodzaju,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaSprzetu,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Ilosc,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_IloscMg,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Zleceniodawca,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Przekazujacy,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_ZrodloPochodzenia,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_EkoMaster,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Zbierajacy});

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NumerGrupy.Caption = "Nr grupy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NumerGrupy.FieldName = "NumerGrupy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NumerGrupy.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NumerGrupy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NumerGrupy.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaGrupy.Caption = "Grupa";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaGrupy.FieldName = "NazwaGrupy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaGrupy.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaGrupy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaGrupy.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NumerRodzaju.Caption = "Nr rodzaju";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NumerRodzaju.FieldName = "NumerRodzaju";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NumerRodzaju.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NumerRodzaju";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NumerRodzaju.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaRodzaju.Caption = "Rodzaj";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaRodzaju.FieldName = "NazwaRodzaju";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaRodzaju.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaRodzaju";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaRodzaju.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaSprzetu.Caption = "Sprzęt";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaSprzetu.FieldName = "NazwaSprzetu";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaSprzetu.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaSprzetu";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_NazwaSprzetu.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Ilosc.Caption = "Ilość [kg]";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Ilosc.FieldName = "IloscZebrana";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Ilosc.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Ilosc";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Ilosc.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_IloscMg.Caption = "Ilość [Mg]";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_IloscMg.FieldName = "IloscZebranaMg";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_IloscMg.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_IloscMg";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_IloscMg.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_IloscMg.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Zleceniodawca.Caption = "Zleceniodawca";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Zleceniodawca.FieldName = "Zleceniodawca";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Zleceniodawca.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Zleceniodawca";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Zleceniodawca.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Przekazujacy.Caption = "Przekazujący";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Przekazujacy.FieldName = "Przekazujacy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Przekazujacy.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Przekazujacy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Przekazujacy.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_ZrodloPochodzenia.Caption = "Źródło pochodzenia";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_ZrodloPochodzenia.FieldName = "ZrodloPochodzenia_Opis";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_ZrodloPochodzenia.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_ZrodloPochodzenia";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_ZrodloPochodzenia.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_EkoMaster.Caption = "EkoMaster";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_EkoMaster.FieldName = "EkoMaster";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_EkoMaster.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_EkoMaster";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_EkoMaster.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Zbierajacy.Caption = "Zbierający";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Zbierajacy.FieldName = "PrzyjecieZbierajacy_Opis";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Zbierajacy.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Zbierajacy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno_Zbierajacy.Visible = true;

            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem2,
                this.layoutControlItem3,
                this.Kontener_DataOd,
                this.Kontener_DataDo,
                this.layoutControlItem4,
                this.Kontener_Pusty,
                this.layoutControlItem5,
                this.layoutControlItem6,
                this.emptySpaceItem1,
                this.layoutControlItem7,
                this.emptySpaceItem2,
                this.layoutControlItem1});

            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;

            this.layoutControlItem2.Control = this.Miesiac;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Miesiąc";

            this.layoutControlItem3.Control = this.Rok;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Rok";

            this.layoutControlItem4.Control = this.PrzyciskOtworz;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;

            this.layoutControlItem5.Control = this.PrzyciskZwinGrupy;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;

            this.layoutControlItem6.Control = this.PrzyciskRozwinGrupy;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;

            this.layoutControlItem7.Control = this.PrzyciskPodgladWydruku;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextVisible = false;

            this.Kontener_DataOd.Control = this.DataOd;
            this.Kontener_DataOd.Name = "Kontener_DataOd";
            this.Kontener_DataOd.Text = "Data od";

            this.Kontener_DataDo.Control = this.DataDo;
            this.Kontener_DataDo.Name = "Kontener_DataDo";
            this.Kontener_DataDo.Text = "Data do";

            this.Kontener_Pusty.Name = "Kontener_Pusty";
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Name = "emptySpaceItem2";

            // Okno
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_Okno";
            this.Text = "Zestawienie zebranych";
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
