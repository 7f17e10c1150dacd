/*
 * Edits one Kontener handed in through xModel. Load copies its fields into the editors. OK parses
 * capacity and tare, writes every field back and closes the dialog with OK. InitializeComponent
 * builds a two-column grid of caption/editor pairs through Pole. The caller must set xModel, and
 * usually Tryb, before showing the form, because Load reads xModel directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady.Interfejs;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dodanie lub edycja kontenera: pola kontenera; OK przepisuje je do xModel, Anuluj zostawia xModel bez zmian
    /// </summary>
    public class ListaKontenerow_Okno_Dodaj_Okno : DevExpress.XtraEditors.XtraForm
    {
        private TableLayoutPanel Pola;
        private TextEdit Nazwa;
        private TextEdit NumerEwidencyjny;
        private TextEdit KodRfid;
        private TextEdit Opis;
        private TextEdit Pojemnosc;
        private TextEdit Tara;
        private TextEdit Lokalizacja_Nazwa;
        private TextEdit Lokalizacja_Ulica;
        private TextEdit Lokalizacja_Miasto;
        private ComboBoxEdit TypKontenera;
        private CheckEdit Wystawiony;
        private CheckEdit Nieaktywny;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public ListaKontenerow_Okno_Dodaj_Okno()
        {
            InitializeComponent();
        }

        public TrybPracy Tryb { get; set; }

        public Kontener xModel { get; set; }

        public Form PrzekazanyKontener { get; set; }

        /// <summary>
        /// Any Tryb other than Dodaj gets the "Modyfikuj" title.
        /// </summary>
        private void ListaKontenerow_Okno_Dodaj_Okno_Load(object sender, EventArgs e)
        {
            Text = Tryb == TrybPracy.Dodaj ? "Dodaj kontener" : "Modyfikuj kontener";
            Nazwa.EditValue = xModel.Nazwa;
            NumerEwidencyjny.EditValue = xModel.NumerEwidencyjny;
            KodRfid.EditValue = xModel.KodRfid;
            Opis.EditValue = xModel.Opis;
            Pojemnosc.EditValue = xModel.Pojemnosc;
            Tara.EditValue = xModel.Tara;
            Lokalizacja_Nazwa.EditValue = xModel.Lokalizacja_Nazwa;
            Lokalizacja_Ulica.EditValue = xModel.Lokalizacja_Ulica;
            Lokalizacja_Miasto.EditValue = xModel.Lokalizacja_Miasto;
            TypKontenera.EditValue = xModel.TypKontenera;
            Wystawiony.Checked = xModel.Wystawiony;
            Nieaktywny.Checked = xModel.Nieaktywny;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            Decimal pojemnosc, tara;
            // Both numbers must parse, in the current culture's format, before any field is
            // written. A bad value therefore leaves xModel untouched and the dialog open.
            if (!Decimal.TryParse(Pojemnosc.Text, out pojemnosc) || !Decimal.TryParse(Tara.Text, out tara))
            {
                Render.Komunikat("Pojemność i tara muszą być liczbami!");
                return;
            }
            xModel.Nazwa = Nazwa.Text;
            xModel.NumerEwidencyjny = NumerEwidencyjny.Text;
            xModel.KodRfid = KodRfid.Text;
            xModel.Opis = Opis.Text;
            xModel.Pojemnosc = pojemnosc;
            xModel.Tara = tara;
            xModel.Lokalizacja_Nazwa = Lokalizacja_Nazwa.Text;
            xModel.Lokalizacja_Ulica = Lokalizacja_Ulica.Text;
            xModel.Lokalizacja_Miasto = Lokalizacja_Miasto.Text;
            // The cast relies on EditValue holding one of the boxed RodzajKontenera values added
            // in InitializeComponent. Typing is disabled, so free text cannot reach it.
            xModel.TypKontenera = (RodzajKontenera)TypKontenera.EditValue;
            xModel.Wystawiony = Wystawiony.Checked;
            xModel.Nieaktywny = Nieaktywny.Checked;
            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The panel has two columns, so each call fills one row: the label goes left and the
        /// editor goes right. The buttons get an empty caption to keep that pairing.
        /// </summary>
        private void Pole(String podpis, Control edytor)
        {
            edytor.Dock = DockStyle.Fill;
            this.Pola.Controls.Add(new Label { Text = podpis, AutoSize = true, Anchor = AnchorStyles.Left });
            this.Pola.Controls.Add(edytor);
        }

        /// <summary>
        /// The order of the Pole calls sets the row order of the fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.Pola = new TableLayoutPanel();
            this.Nazwa = new TextEdit();
            this.NumerEwidencyjny = new TextEdit();
            this.KodRfid = new TextEdit();
            this.Opis = new TextEdit();
            this.Pojemnosc = new TextEdit();
            this.Tara = new TextEdit();
            this.Lokalizacja_Nazwa = new TextEdit();
            this.Lokalizacja_Ulica = new TextEdit();
            this.Lokalizacja_Miasto = new TextEdit();
            this.TypKontenera = new ComboBoxEdit();
            this.Wystawiony = new CheckEdit();
            this.Nieaktywny = new CheckEdit();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.Pola.ColumnCount = 2;
            this.Pola.AutoSize = true;
            this.Pola.Dock = DockStyle.Top;
            this.Pola.Name = "Pola";
            Pole("Nazwa", this.Nazwa);
            Pole("Numer ewidencyjny", this.NumerEwidencyjny);
            Pole("Kod RFID", this.KodRfid);
            Pole("Opis", this.Opis);
            Pole("Pojemność", this.Pojemnosc);
            Pole("Tara", this.Tara);
            Pole("Lokalizacja - nazwa", this.Lokalizacja_Nazwa);
            Pole("Lokalizacja - ulica", this.Lokalizacja_Ulica);
            Pole("Lokalizacja - miasto", this.Lokalizacja_Miasto);
            Pole("Typ kontenera", this.TypKontenera);
            Pole("Wystawiony", this.Wystawiony);
            Pole("Nieaktywny", this.Nieaktywny);
            Pole("", this.PrzyciskOK);
            Pole("", this.PrzyciskAnuluj);
            this.TypKontenera.Name = "TypKontenera";
            this.TypKontenera.Properties.Items.AddRange(Enum.GetValues(typeof(RodzajKontenera)).Cast<Object>().ToArray());
            this.TypKontenera.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(420, 390);
            this.Controls.Add(this.Pola);
            this.Name = "ListaKontenerow_Okno_Dodaj_Okno";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.ListaKontenerow_Okno_Dodaj_Okno_Load);
            this.ResumeLayout(false);
        }
    }
}
