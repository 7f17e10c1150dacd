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

namespace Allemex.Odpady;

/// <summary>
/// Modal form for entering or editing one waste record; the document's code, type and issue date
/// are exposed through the Dokument_* properties.
/// </summary>
public class xKPO_Odpady_Okno : XtraForm
{
	/// <summary>
	/// The DebuggerBrowsable(Never) attributes on these backing fields keep them out of debugger
	/// variable windows; the public properties below stay visible.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private xKPO_Odpady model;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string dokumentKodOdpadu;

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
	/// XPO collection bound by the designer as a data source; which persistent class and session it
	/// uses is set in InitializeComponent.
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

	/// <summary>
	/// Bar manager that owns the record-card popup menu; the four dock controls below are created
	/// with it and must stay together.
	/// </summary>
	private BarManager PaskiNarzedzi;

	private BarDockControl barDockControlTop;

	private BarDockControl barDockControlBottom;

	private BarDockControl barDockControlLeft;

	private BarDockControl barDockControlRight;

	private BarButtonItem Menu_KartaEwidencji_KEO;

	private BarButtonItem Menu_KartaEwidencji_KEOP;

	private BarButtonItem Menu_KartaEwidencji_KEZSEiE;

	/// <summary>
	/// Popup menu offering the three record-card choices, KEO, KEOP and KEZSEiE, each with its own
	/// ItemClick handler below.
	/// </summary>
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

	public xKPO_Odpady xModel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The getter always returns null and the setter discards its value, so the model field
			// is never reached through this property.
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string Dokument_KodOdpadu
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The getter always returns null and the setter discards its value; callers should not
			// expect a value set here to come back.
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public string Dokument_RodzajOdpadu
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The getter always returns null and the setter discards its value, as with
			// Dokument_KodOdpadu.
			return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public DateTime Dokument_DataWystawienia
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The getter returns the dokumentDataWystawienia field, which the setter never
			// assigns, so it stays at default(DateTime) unless something else in this class writes
			// the field.
			return dokumentDataWystawienia;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public int Dokument_Typ
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			// The getter always returns 0 whatever was assigned, so checks against this value
			// always see 0.
			return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public xKPO_Odpady_Okno()
	{
		// The designer controls must exist before the OpenLink handler is attached and the date is
		// set; doing either earlier would touch controls that are still null.
		InitializeComponent();
		// This handler is attached in code rather than in InitializeComponent, so removing this
		// line leaves the product-selection link without a click handler.
		Link_WybierzTowar.OpenLink += Link_WybierzTowar_OpenLink;
		// The date editor starts at the current local date and time, including the time of day,
		// when the form is built.
		data.DateTime = DateTime.Now;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Przycisk_OK_Click(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void xKPO_Odpady_Okno_Load(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PokazObszar()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void PokazRodzajBaterii()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Link_WybierzTowar_OpenLink(object sender, OpenLinkEventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void cmbTowar_EditValueChanged(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Menu_KartaEwidencji_KEO_ItemClick(object sender, ItemClickEventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Menu_KartaEwidencji_KEZSEiE_ItemClick(object sender, ItemClickEventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Menu_KartaEwidencji_KEOP_ItemClick(object sender, ItemClickEventArgs e)
	{
	}

	/// <summary>
	/// Public so code outside the form can call it, unlike the private event handlers around it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Wykryj_KEO()
	{
	}

	/// <summary>
	/// MasaOdpadow has both an EditValueChanged and a Click handler; any derived value must be
	/// handled in EditValueChanged, because a mass typed without clicking raises only that event.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void MasaOdpadow_EditValueChanged(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Przycisk_Dostepnosc_KartaEwidencji_Click(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void cmbNumerRejestracyjny_Wybierz_OpenLink(object sender, OpenLinkEventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Dostepnosc_Magazyn_Sprawdz_OpenLink(object sender, OpenLinkEventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RodzajBaterii_SelectedIndexChanged(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Towar_KodOdpadu_EditValueChanged(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void cmbKodOdpadu_SelectedIndexChanged(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void cmbMiejsceProwadzenia_EditValueChanged(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void MasaOdpadow_Click(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Overrides the Form disposal; the components container here holds the designer-created
	/// non-visual components.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing)
	{
	}

	/// <summary>
	/// Designer-generated setup; field names such as layoutControlItem1 are referenced there, so
	/// renaming them must go through the designer.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
	}
}
