/*
 * Shows the locations parsed from the HKonfiguracja.LokalizacjeBaz setting in a list dialog. The
 * choice is published through static fields. The constructor clears the previous choice and fills
 * the list. OK copies the selected item into the statics. Cancel only closes the dialog, so the
 * statics stay cleared. Other code reads the result afterwards through the statics or
 * PobierzPoleZWybranejLokalizacji.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Wybór lokalizacji (innej bazy programu) z listy w ustawieniach (HKonfiguracja.LokalizacjeBaz).
    /// Wybrana lokalizacja zostaje w polach statycznych; bez wyboru jej pole baz jest null.
    /// </summary>
    public class ListaLokalizacji : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One entry of the setting. The ListBox shows it through ToString as "number - bases".
        /// </summary>
        public class Lokalizacja
        {
            public int Id { get; set; }

            public String NumerEwidencyjny { get; set; }

            /// <summary>
            /// Bazy lokalizacji rozdzielone spacjami
            /// </summary>
            public String Bazy { get; set; }

            public override String ToString()
            {
                return NumerEwidencyjny + " - " + Bazy;
            }
        }

        /// <summary>
        /// These statics outlive the form. Every new dialog resets them, so read them after the
        /// dialog closes and before another one opens.
        /// </summary>
        public static String WybranaLokalizacjaNumerEwidencyjny;
        public static int WybranaLokalizacjaIdLokalizacji;
        private static Lokalizacja Wybrana;

        private ListBox Lista;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;

        /// <summary>
        /// Czy zaproponować (zaznaczyć) pierwszą lokalizację
        /// </summary>
        public Boolean Proponuj { get; set; }

        public ListaLokalizacji()
        {
            InitializeComponent();
            // Clearing here means a cancelled or empty selection leaves null, null and 0, not the
            // choice from an earlier dialog.
            Wybrana = null;
            WybranaLokalizacjaNumerEwidencyjny = null;
            WybranaLokalizacjaIdLokalizacji = 0;
            Lista.Items.AddRange(Lokalizacje().ToArray());
        }

        public static List<Lokalizacja> Lokalizacje()
        {
            // Entries are separated by ';', and empty entries are dropped. Each entry splits at
            // its first '='. For example, "Z1 = B1 B2;;Z2=B3" gives Id 1 "Z1"/"B1 B2" and Id 2
            // "Z2"/"B3". An entry with no '=' puts the whole trimmed text in both fields.
            return HKonfiguracja.LokalizacjeBaz.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select((l, i) => new Lokalizacja { Id = i + 1, NumerEwidencyjny = l.Split('=')[0].Trim(), Bazy = l.Substring(l.IndexOf('=') + 1).Trim() })
                .ToList();
        }

        /// <summary>
        /// Lokalizacja o danym numerze ewidencyjnym albo null
        /// </summary>
        public static LokalizacjaWgNazwy ZnajdzLokalizacje(String nazwa)
        {
            Lokalizacja l = Lokalizacje().FirstOrDefault(x => x.NumerEwidencyjny == nazwa);
            // Only the registration number is copied into the result. A name that matches no entry
            // gives null.
            return l == null ? null : new LokalizacjaWgNazwy { Pole = l.NumerEwidencyjny };
        }

        public static String PobierzPoleZWybranejLokalizacji()
        {
            // Returns the space-separated bases of the last OK choice, or null if nothing was
            // chosen.
            return Wybrana?.Bazy;
        }

        private void ListaLokalizacji_Load(object sender, EventArgs e)
        {
            // Preselects the first entry only when the caller set Proponuj before showing the form
            // and the list is not empty.
            if (Proponuj && Lista.Items.Count > 0)
            {
                Lista.SelectedIndex = 0;
            }
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // With no selection, Wybrana becomes null and the statics keep the values the
            // constructor cleared.
            Wybrana = Lista.SelectedItem as Lokalizacja;
            if (Wybrana != null)
            {
                WybranaLokalizacjaNumerEwidencyjny = Wybrana.NumerEwidencyjny;
                WybranaLokalizacjaIdLokalizacji = Wybrana.Id;
            }
            Close();
        }

        private void InitializeComponent()
        {
            this.Lista = new System.Windows.Forms.ListBox();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.Lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lista.Height = 200;
            this.Lista.Name = "Lista";
            this.PrzyciskOK.Location = new System.Drawing.Point(200, 210);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(290, 210);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(380, 245);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.Name = "ListaLokalizacji";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista lokalizacji";
            this.Load += new System.EventHandler(this.ListaLokalizacji_Load);
            this.ResumeLayout(false);
        }
    }
}
