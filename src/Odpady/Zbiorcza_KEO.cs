/*
 * Collects waste register cards (xKEO) for one contractor over a date range, lets the user pick a
 * waste code, and previews a combined report of the matching card items. Load fills the contractor
 * lookup and sets the date range from the earliest and latest card dates. Generuj kody fills the
 * code combo from the cards in that range. OK then filters the cards by the chosen code, splits
 * their items into numbered pages in TempKEOPozycja and passes that list to Drukuj. The Wytworzone
 * box switches the contractor match between ObiektOdbioru.Podmiot and KontrahentObiekt.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using Allemex.Odpady.Dialog;
using Allemex.Kontrahenci;
using DevExpress.XtraLayout;
using Allemex.Odpady.ViewModel;
using System.Collections.Generic;
using Allemex.Odpady.Raporty;

namespace Allemex.Odpady
{
	public class Kontrahent_ZbiorczaKEO : DevExpress.XtraEditors.XtraForm
	{
		xKontrahent _Kontrahent;
		/// <summary>
		/// Set by cmb_Kontrahent_EditValueChanged. Przycisk_OK_Click passes it to QuickKEO and
		/// TempKEO.
		/// </summary>
		public xKontrahent Kontrahent
		{
			get
			{
				return _Kontrahent;
			}
			set
			{
				_Kontrahent = value;
			}
		}

		List<string> _Kody;
		public List<string> Kody
		{
			get
			{
				return _Kody;
			}
			set
			{
				_Kody = value;
			}
		}

		public Kontrahent_ZbiorczaKEO()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Rebuilds the waste code list for the selected contractor; with no contractor the list
		/// stays empty. Cards match on the receiving object's Podmiot while Wytworzone is false and
		/// on KontrahentObiekt otherwise.
		/// </summary>
		private void Przycisk_GenerujKody_Click(object sender, EventArgs e)
		{
			cmb_KodOdpadu.Properties.Items.Clear();
			xKontrahent kontrahent = cmb_Kontrahent.EditValue as xKontrahent;
			if(kontrahent == null)
				return;
			XPQuery<xKEO> qry = new XPQuery<xKEO>(Imiona.UOW);
			var kartyKontrahenta = qry.Where(x => Wytworzone.EditValue.Equals(false) ? x.ObiektOdbioru.Podmiot == kontrahent : x.KontrahentObiekt == kontrahent);
			// Adding one minute to the card's midnight keeps cards from DataOd's own day onward: a
			// card on that day gives one minute past DataOd's midnight, which compares greater.
			var kartyOdDaty = kartyKontrahenta.Where(x => DateTime.Compare(x.Data.Date.AddMinutes(1), Convert.ToDateTime(DataOd.EditValue).Date) > 0);
			// The same trick makes DataDo exclusive: a card on DataDo's day gives one minute past
			// its midnight, which is not earlier, so only days before DataDo pass.
			var kartyWZakresieDat = kartyOdDaty.Where(x => DateTime.Compare(x.Data.Date.AddMinutes(1), Convert.ToDateTime(DataDo.EditValue).Date) < 0);
			var lista = kartyWZakresieDat.ToList();
			for(int i = 0; i < lista.Count; i++)
			{
				if(!Inicjuj.Magazyny.ExistsFirstObject<xKEO>(x => x.Id == lista[i].Id))
					continue;
				QuickKEO quick = new QuickKEO();
				quick.xKEO = lista[i];
				quick.Kontrahent = cmb_Kontrahent.EditValue as xKontrahent;
				quick.Grupuj = true;
				// Items are registered before Pozycje is read below, and IndexOf keeps each code
				// in the combo once.
				quick.ZarejestrujPozycje();
				for(int j = 0; j < quick.xKEO.Pozycje.Count; j++)
				{
					int ind = cmb_KodOdpadu.Properties.Items.IndexOf(quick.xKEO.Pozycje[j].Kod);
					if(ind < 0)
						cmb_KodOdpadu.Properties.Items.Add(quick.xKEO.Pozycje[j].Kod);
				}
			}
		}

		private void Zbiorcza_KEO_Load(object sender, EventArgs e)
		{
			// The designer's contractor collection is replaced by a new one on Imiona.UOW, sorted
			// by Nazwa. Clearing and resetting the lookup's DataSource binds it to this new
			// instance.
			Dane = new XPCollection(Imiona.UOW, typeof(xKontrahent));
			this.WindowState = FormWindowState.Maximized;
			Wytworzone.EditValue = false;
			Dane.Sorting.Clear();
			Dane.Sorting.Add(new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));

			cmb_Kontrahent.Properties.DataSource = null;
			cmb_Kontrahent.Properties.DataSource = Dane;
			// DataDo gets one day added to the latest card date because the end bound is
			// exclusive, so cards on the last day still pass.
			DataOd.EditValue = Inicjuj.Magazyny.Min<xKEO>(x => x.Data);
			DataDo.EditValue = Inicjuj.Magazyny.Max<xKEO>(x => x.Data).AddDays(1);
		}

		private void cmb_Kontrahent_EditValueChanged(object sender, EventArgs e)
		{
			_Kontrahent = cmb_Kontrahent.EditValue as xKontrahent;
		}

		/// <summary>
		/// The query matches the contractor through the lookup's EditValue, while item registration
		/// and TempKEO use the Kontrahent property.
		/// </summary>
		private void Przycisk_OK_Click(object sender, EventArgs e)
		{
			WaitDialog.ShowWaitForm("Trwa tworzenie zbiorczego KEO");
			XPQuery<xKEO> qry = new XPQuery<xKEO>(Imiona.UOW);
			var kartyKontrahenta = qry.Where(x => Wytworzone.EditValue.Equals(false) ? x.ObiektOdbioru.Podmiot == cmb_Kontrahent.EditValue : x.KontrahentObiekt == cmb_Kontrahent.EditValue);
			var kartyOdDaty = kartyKontrahenta.Where(x => DateTime.Compare(x.Data.Date.AddMinutes(1), Convert.ToDateTime(DataOd.EditValue).Date) > 0);
			var kartyWZakresieDat = kartyOdDaty.Where(x => DateTime.Compare(x.Data.Date.AddMinutes(1), Convert.ToDateTime(DataDo.EditValue).Date) < 0);
			// Items are registered for every card in the range, as "Generuj kody" does, so the code
			// is matched against each card's items even when that button was not pressed.
			foreach(xKEO karta in kartyWZakresieDat.ToList())
				new QuickKEO { xKEO = karta, Kontrahent = this.Kontrahent, Grupuj = true }.ZarejestrujPozycje();
			// Keeps cards that have an item whose Kod equals the combo text, then reloads them by
			// Id into a typed collection. This local Dane hides the contractor field of the same
			// name.
			var kartyZKodem = kartyWZakresieDat.Where(x => x.Pozycje.Select(p => p.Kod).AsQueryable().Contains(cmb_KodOdpadu.Text));

			XPCollection<xKEO> Dane = new XPCollection<xKEO>(Imiona.UOW);
			Dane.Criteria = new InOperator("Id", kartyZKodem.Select(x => x.Id));

			foreach(var k in Dane)
			{
				foreach(var g in k.Pozycje)
				{
					KEO_Pozycja_ViewModel kpv = g as KEO_Pozycja_ViewModel;
					if(kpv != null)
					{
						// Each view-model item gets its OKZ combo entry looked up by the item's
						// date, and its OKZ_2014_MS and OKZ_2015 are cleared.
						xKodyOdpadowZakazowComboprint OKZ_C = XPQuery_KodyOdpadowZakazow.FindOKZCombo(Inicjuj.UOW, kpv.Data);
						kpv.OKZ_2014_MS = null;
						kpv.OKZ_2015 = null;
						kpv.OKZ_Combo = OKZ_C;
					}
				}
			}

			TempKEO tKEO;
			// Stays null if no card passes, and Drukuj then receives a null data source.
			TempKEOPozycja = null;
			int strona = 0;
			for(int i = 0; i < Dane.Count; i++)
			{
				tKEO = new TempKEO(cmb_KodOdpadu.Text, this.Kontrahent, Dane[i], Wytworzone.Checked, true);

				// A card counts only if its first TempKEO item falls in the range, tested as
				// above. Pages start at 1: the first passing card creates the list and moves
				// strona from 0 to 1, its items get page 1, then strona becomes 2 for the next
				// card.
				if(tKEO.Pozycje.Count > 0 &&
					DateTime.Compare(tKEO.Pozycje[0].Data.Date.AddMinutes(1), Convert.ToDateTime(DataOd.EditValue).Date) > 0 && 
					(DateTime.Compare(tKEO.Pozycje[0].Data.Date.AddMinutes(1), Convert.ToDateTime(DataDo.EditValue).Date) < 0))
				{
					if(tKEO.Pozycje.Count == 0)
						continue;
					if(strona == 0)
					{
						TempKEOPozycja = new List<TempKEO_Pozycja>();
						strona++;
					}
					for(int j = 0; j < tKEO.Pozycje.Count; j++)
					{
						tKEO.Pozycje[j].Strona = strona;
						TempKEOPozycja.Add(tKEO.Pozycje[j]);

					}
					strona++;
				}
			}


			WaitDialog.CloseForm();

			Drukuj(true, null);
		}

		List<TempKEO_Pozycja> TempKEOPozycja;

		/// <summary>
		/// Uses TempKEOPozycja as the data source and the current time as Parametr_DataPrzyjecia.
		/// With podglad true it builds the document and shows a preview; otherwise it prints.
		/// </summary>
		void Drukuj(bool podglad, DevExpress.Xpo.XPCollection<xKPO> lista)
		{
			KartaEwidencji_Odpadow_v2 raport = new KartaEwidencji_Odpadow_v2("Norweska");
			raport.DataSource = TempKEOPozycja;
			raport.Parametr_DataPrzyjecia.Type = typeof(System.DateTime);
			raport.Parametr_DataPrzyjecia.Value = DateTime.Now;
			if(podglad)
			{
				raport.CreateDocument();
				DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(raport);
				printTool.ShowPreview();
			}
			else
				raport.Print();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod wygenerowany przez Projektanta składników

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.DateEdit DataDo;
		private DevExpress.XtraEditors.DateEdit DataOd;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.SimpleButton Przycisk_GenerujKody;
		private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmb_Kontrahent;
		private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraEditors.ComboBoxEdit cmb_KodOdpadu;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraEditors.SimpleButton Anuluj;
		private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
		private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
		private DevExpress.XtraGrid.Columns.GridColumn colPesel;
		private DevExpress.XtraGrid.Columns.GridColumn colREGON;
		private DevExpress.XtraEditors.CheckEdit Wytworzone;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

		/// <summary>
		/// Wires Load, the lookup change and both button clicks. Anuluj carries DialogResult.Cancel
		/// and is the form's CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.Wytworzone = new DevExpress.XtraEditors.CheckEdit();
			this.Anuluj = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
			this.cmb_KodOdpadu = new DevExpress.XtraEditors.ComboBoxEdit();
			this.Przycisk_GenerujKody = new DevExpress.XtraEditors.SimpleButton();
			this.cmb_Kontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
			this.Dane = new DevExpress.Xpo.XPCollection(this.components);
			this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPesel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colREGON = new DevExpress.XtraGrid.Columns.GridColumn();
			this.DataDo = new DevExpress.XtraEditors.DateEdit();
			this.DataOd = new DevExpress.XtraEditors.DateEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Wytworzone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_KodOdpadu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_Kontrahent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataDo.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataDo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataOd.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataOd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.Wytworzone);
			this.layoutControl1.Controls.Add(this.Anuluj);
			this.layoutControl1.Controls.Add(this.Przycisk_OK);
			this.layoutControl1.Controls.Add(this.cmb_KodOdpadu);
			this.layoutControl1.Controls.Add(this.Przycisk_GenerujKody);
			this.layoutControl1.Controls.Add(this.cmb_Kontrahent);
			this.layoutControl1.Controls.Add(this.DataDo);
			this.layoutControl1.Controls.Add(this.DataOd);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(504, 186);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// Wytworzone
			// 
			this.Wytworzone.Location = new System.Drawing.Point(12, 60);
			this.Wytworzone.Name = "Wytworzone";
			this.Wytworzone.Properties.Caption = "Wytworzone";
			this.Wytworzone.Size = new System.Drawing.Size(156, 20);
			this.Wytworzone.StyleController = this.layoutControl1;
			this.Wytworzone.TabIndex = 3;
			// 
			// Anuluj
			// 
			this.Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Anuluj.Location = new System.Drawing.Point(392, 148);
			this.Anuluj.Name = "Anuluj";
			this.Anuluj.Size = new System.Drawing.Size(100, 22);
			this.Anuluj.StyleController = this.layoutControl1;
			this.Anuluj.TabIndex = 7;
			this.Anuluj.Text = "Anuluj";
			// 
			// Przycisk_OK
			// 
			this.Przycisk_OK.Location = new System.Drawing.Point(292, 148);
			this.Przycisk_OK.Name = "Przycisk_OK";
			this.Przycisk_OK.Size = new System.Drawing.Size(96, 22);
			this.Przycisk_OK.StyleController = this.layoutControl1;
			this.Przycisk_OK.TabIndex = 6;
			this.Przycisk_OK.Text = "OK";
			this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
			// 
			// cmb_KodOdpadu
			// 
			this.cmb_KodOdpadu.Location = new System.Drawing.Point(88, 86);
			this.cmb_KodOdpadu.Name = "cmb_KodOdpadu";
			this.cmb_KodOdpadu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmb_KodOdpadu.Size = new System.Drawing.Size(404, 20);
			this.cmb_KodOdpadu.StyleController = this.layoutControl1;
			this.cmb_KodOdpadu.TabIndex = 5;
			// 
			// Przycisk_GenerujKody
			// 
			this.Przycisk_GenerujKody.Location = new System.Drawing.Point(372, 60);
			this.Przycisk_GenerujKody.Name = "Przycisk_GenerujKody";
			this.Przycisk_GenerujKody.Size = new System.Drawing.Size(120, 22);
			this.Przycisk_GenerujKody.StyleController = this.layoutControl1;
			this.Przycisk_GenerujKody.TabIndex = 4;
			this.Przycisk_GenerujKody.Text = "Generuj kody";
			this.Przycisk_GenerujKody.Click += new System.EventHandler(this.Przycisk_GenerujKody_Click);
			// 
			// cmb_Kontrahent
			// 
			this.cmb_Kontrahent.Location = new System.Drawing.Point(88, 12);
			this.cmb_Kontrahent.Name = "cmb_Kontrahent";
			this.cmb_Kontrahent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmb_Kontrahent.Properties.DataSource = this.Dane;
			this.cmb_Kontrahent.Properties.DisplayMember = "Nazwa";
			this.cmb_Kontrahent.Properties.PopupView = this.searchLookUpEdit1View;
			this.cmb_Kontrahent.Size = new System.Drawing.Size(404, 20);
			this.cmb_Kontrahent.StyleController = this.layoutControl1;
			this.cmb_Kontrahent.TabIndex = 0;
			this.cmb_Kontrahent.EditValueChanged += new System.EventHandler(this.cmb_Kontrahent_EditValueChanged);
			// 
			// Dane
			// 
			this.Dane.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
			// 
			// searchLookUpEdit1View
			// 
			this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colNazwa,
			this.colMiasto,
			this.colPesel,
			this.colREGON});
			this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
			this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// colNazwa
			// 
			this.colNazwa.Caption = "Nazwa";
			this.colNazwa.FieldName = "Nazwa";
			this.colNazwa.Name = "colNazwa";
			this.colNazwa.Visible = true;
			this.colNazwa.VisibleIndex = 0;
			// 
			// colMiasto
			// 
			this.colMiasto.Caption = "Miasto";
			this.colMiasto.FieldName = "Miasto";
			this.colMiasto.Name = "colMiasto";
			this.colMiasto.Visible = true;
			this.colMiasto.VisibleIndex = 1;
			// 
			// colPesel
			// 
			this.colPesel.Caption = "PESEL";
			this.colPesel.FieldName = "Pesel";
			this.colPesel.Name = "colPesel";
			this.colPesel.Visible = true;
			this.colPesel.VisibleIndex = 2;
			// 
			// colREGON
			// 
			this.colREGON.Caption = "REGON";
			this.colREGON.FieldName = "REGON";
			this.colREGON.Name = "colREGON";
			this.colREGON.Visible = true;
			this.colREGON.VisibleIndex = 3;
			// 
			// DataDo
			// 
			this.DataDo.EditValue = null;
			this.DataDo.Location = new System.Drawing.Point(328, 36);
			this.DataDo.Name = "DataDo";
			this.DataDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DataDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DataDo.Size = new System.Drawing.Size(164, 20);
			this.DataDo.StyleController = this.layoutControl1;
			this.DataDo.TabIndex = 2;
			// 
			// DataOd
			// 
			this.DataOd.EditValue = null;
			this.DataOd.Location = new System.Drawing.Point(88, 36);
			this.DataOd.Name = "DataOd";
			this.DataOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DataOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DataOd.Size = new System.Drawing.Size(164, 20);
			this.DataOd.StyleController = this.layoutControl1;
			this.DataOd.TabIndex = 1;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem3,
			this.layoutControlItem1,
			this.layoutControlItem2,
			this.layoutControlItem8,
			this.emptySpaceItem5,
			this.layoutControlItem4,
			this.layoutControlItem5,
			this.emptySpaceItem1,
			this.emptySpaceItem4,
			this.layoutControlItem6,
			this.layoutControlItem7});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(504, 186);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.cmb_Kontrahent;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(484, 24);
			this.layoutControlItem3.Text = "Kontrahent";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 13);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.DataOd;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(244, 24);
			this.layoutControlItem1.Text = "Data od";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 13);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.DataDo;
			this.layoutControlItem2.Location = new System.Drawing.Point(244, 24);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(240, 24);
			this.layoutControlItem2.Text = "Data do";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 13);
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.Wytworzone;
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(160, 26);
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			// 
			// emptySpaceItem5
			// 
			this.emptySpaceItem5.AllowHotTrack = false;
			this.emptySpaceItem5.Location = new System.Drawing.Point(160, 48);
			this.emptySpaceItem5.Name = "emptySpaceItem5";
			this.emptySpaceItem5.Size = new System.Drawing.Size(200, 26);
			this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.Przycisk_GenerujKody;
			this.layoutControlItem4.Location = new System.Drawing.Point(360, 48);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(124, 26);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.cmb_KodOdpadu;
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 74);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(484, 24);
			this.layoutControlItem5.Text = "Kod odpadu";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 13);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 98);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(484, 38);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.Location = new System.Drawing.Point(0, 136);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(280, 30);
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.Przycisk_OK;
			this.layoutControlItem6.Location = new System.Drawing.Point(280, 136);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(100, 30);
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.Anuluj;
			this.layoutControlItem7.Location = new System.Drawing.Point(380, 136);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(104, 30);
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			// 
			// Kontrahent_ZbiorczaKEO
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Anuluj;
			this.ClientSize = new System.Drawing.Size(504, 186);
			this.Controls.Add(this.layoutControl1);
			this.Name = "Kontrahent_ZbiorczaKEO";
			this.Text = "Zbiorcza karta ewidencji odpadów";
			this.Load += new System.EventHandler(this.Zbiorcza_KEO_Load);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Wytworzone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_KodOdpadu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_Kontrahent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataDo.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataDo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataOd.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataOd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

	}
}
