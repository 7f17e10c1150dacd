/*
 * Edits one xKPO_Odpady record in a DevExpress dialog. The caller assigns xModel, and optionally
 * the Dokument_* fallbacks, before showing the form. Load fills the lookup lists from the model's
 * XPO session and copies the model's fields into the editors. OK copies every editor back into the
 * model and closes with DialogResult.OK; Anuluj closes without writing anything. While the dialog
 * is open, change handlers keep dependent editors in step: picking goods fills name, code and
 * unit, the waste code shows or hides the area and battery fields, and mass recomputes net value.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.Xpo;
using System.Linq;

namespace Allemex.Odpady;

public class xKPO_Odpady_Okno : XtraForm
{
	/// <summary>
	/// The record being edited. Load, OK and the card handlers all dereference it, so it must be
	/// set through xModel before the form is shown.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private xKPO_Odpady model;

	/// <summary>
	/// Fallback waste code that Load puts in Towar_KodOdpadu only when model.KodOdpadu is null.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string dokumentKodOdpadu;

	/// <summary>
	/// Fallback waste type that Load puts in Towar_RodzajOdpadu only when model.RodzajOdpadu is
	/// null.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string dokumentRodzajOdpadu;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DateTime dokumentDataWystawienia;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int dokumentTyp;

	private IContainer components;

	private LayoutControl layoutControl1;

	private LayoutControlGroup layoutControlGroup1;

	private EmptySpaceItem emptySpaceItem2;

	private SimpleButton Przycisk_Anuluj;

	private SimpleButton Przycisk_OK;

	private LayoutControlItem layoutControlItem1;

	private LayoutControlItem layoutControlItem2;

	private ComboBoxEdit cmbNumerRejestracyjny;

	private DateEdit data;

	private LayoutControlItem layoutControlItem3;

	private LayoutControlItem layoutControlItem4;

	private EmptySpaceItem emptySpaceItem4;

	private LayoutControlGroup Grupa_DaneTowaru;

	private HyperLinkEdit Link_WybierzTowar;

	private EmptySpaceItem emptySpaceItem6;

	private LayoutControlItem layoutControlItem5;

	private TextEdit Towar_KodOdpadu;

	private LayoutControlItem layoutControlItem6;

	private TextEdit Towar_Nazwa;

	private LayoutControlItem layoutControlItem7;

	private MemoEdit opis;

	private LayoutControlItem layoutControlItem9;

	private TextEdit NumerFVAT;

	private LayoutControlItem layoutControlItem10;

	private EmptySpaceItem emptySpaceItem7;

	private LayoutControlItem Kontener_cmbTowar;

	private LayoutControlGroup layoutControlGroup3;

	/// <summary>
	/// Component-owned collection of Towar bound to Aplikacja.Sesja in InitializeComponent, not to
	/// the model's session; the lookups get their own collections in Load.
	/// </summary>
	private XPCollection Dane;

	private ComboBoxEdit Jednostka;

	private CalcEdit CenaNetto;

	private CalcEdit MasaOdpadow;

	private LayoutControlItem layoutControlItem11;

	private LayoutControlItem Kontener_CenaNetto;

	private LayoutControlItem layoutControlItem13;

	private MemoEdit Towar_RodzajOdpadu;

	private LayoutControlItem layoutControlItem14;

	/// <summary>
	/// Search lookup over goods; Load sets its data source, and its EditValueChanged handler pushes
	/// the chosen goods' name, code and unit into the text editors.
	/// </summary>
	private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTowar;

	private GridView gridView1;

	private GridColumn gridColumn1;

	private GridColumn gridColumn2;

	private GridColumn gridColumn3;

	private GridColumn gridColumn4;

	private GridColumn gridColumn5;

	private CalcEdit IloscWydana;

	private LayoutControlItem Kontener_IloscWydana;

	private TextEdit KartaEwidencji;

	private LayoutControlItem layoutControlItem8;

	private DropDownButton KartaEwidencji_Wybierz;

	private LayoutControlItem Kontener_KartaEwidencji_Wybierz;

	private BarManager PaskiNarzedzi;

	private BarDockControl barDockControlTop;

	private BarDockControl barDockControlBottom;

	private BarDockControl barDockControlLeft;

	private BarDockControl barDockControlRight;

	private BarButtonItem Menu_KartaEwidencji_KEO;

	private BarButtonItem Menu_KartaEwidencji_KEOP;

	private BarButtonItem Menu_KartaEwidencji_KEZSEiE;

	private PopupMenu Menu_KartaEwidencji;

	private CalcEdit WartoscNetto;

	private LayoutControlItem Kontener_WartoscNetto;

	private CalcEdit KartaEwidencji_Dostepnosc;

	private EmptySpaceItem emptySpaceItem5;

	private LayoutControlItem layoutControlItem17;

	private CalcEdit CenaZrodlowa;

	private LayoutControlItem Kontener_CenaZrodlowa;

	private SimpleButton Przycisk_Dostepnosc_KartaEwidencji;

	private LayoutControlItem layoutControlItem19;

	private HyperLinkEdit cmbNumerRejestracyjny_Wybierz;

	private LayoutControlItem layoutControlItem20;

	private CalcEdit Dostepnosc_Magazyn;

	private EmptySpaceItem emptySpaceItem8;

	private LayoutControlItem layoutControlItem21;

	private HyperLinkEdit Dostepnosc_Magazyn_Sprawdz;

	private LayoutControlItem layoutControlItem22;

	private ComboBoxEdit cmbMagazyn;

	private LayoutControlItem layoutControlItem23;

	private EmptySpaceItem emptySpaceItem9;

	private ComboBoxEdit RodzajBaterii;

	private LayoutControlItem Kontener_RodzajBaterii;

	private ComboBoxEdit Obszar;

	private EmptySpaceItem emptySpaceItem10;

	private LayoutControlItem Kontener_Obszar;

	private TabbedControlGroup tabbedControlGroup1;

	private LayoutControlGroup layoutControlGroup2;

	private EmptySpaceItem emptySpaceItem11;

	private LayoutControlGroup layoutControlGroup4;

	private EmptySpaceItem emptySpaceItem1;

	private DateEdit DataZamknieciaWorka;

	private LayoutControlItem layoutControlItem12;

	private LayoutControlGroup layoutControlGroup5;

	private ComboBoxEdit Miejsce_Wojewodztwo;

	private LayoutControlItem layoutControlItem15;

	private TextEdit Miejsce_NrLokalu;

	private TextEdit Miejsce_NrDomu;

	private TextEdit Miejsce_Ulica;

	private TextEdit Miejsce_KodPocztowy;

	private TextEdit Miejsce_Miasto;

	private TextEdit Miejsce_Gmina;

	private LayoutControlItem layoutControlItem16;

	private LayoutControlItem layoutControlItem18;

	private LayoutControlItem layoutControlItem24;

	private LayoutControlItem layoutControlItem25;

	private LayoutControlItem layoutControlItem26;

	private LayoutControlItem layoutControlItem27;

	private CalcEdit SuchaMasa;

	private LayoutControlItem layoutControlItem28;

	private TextEdit PKWUiU;

	private LayoutControlItem layoutControlItem29;

	private ComboBoxEdit cmbKodOdpadu;

	private LayoutControlItem layoutControlItem30;

	private LayoutControlItem layoutControlItem31;

	private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbMiejsceProwadzenia;

	private GridView dsSearchLookUpEdit1View;

	private GridColumn gridColumn6;

	private GridColumn gridColumn7;

	private GridColumn gridColumn8;

	private CheckEdit Prowizja;

	private LayoutControlItem layoutControlItem32;

	private TextEdit NumerCertyfikatu;

	private MemoEdit NumerPojemnika;

	private LayoutControlGroup layoutControlGroup6;

	private EmptySpaceItem emptySpaceItem3;

	private LayoutControlItem layoutControlItem34;

	private LayoutControlItem layoutControlItem33;

	private TextEdit KwitWagowy_Numer;

	private LayoutControlItem layoutControlItem35;

	private CalcEdit Zanieczyszczenia;

	private LayoutControlItem layoutControlItem36;

	private CalcEdit Komunalne_Przekazane_Skladowanie;

	private CalcEdit Komunalne_Przekazane_TermiczneP;

	private CalcEdit Komunalne_Przekazane_MBP;

	private CalcEdit Komunalne_Przekazane_Sortowanie;

	private CalcEdit Komunalne_Przekazane_InneProcesy;

	private LayoutControlGroup layoutControlGroup7;

	private LayoutControlItem layoutControlItem38;

	private EmptySpaceItem emptySpaceItem12;

	private EmptySpaceItem emptySpaceItem13;

	private LayoutControlItem layoutControlItem39;

	private LayoutControlItem layoutControlItem40;

	private LayoutControlItem layoutControlItem41;

	private LayoutControlItem layoutControlItem37;

	/// <summary>
	/// Must be assigned before Show/ShowDialog, because Load reads model.Session as its first step.
	/// </summary>
	public xKPO_Odpady xModel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return model;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			model = value;
		}
	}

	public string Dokument_KodOdpadu
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return dokumentKodOdpadu;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			dokumentKodOdpadu = value;
		}
	}

	public string Dokument_RodzajOdpadu
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return dokumentRodzajOdpadu;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			dokumentRodzajOdpadu = value;
		}
	}

	public DateTime Dokument_DataWystawienia
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return dokumentDataWystawienia;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			dokumentDataWystawienia = value;
		}
	}

	public int Dokument_Typ
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return dokumentTyp;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			dokumentTyp = value;
		}
	}

	/// <summary>
	/// The link handler is attached here rather than in InitializeComponent. The date starts at the
	/// current time, and Load replaces it only when the model already has a date.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public xKPO_Odpady_Okno()
	{
		InitializeComponent();
		Link_WybierzTowar.OpenLink += Link_WybierzTowar_OpenLink;
		data.DateTime = DateTime.Now;
	}

	/// <summary>
	/// Writes every editor into the model, then closes. It only assigns properties; nothing here
	/// saves the session, so the caller decides whether to commit.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Przycisk_OK_Click(object sender, EventArgs e)
	{
		// With no goods selected, or a value that is not a Towar, the model keeps its previous
		// Towar.
		model.Towar = cmbTowar.EditValue as Towar ?? model.Towar;
		model.NazwaTowaru = Towar_Nazwa.Text;
		model.KodOdpadu = Towar_KodOdpadu.Text;
		model.RodzajOdpadu = Towar_RodzajOdpadu.Text;
		model.Jednostka = Convert.ToString(Jednostka.EditValue);
		model.CenaNetto = CenaNetto.Value;
		model.CenaZrodlowa = CenaZrodlowa.Value;
		model.MasaOdpadow = MasaOdpadow.Value;
		model.Ilosc = IloscWydana.Value;
		model.WartoscNetto = WartoscNetto.Value;
		model.SuchaMasa = SuchaMasa.Value;
		model.Zanieczyszczenia = Zanieczyszczenia.Value;
		model.PKWiU = PKWUiU.Text;
		// No warehouse selected gives IdMagazynu 0, which Load later treats as "use the default
		// warehouse".
		model.IdMagazynu = cmbMagazyn.EditValue is Magazyn ? ((Magazyn)cmbMagazyn.EditValue).Id : 0;
		model.KartaEwidencji = KartaEwidencji.Text;
		model.Data = data.DateTime;
		model.DataZamknieciaWorka = DataZamknieciaWorka.DateTime;
		model.NumerRejestracyjny = cmbNumerRejestracyjny.Text;
		model.NumerFVAT = NumerFVAT.Text;
		model.Opis = opis.Text;
		model.Miejsce_Wojewodztwo = Miejsce_Wojewodztwo.Text;
		model.Miejsce_Gmina = Miejsce_Gmina.Text;
		model.Miejsce_Miasto = Miejsce_Miasto.Text;
		model.Miejsce_KodPocztowy = Miejsce_KodPocztowy.Text;
		model.Miejsce_Ulica = Miejsce_Ulica.Text;
		model.Miejsce_NrDomu = Miejsce_NrDomu.Text;
		model.Miejsce_NrLokalu = Miejsce_NrLokalu.Text;
		// Unlike the warehouse, an empty site choice keeps the model's previous IdBudowy instead
		// of resetting it.
		model.IdBudowy = cmbMiejsceProwadzenia.EditValue is Budowa ? ((Budowa)cmbMiejsceProwadzenia.EditValue).Id : model.IdBudowy;
		model.Obszar = Obszar.Text;
		model.RodzajBaterii = RodzajBaterii.Text;
		model.Prowizja = Prowizja.Checked;
		model.NumerCertyfikatu = NumerCertyfikatu.Text;
		model.NumerPojemnika = NumerPojemnika.Text;
		model.KwitWagowy_Numer = KwitWagowy_Numer.Text;
		model.Komunalne_Przekazane_Skladowanie = Komunalne_Przekazane_Skladowanie.Value;
		model.Komunalne_Przekazane_TermiczneP = Komunalne_Przekazane_TermiczneP.Value;
		model.Komunalne_Przekazane_MBP = Komunalne_Przekazane_MBP.Value;
		model.Komunalne_Przekazane_Sortowanie = Komunalne_Przekazane_Sortowanie.Value;
		model.Komunalne_Przekazane_InneProcesy = Komunalne_Przekazane_InneProcesy.Value;
		// DialogResult is set before Close so a caller using ShowDialog sees OK.
		DialogResult = System.Windows.Forms.DialogResult.OK;
		Close();
	}

	/// <summary>
	/// Fills the lists first and the values second, so every value has its list already loaded. All
	/// collections come from model.Session, the same session as the record and its Towar.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void xKPO_Odpady_Okno_Load(object sender, EventArgs e)
	{
		Session sesja = model.Session;
		cmbTowar.Properties.DataSource = new XPCollection<Towar>(sesja);
		cmbMiejsceProwadzenia.Properties.DataSource = new XPCollection<Budowa>(sesja);
		// One item per DefinicjaOdpadu row. Codes are not de-duplicated, so two definitions with
		// one code give two identical entries.
		cmbKodOdpadu.Properties.Items.AddRange(new XPCollection<DefinicjaOdpadu>(sesja).Select(d => (object)d.Kod).ToArray());
		cmbMagazyn.Properties.Items.AddRange(Magazyn.GenerujListe(sesja).ToArray<object>());
		// Fixed unit choices; Jednostka can still show a model or goods unit outside this list,
		// because EditValue is assigned directly.
		Jednostka.Properties.Items.AddRange(new object[] { "Mg", "kg", "szt." });
		RodzajBaterii.Properties.Items.AddRange(new object[] { "Przenośne", "Przemysłowe", "Samochodowe" });
		Obszar.Properties.Items.AddRange(new object[] { "Miasto", "Wieś" });
		// Setting this fires cmbTowar_EditValueChanged, which overwrites name, code and unit from
		// the goods record. The lines below run afterwards, so the model's own stored values win.
		cmbTowar.EditValue = model.Towar;
		Towar_Nazwa.Text = model.NazwaTowaru;
		// Setting the code text fires Towar_KodOdpadu_EditValueChanged, so visibility updates here
		// already. The explicit calls at the end cover the case where the text did not change.
		Towar_KodOdpadu.Text = model.KodOdpadu ?? dokumentKodOdpadu;
		Towar_RodzajOdpadu.Text = model.RodzajOdpadu ?? dokumentRodzajOdpadu;
		Jednostka.EditValue = model.Jednostka;
		CenaNetto.Value = model.CenaNetto;
		CenaZrodlowa.Value = model.CenaZrodlowa;
		MasaOdpadow.Value = model.MasaOdpadow;
		IloscWydana.Value = model.Ilosc;
		WartoscNetto.Value = model.WartoscNetto;
		SuchaMasa.Value = model.SuchaMasa;
		Zanieczyszczenia.Value = model.Zanieczyszczenia;
		PKWUiU.Text = model.PKWiU;
		// An id above 0 selects that warehouse; 0 or a negative id falls back to the default one.
		if (model.IdMagazynu > 0)
			Magazyn.Wybierz(cmbMagazyn, model.IdMagazynu);
		else
			Magazyn.WybierzDomyslny(cmbMagazyn);
		KartaEwidencji.Text = model.KartaEwidencji;
		// An unset Data (DateTime.MinValue) keeps the current time set in the constructor.
		if (model.Data > DateTime.MinValue)
			data.DateTime = model.Data;
		// A null closing date leaves the picker untouched.
		if (model.DataZamknieciaWorka.HasValue)
			DataZamknieciaWorka.DateTime = model.DataZamknieciaWorka.Value;
		cmbNumerRejestracyjny.Text = model.NumerRejestracyjny;
		NumerFVAT.Text = model.NumerFVAT;
		opis.Text = model.Opis;
		Miejsce_Wojewodztwo.Text = model.Miejsce_Wojewodztwo;
		Miejsce_Gmina.Text = model.Miejsce_Gmina;
		Miejsce_Miasto.Text = model.Miejsce_Miasto;
		Miejsce_KodPocztowy.Text = model.Miejsce_KodPocztowy;
		Miejsce_Ulica.Text = model.Miejsce_Ulica;
		Miejsce_NrDomu.Text = model.Miejsce_NrDomu;
		Miejsce_NrLokalu.Text = model.Miejsce_NrLokalu;
		Obszar.Text = model.Obszar;
		RodzajBaterii.Text = model.RodzajBaterii;
		Prowizja.Checked = model.Prowizja;
		NumerCertyfikatu.Text = model.NumerCertyfikatu;
		NumerPojemnika.Text = model.NumerPojemnika;
		KwitWagowy_Numer.Text = model.KwitWagowy_Numer;
		Komunalne_Przekazane_Skladowanie.Value = model.Komunalne_Przekazane_Skladowanie;
		Komunalne_Przekazane_TermiczneP.Value = model.Komunalne_Przekazane_TermiczneP;
		Komunalne_Przekazane_MBP.Value = model.Komunalne_Przekazane_MBP;
		Komunalne_Przekazane_Sortowanie.Value = model.Komunalne_Przekazane_Sortowanie;
		Komunalne_Przekazane_InneProcesy.Value = model.Komunalne_Przekazane_InneProcesy;
		// Recomputed from the final code text after all fields are loaded.
		PokazObszar();
		PokazRodzajBaterii();
	}

	/// <summary>
	/// Prefix test on the code text, with null treated as empty. Example: "20 03 01" shows the area
	/// field; "17 01 01" or an empty code hides it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PokazObszar()
	{
		// Obszar (miasto, wieś) podaje się dla odpadów komunalnych (grupa 20)
		Kontener_Obszar.Visibility = (Towar_KodOdpadu.Text ?? "").StartsWith("20") ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
	}

	/// <summary>
	/// Plain prefix match, so spacing must be exact. Example: "16 06 01" and "20 01 33" show the
	/// battery field, "20 01 35" hides it, and "160601" without spaces also hides it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PokazRodzajBaterii()
	{
		// Rodzaj baterii podaje się dla baterii i akumulatorów (16 06, 20 01 33, 20 01 34)
		String kod = Towar_KodOdpadu.Text ?? "";
		Kontener_RodzajBaterii.Visibility = kod.StartsWith("16 06") || kod.StartsWith("20 01 33") || kod.StartsWith("20 01 34") ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
	}

	/// <summary>
	/// Opens the goods list in selection mode and hands it the model and this form. It reuses
	/// model.Session when that session is a UnitOfWork and otherwise makes a new one. On OK it
	/// reads the choice back from the model, not from the list.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Link_WybierzTowar_OpenLink(object sender, OpenLinkEventArgs e)
	{
		ListaTowarow t = new ListaTowarow(false, false, Allemex.Odpady.Interfejs.AkumulatorOdpady.Towary, model.Session as UnitOfWork ?? new UnitOfWork()) { Tryb = Allemex.Odpady.Interfejs.TrybPracy.Wybor, xModel = model, PrzekazanyKontener = this };
		if (t.ShowDialog() == System.Windows.Forms.DialogResult.OK)
		{
			// This assignment fires cmbTowar_EditValueChanged; the three lines below then
			// overwrite its results with the model's values. RodzajOdpadu is not refreshed here.
			cmbTowar.EditValue = model.Towar;
			Towar_Nazwa.Text = model.NazwaTowaru;
			Towar_KodOdpadu.Text = model.KodOdpadu;
			Jednostka.EditValue = model.Jednostka;
		}
	}

	/// <summary>
	/// A null or non-Towar value changes nothing. The name is always replaced, but an empty goods
	/// code or a null unit keeps whatever the editor already holds.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void cmbTowar_EditValueChanged(object sender, EventArgs e)
	{
		Towar towar = cmbTowar.EditValue as Towar;
		if (towar != null)
		{
			Towar_Nazwa.Text = towar.Nazwa;
			Towar_KodOdpadu.Text = String.IsNullOrEmpty(towar.KodOdpadu) ? Towar_KodOdpadu.Text : towar.KodOdpadu;
			Jednostka.EditValue = towar.Jednostka ?? Jednostka.EditValue;
		}
	}

	/// <summary>
	/// Each card menu item stores its card type on the model and then reruns the card lookup for
	/// that type.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Menu_KartaEwidencji_KEO_ItemClick(object sender, ItemClickEventArgs e)
	{
		model.RodzajKarty = (int)RodzajKartyEwidencji.KEO;
		Wykryj_KEO();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Menu_KartaEwidencji_KEZSEiE_ItemClick(object sender, ItemClickEventArgs e)
	{
		model.RodzajKarty = (int)RodzajKartyEwidencji.KEZSEiE;
		Wykryj_KEO();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Menu_KartaEwidencji_KEOP_ItemClick(object sender, ItemClickEventArgs e)
	{
		model.RodzajKarty = (int)RodzajKartyEwidencji.KEOP;
		Wykryj_KEO();
	}

	/// <summary>
	/// Public so other code can rerun the lookup. It uses the year of the date editor and the
	/// current code text. Changing the date or code later does not redo the lookup; only a menu
	/// click or a direct call does.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Wykryj_KEO()
	{
		// Karta KEO / KEOP kodu odpadu w roku pozycji; karty KEZSEiE prowadzi się dla sprzętu, nie dla kodu
		xKEO karta = model.RodzajKarty == (int)RodzajKartyEwidencji.KEZSEiE ? null : xKEO.Znajdz(model.Session, data.DateTime.Year, Towar_KodOdpadu.Text);
		model.IdKEO = karta == null ? 0 : karta.Id;
		KartaEwidencji.Text = karta == null ? "" : karta.Numer;
	}

	/// <summary>
	/// Runs only when the mass changes; editing CenaNetto has no handler, so the value is stale
	/// until the mass is touched again. Example: mass 2.5 × price 400 = 1000.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void MasaOdpadow_EditValueChanged(object sender, EventArgs e)
	{
		WartoscNetto.Value = MasaOdpadow.Value * CenaNetto.Value;
	}

	/// <summary>
	/// With no card (IdKEO 0) the field shows 0. Otherwise the card is loaded by key and its
	/// balance is computed as of the date in the date editor.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Przycisk_Dostepnosc_KartaEwidencji_Click(object sender, EventArgs e)
	{
		xKEO karta = model.IdKEO > 0 ? model.Session.GetObjectByKey<xKEO>(model.IdKEO) : null;
		KartaEwidencji_Dostepnosc.Value = karta == null ? 0 : xKEO.WyliczStan(model.Session, karta, data.DateTime);
	}

	/// <summary>
	/// Clears first so repeated clicks do not stack entries. It then lists every distinct non-empty
	/// number across all xKPO_Odpady in the session; for example "A", "", "A" and null give the
	/// single item "A".
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void cmbNumerRejestracyjny_Wybierz_OpenLink(object sender, OpenLinkEventArgs e)
	{
		// Numery rejestracyjne podane już w pozycjach kart
		cmbNumerRejestracyjny.Properties.Items.Clear();
		cmbNumerRejestracyjny.Properties.Items.AddRange(new XPCollection<xKPO_Odpady>(model.Session).Select(p => p.NumerRejestracyjny).Where(n => !String.IsNullOrEmpty(n)).Distinct().ToArray<object>());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Dostepnosc_Magazyn_Sprawdz_OpenLink(object sender, OpenLinkEventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RodzajBaterii_SelectedIndexChanged(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Keeps both optional fields in step with the code, whether it was typed, picked from the list
	/// or filled in from goods.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Towar_KodOdpadu_EditValueChanged(object sender, EventArgs e)
	{
		PokazObszar();
		PokazRodzajBaterii();
	}

	/// <summary>
	/// Copies the list choice into the code text box, which in turn fires the visibility handler
	/// above.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void cmbKodOdpadu_SelectedIndexChanged(object sender, EventArgs e)
	{
		Towar_KodOdpadu.Text = Convert.ToString(cmbKodOdpadu.EditValue);
	}

	/// <summary>
	/// Only a real Budowa overwrites the address. Clearing the lookup leaves the previous address
	/// text in place.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void cmbMiejsceProwadzenia_EditValueChanged(object sender, EventArgs e)
	{
		Budowa budowa = cmbMiejsceProwadzenia.EditValue as Budowa;
		if (budowa != null)
		{
			Miejsce_Wojewodztwo.Text = budowa.Wojewodztwo;
			Miejsce_Gmina.Text = budowa.Gmina;
			Miejsce_Miasto.Text = budowa.Miasto;
			Miejsce_KodPocztowy.Text = budowa.KodPocztowy;
			Miejsce_Ulica.Text = budowa.Ulica;
			Miejsce_NrDomu.Text = budowa.NrDomu;
			Miejsce_NrLokalu.Text = budowa.NrLokalu;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void MasaOdpadow_Click(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds six tabs, caps the numeric editors at 100000000 and wires events last. Anuluj is the
	/// CancelButton with DialogResult.Cancel, so Esc closes without touching the model. OK is the
	/// AcceptButton, so Enter runs Przycisk_OK_Click.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
		this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
		this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
		this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
		this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
		this.cmbNumerRejestracyjny = new DevExpress.XtraEditors.ComboBoxEdit();
		this.data = new DevExpress.XtraEditors.DateEdit();
		this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
		this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.Grupa_DaneTowaru = new DevExpress.XtraLayout.LayoutControlGroup();
		this.Link_WybierzTowar = new DevExpress.XtraEditors.HyperLinkEdit();
		this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
		this.Towar_KodOdpadu = new DevExpress.XtraEditors.TextEdit();
		this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
		this.Towar_Nazwa = new DevExpress.XtraEditors.TextEdit();
		this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
		this.opis = new DevExpress.XtraEditors.MemoEdit();
		this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
		this.NumerFVAT = new DevExpress.XtraEditors.TextEdit();
		this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
		this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.Kontener_cmbTowar = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
		this.Dane = new DevExpress.Xpo.XPCollection(this.components);
		this.Jednostka = new DevExpress.XtraEditors.ComboBoxEdit();
		this.CenaNetto = new DevExpress.XtraEditors.CalcEdit();
		this.MasaOdpadow = new DevExpress.XtraEditors.CalcEdit();
		this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
		this.Kontener_CenaNetto = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
		this.Towar_RodzajOdpadu = new DevExpress.XtraEditors.MemoEdit();
		this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
		this.cmbTowar = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
		this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.IloscWydana = new DevExpress.XtraEditors.CalcEdit();
		this.Kontener_IloscWydana = new DevExpress.XtraLayout.LayoutControlItem();
		this.KartaEwidencji = new DevExpress.XtraEditors.TextEdit();
		this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
		this.KartaEwidencji_Wybierz = new DevExpress.XtraEditors.DropDownButton();
		this.Kontener_KartaEwidencji_Wybierz = new DevExpress.XtraLayout.LayoutControlItem();
		this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
		this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
		this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
		this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
		this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
		this.Menu_KartaEwidencji_KEO = new DevExpress.XtraBars.BarButtonItem();
		this.Menu_KartaEwidencji_KEOP = new DevExpress.XtraBars.BarButtonItem();
		this.Menu_KartaEwidencji_KEZSEiE = new DevExpress.XtraBars.BarButtonItem();
		this.Menu_KartaEwidencji = new DevExpress.XtraBars.PopupMenu(this.components);
		this.WartoscNetto = new DevExpress.XtraEditors.CalcEdit();
		this.Kontener_WartoscNetto = new DevExpress.XtraLayout.LayoutControlItem();
		this.KartaEwidencji_Dostepnosc = new DevExpress.XtraEditors.CalcEdit();
		this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
		this.CenaZrodlowa = new DevExpress.XtraEditors.CalcEdit();
		this.Kontener_CenaZrodlowa = new DevExpress.XtraLayout.LayoutControlItem();
		this.Przycisk_Dostepnosc_KartaEwidencji = new DevExpress.XtraEditors.SimpleButton();
		this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
		this.cmbNumerRejestracyjny_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
		this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
		this.Dostepnosc_Magazyn = new DevExpress.XtraEditors.CalcEdit();
		this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
		this.Dostepnosc_Magazyn_Sprawdz = new DevExpress.XtraEditors.HyperLinkEdit();
		this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
		this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
		this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
		this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.RodzajBaterii = new DevExpress.XtraEditors.ComboBoxEdit();
		this.Kontener_RodzajBaterii = new DevExpress.XtraLayout.LayoutControlItem();
		this.Obszar = new DevExpress.XtraEditors.ComboBoxEdit();
		this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.Kontener_Obszar = new DevExpress.XtraLayout.LayoutControlItem();
		this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
		this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
		this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
		this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.DataZamknieciaWorka = new DevExpress.XtraEditors.DateEdit();
		this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
		this.Miejsce_Wojewodztwo = new DevExpress.XtraEditors.ComboBoxEdit();
		this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
		this.Miejsce_NrLokalu = new DevExpress.XtraEditors.TextEdit();
		this.Miejsce_NrDomu = new DevExpress.XtraEditors.TextEdit();
		this.Miejsce_Ulica = new DevExpress.XtraEditors.TextEdit();
		this.Miejsce_KodPocztowy = new DevExpress.XtraEditors.TextEdit();
		this.Miejsce_Miasto = new DevExpress.XtraEditors.TextEdit();
		this.Miejsce_Gmina = new DevExpress.XtraEditors.TextEdit();
		this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
		this.SuchaMasa = new DevExpress.XtraEditors.CalcEdit();
		this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
		this.PKWUiU = new DevExpress.XtraEditors.TextEdit();
		this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
		this.cmbKodOdpadu = new DevExpress.XtraEditors.ComboBoxEdit();
		this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
		this.cmbMiejsceProwadzenia = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
		this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.Prowizja = new DevExpress.XtraEditors.CheckEdit();
		this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
		this.NumerCertyfikatu = new DevExpress.XtraEditors.TextEdit();
		this.NumerPojemnika = new DevExpress.XtraEditors.MemoEdit();
		this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
		this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
		this.KwitWagowy_Numer = new DevExpress.XtraEditors.TextEdit();
		this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
		this.Zanieczyszczenia = new DevExpress.XtraEditors.CalcEdit();
		this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
		this.Komunalne_Przekazane_Skladowanie = new DevExpress.XtraEditors.CalcEdit();
		this.Komunalne_Przekazane_TermiczneP = new DevExpress.XtraEditors.CalcEdit();
		this.Komunalne_Przekazane_MBP = new DevExpress.XtraEditors.CalcEdit();
		this.Komunalne_Przekazane_Sortowanie = new DevExpress.XtraEditors.CalcEdit();
		this.Komunalne_Przekazane_InneProcesy = new DevExpress.XtraEditors.CalcEdit();
		this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
		this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
		this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
		this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
		this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
		((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
		this.layoutControl1.SuspendLayout();
		this.SuspendLayout();
		this.Dane.ObjectType = typeof(Allemex.Odpady.Towar);
		this.Dane.Session = Allemex.Dodatki.Aplikacja.Sesja;
		this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
		this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
		this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
		this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
		this.PaskiNarzedzi.Form = this;
		this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
		this.Menu_KartaEwidencji_KEO,
		this.Menu_KartaEwidencji_KEOP,
		this.Menu_KartaEwidencji_KEZSEiE});
		this.Menu_KartaEwidencji_KEO.Caption = "KEO";
		this.Menu_KartaEwidencji_KEO.Name = "Menu_KartaEwidencji_KEO";
		this.Menu_KartaEwidencji_KEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_KartaEwidencji_KEO_ItemClick);
		this.Menu_KartaEwidencji_KEOP.Caption = "KEOP";
		this.Menu_KartaEwidencji_KEOP.Name = "Menu_KartaEwidencji_KEOP";
		this.Menu_KartaEwidencji_KEOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_KartaEwidencji_KEOP_ItemClick);
		this.Menu_KartaEwidencji_KEZSEiE.Caption = "KEZSEiE";
		this.Menu_KartaEwidencji_KEZSEiE.Name = "Menu_KartaEwidencji_KEZSEiE";
		this.Menu_KartaEwidencji_KEZSEiE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Menu_KartaEwidencji_KEZSEiE_ItemClick);
		this.Menu_KartaEwidencji.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
		new DevExpress.XtraBars.LinkPersistInfo(this.Menu_KartaEwidencji_KEO),
		new DevExpress.XtraBars.LinkPersistInfo(this.Menu_KartaEwidencji_KEOP),
		new DevExpress.XtraBars.LinkPersistInfo(this.Menu_KartaEwidencji_KEZSEiE)});
		this.Menu_KartaEwidencji.Manager = this.PaskiNarzedzi;
		this.Menu_KartaEwidencji.Name = "Menu_KartaEwidencji";
		this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
		this.layoutControl1.Controls.Add(this.Przycisk_OK);
		this.layoutControl1.Controls.Add(this.cmbNumerRejestracyjny);
		this.layoutControl1.Controls.Add(this.data);
		this.layoutControl1.Controls.Add(this.Link_WybierzTowar);
		this.layoutControl1.Controls.Add(this.Towar_KodOdpadu);
		this.layoutControl1.Controls.Add(this.Towar_Nazwa);
		this.layoutControl1.Controls.Add(this.opis);
		this.layoutControl1.Controls.Add(this.NumerFVAT);
		this.layoutControl1.Controls.Add(this.Jednostka);
		this.layoutControl1.Controls.Add(this.CenaNetto);
		this.layoutControl1.Controls.Add(this.MasaOdpadow);
		this.layoutControl1.Controls.Add(this.Towar_RodzajOdpadu);
		this.layoutControl1.Controls.Add(this.cmbTowar);
		this.layoutControl1.Controls.Add(this.IloscWydana);
		this.layoutControl1.Controls.Add(this.KartaEwidencji);
		this.layoutControl1.Controls.Add(this.KartaEwidencji_Wybierz);
		this.layoutControl1.Controls.Add(this.WartoscNetto);
		this.layoutControl1.Controls.Add(this.KartaEwidencji_Dostepnosc);
		this.layoutControl1.Controls.Add(this.CenaZrodlowa);
		this.layoutControl1.Controls.Add(this.Przycisk_Dostepnosc_KartaEwidencji);
		this.layoutControl1.Controls.Add(this.cmbNumerRejestracyjny_Wybierz);
		this.layoutControl1.Controls.Add(this.Dostepnosc_Magazyn);
		this.layoutControl1.Controls.Add(this.Dostepnosc_Magazyn_Sprawdz);
		this.layoutControl1.Controls.Add(this.cmbMagazyn);
		this.layoutControl1.Controls.Add(this.RodzajBaterii);
		this.layoutControl1.Controls.Add(this.Obszar);
		this.layoutControl1.Controls.Add(this.DataZamknieciaWorka);
		this.layoutControl1.Controls.Add(this.Miejsce_Wojewodztwo);
		this.layoutControl1.Controls.Add(this.Miejsce_NrLokalu);
		this.layoutControl1.Controls.Add(this.Miejsce_NrDomu);
		this.layoutControl1.Controls.Add(this.Miejsce_Ulica);
		this.layoutControl1.Controls.Add(this.Miejsce_KodPocztowy);
		this.layoutControl1.Controls.Add(this.Miejsce_Miasto);
		this.layoutControl1.Controls.Add(this.Miejsce_Gmina);
		this.layoutControl1.Controls.Add(this.SuchaMasa);
		this.layoutControl1.Controls.Add(this.PKWUiU);
		this.layoutControl1.Controls.Add(this.cmbKodOdpadu);
		this.layoutControl1.Controls.Add(this.cmbMiejsceProwadzenia);
		this.layoutControl1.Controls.Add(this.Prowizja);
		this.layoutControl1.Controls.Add(this.NumerCertyfikatu);
		this.layoutControl1.Controls.Add(this.NumerPojemnika);
		this.layoutControl1.Controls.Add(this.KwitWagowy_Numer);
		this.layoutControl1.Controls.Add(this.Zanieczyszczenia);
		this.layoutControl1.Controls.Add(this.Komunalne_Przekazane_Skladowanie);
		this.layoutControl1.Controls.Add(this.Komunalne_Przekazane_TermiczneP);
		this.layoutControl1.Controls.Add(this.Komunalne_Przekazane_MBP);
		this.layoutControl1.Controls.Add(this.Komunalne_Przekazane_Sortowanie);
		this.layoutControl1.Controls.Add(this.Komunalne_Przekazane_InneProcesy);
		this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.layoutControl1.Name = "layoutControl1";
		this.layoutControl1.Root = this.layoutControlGroup1;
		this.layoutControl1.Size = new System.Drawing.Size(620, 560);
		this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
		this.Przycisk_Anuluj.Text = "Anuluj";
		this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.Przycisk_OK.Name = "Przycisk_OK";
		this.Przycisk_OK.Text = "OK";
		this.cmbNumerRejestracyjny.Name = "cmbNumerRejestracyjny";
		this.data.Name = "data";
		this.Link_WybierzTowar.Name = "Link_WybierzTowar";
		this.Link_WybierzTowar.Text = "Wybierz towar";
		this.Towar_KodOdpadu.Name = "Towar_KodOdpadu";
		this.Towar_Nazwa.Name = "Towar_Nazwa";
		this.opis.Name = "opis";
		this.NumerFVAT.Name = "NumerFVAT";
		this.Jednostka.Name = "Jednostka";
		this.CenaNetto.Name = "CenaNetto";
		this.CenaNetto.Properties.MaxValue = 100000000m;
		this.MasaOdpadow.Name = "MasaOdpadow";
		this.MasaOdpadow.Properties.MaxValue = 100000000m;
		this.Towar_RodzajOdpadu.Name = "Towar_RodzajOdpadu";
		this.cmbTowar.Name = "cmbTowar";
		this.cmbTowar.Properties.DisplayMember = "Nazwa";
		this.cmbTowar.Properties.PopupView = this.gridView1;
		this.IloscWydana.Name = "IloscWydana";
		this.IloscWydana.Properties.MaxValue = 100000000m;
		this.KartaEwidencji.Name = "KartaEwidencji";
		this.KartaEwidencji.Properties.ReadOnly = true;
		this.KartaEwidencji_Wybierz.Name = "KartaEwidencji_Wybierz";
		this.KartaEwidencji_Wybierz.Text = "Karta ewidencji";
		this.KartaEwidencji_Wybierz.DropDownControl = this.Menu_KartaEwidencji;
		this.KartaEwidencji_Wybierz.MenuManager = this.PaskiNarzedzi;
		this.WartoscNetto.Name = "WartoscNetto";
		this.WartoscNetto.Properties.MaxValue = 100000000m;
		this.KartaEwidencji_Dostepnosc.Name = "KartaEwidencji_Dostepnosc";
		this.KartaEwidencji_Dostepnosc.Properties.ReadOnly = true;
		this.KartaEwidencji_Dostepnosc.Properties.MaxValue = 100000000m;
		this.CenaZrodlowa.Name = "CenaZrodlowa";
		this.CenaZrodlowa.Properties.MaxValue = 100000000m;
		this.Przycisk_Dostepnosc_KartaEwidencji.Name = "Przycisk_Dostepnosc_KartaEwidencji";
		this.Przycisk_Dostepnosc_KartaEwidencji.Text = "Sprawdź dostępność";
		this.cmbNumerRejestracyjny_Wybierz.Name = "cmbNumerRejestracyjny_Wybierz";
		this.cmbNumerRejestracyjny_Wybierz.Text = "Wybierz numer";
		this.Dostepnosc_Magazyn.Name = "Dostepnosc_Magazyn";
		this.Dostepnosc_Magazyn.Properties.ReadOnly = true;
		this.Dostepnosc_Magazyn.Properties.MaxValue = 100000000m;
		this.Dostepnosc_Magazyn_Sprawdz.Name = "Dostepnosc_Magazyn_Sprawdz";
		this.Dostepnosc_Magazyn_Sprawdz.Text = "Sprawdź stan";
		this.cmbMagazyn.Name = "cmbMagazyn";
		this.RodzajBaterii.Name = "RodzajBaterii";
		this.Obszar.Name = "Obszar";
		this.DataZamknieciaWorka.Name = "DataZamknieciaWorka";
		this.Miejsce_Wojewodztwo.Name = "Miejsce_Wojewodztwo";
		this.Miejsce_NrLokalu.Name = "Miejsce_NrLokalu";
		this.Miejsce_NrDomu.Name = "Miejsce_NrDomu";
		this.Miejsce_Ulica.Name = "Miejsce_Ulica";
		this.Miejsce_KodPocztowy.Name = "Miejsce_KodPocztowy";
		this.Miejsce_Miasto.Name = "Miejsce_Miasto";
		this.Miejsce_Gmina.Name = "Miejsce_Gmina";
		this.SuchaMasa.Name = "SuchaMasa";
		this.SuchaMasa.Properties.MaxValue = 100000000m;
		this.PKWUiU.Name = "PKWUiU";
		this.cmbKodOdpadu.Name = "cmbKodOdpadu";
		this.cmbMiejsceProwadzenia.Name = "cmbMiejsceProwadzenia";
		this.cmbMiejsceProwadzenia.Properties.DisplayMember = "Miasto";
		this.cmbMiejsceProwadzenia.Properties.PopupView = this.dsSearchLookUpEdit1View;
		this.Prowizja.Name = "Prowizja";
		this.Prowizja.Properties.Caption = "Prowizja";
		this.NumerCertyfikatu.Name = "NumerCertyfikatu";
		this.NumerPojemnika.Name = "NumerPojemnika";
		this.KwitWagowy_Numer.Name = "KwitWagowy_Numer";
		this.Zanieczyszczenia.Name = "Zanieczyszczenia";
		this.Zanieczyszczenia.Properties.MaxValue = 100000000m;
		this.Komunalne_Przekazane_Skladowanie.Name = "Komunalne_Przekazane_Skladowanie";
		this.Komunalne_Przekazane_Skladowanie.Properties.MaxValue = 100000000m;
		this.Komunalne_Przekazane_TermiczneP.Name = "Komunalne_Przekazane_TermiczneP";
		this.Komunalne_Przekazane_TermiczneP.Properties.MaxValue = 100000000m;
		this.Komunalne_Przekazane_MBP.Name = "Komunalne_Przekazane_MBP";
		this.Komunalne_Przekazane_MBP.Properties.MaxValue = 100000000m;
		this.Komunalne_Przekazane_Sortowanie.Name = "Komunalne_Przekazane_Sortowanie";
		this.Komunalne_Przekazane_Sortowanie.Properties.MaxValue = 100000000m;
		this.Komunalne_Przekazane_InneProcesy.Name = "Komunalne_Przekazane_InneProcesy";
		this.Komunalne_Przekazane_InneProcesy.Properties.MaxValue = 100000000m;
		this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
		this.gridColumn1,
		this.gridColumn2,
		this.gridColumn3,
		this.gridColumn4,
		this.gridColumn5});
		this.gridView1.Name = "gridView1";
		this.gridColumn1.Caption = "Nazwa";
		this.gridColumn1.FieldName = "Nazwa";
		this.gridColumn1.Name = "gridColumn1";
		this.gridColumn1.Visible = true;
		this.gridColumn1.VisibleIndex = 0;
		this.gridColumn2.Caption = "Kod odpadu";
		this.gridColumn2.FieldName = "KodOdpadu";
		this.gridColumn2.Name = "gridColumn2";
		this.gridColumn2.Visible = true;
		this.gridColumn2.VisibleIndex = 1;
		this.gridColumn3.Caption = "Jednostka";
		this.gridColumn3.FieldName = "Jednostka";
		this.gridColumn3.Name = "gridColumn3";
		this.gridColumn3.Visible = true;
		this.gridColumn3.VisibleIndex = 2;
		this.gridColumn4.Caption = "Id";
		this.gridColumn4.FieldName = "Id";
		this.gridColumn4.Name = "gridColumn4";
		this.gridColumn4.Visible = false;
		this.gridColumn4.VisibleIndex = -1;
		this.gridColumn5.Caption = "Towar";
		this.gridColumn5.FieldName = "Nazwa";
		this.gridColumn5.Name = "gridColumn5";
		this.gridColumn5.Visible = false;
		this.gridColumn5.VisibleIndex = -1;
		this.dsSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
		this.gridColumn6,
		this.gridColumn7,
		this.gridColumn8});
		this.dsSearchLookUpEdit1View.Name = "dsSearchLookUpEdit1View";
		this.gridColumn6.Caption = "Miasto";
		this.gridColumn6.FieldName = "Miasto";
		this.gridColumn6.Name = "gridColumn6";
		this.gridColumn6.Visible = true;
		this.gridColumn6.VisibleIndex = 0;
		this.gridColumn7.Caption = "Ulica";
		this.gridColumn7.FieldName = "Ulica";
		this.gridColumn7.Name = "gridColumn7";
		this.gridColumn7.Visible = true;
		this.gridColumn7.VisibleIndex = 1;
		this.gridColumn8.Caption = "Gmina";
		this.gridColumn8.FieldName = "Gmina";
		this.gridColumn8.Name = "gridColumn8";
		this.gridColumn8.Visible = true;
		this.gridColumn8.VisibleIndex = 2;
		this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
		this.layoutControlItem1,
		this.tabbedControlGroup1,
		this.layoutControlItem2,
		this.layoutControlItem3});
		this.layoutControlGroup1.Name = "layoutControlGroup1";
		this.layoutControlGroup1.GroupBordersVisible = false;
		this.layoutControlGroup1.TextVisible = false;
		this.layoutControlItem1.Control = this.data;
		this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
		this.layoutControlItem1.Name = "layoutControlItem1";
		this.layoutControlItem1.Size = new System.Drawing.Size(600, 24);
		this.layoutControlItem1.Text = "Data";
		this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 24);
		this.tabbedControlGroup1.Name = "tabbedControlGroup1";
		this.tabbedControlGroup1.Size = new System.Drawing.Size(600, 420);
		this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.LayoutControlGroup[] {
		this.Grupa_DaneTowaru,
		this.layoutControlGroup2,
		this.layoutControlGroup4,
		this.layoutControlGroup5,
		this.layoutControlGroup6,
		this.layoutControlGroup7});
		this.layoutControlItem2.Control = this.Przycisk_OK;
		this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
		this.layoutControlItem2.Name = "layoutControlItem2";
		this.layoutControlItem2.Size = new System.Drawing.Size(400, 24);
		this.layoutControlItem2.TextVisible = false;
		this.layoutControlItem3.Control = this.Przycisk_Anuluj;
		this.layoutControlItem3.Location = new System.Drawing.Point(400, 48);
		this.layoutControlItem3.Name = "layoutControlItem3";
		this.layoutControlItem3.Size = new System.Drawing.Size(200, 24);
		this.layoutControlItem3.TextVisible = false;
		this.Grupa_DaneTowaru.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
		this.Kontener_cmbTowar,
		this.layoutControlItem4,
		this.layoutControlItem5,
		this.layoutControlItem6,
		this.layoutControlItem7,
		this.layoutControlItem9,
		this.layoutControlItem10,
		this.Kontener_RodzajBaterii,
		this.Kontener_Obszar,
		this.emptySpaceItem2});
		this.Grupa_DaneTowaru.Name = "Grupa_DaneTowaru";
		this.Grupa_DaneTowaru.Text = "Towar";
		this.Kontener_cmbTowar.Control = this.cmbTowar;
		this.Kontener_cmbTowar.Location = new System.Drawing.Point(0, 0);
		this.Kontener_cmbTowar.Name = "Kontener_cmbTowar";
		this.Kontener_cmbTowar.Size = new System.Drawing.Size(400, 24);
		this.Kontener_cmbTowar.Text = "Towar";
		this.layoutControlItem4.Control = this.Link_WybierzTowar;
		this.layoutControlItem4.Location = new System.Drawing.Point(400, 0);
		this.layoutControlItem4.Name = "layoutControlItem4";
		this.layoutControlItem4.Size = new System.Drawing.Size(200, 24);
		this.layoutControlItem4.TextVisible = false;
		this.layoutControlItem5.Control = this.Towar_Nazwa;
		this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
		this.layoutControlItem5.Name = "layoutControlItem5";
		this.layoutControlItem5.Size = new System.Drawing.Size(600, 24);
		this.layoutControlItem5.Text = "Nazwa towaru";
		this.layoutControlItem6.Control = this.Towar_KodOdpadu;
		this.layoutControlItem6.Location = new System.Drawing.Point(0, 48);
		this.layoutControlItem6.Name = "layoutControlItem6";
		this.layoutControlItem6.Size = new System.Drawing.Size(400, 24);
		this.layoutControlItem6.Text = "Kod odpadu";
		this.layoutControlItem7.Control = this.cmbKodOdpadu;
		this.layoutControlItem7.Location = new System.Drawing.Point(400, 48);
		this.layoutControlItem7.Name = "layoutControlItem7";
		this.layoutControlItem7.Size = new System.Drawing.Size(200, 24);
		this.layoutControlItem7.Text = "Kod odpadu (lista)";
		this.layoutControlItem9.Control = this.Towar_RodzajOdpadu;
		this.layoutControlItem9.Location = new System.Drawing.Point(0, 72);
		this.layoutControlItem9.Name = "layoutControlItem9";
		this.layoutControlItem9.Size = new System.Drawing.Size(600, 24);
		this.layoutControlItem9.Text = "Rodzaj odpadu";
		this.layoutControlItem10.Control = this.PKWUiU;
		this.layoutControlItem10.Location = new System.Drawing.Point(0, 96);
		this.layoutControlItem10.Name = "layoutControlItem10";
		this.layoutControlItem10.Size = new System.Drawing.Size(600, 24);
		this.layoutControlItem10.Text = "PKWiU";
		this.Kontener_RodzajBaterii.Control = this.RodzajBaterii;
		this.Kontener_RodzajBaterii.Location = new System.Drawing.Point(0, 120);
		this.Kontener_RodzajBaterii.Name = "Kontener_RodzajBaterii";
		this.Kontener_RodzajBaterii.Size = new System.Drawing.Size(400, 24);
		this.Kontener_RodzajBaterii.Text = "Rodzaj baterii";
		this.Kontener_Obszar.Control = this.Obszar;
		this.Kontener_Obszar.Location = new System.Drawing.Point(400, 120);
		this.Kontener_Obszar.Name = "Kontener_Obszar";
		this.Kontener_Obszar.Size = new System.Drawing.Size(200, 24);
		this.Kontener_Obszar.Text = "Obszar";
		this.emptySpaceItem2.Location = new System.Drawing.Point(0, 144);
		this.emptySpaceItem2.Name = "emptySpaceItem2";
		this.emptySpaceItem2.Size = new System.Drawing.Size(600, 24);
		this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
		this.layoutControlItem11,
		this.Kontener_CenaNetto,
		this.Kontener_CenaZrodlowa,
		this.layoutControlItem13,
		this.Kontener_WartoscNetto,
		this.Kontener_IloscWydana,
		this.layoutControlItem14,
		this.layoutControlItem8,
		this.emptySpaceItem4});
		this.layoutControlGroup2.Name = "layoutControlGroup2";
		this.layoutControlGroup2.Text = "Cena i masa";
		this.layoutControlItem11.Control = this.Jednostka;
		this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
		this.layoutControlItem11.Name = "layoutControlItem11";
		this.layoutControlItem11.Size = new System.Drawing.Size(600, 24);
		this.layoutControlItem11.Text = "Jednostka";
		this.Kontener_CenaNetto.Control = this.CenaNetto;
		this.Kontener_CenaNetto.Location = new System.Drawing.Point(0, 24);
		this.Kontener_CenaNetto.Name = "Kontener_CenaNetto";
		this.Kontener_CenaNetto.Size = new System.Drawing.Size(400, 24);
		this.Kontener_CenaNetto.Text = "Cena netto";
		this.Kontener_CenaZrodlowa.Control = this.CenaZrodlowa;
		this.Kontener_CenaZrodlowa.Location = new System.Drawing.Point(400, 24);
		this.Kontener_CenaZrodlowa.Name = "Kontener_CenaZrodlowa";
		this.Kontener_CenaZrodlowa.Size = new System.Drawing.Size(200, 24);
		this.Kontener_CenaZrodlowa.Text = "Cena źródłowa";
		this.layoutControlItem13.Control = this.MasaOdpadow;
		this.layoutControlItem13.Location = new System.Drawing.Point(0, 48);
		this.layoutControlItem13.Name = "layoutControlItem13";
		this.layoutControlItem13.Size = new System.Drawing.Size(400, 24);
		this.layoutControlItem13.Text = "Masa odpadów";
		this.Kontener_WartoscNetto.Control = this.WartoscNetto;
		this.Kontener_WartoscNetto.Location = new System.Drawing.Point(400, 48);
		this.Kontener_WartoscNetto.Name = "Kontener_WartoscNetto";
		this.Kontener_WartoscNetto.Size = new System.Drawing.Size(200, 24);
		this.Kontener_WartoscNetto.Text = "Wartość netto";
		this.Kontener_IloscWydana.Control = this.IloscWydana;
		this.Kontener_IloscWydana.Location = new System.Drawing.Point(0, 72);
		this.Kontener_IloscWydana.Name = "Kontener_IloscWydana";
		this.Kontener_IloscWydana.Size = new System.Drawing.Size(400, 24);
		this.Kontener_IloscWydana.Text = "Ilość wydana";
		this.layoutControlItem14.Control = this.SuchaMasa;
		this.layoutControlItem14.Location = new System.Drawing.Point(400, 72);
		this.layoutControlItem14.Name = "layoutControlItem14";
		this.layoutControlItem14.Size = new System.Drawing.Size(200, 24);
		this.layoutControlItem14.Text = "Sucha masa";
		this.layoutControlItem8.Control = this.Zanieczyszczenia;
		this.layoutControlItem8.Location = new System.Drawing.Point(0, 96);
		this.layoutControlItem8.Name = "layoutControlItem8";
		this.layoutControlItem8.Size = new System.Drawing.Size(600, 24);
		this.layoutControlItem8.Text = "Zanieczyszczenia";
		this.emptySpaceItem4.Location = new System.Drawing.Point(0, 120);
		this.emptySpaceItem4.Name = "emptySpaceItem4";
		this.emptySpaceItem4.Size = new System.Drawing.Size(600, 24);
		this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
		this.layoutControlItem17,
		this.Kontener_KartaEwidencji_Wybierz,
		this.layoutControlItem19,
		this.layoutControlItem20,
		this.layoutControlItem21,
		this.layoutControlItem22,
		this.layoutControlItem23,
		this.emptySpaceItem6});
		this.layoutControlGroup4.Name = "layoutControlGroup4";
		this.layoutControlGroup4.Text = "Karta i magazyn";
		this.layoutControlItem17.Control = this.KartaEwidencji;
		this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
		this.layoutControlItem17.Name = "layoutControlItem17";
		this.layoutControlItem17.Size = new System.Drawing.Size(400, 24);
		this.layoutControlItem17.Text = "Karta ewidencji";
		this.Kontener_KartaEwidencji_Wybierz.Control = this.KartaEwidencji_Wybierz;
		this.Kontener_KartaEwidencji_Wybierz.Location = new System.Drawing.Point(400, 0);
		this.Kontener_KartaEwidencji_Wybierz.Name = "Kontener_KartaEwidencji_Wybierz";
		this.Kontener_KartaEwidencji_Wybierz.Size = new System.Drawing.Size(200, 24);
		this.Kontener_KartaEwidencji_Wybierz.TextVisible = false;
		this.layoutControlItem19.Control = this.KartaEwidencji_Dostepnosc;
		this.layoutControlItem19.Location = new System.Drawing.Point(0, 24);
		this.layoutControlItem19.Name = "layoutControlItem19";
		this.layoutControlItem19.Size = new System.Drawing.Size(400, 24);
		this.layoutControlItem19.Text = "Dostępność na karcie";
		this.layoutControlItem20.Control = this.Przycisk_Dostepnosc_KartaEwidencji;
		this.layoutControlItem20.Location = new System.Drawing.Point(400, 24);
		this.layoutControlItem20.Name = "layoutControlItem20";
		this.layoutControlItem20.Size = new System.Drawing.Size(200, 24);
		this.layoutControlItem20.TextVisible = false;
		this.layoutControlItem21.Control = this.cmbMagazyn;
		this.layoutControlItem21.Location = new System.Drawing.Point(0, 48);
		this.layoutControlItem21.Name = "layoutControlItem21";
		this.layoutControlItem21.Size = new System.Drawing.Size(600, 24);
		this.layoutControlItem21.Text = "Magazyn";
		this.layoutControlItem22.Control = this.Dostepnosc_Magazyn;
		this.layoutControlItem22.Location = new System.Drawing.Point(0, 72);
		this.layoutControlItem22.Name = "layoutControlItem22";
		this.layoutControlItem22.Size = new System.Drawing.Size(400, 24);
		this.layoutControlItem22.Text = "Stan w magazynie";
		this.layoutControlItem23.Control = this.Dostepnosc_Magazyn_Sprawdz;
		this.layoutControlItem23.Location = new System.Drawing.Point(400, 72);
		this.layoutControlItem23.Name = "layoutControlItem23";
		this.layoutControlItem23.Size = new System.Drawing.Size(200, 24);
		this.layoutControlItem23.TextVisible = false;
		this.emptySpaceItem6.Location = new System.Drawing.Point(0, 96);
		this.emptySpaceItem6.Name = "emptySpaceItem6";
		this.emptySpaceItem6.Size = new System.Drawing.Size(600, 24);
		this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
		this.layoutControlItem12,
		this.layoutControlItem15,
		this.layoutControlItem16,
		this.layoutControlItem18,
		this.layoutControlItem24,
		this.layoutControlItem25,
		this.layoutControlItem26,
		this.layoutControlItem27,
		this.layoutControlItem28,
		this.emptySpaceItem7});
		this.layoutControlGroup5.Name = "layoutControlGroup5";
		this.layoutControlGroup5.Text = "Miejsce pochodzenia";
		this.layoutControlItem12.Control = this.cmbMiejsceProwadzenia;
		this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
		this.layoutControlItem12.Name = "layoutControlItem12";
		this.layoutControlItem12.Size = new System.Drawing.Size(600, 24);
		this.layoutControlItem12.Text = "Miejsce prowadzenia";
		this.layoutControlItem15.Control = this.Miejsce_Wojewodztwo;
		this.layoutControlItem15.Location = new System.Drawing.Point(0, 24);
		this.layoutControlItem15.Name = "layoutControlItem15";
		this.layoutControlItem15.Size = new System.Drawing.Size(400, 24);
		this.layoutControlItem15.Text = "Województwo";
		this.layoutControlItem16.Control = this.Miejsce_Gmina;
		this.layoutControlItem16.Location = new System.Drawing.Point(400, 24);
		this.layoutControlItem16.Name = "layoutControlItem16";
		this.layoutControlItem16.Size = new System.Drawing.Size(200, 24);
		this.layoutControlItem16.Text = "Gmina";
		this.layoutControlItem18.Control = this.Miejsce_Miasto;
		this.layoutControlItem18.Location = new System.Drawing.Point(0, 48);
		this.layoutControlItem18.Name = "layoutControlItem18";
		this.layoutControlItem18.Size = new System.Drawing.Size(400, 24);
		this.layoutControlItem18.Text = "Miejscowość";
		this.layoutControlItem24.Control = this.Miejsce_KodPocztowy;
		this.layoutControlItem24.Location = new System.Drawing.Point(400, 48);
		this.layoutControlItem24.Name = "layoutControlItem24";
		this.layoutControlItem24.Size = new System.Drawing.Size(200, 24);
		this.layoutControlItem24.Text = "Kod pocztowy";
		this.layoutControlItem25.Control = this.Miejsce_Ulica;
		this.layoutControlItem25.Location = new System.Drawing.Point(0, 72);
		this.layoutControlItem25.Name = "layoutControlItem25";
		this.layoutControlItem25.Size = new System.Drawing.Size(300, 24);
		this.layoutControlItem25.Text = "Ulica";
		this.layoutControlItem26.Control = this.Miejsce_NrDomu;
		this.layoutControlItem26.Location = new System.Drawing.Point(300, 72);
		this.layoutControlItem26.Name = "layoutControlItem26";
		this.layoutControlItem26.Size = new System.Drawing.Size(150, 24);
		this.layoutControlItem26.Text = "Nr domu";
		this.layoutControlItem27.Control = this.Miejsce_NrLokalu;
		this.layoutControlItem27.Location = new System.Drawing.Point(450, 72);
		this.layoutControlItem27.Name = "layoutControlItem27";
		this.layoutControlItem27.Size = new System.Drawing.Size(150, 24);
		this.layoutControlItem27.Text = "Nr lokalu";
		this.layoutControlItem28.Control = this.DataZamknieciaWorka;
		this.layoutControlItem28.Location = new System.Drawing.Point(0, 96);
		this.layoutControlItem28.Name = "layoutControlItem28";
		this.layoutControlItem28.Size = new System.Drawing.Size(600, 24);
		this.layoutControlItem28.Text = "Data zamknięcia worka";
		this.emptySpaceItem7.Location = new System.Drawing.Point(0, 120);
		this.emptySpaceItem7.Name = "emptySpaceItem7";
		this.emptySpaceItem7.Size = new System.Drawing.Size(600, 24);
		this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
		this.layoutControlItem29,
		this.layoutControlItem30,
		this.layoutControlItem31,
		this.layoutControlItem32,
		this.layoutControlItem34,
		this.layoutControlItem33,
		this.layoutControlItem35,
		this.layoutControlItem36,
		this.emptySpaceItem5});
		this.layoutControlGroup6.Name = "layoutControlGroup6";
		this.layoutControlGroup6.Text = "Dokumenty";
		this.layoutControlItem29.Control = this.cmbNumerRejestracyjny;
		this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
		this.layoutControlItem29.Name = "layoutControlItem29";
		this.layoutControlItem29.Size = new System.Drawing.Size(400, 24);
		this.layoutControlItem29.Text = "Numer rejestracyjny";
		this.layoutControlItem30.Control = this.cmbNumerRejestracyjny_Wybierz;
		this.layoutControlItem30.Location = new System.Drawing.Point(400, 0);
		this.layoutControlItem30.Name = "layoutControlItem30";
		this.layoutControlItem30.Size = new System.Drawing.Size(200, 24);
		this.layoutControlItem30.TextVisible = false;
		this.layoutControlItem31.Control = this.NumerFVAT;
		this.layoutControlItem31.Location = new System.Drawing.Point(0, 24);
		this.layoutControlItem31.Name = "layoutControlItem31";
		this.layoutControlItem31.Size = new System.Drawing.Size(400, 24);
		this.layoutControlItem31.Text = "Numer faktury";
		this.layoutControlItem32.Control = this.KwitWagowy_Numer;
		this.layoutControlItem32.Location = new System.Drawing.Point(400, 24);
		this.layoutControlItem32.Name = "layoutControlItem32";
		this.layoutControlItem32.Size = new System.Drawing.Size(200, 24);
		this.layoutControlItem32.Text = "Numer kwitu wagowego";
		this.layoutControlItem34.Control = this.NumerCertyfikatu;
		this.layoutControlItem34.Location = new System.Drawing.Point(0, 48);
		this.layoutControlItem34.Name = "layoutControlItem34";
		this.layoutControlItem34.Size = new System.Drawing.Size(400, 24);
		this.layoutControlItem34.Text = "Numer certyfikatu";
		this.layoutControlItem33.Control = this.Prowizja;
		this.layoutControlItem33.Location = new System.Drawing.Point(400, 48);
		this.layoutControlItem33.Name = "layoutControlItem33";
		this.layoutControlItem33.Size = new System.Drawing.Size(200, 24);
		this.layoutControlItem33.TextVisible = false;
		this.layoutControlItem35.Control = this.NumerPojemnika;
		this.layoutControlItem35.Location = new System.Drawing.Point(0, 72);
		this.layoutControlItem35.Name = "layoutControlItem35";
		this.layoutControlItem35.Size = new System.Drawing.Size(600, 24);
		this.layoutControlItem35.Text = "Numer pojemnika";
		this.layoutControlItem36.Control = this.opis;
		this.layoutControlItem36.Location = new System.Drawing.Point(0, 96);
		this.layoutControlItem36.Name = "layoutControlItem36";
		this.layoutControlItem36.Size = new System.Drawing.Size(600, 24);
		this.layoutControlItem36.Text = "Opis";
		this.emptySpaceItem5.Location = new System.Drawing.Point(0, 120);
		this.emptySpaceItem5.Name = "emptySpaceItem5";
		this.emptySpaceItem5.Size = new System.Drawing.Size(600, 24);
		this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
		this.layoutControlItem38,
		this.layoutControlItem39,
		this.layoutControlItem40,
		this.layoutControlItem41,
		this.layoutControlItem37,
		this.emptySpaceItem8});
		this.layoutControlGroup7.Name = "layoutControlGroup7";
		this.layoutControlGroup7.Text = "Odpady komunalne";
		this.layoutControlItem38.Control = this.Komunalne_Przekazane_Skladowanie;
		this.layoutControlItem38.Location = new System.Drawing.Point(0, 0);
		this.layoutControlItem38.Name = "layoutControlItem38";
		this.layoutControlItem38.Size = new System.Drawing.Size(600, 24);
		this.layoutControlItem38.Text = "Przekazane do składowania";
		this.layoutControlItem39.Control = this.Komunalne_Przekazane_TermiczneP;
		this.layoutControlItem39.Location = new System.Drawing.Point(0, 24);
		this.layoutControlItem39.Name = "layoutControlItem39";
		this.layoutControlItem39.Size = new System.Drawing.Size(600, 24);
		this.layoutControlItem39.Text = "Przekazane do przekształcenia termicznego";
		this.layoutControlItem40.Control = this.Komunalne_Przekazane_MBP;
		this.layoutControlItem40.Location = new System.Drawing.Point(0, 48);
		this.layoutControlItem40.Name = "layoutControlItem40";
		this.layoutControlItem40.Size = new System.Drawing.Size(600, 24);
		this.layoutControlItem40.Text = "Przekazane do MBP";
		this.layoutControlItem41.Control = this.Komunalne_Przekazane_Sortowanie;
		this.layoutControlItem41.Location = new System.Drawing.Point(0, 72);
		this.layoutControlItem41.Name = "layoutControlItem41";
		this.layoutControlItem41.Size = new System.Drawing.Size(600, 24);
		this.layoutControlItem41.Text = "Przekazane do sortowania";
		this.layoutControlItem37.Control = this.Komunalne_Przekazane_InneProcesy;
		this.layoutControlItem37.Location = new System.Drawing.Point(0, 96);
		this.layoutControlItem37.Name = "layoutControlItem37";
		this.layoutControlItem37.Size = new System.Drawing.Size(600, 24);
		this.layoutControlItem37.Text = "Przekazane do innych procesów";
		this.emptySpaceItem8.Location = new System.Drawing.Point(0, 120);
		this.emptySpaceItem8.Name = "emptySpaceItem8";
		this.emptySpaceItem8.Size = new System.Drawing.Size(600, 24);
		this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
});
		this.layoutControlGroup3.Name = "layoutControlGroup3";
		this.layoutControlGroup3.GroupBordersVisible = false;
		this.layoutControlGroup3.TextVisible = false;
		this.emptySpaceItem9.Name = "emptySpaceItem9";
		this.emptySpaceItem10.Name = "emptySpaceItem10";
		this.emptySpaceItem11.Name = "emptySpaceItem11";
		this.emptySpaceItem1.Name = "emptySpaceItem1";
		this.emptySpaceItem3.Name = "emptySpaceItem3";
		this.emptySpaceItem12.Name = "emptySpaceItem12";
		this.emptySpaceItem13.Name = "emptySpaceItem13";
		this.AcceptButton = this.Przycisk_OK;
		this.CancelButton = this.Przycisk_Anuluj;
		this.ClientSize = new System.Drawing.Size(620, 560);
		this.Controls.Add(this.layoutControl1);
		this.Controls.Add(this.barDockControlLeft);
		this.Controls.Add(this.barDockControlRight);
		this.Controls.Add(this.barDockControlBottom);
		this.Controls.Add(this.barDockControlTop);
		this.Name = "xKPO_Odpady_Okno";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Pozycja karty przekazania odpadów";
		this.Load += new System.EventHandler(this.xKPO_Odpady_Okno_Load);
		this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
		this.cmbTowar.EditValueChanged += new System.EventHandler(this.cmbTowar_EditValueChanged);
		this.MasaOdpadow.EditValueChanged += new System.EventHandler(this.MasaOdpadow_EditValueChanged);
		this.MasaOdpadow.Click += new System.EventHandler(this.MasaOdpadow_Click);
		this.Przycisk_Dostepnosc_KartaEwidencji.Click += new System.EventHandler(this.Przycisk_Dostepnosc_KartaEwidencji_Click);
		this.cmbNumerRejestracyjny_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.cmbNumerRejestracyjny_Wybierz_OpenLink);
		this.Dostepnosc_Magazyn_Sprawdz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Dostepnosc_Magazyn_Sprawdz_OpenLink);
		this.RodzajBaterii.SelectedIndexChanged += new System.EventHandler(this.RodzajBaterii_SelectedIndexChanged);
		this.Towar_KodOdpadu.EditValueChanged += new System.EventHandler(this.Towar_KodOdpadu_EditValueChanged);
		this.cmbKodOdpadu.SelectedIndexChanged += new System.EventHandler(this.cmbKodOdpadu_SelectedIndexChanged);
		this.cmbMiejsceProwadzenia.EditValueChanged += new System.EventHandler(this.cmbMiejsceProwadzenia_EditValueChanged);
		((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
		this.layoutControl1.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
