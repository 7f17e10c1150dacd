/*
 * Modal DevExpress dialog that edits the descriptive fields of the single Towar_CenaEwidencyjna
 * held in xModel. On Load the model's description, unit and both date ranges are copied into the
 * editors. Clicking OK copies the edited values back and sets DialogResult.OK, while Anuluj closes
 * with Cancel and writes nothing back. The price itself is neither shown nor changed here. xModel
 * must be assigned before the form is shown, because Load reads it without a null check.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;



namespace Allemex.Odpady
{
    #pragma warning disable
    public class Towar_CenaEwidencyjna_Grupowa_Okno : DevExpress.XtraEditors.XtraForm
    {
        public Towar_CenaEwidencyjna_Grupowa_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cena wzorcowa: okno pokazuje jej opis, jednostkę i okresy, a OK wpisuje do niej wartości z okna
        /// </summary>
        public Towar_CenaEwidencyjna xModel { get; set; }

        private void Towar_CenaEwidencyjna_Grupowa_Okno_Load(object sender, System.EventArgs e)
        {
            OpisCeny.EditValue = xModel.OpisCeny;
            Jednostka.EditValue = xModel.Jednostka;
            Wyliczanie_DataOd.DateTime = xModel.Wyliczanie_DataOd;
            Wyliczanie_DataDo.DateTime = xModel.Wyliczanie_DataDo;
            Obowiazywanie_DataOd.DateTime = xModel.Obowiazywanie_DataOd;
            Obowiazywanie_DataDo.DateTime = xModel.Obowiazywanie_DataDo;
        }

        private void Przycisk_OK_Click(object sender, System.EventArgs e)
        {
            // Convert.ToString turns a null EditValue into an empty string, so a cleared editor
            // stores empty text rather than null.
            xModel.OpisCeny = System.Convert.ToString(OpisCeny.EditValue);
            xModel.Jednostka = System.Convert.ToString(Jednostka.EditValue);
            // .Date drops the time of day, so a value picked as 14:30 on some day is stored as
            // midnight of that same day.
            xModel.Wyliczanie_DataOd = Wyliczanie_DataOd.DateTime.Date;
            xModel.Wyliczanie_DataDo = Wyliczanie_DataDo.DateTime.Date;
            xModel.Obowiazywanie_DataOd = Obowiazywanie_DataOd.DateTime.Date;
            xModel.Obowiazywanie_DataDo = Obowiazywanie_DataDo.DateTime.Date;
            // Setting DialogResult on a modal form closes it; the model has already been changed
            // at this point, but nothing here commits the session.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #region Kod tworzony do obsługi okna z poziomu projektanta
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Enter triggers OK through AcceptButton and Esc triggers Anuluj through CancelButton;
        /// only OK gets a Click handler, because Anuluj closes the form through its own
        /// DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.Obowiazywanie_DataDo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Obowiazywanie_DataOd = new DevExpress.XtraEditors.DateEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Wyliczanie_DataDo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Wyliczanie_DataOd = new DevExpress.XtraEditors.DateEdit();
            this.Link_WybierzJednostke = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Jednostka = new DevExpress.XtraEditors.TextEdit();
            this.OpisCeny = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            this.labelControl2.Location = new System.Drawing.Point(12, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Opis ceny";
            this.labelControl3.Location = new System.Drawing.Point(12, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Jednostka";
            this.OpisCeny.Location = new System.Drawing.Point(100, 12);
            this.OpisCeny.Name = "OpisCeny";
            this.OpisCeny.Size = new System.Drawing.Size(300, 20);
            this.Jednostka.Location = new System.Drawing.Point(100, 38);
            this.Jednostka.Name = "Jednostka";
            this.Jednostka.Size = new System.Drawing.Size(120, 20);
            this.Link_WybierzJednostke.Location = new System.Drawing.Point(230, 41);
            this.Link_WybierzJednostke.Name = "Link_WybierzJednostke";
            this.Link_WybierzJednostke.EditValue = "Wybierz jednostkę";
            this.Link_WybierzJednostke.AutoSize = true;
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.Wyliczanie_DataOd);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.Wyliczanie_DataDo);
            this.groupControl1.Location = new System.Drawing.Point(12, 70);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(388, 60);
            this.groupControl1.Text = "Okres wyliczania ceny";
            this.labelControl4.Location = new System.Drawing.Point(10, 27);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Od";
            this.Wyliczanie_DataOd.Location = new System.Drawing.Point(40, 24);
            this.Wyliczanie_DataOd.Name = "Wyliczanie_DataOd";
            this.Wyliczanie_DataOd.Size = new System.Drawing.Size(130, 20);
            this.labelControl5.Location = new System.Drawing.Point(190, 27);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Do";
            this.Wyliczanie_DataDo.Location = new System.Drawing.Point(220, 24);
            this.Wyliczanie_DataDo.Name = "Wyliczanie_DataDo";
            this.Wyliczanie_DataDo.Size = new System.Drawing.Size(130, 20);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.Obowiazywanie_DataOd);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.Obowiazywanie_DataDo);
            this.groupControl2.Location = new System.Drawing.Point(12, 140);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(388, 60);
            this.groupControl2.Text = "Okres obowiązywania ceny";
            this.labelControl6.Location = new System.Drawing.Point(10, 27);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Od";
            this.Obowiazywanie_DataOd.Location = new System.Drawing.Point(40, 24);
            this.Obowiazywanie_DataOd.Name = "Obowiazywanie_DataOd";
            this.Obowiazywanie_DataOd.Size = new System.Drawing.Size(130, 20);
            this.labelControl7.Location = new System.Drawing.Point(190, 27);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Do";
            this.Obowiazywanie_DataDo.Location = new System.Drawing.Point(220, 24);
            this.Obowiazywanie_DataDo.Name = "Obowiazywanie_DataDo";
            this.Obowiazywanie_DataDo.Size = new System.Drawing.Size(130, 20);
            this.Przycisk_OK.Location = new System.Drawing.Point(230, 215);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(80, 24);
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(320, 215);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(80, 24);
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(412, 250);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.OpisCeny);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.Jednostka);
            this.Controls.Add(this.Link_WybierzJednostke);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Towar_CenaEwidencyjna_Grupowa_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cena ewidencyjna dla wielu towarów";
            this.Load += new System.EventHandler(this.Towar_CenaEwidencyjna_Grupowa_Okno_Load);
            this.groupControl1.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) components?.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        DevExpress.XtraEditors.GroupControl groupControl2;
        DevExpress.XtraEditors.LabelControl labelControl7;
        DevExpress.XtraEditors.DateEdit Obowiazywanie_DataDo;
        DevExpress.XtraEditors.LabelControl labelControl6;
        DevExpress.XtraEditors.DateEdit Obowiazywanie_DataOd;
        DevExpress.XtraEditors.GroupControl groupControl1;
        DevExpress.XtraEditors.LabelControl labelControl5;
        DevExpress.XtraEditors.DateEdit Wyliczanie_DataDo;
        DevExpress.XtraEditors.LabelControl labelControl4;
        DevExpress.XtraEditors.DateEdit Wyliczanie_DataOd;
        DevExpress.XtraEditors.HyperLinkEdit Link_WybierzJednostke;
        DevExpress.XtraEditors.LabelControl labelControl3;
        DevExpress.XtraEditors.LabelControl labelControl2;
        DevExpress.XtraEditors.TextEdit Jednostka;
        DevExpress.XtraEditors.TextEdit OpisCeny;
        DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        DevExpress.XtraEditors.SimpleButton Przycisk_OK;
    }
}
