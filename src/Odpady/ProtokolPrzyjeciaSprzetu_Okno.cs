/*
 * Edits one equipment acceptance protocol held in Dokument and works directly on its persistent
 * objects. When the form is shown, a new document gets default dates, period, warehouse and
 * series. Its fields are then copied into the editors, and its Pozycje and Kody collections are
 * bound to grids. Party pickers (a selection dialog or a search box checked on Leave) assign a
 * contractor and refresh the read-only labels through PokazStrony. Edits to the code grid rebuild
 * the per-code summary through PokazOdpady. PrzyciskOK_Click copies the editors back, numbers the
 * document and commits its session, while KPO cards are created and edited in separate UnitOfWork
 * instances on the same data layer and commit on their own.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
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
			InitializeComponent();
		}

		/// <summary>
		/// The protocol being edited. It must be assigned before the form is shown, because the
		/// Shown handler and every other handler dereference it and its Session. The OK button
		/// casts Session to UnitOfWork, so a session of any other type makes that cast throw.
		/// </summary>
		public ProtokolPrzyjeciaSprzetu Dokument { get; set; }
		/// <summary>
		/// Container passed to the BarManager and the three popup menus; Dispose releases it
		/// together with them.
		/// </summary>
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
		/// <summary>
		/// Bound to Dokument.Pozycje in the Shown handler; the new-item row at the bottom lets rows
		/// be added straight into that collection.
		/// </summary>
		private DevExpress.XtraGrid.GridControl ListaTowarow;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListyTowarow;
		/// <summary>
		/// Bound to Dokument.Kody; every cell edit here rebuilds the summary in ListaOdpadow.
		/// </summary>
		private DevExpress.XtraGrid.GridControl ListaKodow;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListyKodow;
		private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_Okno_NazwaSprzetu;
		private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu;
		private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu2001;
		private DevExpress.XtraGrid.Columns.GridColumn ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu1602;
		/// <summary>
		/// Despite its name, this column is bound to the NumerGrupy field with the caption "Numer
		/// grupy"; WidokListyTowarow_CellValueChanged compares e.Column with this field.
		/// </summary>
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
		/// <summary>
		/// Twelve month names in calendar order, so list index 0..11 corresponds to month 1..12.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit MiesiacRozliczenia;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		/// <summary>
		/// Whole-number spinner limited to 2000..2100.
		/// </summary>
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
		/// <summary>
		/// Shows the anonymous rows built by PokazOdpady; its view is set non-editable, so nothing
		/// is written back.
		/// </summary>
		private DevExpress.XtraGrid.GridControl ListaOdpadow;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListyOdpadow;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
		private DevExpress.XtraEditors.MemoEdit Notatka;
		/// <summary>
		/// Index 0 is "Osoba fizyczna" and 1 is "Firma"; the document stores the index itself.
		/// </summary>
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

		private void ProtokolPrzyjeciaSprzetu_Okno_Shown(object sender, EventArgs e)
		{
			// Defaults apply only to an object not yet saved in its session, so reopening a saved
			// protocol keeps its stored values.
			if (Dokument.Session.IsNewObject(Dokument))
			{
				Dokument.DataWystawienia = DateTime.Today;
				Dokument.DataWprowadzenia = DateTime.Today;
				Dokument.MiesiacRozliczenia = DateTime.Today.Month;
				Dokument.RokRozliczenia = DateTime.Today.Year;
				Dokument.PrzyjecieZbierajacy = true;
				// Stays 0 when no default warehouse exists.
				Dokument.MagazynId = Allemex.Odpady.Magazyn.PobierzDomyslny(Dokument.Session)?.Id ?? 0;
				// Series are ordered by Domyslna descending and the first is taken; with no series
				// at all, Seria becomes null.
				Dokument.Seria = Dokument.Session.Query<PZS_SeriaDokumentow>().OrderByDescending(p => p.Domyslna).FirstOrDefault();
			}
			Numer.EditValue = Dokument.Numer;
			DataWystawienia.DateTime = Dokument.DataWystawienia;
			DataWprowadzenia.DateTime = Dokument.DataWprowadzenia;
			NumerKwituWagowego.EditValue = Dokument.NumerKwituWagowego;
			NumerZlecenia.EditValue = Dokument.NumerZlecenia;
			NumerRejestracyjnySamochodu.EditValue = Dokument.NumerRejestracyjnySamochodu;
			EkoMaster.EditValue = Dokument.EkoMaster;
			Notatka.EditValue = Dokument.Notatka;
			// Month 3 selects index 2, "Marzec"; a stored 0 gives -1, which leaves the combo with
			// no selection.
			MiesiacRozliczenia.SelectedIndex = Dokument.MiesiacRozliczenia - 1;
			RokRozliczenia.EditValue = Dokument.RokRozliczenia;
			RodzajPrzekazujacego.SelectedIndex = Dokument.RodzajPrzekazujacego;
			PrzyjecieZbierajacy.Checked = Dokument.PrzyjecieZbierajacy;
			PokazStrony();
			// Binding the live collections means grid edits change the document's own objects,
			// which are persisted only by the commit in PrzyciskOK_Click.
			ListaTowarow.DataSource = Dokument.Pozycje;
			ListaKodow.DataSource = Dokument.Kody;
			// Called after Kody is bound so the summary reflects the same rows.
			PokazOdpady();
		}

		/// <summary>
		/// Strony protokołu, magazyn i seria w polach okna
		/// </summary>
		private void PokazStrony()
		{
			// Null-conditional access leaves the field empty for a party that is not set.
			Zleceniodawca.EditValue = Dokument.Zleceniodawca?.Nazwa;
			Przekazujacy.EditValue = Dokument.Przekazujacy?.Nazwa;
			Transportujacy.EditValue = Dokument.Transportujacy?.Nazwa;
			Fakturujacy.EditValue = Dokument.Fakturujacy?.Nazwa;
			Magazyn.EditValue = Dokument.NazwaMagazynu;
			// With no series, the link falls back to its prompt text.
			Link_WybierzSerie.EditValue = Dokument.Seria?.Nazwa ?? "Wybierz serię";
		}

		/// <summary>
		/// Masy pozycji kodów zsumowane według kodu odpadu
		/// </summary>
		private void PokazOdpady()
		{
			// Builds a snapshot list that must be rebuilt after any change to Kody. For example,
			// two code rows with the same KodOdpadu and masses 100 and 250 give one row with Masa
			// 350. KonwersjaWagi gets that sum with both further arguments null, and KEO_Numer is
			// the first non-null number in the group. Rows with a null code are grouped together
			// under a null key.
			ListaOdpadow.DataSource = Dokument.Kody.GroupBy(k => k.KodOdpadu).Select(g => new
			{
				KodOdpadu = g.Key,
				Masa = g.Sum(k => k.Masa),
				MasaMg = Dane.Odpady.KonwersjaWagi(g.Sum(k => k.Masa), null, null),
				KEO_Numer = g.Select(k => k.KEO_Numer).FirstOrDefault(n => n != null)
			}).ToList();
		}

		/// <summary>
		/// Kontrahent o nazwie zawierającej wpisany tekst (pierwszy według nazwy), null gdy tekst pusty lub brak takiego
		/// </summary>
		private Allemex.Kontrahenci.xKontrahent Szukaj(TextEdit Pole)
		{
			// Convert.ToString turns a null EditValue into an empty string, so an empty box
			// returns null without querying.
			string tekst = Convert.ToString(Pole.EditValue).Trim();
			if (tekst == "")
				return null;
			// Loads every contractor into memory and filters there with a case-insensitive
			// substring match in the current culture. For example, "abc" matches both "Abc Metal"
			// and "Zabc", and ordering by name returns "Abc Metal". Contractors with a null name
			// are skipped.
			return Dokument.Session.Query<Allemex.Kontrahenci.xKontrahent>().ToList()
				.Where(k => k.Nazwa != null && k.Nazwa.IndexOf(tekst, StringComparison.CurrentCultureIgnoreCase) >= 0)
				.OrderBy(k => k.Nazwa).FirstOrDefault();
		}

		/// <summary>
		/// Kontrahent wskazany na liście kontrahentów w trybie wyboru (w sesji protokołu), null po Anuluj
		/// </summary>
		private Allemex.Kontrahenci.xKontrahent WybierzKontrahenta(Allemex.Kontrahenci.xKontrahent Obecny)
		{
			using (var okno = new Allemex.Kontrahenci.ListaKontrahentow_Okno())
			{
				// The current party is passed as its counterpart in Aplikacja.Sesja, found by Oid,
				// or null when no party is set yet.
				okno.xModel = Obecny == null ? null : Allemex.Dodatki.Aplikacja.Sesja.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(Obecny.Oid);
				okno.Otworz();
				// A cancelled dialog or an empty choice gives null. Otherwise the chosen
				// contractor is looked up again by Oid in Dokument.Session, because XPO requires a
				// persistent reference to live in the same session as the object that holds it.
				return okno.DialogResult == DialogResult.OK && okno.xModel != null ? Dokument.Session.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(okno.xModel.Oid) : null;
			}
		}

		private void WidokListyTowarow_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// Grupa wpisana numerem albo nazwą: numer i nazwa ze słownika grup sprzętu
			var pozycja = (ProtokolPrzyjeciaSprzetu_Pozycja)WidokListyTowarow.GetRow(e.RowHandle);
			// Reacts only to edits of the column bound to NumerGrupy, and only for a real row.
			if (e.Column == ProtokolPrzyjeciaSprzetu_Okno_NazwaGrupy && pozycja != null)
			{
				// Loads all equipment kinds and takes the first top-level one (Nazwa_Grupa null)
				// whose Numer or Nazwa equals the typed text. Typing a group's name therefore
				// replaces it with the group's number and fills NazwaGrupy. When nothing matches,
				// the typed text stays as entered.
				xRodzajSprzetuIZuzytegoWSprzetu grupa = Dokument.Session.Query<xRodzajSprzetuIZuzytegoWSprzetu>().ToList()
					.FirstOrDefault(g => g.Nazwa_Grupa == null && (g.Numer == pozycja.NumerGrupy || g.Nazwa == pozycja.NumerGrupy));
				if (grupa != null)
				{
					pozycja.NumerGrupy = grupa.Numer;
					pozycja.NazwaGrupy = grupa.Nazwa;
				}
			}
		}

		private void Link_WybierzZleceniodawce_OpenLink(object sender, OpenLinkEventArgs e)
		{
			// A null result (cancel) leaves the current party untouched; the other three party
			// links follow the same pattern.
			Allemex.Kontrahenci.xKontrahent kontrahent = WybierzKontrahenta(Dokument.Zleceniodawca);
			if (kontrahent == null)
				return;
			Dokument.Zleceniodawca = kontrahent;
			PokazStrony();
		}

		private void Link_WybierzPrzekazujacego_OpenLink(object sender, OpenLinkEventArgs e)
		{
			Allemex.Kontrahenci.xKontrahent kontrahent = WybierzKontrahenta(Dokument.Przekazujacy);
			if (kontrahent == null)
				return;
			Dokument.Przekazujacy = kontrahent;
			PokazStrony();
		}

		private void Link_WybierzTransportujacego_OpenLink(object sender, OpenLinkEventArgs e)
		{
			Allemex.Kontrahenci.xKontrahent kontrahent = WybierzKontrahenta(Dokument.Transportujacy);
			if (kontrahent == null)
				return;
			Dokument.Transportujacy = kontrahent;
			PokazStrony();
		}

		private void Link_WybierzMagazyn_OpenLink(object sender, OpenLinkEventArgs e)
		{
			// The warehouse changes only when the dialog returns OK; PokazStrony then shows the
			// new name through NazwaMagazynu.
			using (var okno = new WyborMagazynuOkno())
			{
				if (okno.ShowDialog(this) == DialogResult.OK)
				{
					Dokument.MagazynId = okno.IdMagazynu;
					PokazStrony();
				}
			}
		}

		private void PrzyciskOK_Click(object sender, EventArgs e)
		{
			// Only the date part is stored, so a time picked in the editor is dropped.
			Dokument.DataWystawienia = DataWystawienia.DateTime.Date;
			Dokument.DataWprowadzenia = DataWprowadzenia.DateTime.Date;
			Dokument.NumerKwituWagowego = Convert.ToString(NumerKwituWagowego.EditValue);
			Dokument.NumerZlecenia = Convert.ToString(NumerZlecenia.EditValue);
			Dokument.NumerRejestracyjnySamochodu = Convert.ToString(NumerRejestracyjnySamochodu.EditValue);
			Dokument.EkoMaster = Convert.ToString(EkoMaster.EditValue);
			Dokument.Notatka = Convert.ToString(Notatka.EditValue);
			// Index 2 stores month 3; with no selection, -1 stores 0.
			Dokument.MiesiacRozliczenia = MiesiacRozliczenia.SelectedIndex + 1;
			// A null EditValue converts to 0.
			Dokument.RokRozliczenia = Convert.ToInt32(RokRozliczenia.EditValue);
			// With no selection, index -1 is clamped to 0, which is "Osoba fizyczna".
			Dokument.RodzajPrzekazujacego = Math.Max(0, RodzajPrzekazujacego.SelectedIndex);
			Dokument.PrzyjecieZbierajacy = PrzyjecieZbierajacy.Checked;
			// Protokół bez magazynu trafia na magazyn domyślny
			if (Dokument.MagazynId == 0)
				Dokument.MagazynId = Allemex.Odpady.Magazyn.PobierzDomyslny(Dokument.Session)?.Id ?? 0;
			// A number is generated from the series only when the number box is empty and a series
			// is chosen. Otherwise the typed text is stored, which can be empty when no series
			// exists.
			if (string.IsNullOrEmpty(Convert.ToString(Numer.EditValue)) && Dokument.Seria != null)
				Dokument.GenerujNumer();
			else
				Dokument.Numer = Convert.ToString(Numer.EditValue);
			// The commit on the document's session also persists grid edits, deleted code rows,
			// assigned KEO cards and KPO links set by other buttons, because all of them changed
			// objects in this session.
			Dokument.Save();
			((UnitOfWork)Dokument.Session).CommitChanges();
			// Setting OK before Close lets FormClosing skip its confirmation prompt.
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Every cell edit in the code grid rebuilds the summary list, so its masses stay current.
		/// </summary>
		private void WidokListyKodow_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			PokazOdpady();
		}

		private void PrzyciskPrzypiszKPO_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Karta KPO z protokołu: przekazujący, transportujący, data, pojazd i po pozycji odpadu na każdą pozycję kodów
		/// (masa w Mg, karta KEO, magazyn); numer z serii odpadów, karta zapisana, pozycje sprzętu powiązane z nią
		/// </summary>
		private void PrzyciskGenerujKPO_Click(object sender, EventArgs e)
		{
			// Uses its own UnitOfWork on the same data layer, so the card is committed at the end
			// of this method whether or not the protocol is later saved.
			var sesja = new UnitOfWork(Dokument.Session.DataLayer);
			xKPO karta = xKPO.Nowa(sesja);
			karta.DataWystawienia = DataWystawienia.DateTime.Date;
			karta.NumerRejestracyjny = Convert.ToString(NumerRejestracyjnySamochodu.EditValue);
			if (Dokument.Przekazujacy != null)
				karta.PodajDaneKontrahenta(sesja, Dokument.Przekazujacy.Oid);
			if (Dokument.Transportujacy != null)
				karta.PodajDaneTransportujacego(sesja, Dokument.Transportujacy.Oid);
			// Snapshot of the code rows taken before the loop.
			var kody = Dokument.Kody.ToList();
			for (int i = 0; i < kody.Count; i++)
			{
				// The first code fills the card's existing PoleTowar row, and each further code
				// gets a new row in unit "Mg" dated now. Three codes therefore give PoleTowar plus
				// two new rows; with no codes, the loop does not run and PoleTowar is left
				// unfilled.
				xKPO_Odpady odpad = i == 0 ? karta.PoleTowar : new xKPO_Odpady(sesja) { Dokument = karta, Data = DateTime.Now, Jednostka = "Mg" };
				odpad.KodOdpadu = kody[i].KodOdpadu;
				// Unlike PokazOdpady, the conversion here receives the code's NumerGrupy.
				odpad.MasaOdpadow = Dane.Odpady.KonwersjaWagi(kody[i].Masa, kody[i].NumerGrupy, null);
				// 0 is stored when the code has no KEO card.
				odpad.IdKEO = kody[i].KEO?.Id ?? 0;
				odpad.KartaEwidencji = kody[i].KEO_Numer;
				odpad.IdMagazynu = Dokument.MagazynId;
			}
			// The card is committed before its Id is copied to the items.
			sesja.CommitChanges();
			// The links are set in Dokument.Session and persist only when the protocol is saved
			// with OK; cancelling leaves the committed card unlinked.
			foreach (ProtokolPrzyjeciaSprzetu_Pozycja pozycja in Dokument.Pozycje)
				pozycja.KartaPrzekazaniaOdpadow_Id = karta.Id;
		}

		/// <summary>
		/// Karta KPO powiązana z pozycjami protokołu w oknie KPO; OK zapisuje jej zmiany
		/// </summary>
		private void PrzyciskOtworzKPO_Click(object sender, EventArgs e)
		{
			// Separate session, so edits to the card are independent of the protocol's pending
			// changes.
			var sesja = new UnitOfWork(Dokument.Session.DataLayer);
			// Takes the first positive card id among the items. With no linked item the key is 0,
			// and the null check below returns when no card is found.
			xKPO karta = sesja.GetObjectByKey<xKPO>(Dokument.Pozycje.Select(p => p.KartaPrzekazaniaOdpadow_Id).FirstOrDefault(id => id > 0));
			if (karta == null)
				return;
			// Changes made in the dialog are committed only when it returns OK.
			using (var okno = new KPOOkno_Uproszczona { Sesja = sesja, xModel = karta })
				if (okno.ShowDialog(this) == DialogResult.OK)
					sesja.CommitChanges();
		}

		private void Link_WybierzSerie_OpenLink(object sender, OpenLinkEventArgs e)
		{
			// The menu is rebuilt from all series each time the link is clicked.
			var menu = new ContextMenuStrip();
			foreach (PZS_SeriaDokumentow seria in Dokument.Session.Query<PZS_SeriaDokumentow>().ToList())
			{
				// Each menu item's handler captures its own series.
				PZS_SeriaDokumentow wybrana = seria;
				menu.Items.Add(seria.Nazwa, null, (s, a) =>
				{
					Dokument.Seria = wybrana;
					PokazStrony();
				});
			}
			// Opens just below the link.
			menu.Show(Link_WybierzSerie, new System.Drawing.Point(0, Link_WybierzSerie.Height));
		}

		private void PrzyciskPrzypiszZrodlo_Click(object sender, EventArgs e)
		{
			// Row handles of the selected equipment rows; with no selection nothing happens, not
			// even the dialog.
			int[] zaznaczone = WidokListyTowarow.GetSelectedRows();
			if (zaznaczone.Length == 0)
				return;
			using (var okno = new WyborZrodlaPochodzeniaOkno())
			{
				if (okno.ShowDialog(this) != DialogResult.OK)
					return;
				foreach (int wiersz in zaznaczone)
					((ProtokolPrzyjeciaSprzetu_Pozycja)WidokListyTowarow.GetRow(wiersz)).ZrodloPochodzenia = okno.Zrodlo;
			}
			// The rows were changed directly, so the grid is refreshed to show the new
			// descriptions.
			WidokListyTowarow.RefreshData();
		}

		private void WidokListyOdpadow_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
		}

		private void Zleceniodawca_Szukaj_Leave(object sender, EventArgs e)
		{
			// Runs when focus leaves the box. A hit sets the party and clears the box, so a later
			// Leave does not search again; with no hit, both the text and the party stay as they
			// are. The other three search boxes behave the same way.
			Allemex.Kontrahenci.xKontrahent kontrahent = Szukaj(Zleceniodawca_Szukaj);
			if (kontrahent == null)
				return;
			Dokument.Zleceniodawca = kontrahent;
			Zleceniodawca_Szukaj.EditValue = "";
			PokazStrony();
		}

		private void Przekazujacy_Szukaj_Leave(object sender, EventArgs e)
		{
			Allemex.Kontrahenci.xKontrahent kontrahent = Szukaj(Przekazujacy_Szukaj);
			if (kontrahent == null)
				return;
			Dokument.Przekazujacy = kontrahent;
			Przekazujacy_Szukaj.EditValue = "";
			PokazStrony();
		}

		private void Transportujacy_Szukaj_Leave(object sender, EventArgs e)
		{
			Allemex.Kontrahenci.xKontrahent kontrahent = Szukaj(Transportujacy_Szukaj);
			if (kontrahent == null)
				return;
			Dokument.Transportujacy = kontrahent;
			Transportujacy_Szukaj.EditValue = "";
			PokazStrony();
		}

		private void MenuDrukowanie_KPO_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private DevExpress.XtraGrid.GridControl KlonujListe(DevExpress.XtraGrid.GridControl zrodlo)
		{
			return null;
		}

		private void MenuDrukowanie_KPO_Protokol_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void PrzyciskPodgladWydruku_Click(object sender, EventArgs e)
		{
			// A new report is built on every call, so the preview shows the editors' current
			// values.
			Wydruk().ShowPreview();
		}

		/// <summary>
		/// Wydruk protokołu: nagłówek, strony i pozycje sprzętu z masami
		/// </summary>
		private DevExpress.XtraReports.UI.XtraReport Wydruk()
		{
			// The header reads the editors rather than the document, so unsaved edits appear on
			// the printout; item lines come from Dokument.Pozycje.
			var wydruk = new DevExpress.XtraReports.UI.XtraReport { DisplayName = "Protokół przyjęcia sprzętu nr " + Numer.EditValue };
			var naglowek = new DevExpress.XtraReports.UI.ReportHeaderBand();
			foreach (string tekst in new[] {
				"PROTOKÓŁ PRZYJĘCIA SPRZĘTU nr " + Numer.EditValue,
				"Data wystawienia: " + DataWystawienia.DateTime.ToShortDateString() + ", magazyn: " + Magazyn.EditValue,
				"Zleceniodawca: " + Zleceniodawca.EditValue, "Przekazujący: " + Przekazujacy.EditValue,
				"Transportujący: " + Transportujacy.EditValue + ", pojazd: " + NumerRejestracyjnySamochodu.EditValue,
				"Kwit wagowy: " + NumerKwituWagowego.EditValue + ", zlecenie: " + NumerZlecenia.EditValue })
				naglowek.Controls.Add(new DevExpress.XtraReports.UI.XRLabel { Text = tekst });
			var szczegoly = new DevExpress.XtraReports.UI.DetailBand();
			foreach (ProtokolPrzyjeciaSprzetu_Pozycja p in Dokument.Pozycje)
				szczegoly.Controls.Add(new DevExpress.XtraReports.UI.XRLabel { Text = p.NazwaSprzetu + "; grupa " + p.PelnaGrupa + "; " + p.IloscSztuk + " szt.; " + p.Masa + " kg; " + p.ZrodloPochodzenia_Opis });
			var stopka = new DevExpress.XtraReports.UI.ReportFooterBand();
			// The total comes from Dokument.Masa, not from summing the labels.
			stopka.Controls.Add(new DevExpress.XtraReports.UI.XRLabel { Text = "Razem: " + Dokument.Masa + " kg" });
			wydruk.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { naglowek, szczegoly, stopka });
			return wydruk;
		}

		private void MenuDrukowanie_Protokol_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Prints a freshly built copy of the same report as the preview.
			Wydruk().Print();
		}

		private void Przycisk_UsunPowiazanieZKPO_Click(object sender, EventArgs e)
		{
			// Id 0 detaches every item from its card; the change persists only on OK, and the card
			// itself is not deleted.
			foreach (ProtokolPrzyjeciaSprzetu_Pozycja pozycja in Dokument.Pozycje)
				pozycja.KartaPrzekazaniaOdpadow_Id = 0;
		}

		private void PrzyciskAnuluj_Click(object sender, EventArgs e)
		{
			// Close passes through FormClosing, which asks for confirmation because DialogResult
			// is not OK.
			Close();
		}

		private void ProtokolPrzyjeciaSprzetu_Okno_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Also runs for the title-bar close. Any answer other than Yes cancels closing, so the
			// form stays open with its unsaved changes.
			if (DialogResult != DialogResult.OK && XtraMessageBox.Show("Czy zamknąć protokół bez zapisania zmian?", Allemex.Dodatki.Aplikacja.Nazwa,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				e.Cancel = true;
		}

		private void Przycisk_UsunPozycjeKodow_Click(object sender, EventArgs e)
		{
			// Selected rows are collected into a list before any Delete, because deleting shifts
			// the row handles of the remaining rows; the deletions persist on OK.
			foreach (object kod in WidokListyKodow.GetSelectedRows().Select(WidokListyKodow.GetRow).ToList())
				((ProtokolPrzyjeciaSprzetu_Kod)kod).Delete();
			PokazOdpady();
		}

		private void Przycisk_WeryfikujKody_Click(object sender, EventArgs e)
		{
			// After the document checks its codes, the grid and the summary are refreshed because
			// the rows changed outside the grid.
			Dokument.WeryfikujKody();
			WidokListyKodow.RefreshData();
			PokazOdpady();
		}

		private void Menu_PrzypiszKEZSEiE_Automatycznie_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void Menu_PrzypiszKEZSEiE_Recznie_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void Menu_PrzypiszKEO_Automatycznie_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Karta KEO kodu odpadu z roku wystawienia protokołu
			foreach (ProtokolPrzyjeciaSprzetu_Kod kod in Dokument.Kody.Where(k => !string.IsNullOrEmpty(k.KodOdpadu)))
			{
				// The year is read from the date editor, so an unsaved date change already
				// applies. Codes with no card found keep their current KEO, and empty codes are
				// skipped by the filter above.
				xKEO karta = xKEO.Znajdz(Dokument.Session, DataWystawienia.DateTime.Year, kod.KodOdpadu);
				if (karta != null)
					kod.KEO = karta;
			}
			WidokListyKodow.RefreshData();
			PokazOdpady();
		}

		private void Menu_PrzypiszKEO_Recznie_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void Przycisk_SzukajKPO_Click(object sender, EventArgs e)
		{
		}

		private void Fakturujacy_Szukaj_Leave(object sender, EventArgs e)
		{
			Allemex.Kontrahenci.xKontrahent kontrahent = Szukaj(Fakturujacy_Szukaj);
			if (kontrahent == null)
				return;
			Dokument.Fakturujacy = kontrahent;
			Fakturujacy_Szukaj.EditValue = "";
			PokazStrony();
		}

		private void Link_WybierzFakturujacego_OpenLink(object sender, OpenLinkEventArgs e)
		{
			Allemex.Kontrahenci.xKontrahent kontrahent = WybierzKontrahenta(Dokument.Fakturujacy);
			if (kontrahent == null)
				return;
			Dokument.Fakturujacy = kontrahent;
			PokazStrony();
		}

		/// <summary>
		/// Releases the components container, which holds the bar manager and the popup menus,
		/// before the base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every editor, the three grids and their columns, the bar manager with the three
		/// popup menus attached to the drop-down buttons, and the fixed-position layout. Event
		/// handlers are attached last. The order of the month combo items defines the
		/// index-to-month mapping used by Shown and OK.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
			this.DataWprowadzenia = new DevExpress.XtraEditors.DateEdit();
			this.Numer = new DevExpress.XtraEditors.TextEdit();
			this.NumerKwituWagowego = new DevExpress.XtraEditors.TextEdit();
			this.NumerZlecenia = new DevExpress.XtraEditors.TextEdit();
			this.NumerRejestracyjnySamochodu = new DevExpress.XtraEditors.TextEdit();
			this.EkoMaster = new DevExpress.XtraEditors.TextEdit();
			this.Zleceniodawca = new DevExpress.XtraEditors.TextEdit();
			this.Przekazujacy = new DevExpress.XtraEditors.TextEdit();
			this.Transportujacy = new DevExpress.XtraEditors.TextEdit();
			this.Fakturujacy = new DevExpress.XtraEditors.TextEdit();
			this.Zleceniodawca_Szukaj = new DevExpress.XtraEditors.TextEdit();
			this.Przekazujacy_Szukaj = new DevExpress.XtraEditors.TextEdit();
			this.Transportujacy_Szukaj = new DevExpress.XtraEditors.TextEdit();
			this.Fakturujacy_Szukaj = new DevExpress.XtraEditors.TextEdit();
			this.Magazyn = new DevExpress.XtraEditors.TextEdit();
			this.Notatka = new DevExpress.XtraEditors.MemoEdit();
			this.MiesiacRozliczenia = new DevExpress.XtraEditors.ComboBoxEdit();
			this.RodzajPrzekazujacego = new DevExpress.XtraEditors.ComboBoxEdit();
			this.RokRozliczenia = new DevExpress.XtraEditors.SpinEdit();
			this.PrzyjecieZbierajacy = new DevExpress.XtraEditors.CheckEdit();
			this.Link_WybierzZleceniodawce = new DevExpress.XtraEditors.HyperLinkEdit();
			this.Link_WybierzPrzekazujacego = new DevExpress.XtraEditors.HyperLinkEdit();
			this.Link_WybierzTransportujacego = new DevExpress.XtraEditors.HyperLinkEdit();
			this.Link_WybierzFakturujacego = new DevExpress.XtraEditors.HyperLinkEdit();
			this.Link_WybierzMagazyn = new DevExpress.XtraEditors.HyperLinkEdit();
			this.Link_WybierzSerie = new DevExpress.XtraEditors.HyperLinkEdit();
			this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
			this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
			this.PrzyciskGenerujKPO = new DevExpress.XtraEditors.SimpleButton();
			this.PrzyciskPrzypiszKPO = new DevExpress.XtraEditors.SimpleButton();
			this.PrzyciskOtworzKPO = new DevExpress.XtraEditors.SimpleButton();
			this.PrzyciskPrzypiszZrodlo = new DevExpress.XtraEditors.SimpleButton();
			this.PrzyciskPodgladWydruku = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_UsunPowiazanieZKPO = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_UsunPozycjeKodow = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_WeryfikujKody = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_SzukajKPO = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_MenuDrukuj = new DevExpress.XtraEditors.DropDownButton();
			this.Przycisk_PrzypiszKEZSEiE = new DevExpress.XtraEditors.DropDownButton();
			this.Przycisk_PrzypiszKEO = new DevExpress.XtraEditors.DropDownButton();
			this.ListaTowarow = new DevExpress.XtraGrid.GridControl();
			this.WidokListyTowarow = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.ProtokolPrzyjeciaSprzetu_Okno_NazwaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ProtokolPrzyjeciaSprzetu_Okno_PelnaGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ProtokolPrzyjeciaSprzetu_Okno_NazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ProtokolPrzyjeciaSprzetu_Okno_IloscSztukSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu2001 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu1602 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ProtokolPrzyjeciaSprzetu_Okno_ZrodloPochodzenia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ListaKodow = new DevExpress.XtraGrid.GridControl();
			this.WidokListyKodow = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.WidokListyKodow_Masa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ListaOdpadow = new DevExpress.XtraGrid.GridControl();
			this.WidokListyOdpadow = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemCalcEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.Edytor_ZrodloPochodzenia = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.PasekNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.MenuDrukowania = new DevExpress.XtraBars.PopupMenu(this.components);
			this.MenuDrukowanie_KPO = new DevExpress.XtraBars.BarButtonItem();
			this.MenuDrukowanie_KPO_Protokol = new DevExpress.XtraBars.BarButtonItem();
			this.MenuDrukowanie_Protokol = new DevExpress.XtraBars.BarButtonItem();
			this.Menu_PrzypiszKEZSEiE = new DevExpress.XtraBars.PopupMenu(this.components);
			this.Menu_PrzypiszKEZSEiE_Automatycznie = new DevExpress.XtraBars.BarButtonItem();
			this.Menu_PrzypiszKEZSEiE_Recznie = new DevExpress.XtraBars.BarButtonItem();
			this.Menu_PrzypiszKEO = new DevExpress.XtraBars.PopupMenu(this.components);
			this.Menu_PrzypiszKEO_Automatycznie = new DevExpress.XtraBars.BarButtonItem();
			this.Menu_PrzypiszKEO_Recznie = new DevExpress.XtraBars.BarButtonItem();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
			this.tabbedControlGroup3 = new DevExpress.XtraLayout.TabbedControlGroup();
			this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
			this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.Link_WybierzSerie_Kontener = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// DataWystawienia
			// 
			this.DataWystawienia.Name = "DataWystawienia";
			// 
			// DataWprowadzenia
			// 
			this.DataWprowadzenia.Name = "DataWprowadzenia";
			// 
			// Numer
			// 
			this.Numer.Name = "Numer";
			// 
			// NumerKwituWagowego
			// 
			this.NumerKwituWagowego.Name = "NumerKwituWagowego";
			// 
			// NumerZlecenia
			// 
			this.NumerZlecenia.Name = "NumerZlecenia";
			// 
			// NumerRejestracyjnySamochodu
			// 
			this.NumerRejestracyjnySamochodu.Name = "NumerRejestracyjnySamochodu";
			// 
			// EkoMaster
			// 
			this.EkoMaster.Name = "EkoMaster";
			// 
			// Zleceniodawca
			// 
			this.Zleceniodawca.Name = "Zleceniodawca";
			this.Zleceniodawca.Properties.ReadOnly = true;
			// 
			// Przekazujacy
			// 
			this.Przekazujacy.Name = "Przekazujacy";
			this.Przekazujacy.Properties.ReadOnly = true;
			// 
			// Transportujacy
			// 
			this.Transportujacy.Name = "Transportujacy";
			this.Transportujacy.Properties.ReadOnly = true;
			// 
			// Fakturujacy
			// 
			this.Fakturujacy.Name = "Fakturujacy";
			this.Fakturujacy.Properties.ReadOnly = true;
			// 
			// Zleceniodawca_Szukaj
			// 
			this.Zleceniodawca_Szukaj.Name = "Zleceniodawca_Szukaj";
			// 
			// Przekazujacy_Szukaj
			// 
			this.Przekazujacy_Szukaj.Name = "Przekazujacy_Szukaj";
			// 
			// Transportujacy_Szukaj
			// 
			this.Transportujacy_Szukaj.Name = "Transportujacy_Szukaj";
			// 
			// Fakturujacy_Szukaj
			// 
			this.Fakturujacy_Szukaj.Name = "Fakturujacy_Szukaj";
			// 
			// Magazyn
			// 
			this.Magazyn.Name = "Magazyn";
			this.Magazyn.Properties.ReadOnly = true;
			// 
			// Notatka
			// 
			this.Notatka.Name = "Notatka";
			// 
			// MiesiacRozliczenia
			// 
			this.MiesiacRozliczenia.Name = "MiesiacRozliczenia";
			// 
			// RodzajPrzekazujacego
			// 
			this.RodzajPrzekazujacego.Name = "RodzajPrzekazujacego";
			// 
			// RokRozliczenia
			// 
			this.RokRozliczenia.Name = "RokRozliczenia";
			// 
			// PrzyjecieZbierajacy
			// 
			this.PrzyjecieZbierajacy.Name = "PrzyjecieZbierajacy";
			this.MiesiacRozliczenia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.MiesiacRozliczenia.Properties.Items.AddRange(new object[] {"Styczeń", "Luty", "Marzec", "Kwiecień", "Maj", "Czerwiec", "Lipiec", "Sierpień", "Wrzesień", "Październik", "Listopad", "Grudzień"});
			this.RodzajPrzekazujacego.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.RodzajPrzekazujacego.Properties.Items.AddRange(new object[] {"Osoba fizyczna", "Firma"});
			this.RokRozliczenia.Properties.IsFloatValue = false;
			this.RokRozliczenia.Properties.MinValue = new decimal(2000);
			this.RokRozliczenia.Properties.MaxValue = new decimal(2100);
			this.PrzyjecieZbierajacy.Properties.Caption = "Przyjęcie przez zbierającego";
			// 
			// Link_WybierzZleceniodawce
			// 
			this.Link_WybierzZleceniodawce.Name = "Link_WybierzZleceniodawce";
			this.Link_WybierzZleceniodawce.EditValue = "Wybierz zleceniodawcę";
			// 
			// Link_WybierzPrzekazujacego
			// 
			this.Link_WybierzPrzekazujacego.Name = "Link_WybierzPrzekazujacego";
			this.Link_WybierzPrzekazujacego.EditValue = "Wybierz przekazującego";
			// 
			// Link_WybierzTransportujacego
			// 
			this.Link_WybierzTransportujacego.Name = "Link_WybierzTransportujacego";
			this.Link_WybierzTransportujacego.EditValue = "Wybierz transportującego";
			// 
			// Link_WybierzFakturujacego
			// 
			this.Link_WybierzFakturujacego.Name = "Link_WybierzFakturujacego";
			this.Link_WybierzFakturujacego.EditValue = "Wybierz fakturującego";
			// 
			// Link_WybierzMagazyn
			// 
			this.Link_WybierzMagazyn.Name = "Link_WybierzMagazyn";
			this.Link_WybierzMagazyn.EditValue = "Wybierz magazyn";
			// 
			// Link_WybierzSerie
			// 
			this.Link_WybierzSerie.Name = "Link_WybierzSerie";
			this.Link_WybierzSerie.EditValue = "Wybierz serię";
			// 
			// PrzyciskOK
			// 
			this.PrzyciskOK.Name = "PrzyciskOK";
			this.PrzyciskOK.Text = "OK";
			// 
			// PrzyciskAnuluj
			// 
			this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
			this.PrzyciskAnuluj.Text = "Anuluj";
			// 
			// PrzyciskGenerujKPO
			// 
			this.PrzyciskGenerujKPO.Name = "PrzyciskGenerujKPO";
			this.PrzyciskGenerujKPO.Text = "Generuj KPO";
			// 
			// PrzyciskPrzypiszKPO
			// 
			this.PrzyciskPrzypiszKPO.Name = "PrzyciskPrzypiszKPO";
			this.PrzyciskPrzypiszKPO.Text = "Przypisz KPO";
			// 
			// PrzyciskOtworzKPO
			// 
			this.PrzyciskOtworzKPO.Name = "PrzyciskOtworzKPO";
			this.PrzyciskOtworzKPO.Text = "Otwórz KPO";
			// 
			// PrzyciskPrzypiszZrodlo
			// 
			this.PrzyciskPrzypiszZrodlo.Name = "PrzyciskPrzypiszZrodlo";
			this.PrzyciskPrzypiszZrodlo.Text = "Przypisz źródło pochodzenia";
			// 
			// PrzyciskPodgladWydruku
			// 
			this.PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
			this.PrzyciskPodgladWydruku.Text = "Podgląd wydruku";
			// 
			// Przycisk_UsunPowiazanieZKPO
			// 
			this.Przycisk_UsunPowiazanieZKPO.Name = "Przycisk_UsunPowiazanieZKPO";
			this.Przycisk_UsunPowiazanieZKPO.Text = "Usuń powiązanie z KPO";
			// 
			// Przycisk_UsunPozycjeKodow
			// 
			this.Przycisk_UsunPozycjeKodow.Name = "Przycisk_UsunPozycjeKodow";
			this.Przycisk_UsunPozycjeKodow.Text = "Usuń zaznaczone pozycje kodów";
			// 
			// Przycisk_WeryfikujKody
			// 
			this.Przycisk_WeryfikujKody.Name = "Przycisk_WeryfikujKody";
			this.Przycisk_WeryfikujKody.Text = "Weryfikuj kody";
			// 
			// Przycisk_SzukajKPO
			// 
			this.Przycisk_SzukajKPO.Name = "Przycisk_SzukajKPO";
			this.Przycisk_SzukajKPO.Text = "Szukaj KPO";
			// 
			// Przycisk_MenuDrukuj
			// 
			this.Przycisk_MenuDrukuj.Name = "Przycisk_MenuDrukuj";
			this.Przycisk_MenuDrukuj.Text = "Drukuj";
			this.Przycisk_MenuDrukuj.DropDownControl = this.MenuDrukowania;
			this.Przycisk_MenuDrukuj.MenuManager = this.PasekNarzedzi;
			// 
			// Przycisk_PrzypiszKEZSEiE
			// 
			this.Przycisk_PrzypiszKEZSEiE.Name = "Przycisk_PrzypiszKEZSEiE";
			this.Przycisk_PrzypiszKEZSEiE.Text = "Przypisz KEZSEiE";
			this.Przycisk_PrzypiszKEZSEiE.DropDownControl = this.Menu_PrzypiszKEZSEiE;
			this.Przycisk_PrzypiszKEZSEiE.MenuManager = this.PasekNarzedzi;
			// 
			// Przycisk_PrzypiszKEO
			// 
			this.Przycisk_PrzypiszKEO.Name = "Przycisk_PrzypiszKEO";
			this.Przycisk_PrzypiszKEO.Text = "Przypisz KEO";
			this.Przycisk_PrzypiszKEO.DropDownControl = this.Menu_PrzypiszKEO;
			this.Przycisk_PrzypiszKEO.MenuManager = this.PasekNarzedzi;
			// 
			// ListaTowarow
			// 
			this.ListaTowarow.MainView = this.WidokListyTowarow;
			this.ListaTowarow.Name = "ListaTowarow";
			this.ListaTowarow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListyTowarow });
			// 
			// WidokListyTowarow
			// 
			this.WidokListyTowarow.GridControl = this.ListaTowarow;
			this.WidokListyTowarow.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.WidokListyTowarow.Name = "WidokListyTowarow";
			this.WidokListyTowarow.OptionsView.ShowGroupPanel = false;
			this.WidokListyTowarow.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.ProtokolPrzyjeciaSprzetu_Okno_NazwaSprzetu, this.ProtokolPrzyjeciaSprzetu_Okno_PelnaGrupa, this.ProtokolPrzyjeciaSprzetu_Okno_NazwaGrupy, this.ProtokolPrzyjeciaSprzetu_Okno_IloscSztukSprzetu, this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu, this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu2001, this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu1602, this.ProtokolPrzyjeciaSprzetu_Okno_ZrodloPochodzenia });
			// 
			// ProtokolPrzyjeciaSprzetu_Okno_NazwaSprzetu
			// 
			this.ProtokolPrzyjeciaSprzetu_Okno_NazwaSprzetu.Caption = "Nazwa sprzętu";
			this.ProtokolPrzyjeciaSprzetu_Okno_NazwaSprzetu.FieldName = "NazwaSprzetu";
			this.ProtokolPrzyjeciaSprzetu_Okno_NazwaSprzetu.Name = "ProtokolPrzyjeciaSprzetu_Okno_NazwaSprzetu";
			this.ProtokolPrzyjeciaSprzetu_Okno_NazwaSprzetu.Visible = true;
			this.ProtokolPrzyjeciaSprzetu_Okno_NazwaSprzetu.VisibleIndex = 0;
			// 
			// ProtokolPrzyjeciaSprzetu_Okno_PelnaGrupa
			// 
			this.ProtokolPrzyjeciaSprzetu_Okno_PelnaGrupa.Caption = "Grupa";
			this.ProtokolPrzyjeciaSprzetu_Okno_PelnaGrupa.FieldName = "PelnaGrupa";
			this.ProtokolPrzyjeciaSprzetu_Okno_PelnaGrupa.Name = "ProtokolPrzyjeciaSprzetu_Okno_PelnaGrupa";
			this.ProtokolPrzyjeciaSprzetu_Okno_PelnaGrupa.Visible = true;
			this.ProtokolPrzyjeciaSprzetu_Okno_PelnaGrupa.VisibleIndex = 1;
			// 
			// ProtokolPrzyjeciaSprzetu_Okno_NazwaGrupy
			// 
			this.ProtokolPrzyjeciaSprzetu_Okno_NazwaGrupy.Caption = "Numer grupy";
			this.ProtokolPrzyjeciaSprzetu_Okno_NazwaGrupy.FieldName = "NumerGrupy";
			this.ProtokolPrzyjeciaSprzetu_Okno_NazwaGrupy.Name = "ProtokolPrzyjeciaSprzetu_Okno_NazwaGrupy";
			this.ProtokolPrzyjeciaSprzetu_Okno_NazwaGrupy.Visible = true;
			this.ProtokolPrzyjeciaSprzetu_Okno_NazwaGrupy.VisibleIndex = 2;
			// 
			// ProtokolPrzyjeciaSprzetu_Okno_IloscSztukSprzetu
			// 
			this.ProtokolPrzyjeciaSprzetu_Okno_IloscSztukSprzetu.Caption = "Ilość sztuk";
			this.ProtokolPrzyjeciaSprzetu_Okno_IloscSztukSprzetu.FieldName = "IloscSztuk";
			this.ProtokolPrzyjeciaSprzetu_Okno_IloscSztukSprzetu.Name = "ProtokolPrzyjeciaSprzetu_Okno_IloscSztukSprzetu";
			this.ProtokolPrzyjeciaSprzetu_Okno_IloscSztukSprzetu.Visible = true;
			this.ProtokolPrzyjeciaSprzetu_Okno_IloscSztukSprzetu.VisibleIndex = 3;
			this.ProtokolPrzyjeciaSprzetu_Okno_IloscSztukSprzetu.ColumnEdit = this.repositoryItemSpinEdit1;
			// 
			// ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu
			// 
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu.Caption = "Masa [kg]";
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu.FieldName = "Masa";
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu.Name = "ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu";
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu.Visible = true;
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu.VisibleIndex = 4;
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu.ColumnEdit = this.repositoryItemCalcEdit1;
			// 
			// ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu2001
			// 
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu2001.Caption = "Masa 20 01 [kg]";
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu2001.FieldName = "MasaSprzetu2001";
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu2001.Name = "ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu2001";
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu2001.Visible = true;
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu2001.VisibleIndex = 5;
			// 
			// ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu1602
			// 
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu1602.Caption = "Masa 16 02 [kg]";
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu1602.FieldName = "MasaSprzetu1602";
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu1602.Name = "ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu1602";
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu1602.Visible = true;
			this.ProtokolPrzyjeciaSprzetu_Okno_MasaSprzetu1602.VisibleIndex = 6;
			// 
			// ProtokolPrzyjeciaSprzetu_Okno_ZrodloPochodzenia
			// 
			this.ProtokolPrzyjeciaSprzetu_Okno_ZrodloPochodzenia.Caption = "Źródło pochodzenia";
			this.ProtokolPrzyjeciaSprzetu_Okno_ZrodloPochodzenia.FieldName = "ZrodloPochodzenia_Opis";
			this.ProtokolPrzyjeciaSprzetu_Okno_ZrodloPochodzenia.Name = "ProtokolPrzyjeciaSprzetu_Okno_ZrodloPochodzenia";
			this.ProtokolPrzyjeciaSprzetu_Okno_ZrodloPochodzenia.Visible = true;
			this.ProtokolPrzyjeciaSprzetu_Okno_ZrodloPochodzenia.VisibleIndex = 7;
			this.ProtokolPrzyjeciaSprzetu_Okno_ZrodloPochodzenia.ColumnEdit = this.Edytor_ZrodloPochodzenia;
			// 
			// ListaKodow
			// 
			this.ListaKodow.MainView = this.WidokListyKodow;
			this.ListaKodow.Name = "ListaKodow";
			this.ListaKodow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListyKodow });
			// 
			// WidokListyKodow
			// 
			this.WidokListyKodow.GridControl = this.ListaKodow;
			this.WidokListyKodow.Name = "WidokListyKodow";
			this.WidokListyKodow.OptionsView.ShowGroupPanel = false;
			this.WidokListyKodow.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10, this.WidokListyKodow_Masa, this.gridColumn12 });
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "Kod odpadu";
			this.gridColumn6.FieldName = "KodOdpadu";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 0;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "Numer grupy";
			this.gridColumn7.FieldName = "NumerGrupy";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 1;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "Grupa";
			this.gridColumn8.FieldName = "NazwaGrupy";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 2;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "Źródło pochodzenia";
			this.gridColumn9.FieldName = "ZrodloPochodzenia_Opis";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 3;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "Ilość sztuk";
			this.gridColumn10.FieldName = "IloscSztuk";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 4;
			// 
			// WidokListyKodow_Masa
			// 
			this.WidokListyKodow_Masa.Caption = "Masa [kg]";
			this.WidokListyKodow_Masa.FieldName = "Masa";
			this.WidokListyKodow_Masa.Name = "WidokListyKodow_Masa";
			this.WidokListyKodow_Masa.Visible = true;
			this.WidokListyKodow_Masa.VisibleIndex = 5;
			this.WidokListyKodow_Masa.ColumnEdit = this.repositoryItemCalcEdit2;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "Karta KEO";
			this.gridColumn12.FieldName = "KEO_Numer";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 6;
			// 
			// ListaOdpadow
			// 
			this.ListaOdpadow.MainView = this.WidokListyOdpadow;
			this.ListaOdpadow.Name = "ListaOdpadow";
			this.ListaOdpadow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListyOdpadow });
			// 
			// WidokListyOdpadow
			// 
			this.WidokListyOdpadow.GridControl = this.ListaOdpadow;
			this.WidokListyOdpadow.Name = "WidokListyOdpadow";
			this.WidokListyOdpadow.OptionsBehavior.Editable = false;
			this.WidokListyOdpadow.OptionsView.ShowGroupPanel = false;
			this.WidokListyOdpadow.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn16, this.gridColumn17, this.gridColumn18, this.gridColumn19 });
			// 
			// gridColumn16
			// 
			this.gridColumn16.Caption = "Kod odpadu";
			this.gridColumn16.FieldName = "KodOdpadu";
			this.gridColumn16.Name = "gridColumn16";
			this.gridColumn16.Visible = true;
			this.gridColumn16.VisibleIndex = 0;
			// 
			// gridColumn17
			// 
			this.gridColumn17.Caption = "Masa [kg]";
			this.gridColumn17.FieldName = "Masa";
			this.gridColumn17.Name = "gridColumn17";
			this.gridColumn17.Visible = true;
			this.gridColumn17.VisibleIndex = 1;
			this.gridColumn17.ColumnEdit = this.repositoryItemCalcEdit3;
			// 
			// gridColumn18
			// 
			this.gridColumn18.Caption = "Masa [Mg]";
			this.gridColumn18.FieldName = "MasaMg";
			this.gridColumn18.Name = "gridColumn18";
			this.gridColumn18.Visible = true;
			this.gridColumn18.VisibleIndex = 2;
			// 
			// gridColumn19
			// 
			this.gridColumn19.Caption = "Karta KEO";
			this.gridColumn19.FieldName = "KEO_Numer";
			this.gridColumn19.Name = "gridColumn19";
			this.gridColumn19.Visible = true;
			this.gridColumn19.VisibleIndex = 3;
			// 
			// gridColumn13
			// 
			this.gridColumn13.Name = "gridColumn13";
			// 
			// gridColumn14
			// 
			this.gridColumn14.Name = "gridColumn14";
			this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
			this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
			this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
			this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
			this.Edytor_ZrodloPochodzenia.Name = "Edytor_ZrodloPochodzenia";
			this.repositoryItemSpinEdit1.IsFloatValue = false;
			this.Edytor_ZrodloPochodzenia.ReadOnly = true;
			// 
			// PasekNarzedzi
			// 
			this.PasekNarzedzi.DockControls.Add(this.barDockControlTop);
			this.PasekNarzedzi.DockControls.Add(this.barDockControlBottom);
			this.PasekNarzedzi.DockControls.Add(this.barDockControlLeft);
			this.PasekNarzedzi.DockControls.Add(this.barDockControlRight);
			this.PasekNarzedzi.Form = this;
			this.PasekNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.MenuDrukowanie_KPO, this.MenuDrukowanie_KPO_Protokol, this.MenuDrukowanie_Protokol, this.Menu_PrzypiszKEZSEiE_Automatycznie, this.Menu_PrzypiszKEZSEiE_Recznie, this.Menu_PrzypiszKEO_Automatycznie, this.Menu_PrzypiszKEO_Recznie });
			this.PasekNarzedzi.MaxItemId = 7;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Manager = this.PasekNarzedzi;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Manager = this.PasekNarzedzi;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Manager = this.PasekNarzedzi;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Manager = this.PasekNarzedzi;
			// 
			// MenuDrukowania
			// 
			this.MenuDrukowania.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukowanie_KPO), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukowanie_KPO_Protokol), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukowanie_Protokol) });
			this.MenuDrukowania.Manager = this.PasekNarzedzi;
			this.MenuDrukowania.Name = "MenuDrukowania";
			this.MenuDrukowanie_KPO.Caption = "KPO";
			this.MenuDrukowanie_KPO.Id = 0;
			this.MenuDrukowanie_KPO.Name = "MenuDrukowanie_KPO";
			this.MenuDrukowanie_KPO_Protokol.Caption = "KPO i protokół";
			this.MenuDrukowanie_KPO_Protokol.Id = 1;
			this.MenuDrukowanie_KPO_Protokol.Name = "MenuDrukowanie_KPO_Protokol";
			this.MenuDrukowanie_Protokol.Caption = "Protokół";
			this.MenuDrukowanie_Protokol.Id = 2;
			this.MenuDrukowanie_Protokol.Name = "MenuDrukowanie_Protokol";
			// 
			// Menu_PrzypiszKEZSEiE
			// 
			this.Menu_PrzypiszKEZSEiE.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.Menu_PrzypiszKEZSEiE_Automatycznie), new DevExpress.XtraBars.LinkPersistInfo(this.Menu_PrzypiszKEZSEiE_Recznie) });
			this.Menu_PrzypiszKEZSEiE.Manager = this.PasekNarzedzi;
			this.Menu_PrzypiszKEZSEiE.Name = "Menu_PrzypiszKEZSEiE";
			this.Menu_PrzypiszKEZSEiE_Automatycznie.Caption = "Automatycznie";
			this.Menu_PrzypiszKEZSEiE_Automatycznie.Id = 3;
			this.Menu_PrzypiszKEZSEiE_Automatycznie.Name = "Menu_PrzypiszKEZSEiE_Automatycznie";
			this.Menu_PrzypiszKEZSEiE_Recznie.Caption = "Ręcznie";
			this.Menu_PrzypiszKEZSEiE_Recznie.Id = 4;
			this.Menu_PrzypiszKEZSEiE_Recznie.Name = "Menu_PrzypiszKEZSEiE_Recznie";
			// 
			// Menu_PrzypiszKEO
			// 
			this.Menu_PrzypiszKEO.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.Menu_PrzypiszKEO_Automatycznie), new DevExpress.XtraBars.LinkPersistInfo(this.Menu_PrzypiszKEO_Recznie) });
			this.Menu_PrzypiszKEO.Manager = this.PasekNarzedzi;
			this.Menu_PrzypiszKEO.Name = "Menu_PrzypiszKEO";
			this.Menu_PrzypiszKEO_Automatycznie.Caption = "Automatycznie";
			this.Menu_PrzypiszKEO_Automatycznie.Id = 5;
			this.Menu_PrzypiszKEO_Automatycznie.Name = "Menu_PrzypiszKEO_Automatycznie";
			this.Menu_PrzypiszKEO_Recznie.Caption = "Ręcznie";
			this.Menu_PrzypiszKEO_Recznie.Id = 6;
			this.Menu_PrzypiszKEO_Recznie.Name = "Menu_PrzypiszKEO_Recznie";
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.Numer);
			this.layoutControl1.Controls.Add(this.Link_WybierzSerie);
			this.layoutControl1.Controls.Add(this.DataWystawienia);
			this.layoutControl1.Controls.Add(this.DataWprowadzenia);
			this.layoutControl1.Controls.Add(this.MiesiacRozliczenia);
			this.layoutControl1.Controls.Add(this.RokRozliczenia);
			this.layoutControl1.Controls.Add(this.NumerKwituWagowego);
			this.layoutControl1.Controls.Add(this.NumerZlecenia);
			this.layoutControl1.Controls.Add(this.NumerRejestracyjnySamochodu);
			this.layoutControl1.Controls.Add(this.EkoMaster);
			this.layoutControl1.Controls.Add(this.Magazyn);
			this.layoutControl1.Controls.Add(this.Link_WybierzMagazyn);
			this.layoutControl1.Controls.Add(this.Link_WybierzZleceniodawce);
			this.layoutControl1.Controls.Add(this.Zleceniodawca);
			this.layoutControl1.Controls.Add(this.Zleceniodawca_Szukaj);
			this.layoutControl1.Controls.Add(this.Link_WybierzPrzekazujacego);
			this.layoutControl1.Controls.Add(this.Przekazujacy);
			this.layoutControl1.Controls.Add(this.Przekazujacy_Szukaj);
			this.layoutControl1.Controls.Add(this.Link_WybierzTransportujacego);
			this.layoutControl1.Controls.Add(this.Transportujacy);
			this.layoutControl1.Controls.Add(this.Transportujacy_Szukaj);
			this.layoutControl1.Controls.Add(this.Link_WybierzFakturujacego);
			this.layoutControl1.Controls.Add(this.Fakturujacy);
			this.layoutControl1.Controls.Add(this.Fakturujacy_Szukaj);
			this.layoutControl1.Controls.Add(this.RodzajPrzekazujacego);
			this.layoutControl1.Controls.Add(this.PrzyjecieZbierajacy);
			this.layoutControl1.Controls.Add(this.Przycisk_MenuDrukuj);
			this.layoutControl1.Controls.Add(this.PrzyciskPodgladWydruku);
			this.layoutControl1.Controls.Add(this.PrzyciskOK);
			this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
			this.layoutControl1.Controls.Add(this.ListaTowarow);
			this.layoutControl1.Controls.Add(this.PrzyciskPrzypiszZrodlo);
			this.layoutControl1.Controls.Add(this.Notatka);
			this.layoutControl1.Controls.Add(this.ListaKodow);
			this.layoutControl1.Controls.Add(this.Przycisk_WeryfikujKody);
			this.layoutControl1.Controls.Add(this.Przycisk_UsunPozycjeKodow);
			this.layoutControl1.Controls.Add(this.Przycisk_PrzypiszKEZSEiE);
			this.layoutControl1.Controls.Add(this.Przycisk_PrzypiszKEO);
			this.layoutControl1.Controls.Add(this.ListaOdpadow);
			this.layoutControl1.Controls.Add(this.PrzyciskGenerujKPO);
			this.layoutControl1.Controls.Add(this.PrzyciskPrzypiszKPO);
			this.layoutControl1.Controls.Add(this.PrzyciskOtworzKPO);
			this.layoutControl1.Controls.Add(this.Przycisk_SzukajKPO);
			this.layoutControl1.Controls.Add(this.Przycisk_UsunPowiazanieZKPO);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.Link_WybierzSerie_Kontener, this.layoutControlItem2, this.layoutControlItem31, this.layoutControlItem17, this.layoutControlItem18, this.layoutControlItem5, this.layoutControlItem6, this.layoutControlItem8, this.layoutControlItem29, this.layoutControlItem12, this.layoutControlItem16, this.layoutControlItem13, this.layoutControlItem11, this.layoutControlItem24, this.layoutControlItem14, this.layoutControlItem10, this.layoutControlItem25, this.layoutControlItem15, this.layoutControlItem9, this.layoutControlItem26, this.layoutControlItem41, this.layoutControlItem42, this.layoutControlItem43, this.layoutControlItem23, this.layoutControlItem33, this.emptySpaceItem1, this.tabbedControlGroup2, this.splitterItem1, this.tabbedControlGroup3, this.tabbedControlGroup1, this.layoutControlItem27, this.layoutControlItem28, this.emptySpaceItem2, this.layoutControlItem3, this.layoutControlItem4 });
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Size = new System.Drawing.Size(200, 40);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Control = this.Numer;
			this.layoutControlItem1.Text = "Numer";
			this.Link_WybierzSerie_Kontener.Location = new System.Drawing.Point(200, 0);
			this.Link_WybierzSerie_Kontener.Size = new System.Drawing.Size(200, 40);
			this.Link_WybierzSerie_Kontener.Name = "Link_WybierzSerie_Kontener";
			this.Link_WybierzSerie_Kontener.Control = this.Link_WybierzSerie;
			this.Link_WybierzSerie_Kontener.Text = "Seria";
			this.layoutControlItem2.Location = new System.Drawing.Point(400, 0);
			this.layoutControlItem2.Size = new System.Drawing.Size(200, 40);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Control = this.DataWystawienia;
			this.layoutControlItem2.Text = "Data wystawienia";
			this.layoutControlItem31.Location = new System.Drawing.Point(600, 0);
			this.layoutControlItem31.Size = new System.Drawing.Size(200, 40);
			this.layoutControlItem31.Name = "layoutControlItem31";
			this.layoutControlItem31.Control = this.DataWprowadzenia;
			this.layoutControlItem31.Text = "Data wprowadzenia";
			this.layoutControlItem17.Location = new System.Drawing.Point(800, 0);
			this.layoutControlItem17.Size = new System.Drawing.Size(200, 40);
			this.layoutControlItem17.Name = "layoutControlItem17";
			this.layoutControlItem17.Control = this.MiesiacRozliczenia;
			this.layoutControlItem17.Text = "Miesiąc rozliczenia";
			this.layoutControlItem18.Location = new System.Drawing.Point(1000, 0);
			this.layoutControlItem18.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem18.Name = "layoutControlItem18";
			this.layoutControlItem18.Control = this.RokRozliczenia;
			this.layoutControlItem18.Text = "Rok rozliczenia";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 40);
			this.layoutControlItem5.Size = new System.Drawing.Size(200, 40);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Control = this.NumerKwituWagowego;
			this.layoutControlItem5.Text = "Numer kwitu wagowego";
			this.layoutControlItem6.Location = new System.Drawing.Point(200, 40);
			this.layoutControlItem6.Size = new System.Drawing.Size(200, 40);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Control = this.NumerZlecenia;
			this.layoutControlItem6.Text = "Numer zlecenia";
			this.layoutControlItem8.Location = new System.Drawing.Point(400, 40);
			this.layoutControlItem8.Size = new System.Drawing.Size(200, 40);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Control = this.NumerRejestracyjnySamochodu;
			this.layoutControlItem8.Text = "Nr rejestracyjny samochodu";
			this.layoutControlItem29.Location = new System.Drawing.Point(600, 40);
			this.layoutControlItem29.Size = new System.Drawing.Size(200, 40);
			this.layoutControlItem29.Name = "layoutControlItem29";
			this.layoutControlItem29.Control = this.EkoMaster;
			this.layoutControlItem29.Text = "EkoMaster";
			this.layoutControlItem12.Location = new System.Drawing.Point(800, 40);
			this.layoutControlItem12.Size = new System.Drawing.Size(200, 40);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Control = this.Magazyn;
			this.layoutControlItem12.Text = "Magazyn";
			this.layoutControlItem16.Location = new System.Drawing.Point(1000, 40);
			this.layoutControlItem16.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem16.Name = "layoutControlItem16";
			this.layoutControlItem16.Control = this.Link_WybierzMagazyn;
			this.layoutControlItem16.TextVisible = false;
			this.layoutControlItem13.Location = new System.Drawing.Point(0, 80);
			this.layoutControlItem13.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Control = this.Link_WybierzZleceniodawce;
			this.layoutControlItem13.TextVisible = false;
			this.layoutControlItem11.Location = new System.Drawing.Point(100, 80);
			this.layoutControlItem11.Size = new System.Drawing.Size(200, 40);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Control = this.Zleceniodawca;
			this.layoutControlItem11.Text = "Zleceniodawca";
			this.layoutControlItem24.Location = new System.Drawing.Point(300, 80);
			this.layoutControlItem24.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem24.Name = "layoutControlItem24";
			this.layoutControlItem24.Control = this.Zleceniodawca_Szukaj;
			this.layoutControlItem24.Text = "Szukaj";
			this.layoutControlItem14.Location = new System.Drawing.Point(400, 80);
			this.layoutControlItem14.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Control = this.Link_WybierzPrzekazujacego;
			this.layoutControlItem14.TextVisible = false;
			this.layoutControlItem10.Location = new System.Drawing.Point(500, 80);
			this.layoutControlItem10.Size = new System.Drawing.Size(200, 40);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Control = this.Przekazujacy;
			this.layoutControlItem10.Text = "Przekazujący";
			this.layoutControlItem25.Location = new System.Drawing.Point(700, 80);
			this.layoutControlItem25.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem25.Name = "layoutControlItem25";
			this.layoutControlItem25.Control = this.Przekazujacy_Szukaj;
			this.layoutControlItem25.Text = "Szukaj";
			this.layoutControlItem15.Location = new System.Drawing.Point(0, 120);
			this.layoutControlItem15.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem15.Name = "layoutControlItem15";
			this.layoutControlItem15.Control = this.Link_WybierzTransportujacego;
			this.layoutControlItem15.TextVisible = false;
			this.layoutControlItem9.Location = new System.Drawing.Point(100, 120);
			this.layoutControlItem9.Size = new System.Drawing.Size(200, 40);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Control = this.Transportujacy;
			this.layoutControlItem9.Text = "Transportujący";
			this.layoutControlItem26.Location = new System.Drawing.Point(300, 120);
			this.layoutControlItem26.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem26.Name = "layoutControlItem26";
			this.layoutControlItem26.Control = this.Transportujacy_Szukaj;
			this.layoutControlItem26.Text = "Szukaj";
			this.layoutControlItem41.Location = new System.Drawing.Point(400, 120);
			this.layoutControlItem41.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem41.Name = "layoutControlItem41";
			this.layoutControlItem41.Control = this.Link_WybierzFakturujacego;
			this.layoutControlItem41.TextVisible = false;
			this.layoutControlItem42.Location = new System.Drawing.Point(500, 120);
			this.layoutControlItem42.Size = new System.Drawing.Size(200, 40);
			this.layoutControlItem42.Name = "layoutControlItem42";
			this.layoutControlItem42.Control = this.Fakturujacy;
			this.layoutControlItem42.Text = "Fakturujący";
			this.layoutControlItem43.Location = new System.Drawing.Point(700, 120);
			this.layoutControlItem43.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem43.Name = "layoutControlItem43";
			this.layoutControlItem43.Control = this.Fakturujacy_Szukaj;
			this.layoutControlItem43.Text = "Szukaj";
			this.layoutControlItem23.Location = new System.Drawing.Point(0, 160);
			this.layoutControlItem23.Size = new System.Drawing.Size(200, 40);
			this.layoutControlItem23.Name = "layoutControlItem23";
			this.layoutControlItem23.Control = this.RodzajPrzekazujacego;
			this.layoutControlItem23.Text = "Rodzaj przekazującego";
			this.layoutControlItem33.Location = new System.Drawing.Point(200, 160);
			this.layoutControlItem33.Size = new System.Drawing.Size(200, 40);
			this.layoutControlItem33.Name = "layoutControlItem33";
			this.layoutControlItem33.Control = this.PrzyjecieZbierajacy;
			this.layoutControlItem33.TextVisible = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(400, 160);
			this.emptySpaceItem1.Size = new System.Drawing.Size(400, 40);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 200);
			this.tabbedControlGroup2.Size = new System.Drawing.Size(100, 40);
			this.splitterItem1.Location = new System.Drawing.Point(0, 240);
			this.splitterItem1.Size = new System.Drawing.Size(100, 40);
			this.tabbedControlGroup3.Location = new System.Drawing.Point(0, 280);
			this.tabbedControlGroup3.Size = new System.Drawing.Size(100, 40);
			this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 320);
			this.tabbedControlGroup1.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem27.Location = new System.Drawing.Point(0, 360);
			this.layoutControlItem27.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem27.Name = "layoutControlItem27";
			this.layoutControlItem27.Control = this.Przycisk_MenuDrukuj;
			this.layoutControlItem27.TextVisible = false;
			this.layoutControlItem28.Location = new System.Drawing.Point(100, 360);
			this.layoutControlItem28.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem28.Name = "layoutControlItem28";
			this.layoutControlItem28.Control = this.PrzyciskPodgladWydruku;
			this.layoutControlItem28.TextVisible = false;
			this.emptySpaceItem2.Location = new System.Drawing.Point(200, 360);
			this.emptySpaceItem2.Size = new System.Drawing.Size(300, 40);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.layoutControlItem3.Location = new System.Drawing.Point(500, 360);
			this.layoutControlItem3.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Control = this.PrzyciskOK;
			this.layoutControlItem3.TextVisible = false;
			this.layoutControlItem4.Location = new System.Drawing.Point(600, 360);
			this.layoutControlItem4.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Control = this.PrzyciskAnuluj;
			this.layoutControlItem4.TextVisible = false;
			// 
			// tabbedControlGroup2
			// 
			this.tabbedControlGroup2.Name = "tabbedControlGroup2";
			this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.LayoutControlGroup[] { this.layoutControlGroup3, this.layoutControlGroup4 });
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.GroupBordersVisible = false;
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.Text = "Sprzęt";
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem34, this.layoutControlItem22, this.emptySpaceItem3 });
			this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem34.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem34.Name = "layoutControlItem34";
			this.layoutControlItem34.Control = this.ListaTowarow;
			this.layoutControlItem34.TextVisible = false;
			this.layoutControlItem22.Location = new System.Drawing.Point(0, 40);
			this.layoutControlItem22.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem22.Name = "layoutControlItem22";
			this.layoutControlItem22.Control = this.PrzyciskPrzypiszZrodlo;
			this.layoutControlItem22.TextVisible = false;
			this.emptySpaceItem3.Location = new System.Drawing.Point(100, 40);
			this.emptySpaceItem3.Size = new System.Drawing.Size(300, 40);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			// 
			// layoutControlGroup4
			// 
			this.layoutControlGroup4.GroupBordersVisible = false;
			this.layoutControlGroup4.Name = "layoutControlGroup4";
			this.layoutControlGroup4.Text = "Notatka";
			this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem35 });
			this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem35.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem35.Name = "layoutControlItem35";
			this.layoutControlItem35.Control = this.Notatka;
			this.layoutControlItem35.TextVisible = false;
			// 
			// tabbedControlGroup3
			// 
			this.tabbedControlGroup3.Name = "tabbedControlGroup3";
			this.tabbedControlGroup3.TabPages.AddRange(new DevExpress.XtraLayout.LayoutControlGroup[] { this.layoutControlGroup5, this.layoutControlGroup6 });
			// 
			// layoutControlGroup5
			// 
			this.layoutControlGroup5.GroupBordersVisible = false;
			this.layoutControlGroup5.Name = "layoutControlGroup5";
			this.layoutControlGroup5.Text = "Kody";
			this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem36, this.layoutControlItem38, this.layoutControlItem7, this.layoutControlItem39, this.layoutControlItem30, this.emptySpaceItem4 });
			this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem36.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem36.Name = "layoutControlItem36";
			this.layoutControlItem36.Control = this.ListaKodow;
			this.layoutControlItem36.TextVisible = false;
			this.layoutControlItem38.Location = new System.Drawing.Point(0, 40);
			this.layoutControlItem38.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem38.Name = "layoutControlItem38";
			this.layoutControlItem38.Control = this.Przycisk_WeryfikujKody;
			this.layoutControlItem38.TextVisible = false;
			this.layoutControlItem7.Location = new System.Drawing.Point(100, 40);
			this.layoutControlItem7.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Control = this.Przycisk_UsunPozycjeKodow;
			this.layoutControlItem7.TextVisible = false;
			this.layoutControlItem39.Location = new System.Drawing.Point(200, 40);
			this.layoutControlItem39.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem39.Name = "layoutControlItem39";
			this.layoutControlItem39.Control = this.Przycisk_PrzypiszKEZSEiE;
			this.layoutControlItem39.TextVisible = false;
			this.layoutControlItem30.Location = new System.Drawing.Point(300, 40);
			this.layoutControlItem30.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem30.Name = "layoutControlItem30";
			this.layoutControlItem30.Control = this.Przycisk_PrzypiszKEO;
			this.layoutControlItem30.TextVisible = false;
			this.emptySpaceItem4.Location = new System.Drawing.Point(400, 40);
			this.emptySpaceItem4.Size = new System.Drawing.Size(100, 40);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			// 
			// layoutControlGroup6
			// 
			this.layoutControlGroup6.GroupBordersVisible = false;
			this.layoutControlGroup6.Name = "layoutControlGroup6";
			this.layoutControlGroup6.Text = "Odpady";
			this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem37 });
			this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem37.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem37.Name = "layoutControlItem37";
			this.layoutControlItem37.Control = this.ListaOdpadow;
			this.layoutControlItem37.TextVisible = false;
			// 
			// tabbedControlGroup1
			// 
			this.tabbedControlGroup1.Name = "tabbedControlGroup1";
			this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.LayoutControlGroup[] { this.layoutControlGroup2 });
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Text = "KPO";
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem19, this.layoutControlItem20, this.layoutControlItem21, this.layoutControlItem40, this.layoutControlItem32, this.emptySpaceItem6 });
			this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem19.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem19.Name = "layoutControlItem19";
			this.layoutControlItem19.Control = this.PrzyciskGenerujKPO;
			this.layoutControlItem19.TextVisible = false;
			this.layoutControlItem20.Location = new System.Drawing.Point(100, 0);
			this.layoutControlItem20.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem20.Name = "layoutControlItem20";
			this.layoutControlItem20.Control = this.PrzyciskPrzypiszKPO;
			this.layoutControlItem20.TextVisible = false;
			this.layoutControlItem21.Location = new System.Drawing.Point(200, 0);
			this.layoutControlItem21.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem21.Name = "layoutControlItem21";
			this.layoutControlItem21.Control = this.PrzyciskOtworzKPO;
			this.layoutControlItem21.TextVisible = false;
			this.layoutControlItem40.Location = new System.Drawing.Point(300, 0);
			this.layoutControlItem40.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem40.Name = "layoutControlItem40";
			this.layoutControlItem40.Control = this.Przycisk_SzukajKPO;
			this.layoutControlItem40.TextVisible = false;
			this.layoutControlItem32.Location = new System.Drawing.Point(400, 0);
			this.layoutControlItem32.Size = new System.Drawing.Size(100, 40);
			this.layoutControlItem32.Name = "layoutControlItem32";
			this.layoutControlItem32.Control = this.Przycisk_UsunPowiazanieZKPO;
			this.layoutControlItem32.TextVisible = false;
			this.emptySpaceItem6.Location = new System.Drawing.Point(500, 0);
			this.emptySpaceItem6.Size = new System.Drawing.Size(100, 40);
			this.emptySpaceItem6.Name = "emptySpaceItem6";
			this.splitterItem1.Name = "splitterItem1";
			this.emptySpaceItem5.Name = "emptySpaceItem5";
			this.emptySpaceItem7.Name = "emptySpaceItem7";
			// 
			// ProtokolPrzyjeciaSprzetu_Okno
			// 
			this.ClientSize = new System.Drawing.Size(1200, 760);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "ProtokolPrzyjeciaSprzetu_Okno";
			this.Text = "Protokół przyjęcia sprzętu";
			this.Shown += new System.EventHandler(this.ProtokolPrzyjeciaSprzetu_Okno_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProtokolPrzyjeciaSprzetu_Okno_FormClosing);
			this.WidokListyTowarow.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokListyTowarow_CellValueChanged);
			this.WidokListyKodow.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokListyKodow_CellValueChanged);
			this.WidokListyOdpadow.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokListyOdpadow_CellValueChanged);
			this.Link_WybierzZleceniodawce.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzZleceniodawce_OpenLink);
			this.Link_WybierzPrzekazujacego.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzPrzekazujacego_OpenLink);
			this.Link_WybierzTransportujacego.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzTransportujacego_OpenLink);
			this.Link_WybierzFakturujacego.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzFakturujacego_OpenLink);
			this.Link_WybierzMagazyn.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzMagazyn_OpenLink);
			this.Link_WybierzSerie.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzSerie_OpenLink);
			this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
			this.PrzyciskAnuluj.Click += new System.EventHandler(this.PrzyciskAnuluj_Click);
			this.PrzyciskGenerujKPO.Click += new System.EventHandler(this.PrzyciskGenerujKPO_Click);
			this.PrzyciskPrzypiszKPO.Click += new System.EventHandler(this.PrzyciskPrzypiszKPO_Click);
			this.PrzyciskOtworzKPO.Click += new System.EventHandler(this.PrzyciskOtworzKPO_Click);
			this.PrzyciskPrzypiszZrodlo.Click += new System.EventHandler(this.PrzyciskPrzypiszZrodlo_Click);
			this.PrzyciskPodgladWydruku.Click += new System.EventHandler(this.PrzyciskPodgladWydruku_Click);
			this.Przycisk_UsunPowiazanieZKPO.Click += new System.EventHandler(this.Przycisk_UsunPowiazanieZKPO_Click);
			this.Przycisk_UsunPozycjeKodow.Click += new System.EventHandler(this.Przycisk_UsunPozycjeKodow_Click);
			this.Przycisk_WeryfikujKody.Click += new System.EventHandler(this.Przycisk_WeryfikujKody_Click);
			this.Przycisk_SzukajKPO.Click += new System.EventHandler(this.Przycisk_SzukajKPO_Click);
			this.Zleceniodawca_Szukaj.Leave += new System.EventHandler(this.Zleceniodawca_Szukaj_Leave);
			this.Przekazujacy_Szukaj.Leave += new System.EventHandler(this.Przekazujacy_Szukaj_Leave);
			this.Transportujacy_Szukaj.Leave += new System.EventHandler(this.Transportujacy_Szukaj_Leave);
			this.Fakturujacy_Szukaj.Leave += new System.EventHandler(this.Fakturujacy_Szukaj_Leave);
			this.MenuDrukowanie_KPO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukowanie_KPO_ItemClick);
			this.MenuDrukowanie_KPO_Protokol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukowanie_KPO_Protokol_ItemClick);
			this.MenuDrukowanie_Protokol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukowanie_Protokol_ItemClick);
			this.Menu_PrzypiszKEZSEiE_Automatycznie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_PrzypiszKEZSEiE_Automatycznie_ItemClick);
			this.Menu_PrzypiszKEZSEiE_Recznie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_PrzypiszKEZSEiE_Recznie_ItemClick);
			this.Menu_PrzypiszKEO_Automatycznie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_PrzypiszKEO_Automatycznie_ItemClick);
			this.Menu_PrzypiszKEO_Recznie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_PrzypiszKEO_Recznie_ItemClick);
			this.layoutControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
