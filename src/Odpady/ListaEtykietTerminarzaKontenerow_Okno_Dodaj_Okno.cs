/*
 * Dialog for adding or editing a label's name and colour, working on a caller-supplied xModel that
 * must be set before the form loads. Load copies Nazwa and KolorRGB into the editors and picks the
 * title from Tryb. OK writes both back and sets DialogResult.OK, while Anuluj only sets Cancel and
 * leaves the model unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Allemex.Odpady.Interfejs;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dodanie lub edycja etykiety terminarza: nazwa i kolor; OK przepisuje je do xModel
    /// </summary>
    public class ListaEtykietTerminarzaKontenerow_Okno_Dodaj_Okno : DevExpress.XtraEditors.XtraForm
    {
        private TextEdit Nazwa;
        private ColorEdit Kolor;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        public ListaEtykietTerminarzaKontenerow_Okno_Dodaj_Okno(AkumulatorEtykiety modul)
        {
            Modul = modul;
            InitializeComponent();
        }

        public AkumulatorEtykiety Modul { get; private set; }

        public TrybPracy Tryb { get; set; }

        public Kontener_EtykietaTerminarzaBrak xModel { get; set; }

        public Form PrzekazanyKontener { get; set; }

        private void ListaEtykietTerminarzaKontenerow_Okno_Dodaj_Okno_Load(object sender, EventArgs e)
        {
            Text = Tryb == TrybPracy.Dodaj ? "Dodaj etykietę" : "Modyfikuj etykietę";
            Nazwa.EditValue = xModel.Nazwa;
            Kolor.EditValue = xModel.KolorRGB;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            xModel.Nazwa = Nazwa.Text;
            // ToArgb packs the colour with its alpha into one int; opaque red, for example,
            // becomes 0xFFFF0000, which is -65536.
            xModel.KolorRGB = Kolor.Color.ToArgb();
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.Nazwa = new TextEdit();
            this.Kolor = new ColorEdit();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.Nazwa.Location = new Point(80, 12);
            this.Nazwa.Name = "Nazwa";
            this.Nazwa.Size = new Size(290, 20);
            this.Kolor.Location = new Point(80, 40);
            this.Kolor.Name = "Kolor";
            this.Kolor.Size = new Size(290, 24);
            this.PrzyciskOK.Location = new Point(214, 76);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new Point(295, 76);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new Size(384, 112);
            this.Controls.Add(new Label { Text = "Nazwa", Location = new Point(12, 15), AutoSize = true });
            this.Controls.Add(new Label { Text = "Kolor", Location = new Point(12, 45), AutoSize = true });
            this.Controls.Add(this.Nazwa);
            this.Controls.Add(this.Kolor);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.Name = "ListaEtykietTerminarzaKontenerow_Okno_Dodaj_Okno";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.ListaEtykietTerminarzaKontenerow_Okno_Dodaj_Okno_Load);
            this.ResumeLayout(false);
        }
    }
}
