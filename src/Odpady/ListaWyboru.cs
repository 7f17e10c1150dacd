/*
 * A base dialog shows a bound data source in a read-only grid, with columns built from field and
 * caption pairs. OK, Enter or a double-click hands the focused row to the virtual Wybrano and
 * closes with OK. Anuluj or Escape closes with Cancel and no choice. Each subclass passes its own
 * title, data and columns and overrides Wybrano to copy the chosen row into a model: either its
 * own xModel or the card of the window kept in PrzekazanyKontener. A separate small dialog shows
 * read-only text with an OK button.
 */
using System;
using System.Windows.Forms;
using Allemex.Odpady.Interfejs;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady
{
    /// <summary>
    /// Okno wyboru z listy wierszy: OK (lub dwuklik) przekazuje wskazany wiersz do Wybrano i zamyka okno, Anuluj
    /// zamyka bez wyboru
    /// </summary>
    public class ListaWyboru : DevExpress.XtraEditors.XtraForm
    {
        public GridControl lista_danych;
        public GridView widok_listy;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;

        /// <param name="kolumny">pary: pole, nagłówek</param>
        protected ListaWyboru(String tytul, Object dane, params String[] kolumny)
        {
            // InitializeComponent must run first, because it creates the grid view the columns are
            // added to. Columns come in pairs, so ("Kod", "Kod", "Miasto", "Miasto") gives two
            // columns at visible indexes 0 and 1 (i = 0 and i = 2, halved).
            InitializeComponent();
            Text = tytul;
            for (int i = 0; i < kolumny.Length; i += 2)
            {
                widok_listy.Columns.Add(new GridColumn { FieldName = kolumny[i], Caption = kolumny[i + 1], Name = "col" + kolumny[i], Visible = true, VisibleIndex = i / 2 });
            }
            // The source is bound after the columns exist. A null source, as the card check dialog
            // passes, leaves the grid empty until its Load handler binds one.
            lista_danych.DataSource = dane;
        }

        public TrybPracy Tryb { get; set; }

        public Form PrzekazanyKontener { get; set; }

        /// <summary>
        /// Okno karty KPO, któremu wybór jest przekazywany
        /// </summary>
        protected KPOOkno_Uproszczona OknoKarty
        {
            // This is null when PrzekazanyKontener is unset or holds another form type, so each
            // override that uses it tests it first.
            get { return PrzekazanyKontener as KPOOkno_Uproszczona; }
        }

        /// <summary>
        /// It does nothing by default, so a plain list only reports DialogResult.OK without storing
        /// the row.
        /// </summary>
        protected virtual void Wybrano(Object wiersz)
        {
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // The row is handed over before DialogResult is set and the form closes, so overrides
            // write into their model while the dialog is still open. Overrides test the row's
            // type, so an empty focus or an unexpected row changes nothing.
            Wybrano(widok_listy.GetFocusedRow());
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The grid's double-click uses the same handler as OK. Anuluj carries DialogResult.Cancel,
        /// so it closes a modal dialog without calling Wybrano. AcceptButton and CancelButton map
        /// Enter and Escape to the two buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.lista_danych = new GridControl();
            this.widok_listy = new GridView();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lista_danych.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lista_danych.Location = new System.Drawing.Point(0, 0);
            this.lista_danych.Size = new System.Drawing.Size(560, 300);
            this.lista_danych.MainView = this.widok_listy;
            this.lista_danych.Name = "lista_danych";
            this.widok_listy.GridControl = this.lista_danych;
            this.widok_listy.Name = "widok_listy";
            this.widok_listy.OptionsBehavior.Editable = false;
            this.widok_listy.DoubleClick += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.PrzyciskOK.Location = new System.Drawing.Point(390, 308);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(475, 308);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(560, 340);
            this.Controls.Add(this.lista_danych);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.Name = "ListaWyboru";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Wybór towaru do pozycji karty (xModel): towar, jego nazwa, kod odpadu i jednostka trafiają do pozycji
    /// </summary>
    public class ListaTowarow : ListaWyboru
    {
        /// <summary>
        /// Lists every Towar of the given session with name, waste code and unit columns. The
        /// selection is written into xModel.
        /// </summary>
        public ListaTowarow(Boolean WszystkieMagazyny, Boolean Edycja, AkumulatorOdpady modul, DevExpress.Xpo.UnitOfWork sesja)
            : base("Lista towarów", new DevExpress.Xpo.XPCollection<Towar>(sesja), "Nazwa", "Nazwa", "KodOdpadu", "Kod odpadu", "Jednostka", "Jednostka")
        {
        }

        /// <summary>
        /// This is the waste item that receives the chosen goods. When it is null, OK closes
        /// without changes.
        /// </summary>
        public xKPO_Odpady xModel { get; set; }

        protected override void Wybrano(Object wiersz)
        {
            Towar towar = wiersz as Towar;
            if (towar != null && xModel != null)
            {
                xModel.Towar = towar;
                xModel.NazwaTowaru = towar.Nazwa;
                // Unit and waste code are replaced only when the goods carry a value, so a blank
                // on the goods keeps what the item already had.
                xModel.Jednostka = towar.Jednostka ?? xModel.Jednostka;
                if (!String.IsNullOrEmpty(towar.KodOdpadu))
                {
                    xModel.KodOdpadu = towar.KodOdpadu;
                }
            }
        }
    }

    /// <summary>
    /// Wybór kodu odpadu: kod trafia do karty okna, które otworzyło listę
    /// </summary>
    public class ListaOKnoWyboru : ListaWyboru
    {
        public ListaOKnoWyboru(DevExpress.Xpo.UnitOfWork sesja, AkumulatorKPO modul)
            : base("Kody odpadów", new DevExpress.Xpo.XPCollection<DefinicjaOdpadu>(sesja), "Kod", "Kod odpadu")
        {
        }

        protected override void Wybrano(Object wiersz)
        {
            // Copies only the code text of the chosen waste definition into the card model reached
            // through OknoKarty.
            if (wiersz is DefinicjaOdpadu && OknoKarty != null)
            {
                OknoKarty.xModel.KodOdpadu = ((DefinicjaOdpadu)wiersz).Kod;
            }
        }
    }

    /// <summary>
    /// Wybór kodu ewidencyjnego z katalogu (serii; 0 to wszystkie): jego nazwa skrócona trafia jako kod odpadu do
    /// karty okna, które otworzyło listę
    /// </summary>
    public class ListaKodowEwidencyjnych : ListaWyboru
    {
        public ListaKodowEwidencyjnych(AkumulatorKPO modul, int Seria, String Tytul, String Fraza)
            : base(Tytul + " - kody ewidencyjne", Kody(Seria), Schematy.KPO_Odpady_KodEwidencyjny.KodKreskowy, "Kod kreskowy", Schematy.KPO_Odpady_KodEwidencyjny.NazwaSkrocona, "Nazwa skrócona", Schematy.KPO_Odpady_KodEwidencyjny.NazwaPelna, "Nazwa pełna")
        {
        }

        private static System.Data.DataView Kody(int Seria)
        {
            // DefaultView is the table's single shared default view, so the filter set here stays
            // on it for other readers. Seria 5 yields the filter "IdSerii = 5", while 0 or a
            // negative series clears the filter and shows all codes.
            System.Data.DataView kody = Program.Baza.Get_TS_Table(Tabela.KPO, AkumulatorKPO.KPO, Program.BazaOdpady_KPO).repositories.DaneKodEwidencyjny.DataTable.DefaultView;
            kody.RowFilter = Seria > 0 ? "IdSerii = " + Seria : "";
            return kody;
        }

        protected override void Wybrano(Object wiersz)
        {
            if (wiersz is System.Data.DataRowView && OknoKarty != null)
            {
                // The short name, not the barcode, becomes the card's waste code. Convert.ToString
                // turns a DBNull cell into an empty string.
                OknoKarty.xModel.KodOdpadu = Convert.ToString(((System.Data.DataRowView)wiersz)[Schematy.KPO_Odpady_KodEwidencyjny.NazwaSkrocona]);
            }
        }
    }

    /// <summary>
    /// Wybór budowy (miejsca prowadzenia działalności): jej Id i adres trafiają do karty okna
    /// </summary>
    public class OknoWyboruZobowiazanBudowlanych : ListaWyboru
    {
        public enum KPO_Wybor_BudowaRodzaj
        {
            /// <summary>
            /// This is the only member and also the default value of RezultatWyboru_Budowa, so the
            /// check in Wybrano passes unless another value is cast in.
            /// </summary>
            ZwrocInformacjeOBudowie
        }

        public OknoWyboruZobowiazanBudowlanych(Form okno, DevExpress.Xpo.UnitOfWork sesja, AkumulatorKPO modul)
            : base("Budowy", new DevExpress.Xpo.XPCollection<Budowa>(sesja), "Miasto", "Miasto", "Ulica", "Ulica", "NrDomu", "Nr domu", "Gmina", "Gmina")
        {
            PrzekazanyKontener = okno;
        }

        public KPO_Wybor_BudowaRodzaj RezultatWyboru_Budowa { get; set; }

        protected override void Wybrano(Object wiersz)
        {
            Budowa budowa = wiersz as Budowa;
            if (budowa != null && OknoKarty != null && RezultatWyboru_Budowa == KPO_Wybor_BudowaRodzaj.ZwrocInformacjeOBudowie)
            {
                OknoKarty.xModel.IdBudowy = budowa.Id;
                // Builds "city, street number" and trims the ends. "X", "Y" and "3" give "X, Y 3",
                // while an empty street and number leave "X,".
                OknoKarty.xModel.KodBudowy = (budowa.Miasto + ", " + budowa.Ulica + " " + budowa.NrDomu).Trim();
            }
        }
    }

    /// <summary>
    /// Sprawdzenie pozycji karty przed jej wystawieniem: pozycje z wartością (w ewidencji towarowej masa razy cena) i
    /// czas ostatniej zmiany; OK potwierdza kartę w oknie, które ją wystawia
    /// </summary>
    public class ListaOKnoWyboruZwalidujTowar : ListaWyboru
    {
        public ListaOKnoWyboruZwalidujTowar(AkumulatorKPO modul, Form okno)
            : base("Weryfikacja towarów karty", null, "NazwaTowaru", "Towar", "KodOdpadu", "Kod odpadu", "RodzajOdpadu", "Rodzaj odpadu", "MasaOdpadow", "Ilość", "Jednostka", "Jednostka", "CenaNetto", "Cena netto", "WartoscNetto", "Wartość netto")
        {
            PrzekazanyKontener = okno;
            // xModel must be set before the dialog is shown, because this handler reads its items.
            // Values are computed first and only then bound to the grid.
            Load += (s, e) =>
            {
                foreach (xKPO_Odpady pozycja in xModel.Odpady)
                {
                    // Items with an empty code take the card's code. Net value is mass times net
                    // price only in goods records, e.g. 2.5 × 40 = 100; otherwise it is set to 0.
                    pozycja.KodOdpadu = String.IsNullOrEmpty(pozycja.KodOdpadu) ? xModel.KodOdpadu : pozycja.KodOdpadu;
                    pozycja.WartoscNetto = CzyEwidencjaTowarowa ? pozycja.MasaOdpadow * pozycja.CenaNetto : 0;
                }
                if (DataRow != null && DataRow.Rows.Count > 0)
                {
                    // When a table is given, the OstatniaZmiana value of its first row is appended
                    // to the title.
                    Text += " - " + DataRow.Rows[0][Schematy.KPO_Odpady_KPO.OstatniaZmiana];
                }
                lista_danych.DataSource = xModel.Odpady;
            };
        }

        public xKPO xModel { get; set; }

        public Boolean Editowanie { get; set; }

        public System.Data.DataTable DataRow { get; set; }

        public Boolean CzyEwidencjaTowarowa { get; set; }

        protected override void Wybrano(Object wiersz)
        {
            // This marks the issuing window, passed in through the constructor, with
            // DialogResult.OK. This dialog still closes through the base OK handler.
            PrzekazanyKontener.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Okno z tekstem do przeczytania (niepustym) i przyciskiem OK
    /// </summary>
    public class NiepustyStringWidoczny : DevExpress.XtraEditors.XtraForm
    {
        public NiepustyStringWidoczny(AkumulatorKPO modul, String tekst)
        {
            // Bare \n breaks become Environment.NewLine so the memo shows separate lines. The OK
            // button's DialogResult closes the dialog.
            DevExpress.XtraEditors.MemoEdit opis = new DevExpress.XtraEditors.MemoEdit { Name = "opis", Text = tekst.Replace("\n", Environment.NewLine), ReadOnly = true, Dock = DockStyle.Fill };
            DevExpress.XtraEditors.SimpleButton ok = new DevExpress.XtraEditors.SimpleButton { Name = "PrzyciskOK", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(opis);
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new System.Drawing.Size(420, 220);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Informacja";
        }
    }
}
