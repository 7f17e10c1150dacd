/*
 * A fixed dialog holding one progress bar whose maximum is set at creation. Callers raise Progress
 * as the work advances.
 */
using System;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// Okno postępu (Render.InitializeProgressBar): pasek od 0 do maksimum
    /// </summary>
    public class ProgressBar : DevExpress.XtraEditors.XtraForm
    {
        private readonly System.Windows.Forms.ProgressBar Pasek;

        public ProgressBar(String tytul, int maksimum)
        {
            Text = tytul;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 40);
            // A maximum below 1 becomes 1, so a count of 0 still gives a valid bar.
            Pasek = new System.Windows.Forms.ProgressBar { Dock = DockStyle.Fill, Maximum = Math.Max(maksimum, 1) };
            Controls.Add(Pasek);
        }

        public int Progress
        {
            get { return Pasek.Value; }
            set
            {
                // Values above the maximum are held at it, so 150 of 100 shows 100. DoEvents lets
                // the window repaint during work on the UI thread.
                Pasek.Value = Math.Min(value, Pasek.Maximum);
                Application.DoEvents();
            }
        }
    }
}
