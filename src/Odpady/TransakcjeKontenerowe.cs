/*
 * Shows a read-only summary of active containers. On Load it fetches those with Nieaktywny = 0 and
 * counts the ones with a weighing time, sums their tare, counts the rest, and counts those placed
 * at customers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Odpady.Interfejs;

namespace Allemex.Odpady
{
    /// <summary>
    /// Informacje o aktywnych kontenerach: ile zarejestrowano ważeniem (z tarą i czasem ważenia), a ile nie
    /// </summary>
    public class TransakcjeKontenerowe : DevExpress.XtraEditors.XtraForm
    {
        private TextBox Informacje;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZamknij;

        public TransakcjeKontenerowe()
        {
            InitializeComponent();
        }

        public Form PrzekazanyKontener { get; set; }

        private void TransakcjeKontenerowe_Load(object sender, EventArgs e)
        {
            var kontenery = new DevExpress.Xpo.XPCollection<Kontener>(Program.BazaOdpady_Kontenery, DevExpress.Data.Filtering.CriteriaOperator.Parse("Nieaktywny=0")).ToList();
            // A container counts as weighed when its converted weighing time is later than
            // DateTime.MinValue. The third line is total minus weighed, so 10 active and 7 weighed
            // gives 3.
            var wazone = kontenery.Where(k => HConvert.ToDateTime(k.Tara_CzasWazenia) > DateTime.MinValue).ToList();
            Informacje.Lines = new[]
            {
                "Aktywne kontenery: " + kontenery.Count,
                "Zarejestrowane ważeniem: " + wazone.Count + ", tara razem: " + wazone.Sum(k => k.Tara),
                "Bez ważenia (cykliczne): " + (kontenery.Count - wazone.Count),
                "Wystawione u klientów: " + kontenery.Count(k => k.Wystawiony)
            };
        }

        private void InitializeComponent()
        {
            this.Informacje = new TextBox();
            this.PrzyciskZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.Informacje.Dock = DockStyle.Fill;
            this.Informacje.Multiline = true;
            this.Informacje.Name = "Informacje";
            this.Informacje.ReadOnly = true;
            this.Informacje.TabStop = false;
            this.PrzyciskZamknij.DialogResult = DialogResult.Cancel;
            this.PrzyciskZamknij.Dock = DockStyle.Bottom;
            this.PrzyciskZamknij.Name = "PrzyciskZamknij";
            this.PrzyciskZamknij.Text = "Zamknij";
            this.CancelButton = this.PrzyciskZamknij;
            this.ClientSize = new System.Drawing.Size(420, 120);
            this.Controls.Add(this.Informacje);
            this.Controls.Add(this.PrzyciskZamknij);
            this.Name = "TransakcjeKontenerowe";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Informacje - koszty rejestrowania kontenerow vs cyklicznych";
            this.Load += new EventHandler(this.TransakcjeKontenerowe_Load);
            this.ResumeLayout(false);
        }
    }
}
