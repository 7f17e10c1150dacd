/*
 * Shows contractors (xKontrahent) from the XPO collection Dane in a grid, next to a tree of
 * product groups built from Katalog_GrupyTowarow, and runs toolbar and menu commands on the
 * focused or selected rows. When opened modally through Otworz the window works as a picker: Shown
 * reveals OK and Cancel, PrzyciskOK puts the focused contractor into xModel, and FormClosing
 * clears xModel when the dialog closes any other way. The type buttons, the tree checkboxes and
 * the tree toggle all lead to Filtruj, which rebuilds Dane.Criteria as one expression and reloads
 * the list. Bulk commands go through Zmien, which changes and saves each selected contractor and
 * then refreshes once. Shown binds both collections to Aplikacja.Sesja and builds the tree before
 * the first refresh.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using InsERT;    // Potrzebne do dodania nowego klienta do bazy GT
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;
using System.Net.Mail;
using DevExpress.XtraSplashScreen;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Linq;
using Allemex.Dodatki;

namespace Allemex.Kontrahenci
{
  public partial class ListaKontrahentow_Okno : Allemex.Dodatki.Interfejs.dsXtraForm
  {
    /// <summary>
    /// Set to true only by PrzyciskOK, just before the dialog closes; FormClosing reads it to tell
    /// an OK close from any other close. Shown resets it to false, so a window shown again starts
    /// without a choice.
    /// </summary>
    private bool Zapisuj;
    // Warunek przycisków Pokaż wszystkich / osoby fizyczne / firmy (null: wszyscy)
    private string FiltrTypu;
    /// <summary>
    /// Designer container, released by Dispose when disposing is true.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
    private DevExpress.XtraBars.BarManager PaskiNarzedzi;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarButtonItem PrzyciskDodajKontrahenta;
    private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikujKontrahenta;
    private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
    private DevExpress.XtraBars.BarButtonItem PrzyciskZnajdzKontrahenta;
    private DevExpress.XtraBars.BarButtonItem PrzyciskPokazWszystkich;
    private DevExpress.XtraBars.BarSubItem Menu_Import_Eksport;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_2006;
    private DevExpress.XtraBars.BarSubItem barSubItem2;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_2007;
    private DevExpress.XtraBars.BarSubItem barSubItem3;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_ADBoka;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_Subiekt;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_Verlag;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_Medrek;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_Forum3;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_GM_SSW;
    private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
    /// <summary>
    /// Public so a caller can reach the Special menu; Shown still overrides its Visibility from
    /// Ukryj_Specjalne on every show.
    /// </summary>
    public DevExpress.XtraBars.BarSubItem MenuSpecjalne;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_ZniszczDane;
    private DevExpress.XtraBars.Bar bar2;
    private DevExpress.XtraBars.BarButtonItem PrzyciskPokazFizyczne;
    private DevExpress.XtraBars.BarButtonItem PrzyciskPokazFirmy;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    /// <summary>
    /// Status-bar text that Odswiez rewrites with Dane.Count after each reload, so the number
    /// follows the active type and group filters.
    /// </summary>
    private DevExpress.XtraBars.BarStaticItem LiczbaKontrahentowTekst;
    private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    public DevExpress.XtraGrid.GridControl lista;
    /// <summary>
    /// Row handles of this view are matched against positions in Dane by Shown and
    /// ZnajdzKontrahenta, and its Columns supply the field list that Edytuj passes to the edit
    /// window.
    /// </summary>
    public DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
    private DevExpress.XtraGrid.Columns.GridColumn KolumnaKod;
    private DevExpress.XtraGrid.Columns.GridColumn KolumnaNazwa;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    private DevExpress.XtraGrid.Columns.GridColumn KolumnaMiasto;
    private DevExpress.XtraGrid.Columns.GridColumn KolumnaPesel;
    private DevExpress.XtraGrid.Columns.GridColumn KolumnaDowod;
    private DevExpress.XtraGrid.Columns.GridColumn KolumnaUlica;
    private DevExpress.XtraGrid.Columns.GridColumn KolumnaNumerDomu;
    private DevExpress.XtraGrid.Columns.GridColumn KolumnaGrupa;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
    private DevExpress.XtraLayout.LayoutControlItem Kontener_Opis;
    private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskOK;
    private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskAnuluj;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraBars.BarSubItem barSubItem1;
    private DevExpress.XtraBars.BarButtonItem Menu_Import_Eksport_Eksport_CSV;
    private DevExpress.XtraBars.BarSubItem barSubItem4;
    private DevExpress.XtraBars.BarButtonItem Menu_Import_Eksport_Import_SYNTOM;
    private DevExpress.XtraGrid.Columns.GridColumn ListaKontrahentow_Telefon;
    private DevExpress.XtraGrid.Columns.GridColumn ListaKontrahentow_Okno_Rodzaj;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_DBF_RECOMP;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_CSV_RECOMP;
    private DevExpress.XtraBars.BarSubItem MenuDrukuj;
    private DevExpress.XtraBars.BarSubItem barSubItem5;
    private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Koperty_C5;
    private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Koperty_C6;
    private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Koperty_DL;
    /// <summary>
    /// Source of the grid rows: Filtruj sets its Criteria, Odswiez reloads it, and Shown assigns
    /// its Session, which the add and copy commands also use for new contractors.
    /// </summary>
    private DevExpress.Xpo.XPCollection Dane;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_Optima;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_2004;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_01System;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_WAPRO;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_WAPRO_DOS;
    private DevExpress.XtraBars.BarButtonItem Menu_Import_Eksport_Import_DBF2;
    private DevExpress.XtraGrid.Columns.GridColumn ListaKontrahentow_Okno_OsobaKontaktowa;
    private DevExpress.XtraBars.BarButtonItem Menu_Import_Eksport_Import_DBF3;
    private DevExpress.XtraBars.BarButtonItem Przycisk_PrzypiszGrupe;
    private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
    private DevExpress.XtraGrid.Columns.GridColumn colNotatka;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_WF_Fakturka;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_Ewa;
    private DevExpress.XtraBars.BarButtonItem barButtonItem2;
    private DevExpress.XtraGrid.Columns.GridColumn colStronaWWW;
    private DevExpress.XtraGrid.Columns.GridColumn colAdresEmail;
    private DevExpress.XtraBars.BarButtonItem Menu_Import_Eksport_Import_DBF4;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_Symfonia;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_LITE;
    private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestrowy;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_MDB_1;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_Forum2;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_Zlomiarz;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraBars.BarSubItem barSubItem7;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_Forum1;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_Symfonia_20;
    private DevExpress.XtraBars.BarSubItem barSubItem8;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_SageSymfonia_DopiszNumery;
    private DevExpress.XtraBars.BarSubItem barSubItem9;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_FlySoft;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UsunGrupe;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_ZPunkt;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Kopiuj;
    private DevExpress.XtraGrid.Columns.GridColumn colGmina;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_SOVA;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_SageForte;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OdwolajGeokodowanie;
    private DevExpress.XtraGrid.Columns.GridColumn colNazwaSkrocona;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_SymfoniaStart_F2;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzepiszKod;
    private DevExpress.XtraGrid.Columns.GridColumn colWojewodztwo;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszUUID;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UsunKreski;
    private DevExpress.XtraBars.BarButtonItem MenuEksportuj_RewizorGT;
    private DevExpress.XtraBars.BarSubItem barSubItem10;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_CDNXL;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_CDNXL_Akronimy;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Importuj_NazwaSkrocona;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Geokoduj;
    private DevExpress.XtraGrid.Columns.GridColumn colDodatkowe;
    private DevExpress.XtraGrid.Columns.GridColumn colAdresKorespondencyjny;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_mBiuro;
    private DevExpress.XtraGrid.Columns.GridColumn colKodPocztowy;
    private DevExpress.XtraGrid.Columns.GridColumn colNieaktywny;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_FAMA;
    private DevExpress.XtraGrid.Columns.GridColumn colDecyzjaSrodowiskowa;
    private DevExpress.XtraGrid.Columns.GridColumn colZmodyfikowal;
    private DevExpress.XtraGrid.Columns.GridColumn colUtworzyl;
    private DevExpress.XtraGrid.Columns.GridColumn colDataModyfikacji;
    private DevExpress.XtraGrid.Columns.GridColumn colDataUtworzenia;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_Fakir;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_Enova;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Scal;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_CDNXL_Historia;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_FAKT;
    private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
    private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Rozlacz;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UsunZbednych;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UsunSpacje;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UaktualnijHandlowcow;
    private DevExpress.XtraGrid.Columns.GridColumn colPlatnik;
    private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
    private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza_AdresyArchiwalne;
    private DevExpress.XtraSplashScreen.SplashScreenManager Postep;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszMiejsceProwadzenia;
    private DevExpress.XtraGrid.Columns.GridColumn colMiejscePrzeznaczeniaOdpadow;
    private DevExpress.XtraBars.BarSubItem barSubItem11;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_MDB_2;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszDaneCentrali;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_FakturyExpress;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_Forum_5X;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_ZmienTyp_Firma;
    private DevExpress.XtraBars.BarSubItem barSubItem13;
    private DevExpress.XtraBars.BarSubItem barSubItem14;
    private DevExpress.XtraBars.BarSubItem barSubItem12;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_InsertGT_KodyKontrahentow;
    private DevExpress.XtraGrid.Columns.GridColumn colTyp_Opis;
    private DevExpress.XtraGrid.Columns.GridColumn colNumerDomu;
    private DevExpress.XtraGrid.Columns.GridColumn colFlaga;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn colDecyzje_Info;
    private DevExpress.XtraGrid.Columns.GridColumn colPlatnikVAT;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_MF;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszRodzaj;
    private DevExpress.XtraGrid.Columns.GridColumn colObszar_Opis;
    private DevExpress.XtraGrid.Columns.GridColumn colSiedziba_Nazwa;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_FireBird;
    /// <summary>
    /// All product groups; each DodajGrupy call scans this whole collection to find the children of
    /// one parent, so ten groups mean eleven scans.
    /// </summary>
    private DevExpress.Xpo.XPCollection Katalog_GrupyTowarow;
    /// <summary>
    /// Tree of product groups; each node's Tag holds its GrupaTowarow, which Filtruj passes as a
    /// criteria parameter and Przycisk_PrzypiszGrupe assigns to contractors.
    /// </summary>
    private DevExpress.XtraTreeList.TreeList WidokDrzewa;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colNazwa;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit Edytor_Kolor;
    /// <summary>
    /// Layout item holding the group tree, visible only while the tree toggle is checked.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlItem Kontener_GrupyTowaru;
    private DevExpress.XtraLayout.SplitterItem splitterItem1;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Wyslij_Mailing;
    private DevExpress.XtraGrid.Columns.GridColumn colWlasneKPO;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OsobaFizyczna;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_CDNXL_AdresyArchiwalne;
    /// <summary>
    /// Bar check box that turns the group tree on; while its EditValue is true, checked tree nodes
    /// restrict the list, otherwise the tree is hidden and Filtruj ignores it.
    /// </summary>
    private DevExpress.XtraBars.BarEditItem ListaKontrahentow_DrzewoGrupTowarow;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private DevExpress.XtraBars.BarSubItem barSubItem15;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_GM_FireBird;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Nieaktywny;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszWojewodztwo;
    private DevExpress.XtraBars.BarSubItem barSubItem17;
    private DevExpress.XtraGrid.Columns.GridColumn colOstatniOdbior;
    private DevExpress.XtraGrid.Columns.GridColumn colGPS_Lat;
    private DevExpress.XtraGrid.Columns.GridColumn colGPS_Lon;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_MSExcel;
    private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszMiejsceProwadzenia_2;
    private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestrowy_BDO;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_CDNXL_NumeryBDO;
    private DevExpress.XtraBars.BarButtonItem MenuImportuj_Akcyza;
    private DevExpress.XtraBars.BarSubItem barSubItem6;
    private DevExpress.XtraBars.BarButtonItem MenuBDO_Weryfikuj;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

    /// <summary>
    /// Name prefix to jump to: Shown uses it when xModel is not found in the list, and
    /// ZnajdzKontrahenta uses it instead of the search popup whenever it is non-empty.
    /// </summary>
    public string PoczatekNazwy { get; set; }

    /// <summary>
    /// Only builds the controls; the data sessions are bound later, in Shown.
    /// </summary>
    public ListaKontrahentow_Okno()
    {
      InitializeComponent();
    }

    /// <summary>
    /// ShowDialog makes Modal true, which is what switches Shown into picker mode; the call returns
    /// after the window closes, with xModel holding the picked contractor or null.
    /// </summary>
    public void Otworz()
    {
      this.ShowDialog();
    }

    /// <summary>
    /// Entry point for callers that want the add flow started directly, without the user picking a
    /// command in the list.
    /// </summary>
    public void Dodaj()
    {
      // Restores a minimised or maximised list before the edit dialog opens over it.
      this.WindowState = FormWindowState.Normal;
      // The handler ignores its sender and event arguments, so null for both is enough.
      przycisk_dodaj_ItemClick(null, null);
    }

    // Dodanie nowego kontrahenta
    private void przycisk_dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The new contractor is created in Dane.Session, the session the list reloads from; Edytuj
      // refreshes the list only if the edit dialog returns OK.
      Edytuj(new xKontrahent(Dane.Session));
    }

    public bool Ukryj_EksportImport { get; set; }
    /// <summary>
    /// Read in Shown: true hides the Special menu.
    /// </summary>
    public bool Ukryj_Specjalne { get; set; }

    // Modyfikacja danych kontrahenta
    public void ModyfikujDaneKontrahenta()
    {
      // xModel can be null, for example after a cancelled pick, and then no edit window opens.
      if (xModel != null)
        Edytuj(xModel);
    }

    private void lista_DoubleClick(object sender, EventArgs e)
    {
      // Double-click reuses the modify command, so it edits the focused row and not the whole
      // selection.
      PrzyciskModyfikujKontrahenta_ItemClick(null, null);
    }

    private void PrzyciskModyfikujKontrahenta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Uses the focused row only; a focused group row is not an xKontrahent, so the cast gives
      // null and nothing opens.
      xKontrahent Obiekt = WidokListy.GetFocusedRow() as xKontrahent;
      if (Obiekt != null)
        Edytuj(Obiekt);
    }

    /// <summary>
    /// Keyboard shortcuts for the grid are matched on the key value: Insert and Enter modify, Delete
    /// removes.
    /// </summary>
    private void lista_KeyDown(object sender, KeyEventArgs e)
    {
      // Przyciski Insert oraz Enter
      if (e.KeyValue == (int)Keys.Insert || e.KeyValue == (int)Keys.Enter)
      {            
        // Insert as well as Enter opens the focused contractor for editing; the two key checks are
        // separate ifs, but one key press can match only one of them.
        PrzyciskModyfikujKontrahenta_ItemClick(sender, null);
      }

      // Przycisk Delete
      if (e.KeyValue == (int)Keys.Delete)
        PrzyciskUsun_ItemClick(sender, null);
    }

    private void PrzyciskPokazWszystkich_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Clears only the type condition; Filtruj keeps any condition coming from checked groups in
      // the tree.
      FiltrTypu = null;
      Filtruj();
    }

    // Znajdź kontrahenta
    public void ZnajdzKontrahenta()
    {
      // Bez PoczatekNazwy kontrahenta wskazuje się w oknie wyszukiwania; inaczej lista ustawia się
      // na pierwszym kontrahencie, którego nazwa zaczyna się od PoczatekNazwy
      if (String.IsNullOrEmpty(PoczatekNazwy))
      {
        // A hidden search editor is added to the form's Controls and bound to the current Dane,
        // with contractor names as display text; the using block disposes it once the pick is
        // read.
        using (Allemex.Dodatki.Interfejs.dsSearchLookUpEdit Szukaj = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit { Visible = false })
        {
          Controls.Add(Szukaj);
          Szukaj.Properties.DataSource = Dane;
          Szukaj.Properties.DisplayMember = "Nazwa";
          Szukaj.ShowPopup();
          // The picked object is located by its position in Dane; when nothing is picked, or the
          // object is not in the filtered list, the index is -1 and the focus stays where it was.
          int Znaleziony = Szukaj.EditValue == null ? -1 : ((System.Collections.IList)Dane).IndexOf(Szukaj.EditValue);
          if (Znaleziony >= 0)
            WidokListy.FocusedRowHandle = Znaleziony;
        }
        // Returning here keeps the prefix scan below from running after the popup.
        return;
      }
      // Linear scan in Dane order where the first match wins and its index becomes the focused row
      // handle. With PoczatekNazwy "kow", "Kowalski Jan" matches because case is ignored under the
      // current culture, while a null Nazwa is compared as "" and matches no non-empty prefix;
      // with no match the focus is left unchanged.
      for (int i = 0; i < Dane.Count; i++)
        if ((((xKontrahent)Dane[i]).Nazwa ?? "").StartsWith(PoczatekNazwy, StringComparison.CurrentCultureIgnoreCase))
        {
          WidokListy.FocusedRowHandle = i;
          return;
        }
    }

    /// <summary>
    /// Contractor exchanged with the caller: Shown focuses it if it is in the list, OK replaces it
    /// with the focused row, and a modal close without OK sets it to null.
    /// </summary>
    public xKontrahent xModel { get; set; }

    private void PrzyciskZnajdzKontrahenta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ZnajdzKontrahenta();
    }
    //-----------------------------------------------------------------

    // Importowanie kontrahentów z pliku tekstowego write 2006
    private void MenuImportuj_2006_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    private void PrzyciskDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Print preview of the grid as it is currently filtered, sorted and laid out.
      lista.ShowPrintPreview();
    }

    // Importowanie kontrahentów z pliku tekstowego write 2007
    private void MenuImportuj_2007_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Zniszcz bazę kontrahentów
    private void MenuSpecjalne_ZniszczDane_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Nothing is deleted unless the user answers OK.
      if (MessageBox.Show("Czy na pewno usunąć wszystkich kontrahentów z bazy?", Aplikacja.Nazwa, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
      {
        // Deletes from a fresh collection over the whole session rather than from Dane, so the
        // current type and group filters do not limit it; ToList takes a snapshot first, so the
        // deletions do not disturb the enumeration.
        foreach (xKontrahent Obiekt in new XPCollection<xKontrahent>(Dane.Session).ToList())
          Obiekt.Delete();
        // Reloads Dane so the grid and the count show the emptied list.
        Odswiez();
      }
    }

    // Importowanie kontrahentów z ADBoka
    private void MenuImportuj_ADBoka_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Pokazuj tylko osoby fizyczne
    private void PrzyciskPokazFizyczne_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Replaces any earlier type condition; Filtruj then joins it with the group condition, if
      // any.
      FiltrTypu = "Typ = " + xKontrahent.TYP_OSOBA_FIZYCZNA;
      Filtruj();
    }

    // Pokazuj osoby firmy
    private void PrzyciskPokazFirmy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Same as the private-person filter, with the firm type constant.
      FiltrTypu = "Typ = " + xKontrahent.TYP_FIRMA;
      Filtruj();
    }

    // Importowanie kontrahentów z bazy programu Subiekt
    private void MenuImportuj_Subiekt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Usuwanie zaznaczonego wiersza
    private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Works on the multi-row selection; with no contractor selected the method returns without
      // asking.
      List<xKontrahent> Obiekty = Zaznaczeni();
      if (Obiekty.Count == 0)
        return;
      // The question names the first selected contractor and counts the rest: with three selected
      // it starts "[Nazwa i 2 innych]", with one only "[Nazwa]".
      if (MessageBox.Show("[" + Obiekty[0].Nazwa + (Obiekty.Count > 1 ? " i " + (Obiekty.Count - 1) + " innych" : "") + "] Czy na pewno usunąć zaznaczonych kontrahentów?",
        Aplikacja.Nazwa, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
      {
        // Each contractor is deleted on its own, and the list is reloaded once after all of them.
        foreach (xKontrahent Obiekt in Obiekty)
          Obiekt.Delete();
        Odswiez();
      }
    }

    // Importowanie kontrahentów z bazy programu Verlag lub Verlag z kontrami
    private void MenuImportuj_Verlag_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importowanie kontrahentów z bazy programu Medrek
    private void MenuImportuj_Medrek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importowanie kontrahentów z bazy programu Forum 3
    private void MenuImportuj_Forum3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importowanie kontrahentów bazy programu GM FireBird lub GM Delphi
    private void MenuImportuj_GM_SSW_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    private void PrzyciskOK_Click(object sender, EventArgs e)
    {
      // Tryb wyboru: wskazany kontrahent wraca w xModel
      xModel = WidokListy.GetFocusedRow() as xKontrahent;
      // Marks the close as accepted before setting DialogResult, because setting it closes the
      // form and FormClosing, which runs during that close, would otherwise clear xModel; xModel
      // can still be null if no contractor row was focused.
      Zapisuj = true;
      DialogResult = DialogResult.OK;
    }

    private void ListaKontrahentow_Okno_Shown(object sender, EventArgs e)
    {
      // Okno otwarte przez Otworz() (modalnie) jest oknem wyboru kontrahenta z przyciskami OK / Anuluj
      Zapisuj = false;
      // Modal is true only under ShowDialog, so Otworz shows OK, Cancel and the description label,
      // while a non-modal Show hides them.
      LayoutVisibility Wybor = Modal ? LayoutVisibility.Always : LayoutVisibility.Never;
      Kontener_PrzyciskOK.Visibility = Kontener_PrzyciskAnuluj.Visibility = Kontener_Opis.Visibility = Wybor;
      MenuSpecjalne.Visibility = Ukryj_Specjalne ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
      // Applies the visibility changes to the layout at once.
      layoutControl1.PerformLayout();
      // Both collections get the session before WczytajGrupy and Odswiez reload them.
      Dane.Session = Aplikacja.Sesja;
      Katalog_GrupyTowarow.Session = Aplikacja.Sesja;
      WczytajGrupy();
      Odswiez();
      // xModel is looked up in the already filtered and reloaded Dane; if it is missing, the index
      // is -1 and the prefix search runs instead, and with neither nothing is focused.
      int Wybrany = xModel == null ? -1 : ((System.Collections.IList)Dane).IndexOf(xModel);
      if (Wybrany >= 0)
        WidokListy.FocusedRowHandle = Wybrany;
      else if (!String.IsNullOrEmpty(PoczatekNazwy))
        ZnajdzKontrahenta();
    }

    /// <summary>
    /// Runs on every close, OK included; a non-modal window never clears xModel here.
    /// </summary>
    private void ListaKontrahentow_Okno_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Zamknięte bez OK (Anuluj) nie oddaje kontrahenta
      if (Modal && !Zapisuj)
        xModel = null;
    }

    // Eksportowanie bazy kontrahentów do pliku CSV (dla MS Excel)
    private void Menu_Import_Eksport_Eksport_CSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importowanie z formatu CSV programu SYNTOM
    private void Menu_Import_Eksport_Import_SYNTOM_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importowanie kontrahentów z pliku CSV dla programów RECMK lub RECKOMP
    private void MenuImportuj_DBF_RECOMP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Wydrukuj dane adresata na kopercie C5
    private void MenuDrukuj_Koperty_C5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Wydrukuj dane adresata na kopercie C6
    private void MenuDrukuj_Koperty_C6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }


    // Wydrukuj dane adresata na kopercie DL
    private void MenuDrukuj_Koperty_DL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Menu | Import | OPTIMA
    private void MenuImportuj_Optima_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // MisuraGo | Import | FireBird
    private void MenuImportuj_2004_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Sortowanie kontrahentów
    private void WidokListy_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Importuj 01System FireBird
    private void MenuImportuj_01System_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Importuj WAPRO
    private void MenuImportuj_WAPRO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Importuj WAPRO DOS
    private void MenuImportuj_WAPRO_DOS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    private void Menu_Import_Eksport_Import_DBF2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Import CSV | RECOMP Premium-X
    private void Menu_Import_Eksport_Import_DBF3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    private void Przycisk_PrzypiszGrupe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Zaznaczeni kontrahenci dostają grupę wskazaną w drzewie grup
      GrupaTowarow Grupa = WidokDrzewa.FocusedNode == null ? null : WidokDrzewa.FocusedNode.Tag as GrupaTowarow;
      // With no focused node, or a node whose Tag is not a GrupaTowarow, the selection is left
      // unchanged.
      if (Grupa == null)
        return;
      // Every selected contractor gets the same group object; Zmien saves each one and reloads
      // once.
      Zmien(k => k.Grupa = Grupa);
    }

    // Przycisk.: Odśwież
    private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Rebuilding the tree creates fresh, unchecked nodes; the list criteria are not recomputed
      // here and stay as Filtruj last set them.
      WczytajGrupy();
      Odswiez();
    }

    // Import CSV stary format
    private void MenuImportuj_CSV_stary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    private void MenuImportuj_WF_Fakturka_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importuj kontrahentów z bazy programu Ewa
    private void MenuImportuj_Ewa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Import CSV | RECOMP | Import Objętościówek i Zalegających kontrahentów Premium-X
    private void Menu_Import_Eksport_Import_DBF4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Import danych z programu Symfonia Finanse i Książki
    private void MenuImportuj_Symfonia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Import danych z programu Wapro LITE lub Wapro MagNET
    private void MenuImportuj_LITE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    } 

    // Import danych z baz MS Access ACCDB (opcja testowa!)
    private void MenuImportuj_MDB_1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Import CSV | FORUM 2
    private void MenuImportuj_Forum2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Import CSV | Złomiarz
    private void MenuImportuj_Zlomiarz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Import CSV | Forum 1.x
    private void MenuImportuj_Forum1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Import CSV | Symfonia 2.x
    private void MenuImportuj_Symfonia_20_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Import CSV | Sage Symfonia | Dopisz numery
    private void MenuImportuj_SageSymfonia_DopiszNumery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Import CSV | FlySoft
    private void MenuImportuj_FlySoft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Usuń kontrahentów znalezionych z grupy
    private void MenuSpecjalne_UsunGrupe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Clears the group of every selected contractor, whatever group each had.
      Zmien(k => k.Grupa = null);
    }

    // Specjalne | Kontrahenci | Importuj ZPunkt
    private void MenuImportuj_ZPunkt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Skopiuj kontrahentów
    private void MenuSpecjalne_Kopiuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      foreach (xKontrahent Obiekt in Zaznaczeni())
      {
        // Each selected contractor gets its own new object in the list's session.
        xKontrahent Kopia = new xKontrahent(Dane.Session);
        // Copies every persistent property except the key Oid and the two creation fields, which
        // stay as the new object has them, so every copy is a separate record with its own key.
        foreach (DevExpress.Xpo.Metadata.XPMemberInfo Pole in Obiekt.ClassInfo.PersistentProperties)
          if (Pole.Name != "Oid" && Pole.Name != "DataUtworzenia" && Pole.Name != "Utworzyl")
            Pole.SetValue(Kopia, Pole.GetValue(Obiekt));
        // Each copy is saved on its own, and the list is reloaded once after the loop.
        Kopia.Save();
      }
      Odswiez();
    }

    // Importuj kontrahentów z bazy programu SOVA
    private void MenuImportuj_SOVA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importuj kontrahentów z bazy programu SageForte FireBird
    private void MenuImportuj_SageForte_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Odwołaj geokodowanie
    private void MenuSpecjalne_OdwolajGeokodowanie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importuj MDB (SymfoniaStart) drugi format
    private void MenuImportuj_SymfoniaStart_F2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Przepisz kod
    private void MenuSpecjalne_PrzepiszKod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Kod kontrahenta przepisany do nazwy skróconej
      Zmien(k => k.NazwaSkrocona = k.Kod);
    }

    // Specjalne | Kontrahenci | Przypisz UUID
    private void MenuSpecjalne_PrzypiszUUID_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Each contractor gets its own new GUID string, replacing any existing UUID; running the
      // command again changes every value again.
      Zmien(k => k.UUID = Guid.NewGuid().ToString());
    }

    // Specjalne | Kontrahenci | Usuń myślniki
    private void MenuSpecjalne_UsunKreski_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Null stays null and only hyphens are removed: "123-456-78-90" becomes "1234567890".
      Func<string, string> Usun = t => t == null ? null : t.Replace("-", "");
      // Applied to NIP, REGON, Pesel and Telefon of each selected contractor, then saved through
      // Zmien.
      Zmien(k => { k.NIP = Usun(k.NIP); k.REGON = Usun(k.REGON); k.Pesel = Usun(k.Pesel); k.Telefon = Usun(k.Telefon); });
    }

    // Eksportuj dane dla Rewizor GT
    private void MenuEksportuj_RewizorGT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Import danych z plików dostarczonych przez InsERT / ComArch (XL)
    private void MenuImportuj_CDNXL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importuj kontrahentów z bazy programu CDN XL - odtwórz akronimy
    private void MenuImportuj_CDNXL_Akronimy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Importuj Nazwę skróconą
    private void MenuSpecjalne_Importuj_NazwaSkrocona_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Geokoduj
    private void MenuSpecjalne_Geokoduj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importuj kontrahentów z bazy programu mBiuro
    private void MenuImportuj_mBiuro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    private void MenuImportuj_FAMA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importuj dane z Fakir FAKTURY
    private void MenuImportuj_Fakir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importuj dane z ENOVA
    private void MenuImportuj_Enova_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Scal duplikaty
    private void MenuSpecjalne_Scal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Import danych z plików dostarczonych przez InsERT / ComArch (XL) - HISTORIA
    private void MenuImportuj_CDNXL_Historia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importuj dane z pliku FAKT
    private void MenuImportuj_FAKT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Eksportuj do XLS
    private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Eksport kontrahentów do pliku XLSX
    private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Rozłącz kontrahentów (eksportuj GT)
    private void MenuSpecjalne_Rozlacz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Usuń zbędnych
    private void MenuSpecjalne_UsunZbednych_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Usuń spacje
    private void MenuSpecjalne_UsunSpacje_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Trim removes only leading and trailing whitespace: " Jan  Kowalski " becomes "Jan
      // Kowalski", keeping the double inner space; null stays null.
      Func<string, string> Usun = t => t == null ? null : t.Trim();
      // Six text fields are trimmed per contractor, and each contractor is saved through Zmien.
      Zmien(k => { k.Kod = Usun(k.Kod); k.Nazwa = Usun(k.Nazwa); k.NazwaSkrocona = Usun(k.NazwaSkrocona); k.Miasto = Usun(k.Miasto); k.Ulica = Usun(k.Ulica); k.NIP = Usun(k.NIP); });
    }

    // Specjalne | Kontrahenci | Uaktualnij nazwisko handlowca
    private void MenuSpecjalne_UaktualnijHandlowcow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importuj kontrahentów z pliku .CSV (DabKomp WinAdop)
    private void MenuImportuj_CSV_DABKOMP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Ustaw flagę
    private void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Flaga drives the khaki row background in WidokListy_RowStyle.
      Zmien(k => k.Flaga = true);
    }

    // Usuń flagę kontrahenta
    private void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Clearing Flaga lets the group colour, if any, show again in WidokListy_RowStyle.
      Zmien(k => k.Flaga = false);
    }

    // Kolorowe wierszyki ;)
    private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
    {
      // Group rows return no xKontrahent and keep the default style.
      xKontrahent Obiekt = WidokListy.GetRow(e.RowHandle) as xKontrahent;
      if (Obiekt == null)
        return;
      // The flag colour takes precedence over the group colour, and the group colour applies only
      // when KolorARGB is non-zero, so a group whose value is 0 leaves the default background. The
      // grey text for inactive contractors is set separately and combines with either background.
      if (Obiekt.Flaga)
        e.Appearance.BackColor = System.Drawing.Color.Khaki;
      else if (Obiekt.Grupa != null && Obiekt.Grupa.KolorARGB != 0)
        e.Appearance.BackColor = Obiekt.Grupa.Kolor;
      if (Obiekt.Nieaktywny)
        e.Appearance.ForeColor = System.Drawing.Color.Gray;
    }

    // Importuj kontrahentów (adresy archiwalne) z bazy (źródła) otwartej w innym oknie obok głównego
    private void MenuImportuj_WybranaBaza_AdresyArchiwalne_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Przypisz miejsce prowadzenia (bank i dostawca)
    private void MenuSpecjalne_PrzypiszMiejsceProwadzenia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importuj kontrahentów z bazy programu ERMIX
    private void MenuImportuj_MDB_2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Przypisz dane centrali
    private void MenuSpecjalne_PrzypiszDaneCentrali_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importuj kontrahentów z bazy programu Faktury Express
    private void MenuImportuj_FakturyExpress_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importuj kontrahentów z bazy programu Forum B521 (DOS)
    private void MenuImportuj_Forum_5X_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Zmień typ kontrahenta na firma
    private void MenuSpecjalne_ZmienTyp_Firma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Sets Typ to the same constant that the firms filter button compares against.
      Zmien(k => k.Typ = xKontrahent.TYP_FIRMA);
    }

    // Importuj kody kontrahentów z bazy programu CDN-XL (InsERT)
    private void MenuImportuj_InsertGT_KodyKontrahentow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importuj kontrahentów z pliku dostarczonego przez MF
    private void MenuImportuj_MF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Przypisz rodzaj
    private void MenuSpecjalne_PrzypiszRodzaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Importuj kontrahentów z bazy programu Fire Bird
    private void MenuImportuj_FireBird_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    /// <summary>
    /// Recursively pushes one checked state down to every descendant of the node, depth first; the
    /// node itself is not touched, and a leaf does nothing.
    /// </summary>
    private void ZaznaczGrupy(DevExpress.XtraTreeList.Nodes.TreeListNode Wezel, bool Wybrany)
    {
      foreach (DevExpress.XtraTreeList.Nodes.TreeListNode Podrzedny in Wezel.Nodes)
      {
        Podrzedny.Checked = Wybrany;
        ZaznaczGrupy(Podrzedny, Wybrany);
      }
    }

    private void WidokDrzewa_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
    {
      // After a check the whole subtree follows the node, then the list is refiltered. Checking a
      // parent with two children leaves three checked nodes, so Filtruj adds three "Grupa = ?"
      // conditions.
      ZaznaczGrupy(e.Node, e.Node.Checked);
      Filtruj();
    }

    // Specjalne | Kontrahenci | Wyślij do MAILINGU
    private void MenuSpecjalne_Wyslij_Mailing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Importuj osoby fizyczne do listy
    private void MenuImportuj_OsobyFizyczne_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Osoba fizyczna
    private void MenuSpecjalne_OsobaFizyczna_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Zmien(k => k.Typ = xKontrahent.TYP_OSOBA_FIZYCZNA);
    }

    // Importuj kontrahentów (adresy archiwalne) z bazy programu CDN XL CDN XL 
    private void MenuImportuj_CDNXL_AdresyArchiwalne_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Przefiltruj dane zgodnie z drzewem grup towarowych
    private void ListaKontrahentow_DrzewoGrupTowarow_EditValueChanged(object sender, EventArgs e)
    {
      // true.Equals is false for a null or non-bool EditValue, so the tree stays hidden until the
      // box is actually checked.
      Kontener_GrupyTowaru.Visibility = true.Equals(ListaKontrahentow_DrzewoGrupTowarow.EditValue) ? LayoutVisibility.Always : LayoutVisibility.Never;
      layoutControl1.PerformLayout();
      // Refilters because Filtruj reads the same EditValue to decide whether checked groups count.
      Filtruj();
    }

    // Specjalne | Kontrahenci | Importuj dane z Fire Bird MagnetGM
    private void MenuImportuj_GM_FireBird_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Włacza / Wyłącza kontrahenta jako nieaktywny
    private void MenuSpecjalne_Nieaktywny_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Toggles each contractor separately: in a mixed selection the active ones become inactive
      // and the inactive ones active.
      Zmien(k => k.Nieaktywny = !k.Nieaktywny);
    }

    private void MenuSpecjalne_PrzypiszWojewodztwo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    private void MenuImportuj_MSExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    // Specjalne | Kontrahenci | Przypisz miejsce prowadzenia 2
    private void MenuSpecjalne_PrzypiszMiejsceProwadzenia_2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    private void MenuImportuj_CDNXL_NumeryBDO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    private void MenuImportuj_Akcyza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    private void MenuBDO_Weryfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
    }

    /// <summary>
    /// Otwiera okno edycji kontrahenta z polami kolumn listy; po OK lista pokazuje zapisane dane
    /// </summary>
    private void Edytuj(xKontrahent Obiekt)
    {
      // Pairs of field name and caption for the edit window.
      List<KeyValuePair<string, string>> Pola = new List<KeyValuePair<string, string>>();
      // "OsobaFizyczna" always comes first and is not taken from a grid column.
      Pola.Add(new KeyValuePair<string, string>("OsobaFizyczna", "Osoba fizyczna"));
      // Then every column in WidokListy.Columns, in collection order, with its FieldName and
      // Caption.
      foreach (GridColumn Kolumna in WidokListy.Columns)
        Pola.Add(new KeyValuePair<string, string>(Kolumna.FieldName, Kolumna.Caption));
      // The using block disposes the edit window; the list is reloaded only after OK, so a
      // cancelled edit leaves the grid as it was.
      using (Kontrahent_Okno Okno = new Kontrahent_Okno(Obiekt, Pola))
        if (Okno.ShowDialog(this) == DialogResult.OK)
          Odswiez();
    }

    private List<xKontrahent> Zaznaczeni()
    {
      // Selected row handles are mapped to their objects; group rows give null and are dropped, so
      // the result can be empty even with rows selected. The order follows GetSelectedRows.
      return WidokListy.GetSelectedRows().Select(i => WidokListy.GetRow(i) as xKontrahent).Where(k => k != null).ToList();
    }

    /// <summary>
    /// Zmienia i zapisuje zaznaczonych kontrahentów
    /// </summary>
    private void Zmien(Action<xKontrahent> Zmiana)
    {
      // Iterates the snapshot list from Zaznaczeni, so changes that affect filtering do not
      // disturb the loop.
      foreach (xKontrahent Obiekt in Zaznaczeni())
      {
        Zmiana(Obiekt);
        // Each contractor is saved right after its change.
        Obiekt.Save();
      }
      // One reload at the end, so the count and the filter reflect the changes; a contractor
      // switched to a firm, for example, drops out of a view showing only private persons.
      Odswiez();
    }

    /// <summary>
    /// Warunek listy: typ kontrahenta i (przy włączonym drzewie) grupy zaznaczone w drzewie grup
    /// </summary>
    private void Filtruj()
    {
      // Conditions and positional parameters stay aligned: each "?" added below gets the matching
      // node Tag in Parametry, and FiltrTypu carries no parameter.
      List<string> Warunki = new List<string>();
      List<object> Parametry = new List<object>();
      if (FiltrTypu != null)
        Warunki.Add(FiltrTypu);
      // Groups count only while the tree toggle is checked.
      if (true.Equals(ListaKontrahentow_DrzewoGrupTowarow.EditValue))
      {
        List<string> Grupy = new List<string>();
        // Wezly visits every node at every depth, so checked children count even under an
        // unchecked parent.
        foreach (DevExpress.XtraTreeList.Nodes.TreeListNode Wezel in Wezly(WidokDrzewa.Nodes))
          if (Wezel.Checked)
          {
            Grupy.Add("Grupa = ?");
            Parametry.Add(Wezel.Tag);
          }
        // With no checked node no group condition is added, which shows every group.
        if (Grupy.Count > 0)
          Warunki.Add("(" + String.Join(" or ", Grupy) + ")");
      }
      // With the firms button and two checked groups the text is FiltrTypu plus " and (Grupa = ?
      // or Grupa = ?)", with two parameters; with no conditions Criteria is null and every
      // contractor is shown.
      Dane.Criteria = Warunki.Count == 0 ? null : CriteriaOperator.Parse(String.Join(" and ", Warunki), Parametry.ToArray());
      // Reloads Dane so the new criteria take effect and the count is updated.
      Odswiez();
    }

    /// <summary>
    /// Lazy pre-order enumeration where each node is yielded before its descendants: a root A with
    /// children B and C, where B has child D, gives A, B, D, C.
    /// </summary>
    private static IEnumerable<DevExpress.XtraTreeList.Nodes.TreeListNode> Wezly(DevExpress.XtraTreeList.Nodes.TreeListNodes Wezly_)
    {
      foreach (DevExpress.XtraTreeList.Nodes.TreeListNode Wezel in Wezly_)
      {
        yield return Wezel;
        foreach (DevExpress.XtraTreeList.Nodes.TreeListNode Podrzedny in Wezly(Wezel.Nodes))
          yield return Podrzedny;
      }
    }

    private void Odswiez()
    {
      // Reload re-reads the contractors from the session under the current Criteria; RefreshData
      // then redraws the grid from the reloaded collection.
      Dane.Reload();
      WidokListy.RefreshData();
      // Dane.Count already reflects the criteria, so the caption shows only the listed
      // contractors.
      LiczbaKontrahentowTekst.Caption = "Liczba kontrahentów: " + Dane.Count;
    }

    /// <summary>
    /// Buduje drzewo grup towarów (grupa nadrzędna - podrzędne)
    /// </summary>
    private void WczytajGrupy()
    {
      // Old nodes are removed first so the rebuilt tree does not hold duplicates.
      WidokDrzewa.ClearNodes();
      // Reload picks up groups added, changed or removed since the last build.
      Katalog_GrupyTowarow.Reload();
      // A null parent selects the top-level groups, whose nodes go at the tree root.
      DodajGrupy(null, null);
    }

    private void DodajGrupy(GrupaTowarow Rodzic, DevExpress.XtraTreeList.Nodes.TreeListNode Wezel)
    {
      // Children of Rodzic are found by scanning the whole catalogue; ToList takes a snapshot,
      // because the recursive call below enumerates the same collection again.
      foreach (GrupaTowarow Grupa in Katalog_GrupyTowarow.Cast<GrupaTowarow>().Where(g => g.Rodzic == Rodzic).ToList())
      {
        // Top-level groups are appended at the root with parent id -1; children are attached under
        // Wezel through its Id.
        DevExpress.XtraTreeList.Nodes.TreeListNode Nowy = Wezel == null ? WidokDrzewa.AppendNode(new object[] { Grupa.Nazwa }, -1) : Wezel.AppendNode(new object[] { Grupa.Nazwa }, Wezel.Id);
        // The Tag links the node back to its group for Filtruj and Przycisk_PrzypiszGrupe.
        Nowy.Tag = Grupa;
        // Recursion builds the subtree of the new node before its next sibling is added.
        DodajGrupy(Grupa, Nowy);
      }
    }

    /// <summary>
    /// Releases the designer components, when there are any, before the base form disposes.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      UtworzKontrolki();
    }
  }
}
