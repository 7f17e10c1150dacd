/*
 * Edits one waste transfer document (KPO) bound to an xKPO model in a simplified window. xModel
 * and Sesja must be set before the form is shown, because the Shown handler reads the model at
 * once. The IdKEO field links the flow: ZnajdzKEO sets it as the search box changes, the Shown
 * handler reads it to decide on highlighting, and the OK handler requires it before it validates
 * and numbers the document. Choosing a contractor fills both the model and the address fields that
 * the goods picker later receives. The other links open selection dialogs that get this form as
 * their container.
 */
using Allemex.Dodatki.Interfejs;
using Allemex.Odpady.Interfejs;
using Allemex.Wydruk;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    public partial class KPOOkno_Uproszczona : XtraForm
    {
        /// <summary>
        /// Document being edited. Assign it through xModel so that the DaneKPO data source is
        /// rebound as well.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private xKPO model;

        /// <summary>
        /// Unit of work passed to contractor and transporter lookups and to the selection dialogs.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DevExpress.Xpo.UnitOfWork sesja;

        /// <summary>
        /// Id of the evidence code: 0 until a code is resolved, -1 after a search with no match or
        /// under the configuration flag in przycisk_ok_Click, and positive for a found code. Only a
        /// positive value gets past the first check in przycisk_ok_Click.
        /// </summary>
        private int IdKEO;
        /// <summary>
        /// Copied from configuration when the evidence-code list is opened and stored into the
        /// model on OK; it stays 0 if that list was never opened.
        /// </summary>
        private int IdSeriiKEO;
        private int IdBudowy;
        private int IdOddzialu;
        /// <summary>
        /// Miasto, Gmina, Wojewodztwo, Powiat and KodPocztowy hold the address of the last
        /// contractor loaded by cmbKontrahent_EditValueChanged. They feed the destination text and
        /// the goods picker, and they stay null until a contractor has been chosen.
        /// </summary>
        private string Miasto;
        private string Gmina;
        private string Wojewodztwo;
        private string Powiat;
        private string KodPocztowy;
        /// <summary>
        /// Amount display mode read by UstawFormatowanie (0, 1 or 2) and copied to the model on OK;
        /// as a field it starts at 0.
        /// </summary>
        private int Formatowanie;

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit TypDokumentu;
        private DevExpress.XtraEditors.TextEdit numer;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.DateEdit data_wystawienia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.CalcEdit IloscTowaru;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton przycisk_ok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton przycisk_anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzJednostke;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit NumerRejestracyjny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit NumerKEO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.MemoEdit MiejscePrzeznaczenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Pomoc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty_Budowa;
        private DevExpress.XtraEditors.TextEdit KodBudowy;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_KodBudowy;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzBudowe;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_LinkWybierzBudowe;
        private DevExpress.XtraEditors.TextEdit Oddzial_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzTowar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit NazwaTowaru;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraRichEdit.RichEditControl KodOdpadu_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit KodOdpadu_Szukaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.CalcEdit CenaNetto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKEO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeriaNumeracji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKontrahenta;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colDowodRegon;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraRichEdit.RichEditControl Transportujacy_Info;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzTransportujacego;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTransportujacy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.ComboBoxEdit cmbJednostka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;

        public KPOOkno_Uproszczona()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setter stores the model and rebinds DaneKPO in one step, so the bound editors show
        /// the new document. Writing the model field directly would leave the controls on the old
        /// one.
        /// </summary>
        public xKPO xModel
        {
            get
            {
                return model;
            }

            set
            {
                model = value;
                DaneKPO.DataSource = value;
            }
        }

        /// <summary>
        /// Plain accessor with no side effects, unlike xModel.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja
        {
            get
            {
                return sesja;
            }

            set
            {
                sesja = value;
            }
        }

        /// <summary>
        /// Dereferences model straight away, so xModel must be assigned before the form is shown.
        /// </summary>
        private void KPOOkno_Uproszczona_Shown(object sender, EventArgs e)
        {
            if (model.PoleCzasuUtworzenia.HasValue)
            {
                // Minutes since midnight plus 30. For example, 13:45 gives 825 + 30 = 855, which
                // is 14:15.
                int Czas = model.PoleCzasuUtworzenia.Value.Hour * 60 + model.PoleCzasuUtworzenia.Value.Minute + 30;

                // 1440 minutes is a full day. A shifted time such as 23:40 (1420 + 30 = 1450)
                // clears the field instead of rolling it over to the next day.
                if (Czas >= 24 * 60)
                {
                    model.PoleCzasuUtworzenia = null;
                }
                else
                {
                    TimeSpan ts = TimeSpan.FromMinutes(Czas);
                    // Rebuilds the value from the original date plus the shifted time of day, so
                    // seconds become 00 and the date never changes.
                    model.PoleCzasuUtworzenia = HConvert.ToDateTime(model.PoleCzasuUtworzenia.Value.ToString("yyyy-MM-dd") + " " + ts.ToString(@"hh\:mm\:ss"));
                }
            }

            // Highlighting is decided only when a code has already been resolved before the form
            // is shown.
            if (IdKEO > 0)
            {
                // Looks up the code's row in the cached KPO table. If the id is not found,
                // FirstOrDefault gives null and the kind keeps its Towarowa default.
                DataRow DaneSeriiKEO = (from c in Program.Baza.Get_TS_Table(Odpady.Interfejs.Tabela.KPO, AkumulatorKPO.KPO, Program.BazaOdpady_KPO).repositories.DaneKodEwidencyjny.DataTable.AsEnumerable() where c.Field<int>(Schematy.KPO_Odpady_KodEwidencyjny.IdKodEwidencyjny) == IdKEO select c).FirstOrDefault();
                Odpady.Interfejs.RodzajEwidencji Ewidencja = Odpady.Interfejs.RodzajEwidencji.Towarowa;

                if (DaneSeriiKEO != null)
                {
                    Ewidencja = (RodzajEwidencji)DaneSeriiKEO.Field<int>(Schematy.KPO_Odpady_KodEwidencyjny.Ewidencja);
                }

                // Towarowa always highlights. Other kinds highlight only for a top-level document
                // type (ParentId null) that requires WMS authorisation, and the receipt and
                // non-receipt branches apply the same test.
                if (Ewidencja == RodzajEwidencji.Towarowa)
                {
                    HConvert.PodswietlLokalizacje(this);
                }
                else
                {
                    if (model.PoleRodzaj != null && model.PoleRodzaj.ParentId == null)
                    {
                        if (model.pGrupa.Value == (int)GrupaDokumentu.Przyjecie)
                        {
                            if (model.PoleRodzaj != null && model.PoleRodzaj.WymaganaAutoryzacjaWWMS)
                            {
                                HConvert.PodswietlLokalizacje(this);
                            }
                        }
                        else
                        {
                            if (model.PoleRodzaj != null && model.PoleRodzaj.WymaganaAutoryzacjaWWMS)
                            {
                                HConvert.PodswietlLokalizacje(this);
                            }
                        }
                    }
                }
            }

            // The comment field can be edited only for the Zobowiazanie_z_Tyt_odbioru_odpadu
            // group; every other group disables it.
            if (model.PoleGrupa == Odpady.Interfejs.GrupaDokumentu.Zobowiazanie_z_Tyt_odbioru_odpadu)
            {
                Komentarz.Enabled = true;
            }
            else
            {
                Komentarz.Enabled = false;
            }
        }

        /// <summary>
        /// Checks run in order and each failure returns at once: evidence code, contractor for PZ,
        /// branch. The code kind and the WMS location are resolved next, then the validation dialog
        /// runs, and numbering happens last.
        /// </summary>
        private void przycisk_ok_Click(object sender, System.EventArgs e)
        {
            // Catches both 0 (never resolved) and -1 (search without a match).
            if (IdKEO <= 0)
            {
                Render.Komunikat("Brak wymaganej informacji o kodzie kreskowym ewidencji!");
                return;
            }

            // Only the document type named PZ requires a contractor; a null or empty identifier
            // blocks it.
            if (model.PoleTypDokumentu.Nazwa == "PZ" && string.IsNullOrEmpty(model.PoleIdentyfikatorKontrahenta))
            {
                Render.Niepowodzenie("Nie wskazano żadnego kontrahenta! Nie można utworzyć KPO!");
                return;
            }

            // Every type needs a storage branch.
            if (model.PoleOddzial == null)
            {
                Render.Niepowodzenie("Nie wskazano żadnego miejsca magazynowania (oddziału)! Nie można utworzyć KPO!");
                return;
            }

            // Same lookup as in the Shown handler, repeated because the code may have changed
            // since then. A missing row is reported and the document continues as Towarowa.
            DataRow DaneSeriiKEO = (from c in Program.Baza.Get_TS_Table(Odpady.Interfejs.Tabela.KPO, AkumulatorKPO.KPO, Program.BazaOdpady_KPO).repositories.DaneKodEwidencyjny.DataTable.AsEnumerable() where c.Field<int>(Schematy.KPO_Odpady_KodEwidencyjny.IdKodEwidencyjny) == IdKEO select c).FirstOrDefault();
            Odpady.Interfejs.RodzajEwidencji Ewidencja = Odpady.Interfejs.RodzajEwidencji.Towarowa;

            if (DaneSeriiKEO != null)
            {
                Ewidencja = (RodzajEwidencji)DaneSeriiKEO.Field<int>(Schematy.KPO_Odpady_KodEwidencyjny.Ewidencja);
            }
            else
            {
                Render.Information("Nie wskazano żadnego Kodu Ewidencyjnego.\nDokument zostanie zapisany w Programie jako dokument Towarowy!");
            }

            // Quantity-only evidence carries no price, so the net price is forced to 0 before the
            // model goes to validation.
            if (Ewidencja == RodzajEwidencji.Ilosciowa)
            {
                CenaNetto.Value = 0;
            }

            // Top-level types that require WMS authorisation get the location named "WMS". Every
            // branch below performs the same lookup. If no such location exists, the handler
            // returns silently, so nothing is validated or numbered.
            if (model.PoleRodzaj != null && model.PoleRodzaj.ParentId == null)
            {
                if (model.PoleRodzaj != null && model.PoleRodzaj.WymaganaAutoryzacjaWWMS)
                {
                    if (Ewidencja == RodzajEwidencji.Towarowa)
                    {
                        LokalizacjaWgNazwy lok = ListaLokalizacji.ZnajdzLokalizacje("WMS");
                        if (lok == null)
                        {
                            return;
                        }
                        model.PoleLokalizacja = lok.Pole;
                    }
                    else
                    {
                        if (model.pGrupa.Value == (int)GrupaDokumentu.Przyjecie)
                        {
                            LokalizacjaWgNazwy lok = ListaLokalizacji.ZnajdzLokalizacje("WMS");
                            if (lok == null)
                            {
                                return;
                            }
                            model.PoleLokalizacja = lok.Pole;
                        }
                        else
                        {
                            LokalizacjaWgNazwy lok = ListaLokalizacji.ZnajdzLokalizacje("WMS");
                            if (lok == null)
                            {
                                return;
                            }
                            model.PoleLokalizacja = lok.Pole;
                        }
                    }
                }
            }

            // One-row, one-column table that carries the last-change text to the validation dialog
            // as its DataRow.
            DataTable TableString = new DataTable();
            DataColumn ColumnString = new DataColumn(Schematy.KPO_Odpady_KPO.OstatniaZmiana, Type.GetType("System.String"));
            TableString.Columns.Add(ColumnString);

            DataRow dr = TableString.NewRow();
            dr[Schematy.KPO_Odpady_KPO.OstatniaZmiana] = Obsluga.PobierzInformacjeODacie(DateTime.Now, sesja: HKonfiguracja.Obsluga_Naglowki_Data_Sesja_ON, xText: false);
            TableString.Rows.Add(dr);

            // With this configuration flag on, the model receives -1 instead of the resolved code.
            // The same -1 is later stored into PoleIdKEO.
            if (HKonfiguracja.Obsluga_ProsicOprowadzonieDoSystemuLokatorOdpow)
            {
                IdKEO = -1;
            }

            // Runs before the validation dialog, so the dialog sees the model with the code data
            // already applied.
            model.PodajDaneIdKEO(IdKEO);

            // Validates the goods in non-edit mode. The Towarowa flag uses the kind resolved
            // above, which is Towarowa also when the code row was missing.
            ListaOKnoWyboruZwalidujTowar om = new ListaOKnoWyboruZwalidujTowar(AkumulatorKPO.KPO, this)
            {
                xModel = this.model,
                Editowanie = false,
                DataRow = TableString,
                CzyEwidencjaTowarowa = Ewidencja == RodzajEwidencji.Towarowa
            };
            // A cancelled validation leaves the card open, unnumbered and unchanged.
            if (om.ShowDialog() != DialogResult.OK)
                return;

            // The number is taken only after the validation dialog is accepted. The true argument
            // is also passed when numbering a new document in TypDokumentu_SelectedIndexChanged.
            model.PoleIdKEO = IdKEO;
            // Still 0 unless the evidence-code list was opened during this session of the form.
            model.PoleIdSeriiKEO = IdSeriiKEO;
            model.PoleNumer = Odpady.Interfejs.NumeracjaDokumentuKPO.AktualnyPrzyrostNumeracji(model.PoleSeriaNumeracji, true);
            // Read right after the increment call, so it names the numbering variant that the call
            // just used.
            model.PoleWariantNumeracji = NumeracjaDokumentuKPO.AktualnyPrzyrostNumeracjiNazwaBiezaca;
            // Keeps the model's amount format in step with the field set by UstawFormatowanie.
            xModel.PoleFormatowanieKwot = Formatowanie;

            // Only a message. It does not stop the save, and by this point the document has
            // already been numbered.
            if (CenaNetto.Value > 5200000)
            {
                Render.Komunikat("Wartość dokumentu przekroczyła sumę zastrzeżoną w Ordynacji podatkowej!\n\nTa kwota jest znacząca z tego względu, że w niektórych procedurach fiskalnych potwierdza ona Twoją ostateczna transakcje i lokuje ją jako zakończoną (TCS i inne)!");
            }
        }

        /// <summary>
        /// Only the first document type fills the number box, with the next number of the default
        /// series. Other selections leave the previous text in place.
        /// </summary>
        private void TypDokumentu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TypDokumentu.SelectedIndex == 0)
            {
                numer.Text = Odpady.Interfejs.NumeracjaDokumentuKPO.AktualnyPrzyrostNumeracji(HKonfiguracja.Obsluga_Domyslna_Seria_Odpadow, true);
            }
        }

        /// <summary>
        /// The model is filled first. Assigning the combo afterwards lets its change handler
        /// refresh the info panel and the address fields.
        /// </summary>
        private void Kontrahent_ZmienionoKontrahenta(int IdKontrahenta)
        {
            xModel.PodajDaneKontrahenta(sesja, IdKontrahenta);
            cmbKontrahent.EditValue = IdKontrahenta;
        }

        /// <summary>
        /// Any failure to start the configured help target is reported through Render.Exception and
        /// does not reach the caller.
        /// </summary>
        private void Przycisk_Pomoc_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(HKonfiguracja.Pomoc_Instrukcja_Dokumenty_KPO);
            }
            catch (Exception ex)
            {
                Render.Exception(ex);
            }
        }

        /// <summary>
        /// The dialog is asked to return site information. Nothing is read back here, so any result
        /// reaches the form through the container it is given.
        /// </summary>
        private void Link_WybierzBudowe_OpenLink(object sender, OpenLinkEventArgs e)
        {
            OknoWyboruZobowiazanBudowlanych om = new OknoWyboruZobowiazanBudowlanych(this, Sesja, AkumulatorKPO.KPO)
            {
                RezultatWyboru_Budowa = OknoWyboruZobowiazanBudowlanych.KPO_Wybor_BudowaRodzaj.ZwrocInformacjeOBudowie
            };
            om.ShowDialog();
        }

        /// <summary>
        /// Opens with the current branch preselected. The model changes only when a row was
        /// actually chosen, and it takes the dialog's xModel rather than WybranyWiersz.
        /// </summary>
        private void Link_WybierzOddzial_OpenLink(object sender, OpenLinkEventArgs e)
        {
            ListaOddzialow okno = new ListaOddzialow(AkumulatorOddzial.Oddzial_KPO)
            {
                Tryb = TrybPracy.Wybor,
                xModel = (Allemex.Kontrahenci.DefinicjaOddzialu)xModel.PoleOddzial,
                PrzekazanyKontener = this
            };
            okno.ShowDialog();

            if (okno.WybranyWiersz != null)
            {
                xModel.PoleOddzial = okno.xModel;
            }
        }

        /// <summary>
        /// The picker starts from the document's current goods and receives the address of the last
        /// chosen contractor. Powiat is not passed on.
        /// </summary>
        private void Link_WybierzTowar_OpenLink(object sender, OpenLinkEventArgs e)
        {
            ListaTowarow t = new ListaTowarow(false, false, AkumulatorOdpady.Towary, Sesja)
            {
                Tryb = TrybPracy.Wybor,
                xModel = model.PoleTowar,
                PrzekazanyKontener = this
            };
            t.xModel.PoleMiasto = Miasto;
            t.xModel.PoleGmina = Gmina;
            t.xModel.PoleWojewodztwo = Wojewodztwo;
            t.xModel.PoleKodPocztowy = KodPocztowy;
            t.ShowDialog();
        }

        /// <summary>
        /// Waste-code picker. Its result reaches the form only through the container it is given.
        /// </summary>
        private void Link_WybierzKodOdpadu_OpenLink(object sender, OpenLinkEventArgs e)
        {
            ListaOKnoWyboru om = new ListaOKnoWyboru(sesja, AkumulatorKPO.KPO)
            {
                Tryb = TrybPracy.Wybor,
                PrzekazanyKontener = this
            };
            om.ShowDialog();
        }

        /// <summary>
        /// Resolves IdKEO from the search text. It first matches the start of the short or full
        /// name, then falls back to a full-name substring match; results are sorted by full name
        /// and the first row wins.
        /// </summary>
        private void ZnajdzKEO()
        {
            try
            {
                // Doubles single quotes for the DataTable.Select filter syntax, so O'Brien becomes
                // O''Brien.
                string Fraza = KodOdpadu_Szukaj.Text.Replace("'", "''");
                // An empty search text gives the pattern LIKE '%', which matches every non-null
                // name, so the first code by full name is selected.
                DataRow[] r = Program.Baza.Get_TS_Table(Odpady.Interfejs.Tabela.KPO, AkumulatorKPO.KPO, Program.BazaOdpady_KPO).repositories.DaneKodEwidencyjny.DataTable.Select(Schematy.KPO_Odpady_KodEwidencyjny.NazwaSkrocona + " LIKE '" + Fraza + "%' OR " + Schematy.KPO_Odpady_KodEwidencyjny.NazwaPelna + " LIKE '" + Fraza + "%'", Schematy.KPO_Odpady_KodEwidencyjny.NazwaPelna);

                // For example, "beton" first looks for names starting with "beton" and only then
                // for full names containing it anywhere.
                if (r.Length == 0)
                {
                    r = Program.Baza.Get_TS_Table(Odpady.Interfejs.Tabela.KPO, AkumulatorKPO.KPO, Program.BazaOdpady_KPO).repositories.DaneKodEwidencyjny.DataTable.Select(Schematy.KPO_Odpady_KodEwidencyjny.NazwaPelna + " LIKE '%" + Fraza + "%'", Schematy.KPO_Odpady_KodEwidencyjny.NazwaPelna);
                }

                if (r.Length > 0)
                {
                    // The info line shows the barcode and the short name of the chosen row.
                    KodOdpadu_Info.Text = r[0].Field<string>(Schematy.KPO_Odpady_KodEwidencyjny.KodKreskowy) + " - " + r[0].Field<string>(Schematy.KPO_Odpady_KodEwidencyjny.NazwaSkrocona);
                    IdKEO = r[0].Field<int>(Schematy.KPO_Odpady_KodEwidencyjny.IdKodEwidencyjny);
                }
                else
                {
                    // A miss sets -1, which blocks OK.
                    KodOdpadu_Info.Text = "Brak wyników dla wskazanej frazy lub symbolu!";
                    IdKEO = -1;
                }
            }
            catch
            {
            }
        }

        private void KodOdpadu_Szukaj_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, including the text set programmatically in
            // Link_WybierzKEO_OpenLink.
            ZnajdzKEO();
        }

        private void Link_WybierzKEO_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // A positive configured catalogue id only triggers the notice below. The list is
            // opened with the configured series in any case.
            IdSeriiKEO = HKonfiguracja.Obsluga_Domyslna_ListaKodowEwidencyjnych_Seria;

            if (IdSeriiKEO > 0)
            {
                NiepustyStringWidoczny frm = new NiepustyStringWidoczny(AkumulatorKPO.KPO, "Uwaga! \n\nPodałeś/podałaś w Menu > Narzędzia > Konfiguracja > Odpady, że domyślnym katalogiem kodów jest ID #" + IdSeriiKEO + "! Program będzie próbować znaleźć odpowiedni kod w tym kontekście.\n\nKatalog ten nie został zmieniony w Twoim Segmencie! Program .....zignoruje ten sygnał i wyświetli wszystkie kody, niezależnie od tego co wskahzałeś/wskazałaś w opcji - zmiana tego oznacza chęć posłużenia się innym zestawem kodów ewidencyjnych!");
                frm.ShowDialog();
            }

            // Stays true unless the standard lookup below runs and reports otherwise.
            bool Precyzyjna = true;
            // The standard lookup runs only for at least 6 characters. A positive result goes into
            // the model's PoleIdKEO, not into the IdKEO field that OK checks.
            if (KodOdpadu_Szukaj.Text.Length >= 6)
            {
                int IdKEO_Wynik = HLookup.KEO_PobierzIdKEO_Standard(Program.Baza.Get_TS_Table(Odpady.Interfejs.Tabela.KPO, AkumulatorKPO.KPO, Program.BazaOdpady_KPO).repositories.DaneKodEwidencyjny.DataTable, KodOdpadu_Szukaj.Text, "Skrócona1", out Precyzyjna);
                if (IdKEO_Wynik > 0)
                {
                    xModel.PoleIdKEO = IdKEO_Wynik;
                }
            }

            ListaKodowEwidencyjnych om = new ListaKodowEwidencyjnych(AkumulatorKPO.KPO, HKonfiguracja.Obsluga_Domyslna_ListaKodowEwidencyjnych_Seria, this.Text, KodOdpadu_Szukaj.Text)
            {
                Tryb = TrybPracy.Wybor,
                PrzekazanyKontener = this
            };
            // Focuses the list on the row of the currently resolved IdKEO before the list is
            // shown.
            om.lista_danych.SetCurrentDataRowHandle(om.widok_listy.LocateByValue(Schematy.KPO_Odpady_KodEwidencyjny.IdKodEwidencyjny, IdKEO));
            om.ShowDialog();

            // An empty search box skips the lookup above, so Precyzyjna is still true. In that
            // case the focused row's barcode is copied into the box, and the TextChanged handler
            // then resolves IdKEO from it.
            if (string.IsNullOrEmpty(KodOdpadu_Szukaj.Text))
            {
                if (Precyzyjna)
                {
                    if (om.widok_listy.SelectedRowsCount > 0)
                    {
                        KodOdpadu_Szukaj.Text = om.widok_listy.GetFocusedRowCellValue(Schematy.KPO_Odpady_KodEwidencyjny.KodKreskowy).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Loads the chosen contractor into the model and the info panel, stores its address, and
        /// may propose a destination. Any failure, such as First() finding no row for the id, is
        /// swallowed and leaves the previous values.
        /// </summary>
        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbKontrahent.EditValue != null)
                {
                    // First() throws when the id is not in the cached table, which ends the
                    // handler through the catch below.
                    DataRow Rek_Kontrahent = (from f in Program.Baza.Get_TS_Table(Odpady.Interfejs.Tabela.KPO, sesja).repositories.DaneKontrahenci.DataTable.AsEnumerable() where f.Field<int>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.IdKontrahenta) == HConvert.ToInt32(cmbKontrahent.EditValue) select f).First();
                    DataRow Rek_Kodow = (from f in Program.Baza.Get_TS_Table(Odpady.Interfejs.Tabela.KPO, sesja).repositories.DaneKodZewTerenowychKodUslug.DataTable.AsEnumerable() where f.Field<int>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_KodKreskowyNazwaUslugi.IdKlienta) == HConvert.ToInt32(cmbKontrahent.EditValue) select f).FirstOrDefault();

                    // Info layout: code, full name, city with postal code, the street passed
                    // through WytnijNaXZnakow with 25, the PESEL/NIP/REGON line and the
                    // description.
                    Kontrahent_Info.Text = (Rek_Kontrahent.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.KodKontrahenta)
                        + Environment.NewLine + Rek_Kontrahent.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.PelnaNazwa)
                        + Environment.NewLine + Rek_Kontrahent.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.Miasto)
                        + " " + Rek_Kontrahent.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.KodPocztowy) + ", "
                        + OperacjeString.WytnijNaXZnakow(Rek_Kontrahent.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.Ulica), 25)
                        + Environment.NewLine + "PESEL/NIP/REGON: " + Rek_Kontrahent.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.PeselNip)
                        + Environment.NewLine + "Opis: " + Rek_Kontrahent.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.Opis));
                    // The model is updated before the address fields, so a later failure still
                    // leaves the model changed.
                    model.PodajDaneKontrahenta(Sesja, HConvert.ToInt32(cmbKontrahent.EditValue));

                    Miasto = Rek_Kontrahent.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.Miasto);
                    Gmina = Rek_Kontrahent.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.Gmina);
                    Wojewodztwo = Rek_Kontrahent.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.Wojewodztwo);
                    Powiat = Rek_Kontrahent.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.Powiat);
                    KodPocztowy = Rek_Kontrahent.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.KodPocztowy);

                    // A destination is proposed only when the model has no receiving contractor.
                    // Priority: Powiat, then Gmina, then Miasto, then Wojewodztwo. For example, an
                    // empty Powiat with Gmina "X" gives "X".
                    if (model.IdKontrahentaOdbiorcy == null)
                    {
                        if (!string.IsNullOrEmpty(Powiat))
                        {
                            MiejscePrzeznaczenia.Text = Powiat;
                        }
                        else if (!string.IsNullOrEmpty(Gmina))
                        {
                            MiejscePrzeznaczenia.Text = Gmina;
                        }
                        else if (!string.IsNullOrEmpty(Miasto))
                        {
                            MiejscePrzeznaczenia.Text = Miasto;
                        }
                        else if (!string.IsNullOrEmpty(Wojewodztwo))
                        {
                            MiejscePrzeznaczenia.Text = Wojewodztwo;
                        }
                        else
                        {
                            // Reached only when all four are empty, so the city column yields an
                            // empty or null text.
                            MiejscePrzeznaczenia.Text = Rek_Kontrahent.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.Miasto);
                        }
                    }
                }
                else
                {
                    // A cleared combo empties the panel and passes -1 to the model.
                    Kontrahent_Info.Text = null;
                    model.PodajDaneKontrahenta(Sesja, -1);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Preselects the current contractor, using 0 when the combo is empty. After the dialog
        /// closes, the document-type information is refreshed.
        /// </summary>
        private void Link_WybierzKontrahenta_OpenLink(object sender, OpenLinkEventArgs e)
        {
            ListaKontrahentowTrybWyboru okno = new ListaKontrahentowTrybWyboru(AkumulatorKPO.KPO)
            {
                Tryb = TrybPracy.Wybor,
                xModel = Odpady.Interfejs.Kontrahent.ZnajdzKontrahenta(Sesja, cmbKontrahent.EditValue == null ? 0 : Convert.ToInt32(cmbKontrahent.EditValue)),
                PrzekazanyKontener = this
            };
            okno.ShowDialog();
            Descriptions.KPO.Odpady_KPO.Rodzaj_Post_Fk_Info(TypDokumentu, this);
        }

        /// <summary>
        /// Same pattern as the contractor handler without address handling: the panel and the model
        /// are filled, a missing row or other failure is swallowed, and a null value clears both
        /// with -1.
        /// </summary>
        private void cmbTransportujacy_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbTransportujacy.EditValue != null)
                {
                    DataRow r = (from f in Program.Baza.Get_TS_Table(Odpady.Interfejs.Tabela.KPO, sesja).repositories.DaneKontrahenci.DataTable.AsEnumerable() where f.Field<int>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.IdKontrahenta) == HConvert.ToInt32(cmbTransportujacy.EditValue) select f).First();
                    Transportujacy_Info.Text = r.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.KodKontrahenta) + Environment.NewLine + r.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.PelnaNazwa) + Environment.NewLine + r.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.Miasto) + " " + r.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.KodPocztowy) + ", " + OperacjeString.WytnijNaXZnakow(r.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.Ulica), 25) + Environment.NewLine + "PESEL/NIP/REGON: " + r.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.PeselNip) + Environment.NewLine + "Opis: " + r.Field<string>(Allemex.Odpady.Interfejs.Schematy.KPO_Odpady_Kontrahenci.Opis);
                    model.PodajDaneTransportujacego(Sesja, HConvert.ToInt32(cmbTransportujacy.EditValue));
                }
                else
                {
                    Transportujacy_Info.Text = null;
                    model.PodajDaneTransportujacego(Sesja, -1);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the display format and the edit mask of the net price to the same pattern and
        /// records the mode in the model. A value outside 0 to 2 changes nothing.
        /// </summary>
        private void UstawFormatowanie()
        {
            if (Formatowanie == 0)
            {
                // "c" is the standard currency format of the current culture.
                CenaNetto.Properties.DisplayFormat.FormatString = "c";

                CenaNetto.Properties.DisplayFormat.FormatType = FormatType.Custom;

                CenaNetto.Properties.Mask.EditMask = "c";

                CenaNetto.Properties.Mask.MaskType = MaskType.Numeric;

                model.PoleFormatowanieKwot = 0;
            }
            else if (Formatowanie == 1)
            {
                // Shows one or two decimals with group separators: 1234.5 shows as 1,234.5 and
                // 2.456 as 2.46 under the current culture's separators.
                CenaNetto.Properties.DisplayFormat.FormatString = "#,##0.0#";

                CenaNetto.Properties.DisplayFormat.FormatType = FormatType.Custom;

                CenaNetto.Properties.Mask.EditMask = "#,##0.0#";

                CenaNetto.Properties.Mask.MaskType = MaskType.Numeric;

                model.PoleFormatowanieKwot = 1;
            }
            else if (Formatowanie == 2)
            {
                CenaNetto.Properties.DisplayFormat.FormatString = "#,##0.0#0";

                CenaNetto.Properties.DisplayFormat.FormatType = FormatType.Custom;

                CenaNetto.Properties.Mask.EditMask = "#,##0.0#0";

                CenaNetto.Properties.Mask.MaskType = MaskType.Numeric;

                model.PoleFormatowanieKwot = 2;
            }
        }

        /// <summary>
        /// The choice is written to a static member of NumeracjaDokumentuKPO, so it affects
        /// numbering everywhere in the process, not just in this window. Indices other than 0 and 1
        /// leave it unchanged.
        /// </summary>
        private void cmbJednostka_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbJednostka.SelectedIndex == 0)
            {
                NumeracjaDokumentuKPO.WyborRodzajuAlgorytmuNumeracji = 0;
            }
            else if (cmbJednostka.SelectedIndex == 1)
            {
                NumeracjaDokumentuKPO.WyborRodzajuAlgorytmuNumeracji = 1;
            }
        }

        /// <summary>
        /// Preselects the current transporter, using 0 when empty. Nothing is read back here.
        /// </summary>
        private void Link_WybierzTransportujacego_OpenLink(object sender, OpenLinkEventArgs e)
        {
            ListaKontrahentowTrybWyboru okno = new ListaKontrahentowTrybWyboru(AkumulatorKPO.KPO)
            {
                Tryb = TrybPracy.Wybor,
                xModel = Odpady.Interfejs.Kontrahent.ZnajdzKontrahenta(Sesja, cmbTransportujacy.EditValue == null ? 0 : Convert.ToInt32(cmbTransportujacy.EditValue)),
                PrzekazanyKontener = this
            };
            okno.ShowDialog();
        }

        /// <summary>
        /// Releases the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
