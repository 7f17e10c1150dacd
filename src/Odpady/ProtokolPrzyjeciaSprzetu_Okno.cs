using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using Allemex;
using DevExpress.XtraBars;

namespace Allemex.Odpady
{
	/// <summary>
	/// Protokół Przyjęcia Sprzętu - Okno
	/// </summary>
	public class ProtokolPrzyjeciaSprzetu_Okno : XtraForm
	{
		public ProtokolPrzyjeciaSprzetu_Okno()
		{
		}

		/// <summary>
		/// The document this window edits. Nothing in this class assigns it, so the caller must set
		/// it before the window is used.
		/// </summary>
		public ProtokolPrzyjeciaSprzetu Dokument { get; set; }
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.DateEdit DataWystawienia;
		private DevExpress.XtraEditors.TextEdit Numer;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
		private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraEditors.TextEdit NumerKwituWagowego;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraEditors.TextEdit NumerZlecenia;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
		private DevExpress.XtraGrid.GridControl ListaTowarow;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListyTowarow;
		private DevExpress.XtraGrid.GridControl ListaKodow;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListyKodow;
		private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_Okno_NazwaSprzetu;
		private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu;
		private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu2001;
		private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu1602;
		private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_Okno_NazwaGrupy;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn WidokListyKodow_Masa;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
		private DevExpress.XtraEditors.TextEdit NumerRejestracyjnySamochodu;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraEditors.TextEdit Transportujacy;
		private DevExpress.XtraEditors.TextEdit Przekazujacy;
		private DevExpress.XtraEditors.TextEdit Zleceniodawca;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraEditors.TextEdit Magazyn;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzZleceniodawce;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzPrzekazujacego;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzTransportujacego;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzMagazyn;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
		private DevExpress.XtraEditors.ComboBoxEdit MiesiacRozliczenia;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraEditors.SpinEdit RokRozliczenia;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraEditors.SimpleButton PrzyciskGenerujKPO;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraEditors.SimpleButton PrzyciskPrzypiszKPO;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraEditors.SimpleButton PrzyciskOtworzKPO;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzSerie;
		private DevExpress.XtraLayout.LayoutControlItem Link_WybierzSerie_Kontener;
		private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_Okno_ZrodloPochodzenia;
		private DevExpress.XtraEditors.SimpleButton PrzyciskPrzypiszZrodlo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		private DevExpress.XtraGrid.GridControl ListaOdpadow;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListyOdpadow;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
		private DevExpress.XtraEditors.MemoEdit Notatka;
		private DevExpress.XtraEditors.ComboBoxEdit RodzajPrzekazujacego;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
		private DevExpress.XtraEditors.TextEdit Zleceniodawca_Szukaj;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
		private DevExpress.XtraEditors.TextEdit Przekazujacy_Szukaj;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
		private DevExpress.XtraEditors.TextEdit Transportujacy_Szukaj;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
		private DevExpress.XtraEditors.DropDownButton Przycisk_MenuDrukuj;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
		private DevExpress.XtraBars.PopupMenu MenuDrukowania;
		private DevExpress.XtraBars.BarButtonItem MenuDrukowanie_KPO;
		private DevExpress.XtraBars.BarButtonItem MenuDrukowanie_KPO_Protokol;
		private DevExpress.XtraBars.BarManager PasekNarzedzi;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraEditors.SimpleButton PrzyciskPodgladWydruku;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
		private DevExpress.XtraBars.BarButtonItem MenuDrukowanie_Protokol;
		private DevExpress.XtraEditors.TextEdit EkoMaster;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
		private DevExpress.XtraEditors.SimpleButton Przycisk_UsunPowiazanieZKPO;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
		private DevExpress.XtraEditors.CheckEdit PrzyjecieZbierajacy;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
		private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_Okno_IloscSztukSprzetu;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_Okno_PelnaGrupa;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
		private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
		private DevExpress.XtraEditors.SimpleButton Przycisk_UsunPozycjeKodow;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraEditors.SimpleButton Przycisk_WeryfikujKody;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_ZrodloPochodzenia;
		private DevExpress.XtraEditors.DropDownButton Przycisk_PrzypiszKEZSEiE;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
		private DevExpress.XtraBars.PopupMenu Menu_PrzypiszKEZSEiE;
		private DevExpress.XtraBars.PopupMenu Menu_PrzypiszKEO;
		private DevExpress.XtraBars.BarButtonItem Menu_PrzypiszKEZSEiE_Automatycznie;
		private DevExpress.XtraBars.BarButtonItem Menu_PrzypiszKEZSEiE_Recznie;
		private DevExpress.XtraEditors.DropDownButton Przycisk_PrzypiszKEO;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
		private DevExpress.XtraBars.BarButtonItem Menu_PrzypiszKEO_Automatycznie;
		private DevExpress.XtraBars.BarButtonItem Menu_PrzypiszKEO_Recznie;
		private DevExpress.XtraEditors.DateEdit DataWprowadzenia;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
		private DevExpress.XtraEditors.SimpleButton Przycisk_SzukajKPO;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
		private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzFakturujacego;
		private DevExpress.XtraEditors.TextEdit Fakturujacy;
		private DevExpress.XtraEditors.TextEdit Fakturujacy_Szukaj;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;

		/// <summary>
		/// Shown fires once, the first time the form is displayed, after Load. Work placed here
		/// runs with the window already visible.
		/// </summary>
		private void ProtokolPrzyjeciaSprzetu_Okno_Shown(object sender, EventArgs e)
		{
		}

		private void WidokListyTowarow_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
		}

		private void Link_WybierzZleceniodawce_OpenLink(object sender, OpenLinkEventArgs e)
		{
		}

		private void Link_WybierzPrzekazujacego_OpenLink(object sender, OpenLinkEventArgs e)
		{
		}

		private void Link_WybierzTransportujacego_OpenLink(object sender, OpenLinkEventArgs e)
		{
		}

		private void Link_WybierzMagazyn_OpenLink(object sender, OpenLinkEventArgs e)
		{
		}

		private void PrzyciskOK_Click(object sender, EventArgs e)
		{
		}

		private void WidokListyKodow_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
		}

		private void PrzyciskPrzypiszKPO_Click(object sender, EventArgs e)
		{
		}

		private void PrzyciskGenerujKPO_Click(object sender, EventArgs e)
		{
		}

		private void PrzyciskOtworzKPO_Click(object sender, EventArgs e)
		{
		}

		private void Link_WybierzSerie_OpenLink(object sender, OpenLinkEventArgs e)
		{
		}

		private void PrzyciskPrzypiszZrodlo_Click(object sender, EventArgs e)
		{
		}

		private void WidokListyOdpadow_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
		}

		/// <summary>
		/// Leave fires when focus moves off the control, whether by Tab, a mouse click elsewhere,
		/// or closing the window. Anything done here runs for each of those paths.
		/// </summary>
		private void Zleceniodawca_Szukaj_Leave(object sender, EventArgs e)
		{
		}

		private void Przekazujacy_Szukaj_Leave(object sender, EventArgs e)
		{
		}

		private void Transportujacy_Szukaj_Leave(object sender, EventArgs e)
		{
		}

		private void MenuDrukowanie_KPO_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		/// <summary>
		/// Takes the source grid as its only input and returns a GridControl.
		/// </summary>
		private DevExpress.XtraGrid.GridControl KlonujListe(DevExpress.XtraGrid.GridControl zrodlo)
		{
			return null;
		}

		private void MenuDrukowanie_KPO_Protokol_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void PrzyciskPodgladWydruku_Click(object sender, EventArgs e)
		{
		}

		private void MenuDrukowanie_Protokol_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void Przycisk_UsunPowiazanieZKPO_Click(object sender, EventArgs e)
		{
		}

		private void PrzyciskAnuluj_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// FormClosing runs for every close request, including the title-bar button and Alt+F4.
		/// Setting e.Cancel to true keeps the window open, whichever path started the close.
		/// </summary>
		private void ProtokolPrzyjeciaSprzetu_Okno_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		private void Przycisk_UsunPozycjeKodow_Click(object sender, EventArgs e)
		{
		}

		private void Przycisk_WeryfikujKody_Click(object sender, EventArgs e)
		{
		}

		private void Menu_PrzypiszKEZSEiE_Automatycznie_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void Menu_PrzypiszKEZSEiE_Recznie_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void Menu_PrzypiszKEO_Automatycznie_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void Menu_PrzypiszKEO_Recznie_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void Przycisk_SzukajKPO_Click(object sender, EventArgs e)
		{
		}

		private void Fakturujacy_Szukaj_Leave(object sender, EventArgs e)
		{
		}

		private void Link_WybierzFakturujacego_OpenLink(object sender, OpenLinkEventArgs e)
		{
		}

		/// <summary>
		/// Dispose(bool) follows the framework pattern. disposing is true only for an explicit
		/// Dispose call, the only time owned objects such as components may be released. It is
		/// false when called from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		}

		private void InitializeComponent()
		{
		}
	}
}
