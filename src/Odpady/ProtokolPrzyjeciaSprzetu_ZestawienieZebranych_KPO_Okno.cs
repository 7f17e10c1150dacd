/*
 * Loads equipment intake positions for a date range into a read-only grid, with a print preview of
 * the same rows. Pressing Otwórz runs Otworz, which first checks the month and year choice with
 * Dane.Okres.UstawOkres_ZWybory. It then builds one SQL text from the DataOd and DataDo values and
 * has Dane.MgmtDB.Odpady.PozycjeRaportuGetData fill raport. That list is the grid's data source
 * and is also what the print preview receives, so both show the rows of the last load. The month
 * box only controls the year box; the rows themselves are filtered by the two date editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    public class ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// One grid row. Grid columns find their values through FieldName strings equal to these
        /// property names, so a renamed property leaves its column without data.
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
            /// Computed on every read from the kilogram amount plus the group and type numbers, so
            /// the tonne value is never stored. The Mg column is bound to it.
            /// </summary>
            public decimal IloscZebranaMg => Dane.Odpady.KonwersjaWagi(IloscZebrana, NumerGrupy, NumerRodzaju);
            public string Zleceniodawca { get; set; }
            public string Przekazujacy { get; set; }
            public int ZrodloPochodzenia { get; set; }
            /// <summary>
            /// Recomputed on every read from the stored number through
            /// Dane.Odpady.SymbolZrodlaPochodzeniaOdpadow. The "Źródło pochodzenia" column is bound
            /// to this text, not to the raw number.
            /// </summary>
            public string ZrodloPochodzenia_Opis => Dane.Odpady.SymbolZrodlaPochodzeniaOdpadow(ZrodloPochodzenia);
            public string EkoMaster { get; set; }
            public DateTime DataWystawienia { get; set; }
            public string NumerKPO { get; set; }
        }
        private string Zapytanie_Miesiac;
        private string Zapytanie_Rok;
        private string Zapytanie_Okres;
        /// <summary>
        /// Filled by reference in Otworz and shared by the grid and the print preview. It stays
        /// null until the first load, and a preview opened before then receives null.
        /// </summary>
        private List<PozycjaRaportu> raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPodgladWydruku;
        private DevExpress.XtraEditors.DateEdit DataDo;
        private DevExpress.XtraEditors.DateEdit DataOd;
        private DevExpress.XtraEditors.SimpleButton PrzyciskRozwinGrupy;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZwinGrupy;
        private DevExpress.XtraEditors.SpinEdit Rok;
        private DevExpress.XtraEditors.ComboBoxEdit Miesiac;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOtworz;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_DataOd;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_DataDo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO;
        private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia;

        public ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selecting a month (index 0 to 11) enables Rok and resets it to the current year,
        /// overwriting any year typed earlier. Clearing the selection gives index -1, which
        /// disables Rok but keeps its value. Example: choosing "Marzec" gives index 2, so Rok is
        /// enabled and set to today's year.
        /// </summary>
        private void Miesiac_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bool Cbx_Wlaczony = Miesiac.SelectedIndex != -1;

            Rok.Enabled = Cbx_Wlaczony;

            if (Cbx_Wlaczony)
            {
                Rok.EditValue = DateTime.Today.Year;
            }



        }

        /// <summary>
        /// The title is the form caption, a space, DataOd, " - " and DataDo, with both dates in the
        /// current culture's short date format. The rows come from raport and the column layout
        /// comes from WidokListy.
        /// </summary>
        private void PrzyciskPodgladWydruku_Click(object sender, EventArgs e)
        {
            WydrukListy.Utworz(Text + " " + DataOd.DateTime.ToShortDateString() + " - " + DataDo.DateTime.ToShortDateString(), WidokListy, raport).ShowPreview();
        }
        /// <summary>
        /// Runs between PrzyciskOtworz.BeforeShow and AfterShow, and AfterShow is reached whether
        /// or not the period check passes. When the check fails, the grid keeps the rows of the
        /// previous load.
        /// </summary>
        private void Otworz()
        {
            PrzyciskOtworz.BeforeShow();


            if ( Dane.Okres.UstawOkres_ZWybory(Miesiac.SelectedIndex,Rok.EditText,Zapytanie_Miesiac,Zapytanie_Rok,Zapytanie_Okres))
            {
               
                    // PrzyjecieSprzetu.DataPrzyjecia and EwidencjaOpakowan2.DataPrzeliczenia must
                    // both fall between 00:00:00 on DataOd and 23:59:59 on DataDo, so equal dates
                    // cover that single whole day. The inner joins drop any position that lacks a
                    // Przekazujacy, PozSkupu, ZleceniaTransportow, Zleceniodawca, Odpady or
                    // Surowce row. KartaPrzekazaniaOdpadow is left-joined, so positions without
                    // one stay in the result with a null DataWystawienia. Each matching
                    // EwidencjaOpakowan2 record with TypZdarzenia 2 yields its own row. Only
                    // positions with SkupOdOsobyFizycznej 0 and a StatusFakturyZakupu below the
                    // integer value of Wprowadzono_Poprawnie are kept, ordered by NrPozycji.
                    string SQL =
                            " SELECT " + Environment.NewLine +
                            " PrzyjecieSprzetu.NrPozycji as PrzyjecieSprzetu_NumerPrzyjecia," + Environment.NewLine +
                            " PrzyjecieSprzetuPozycja.ZrodloPochodzenia as ZrodloPochodzenia, " + Environment.NewLine +
                         "PrzyjecieSprzetu.NrPozycji as PrzyjecieSprzetu_NumerPrzyjecia," + System.Environment.NewLine +
                        "KartaPrzekazaniaOdpadow.DataWystawienia as DataWystawienia," + System.Environment.NewLine +
                        "PrzyjecieSprzetu.DataPrzyjecia as PrzyjecieSprzetu_DataPrzyjecia," + System.Environment.NewLine +
                        "Przekazujacy.Nazwa as Przekazujacy," + System.Environment.NewLine +
                        "Zleceniodawca.Nazwa as Zleceniodawca," + System.Environment.NewLine +
                        "PozSkupu.Rej as PrzyjecieSprzetuPozycja_POJAZD," + System.Environment.NewLine +
                        "Surowce.Nazwa as NazwaSprzetu," + System.Environment.NewLine +
                        "PrzyjecieSprzetuPozycja.Ilosc as IloscZebrana," + System.Environment.NewLine +
                        "PrzyjecieSprzetuPozycja.Opakowania as PrzyjecieSprzetuPozycja_Opakowania," + System.Environment.NewLine +
                        "PrzyjecieSprzetuPozycja.SposobPakowania as PrzyjecieSprzetuPozycja_SposobPakowania," + System.Environment.NewLine +
                        "PrzyjecieSprzetuPozycja.PrzewidywaneZagrozenie as PrzyjecieSprzetuPozycja_PrzewidywaneZagrozenie" + System.Environment.NewLine +
                        " FROM PrzyjecieSprzetuPozycja" + Environment.NewLine +
                        " JOIN PrzyjecieSprzetu ON PrzyjecieSprzetuPozycja.PrzyjecieSprzetu_Id=PrzyjecieSprzetu.Id" + Environment.NewLine +
                        " AND PrzyjecieSprzetuPozycja.Usuniety=0 AND PrzyjecieSprzetu.Usuniety=0" + Environment.NewLine +
                        " AND PrzyjecieSprzetu.DataPrzyjecia >='" + MetodyWlasneTekstowe.DataToDateString_YYYMMDD(DataOd.DateTime) + " 00:00:00'" + " AND PrzyjecieSprzetu.DataPrzyjecia <='" + MetodyWlasneTekstowe.DataToDateString_YYYMMDD(DataDo.DateTime) + " 23:59:59'" + Environment.NewLine +
                        " AND PrzyjecieSprzetuPozycja.SkupOdOsobyFizycznej=0 and PrzyjecieSprzetuPozycja.StatusFakturyZakupu <" + ((int)OdpadyMgr.StatusEdycji_FakturyZakupu.Wprowadzono_Poprawnie).ToString() + Environment.NewLine +
                        " JOIN Przekazujacy ON PrzyjecieSprzetu.Przekazujacy_Id=Przekazujacy.Id" + Environment.NewLine +
                        " JOIN PozSkupu ON PrzyjecieSprzetuPozycja.PozSkupu_Id = PozSkupu.Id" + Environment.NewLine +
                        " JOIN ZleceniaTransportow ON PozSkupu.ZleceniaTransportow_Id = ZleceniaTransportow.Id" + Environment.NewLine +
                        " JOIN Zleceniodawca ON ZleceniaTransportow.Zleceniodawca_Id = Zleceniodawca.Id" + Environment.NewLine +
                        " JOIN Odpady ON PozSkupu.Odpady_Id = Odpady.Id" + Environment.NewLine +
                        " JOIN Surowce ON PozSkupu.Surowce_Id = Surowce.Id" + Environment.NewLine +
                        " LEFT OUTER JOIN KartaPrzekazaniaOdpadow ON PrzyjecieSprzetuPozycja.KartaPrzekazaniaOdpadow_Id=KartaPrzekazaniaOdpadow.Id" + Environment.NewLine + System.Environment.NewLine +
                         " JOIN EwidencjaOpakowan2 ON PozSkupu.Id=EwidencjaOpakowan2.RodzajOperacji_Id" + System.Environment.NewLine +
                         "AND EwidencjaOpakowan2.Usuniety=0" + System.Environment.NewLine +
                         "AND EwidencjaOpakowan2.DataPrzeliczenia >='" + MetodyWlasneTekstowe.DataToDateString_YYYMMDD(DataOd.DateTime) + " 00:00:00'" + " AND EwidencjaOpakowan2.DataPrzeliczenia <='" + MetodyWlasneTekstowe.DataToDateString_YYYMMDD(DataDo.DateTime) + " 23:59:59'" + System.Environment.NewLine +
                         "AND EwidencjaOpakowan2.TypZdarzenia = 2" + System.Environment.NewLine +
                        " ORDER BY PrzyjecieSprzetu.NrPozycji;";
                    
                    
                // String.Replace swaps every occurrence of the token and leaves the text as it is
                // when the token does not occur.
                SQL = SQL.Replace("@ZapytanieMiesiac", Zapytanie_Miesiac);
                SQL = SQL.Replace("@ZapytanieRok", Zapytanie_Rok);
                SQL = SQL.Replace("@ZapytanieOkres", Zapytanie_Okres);


                // The aliases NazwaSprzetu, IloscZebrana, ZrodloPochodzenia, Przekazujacy,
                // Zleceniodawca and DataWystawienia carry PozycjaRaportu property names. raport is
                // passed by reference, so the reassigned list becomes the DataSource, and
                // RefreshDataSource makes the grid read it again.
                Dane.MgmtDB.Odpady.PozycjeRaportuGetData(SQL, ref raport);
                Lista.DataSource = raport;
                Lista.RefreshDataSource();

       
            }
            PrzyciskOtworz.AfterShow();


        }

        private void PrzyciskOtworz_Click(object sender, EventArgs e)
        {
            Otworz();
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
        /// DataOd and DataDo start at today. Rok starts disabled at the current year, and Miesiac
        /// accepts only its twelve list entries because typing is disabled. The grid cannot be
        /// edited. The Mg column reads IloscZebranaMg through its FieldName, and the source column
        /// reads ZrodloPochodzenia_Opis.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraEditors.SimpleButton();
            this.DataDo = new DevExpress.XtraEditors.DateEdit();
            this.DataOd = new DevExpress.XtraEditors.DateEdit();
            this.PrzyciskRozwinGrupy = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskZwinGrupy = new DevExpress.XtraEditors.SimpleButton();
            this.Rok = new DevExpress.XtraEditors.SpinEdit();
            this.Miesiac = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PrzyciskOtworz = new DevExpress.XtraEditors.SimpleButton();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_DataOd = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_DataDo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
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

            // PrzyciskZwinGrupy
            this.PrzyciskZwinGrupy.Name = "PrzyciskZwinGrupy";
            this.PrzyciskZwinGrupy.Text = "Zwiń grupy";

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
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO,
                this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia});

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy.Caption = "Nr grupy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy.FieldName = "NumerGrupy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerGrupy.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy.Caption = "Grupa";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy.FieldName = "NazwaGrupy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaGrupy.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju.Caption = "Nr rodzaju";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju.FieldName = "NumerRodzaju";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerRodzaju.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju.Caption = "Rodzaj";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju.FieldName = "NazwaRodzaju";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaRodzaju.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu.Caption = "Sprzęt";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu.FieldName = "NazwaSprzetu";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NazwaSprzetu.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc.Caption = "Ilość [kg]";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc.FieldName = "IloscZebrana";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Ilosc.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg.Caption = "Ilość [Mg]";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg.FieldName = "IloscZebranaMg";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg.UnboundType = DevExpress.Data.UnboundColumnType.Bound;
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_IloscMg.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca.Caption = "Zleceniodawca";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca.FieldName = "Zleceniodawca";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Zleceniodawca.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy.Caption = "Przekazujący";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy.FieldName = "Przekazujacy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_Przekazujacy.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia.Caption = "Źródło pochodzenia";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia.FieldName = "ZrodloPochodzenia_Opis";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_ZrodloPochodzenia.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster.Caption = "EkoMaster";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster.FieldName = "EkoMaster";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_EkoMaster.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO.Caption = "Nr KPO";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO.FieldName = "NumerKPO";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_NumerKPO.Visible = true;

            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia.Caption = "Data wystawienia";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia.FieldName = "DataWystawienia";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia";
            this.ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno_DataWystawienia.Visible = true;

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
            this.Name = "ProtokolPrzyjeciaSprzetu_ZestawienieZebranych_KPO_Okno";
            this.Text = "Zestawienie zebranych - KPO";
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
