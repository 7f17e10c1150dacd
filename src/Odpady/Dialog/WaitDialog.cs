/*
 * Shows and closes one modeless wait window that holds a centred text label.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Odpady.Dialog
{
    /// <summary>
    /// Okno „proszę czekać” z opisem trwającej pracy
    /// </summary>
    public static class WaitDialog
    {
        private static Form Okno;

        public static void ShowWaitForm(string Opis)
        {
            // Closes any window that is still open, so repeated calls never leave an extra window
            // behind.
            CloseForm();
            Okno = new Form { Text = "Proszę czekać", Size = new Size(360, 110), StartPosition = FormStartPosition.CenterScreen, ControlBox = false, TopMost = true };
            Okno.Controls.Add(new Label { Text = Opis, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Okno.Show();
            // Refresh paints the window at once, without waiting for the message loop, which may
            // not run while long work is going on.
            Okno.Refresh();
        }

        public static void CloseForm()
        {
            Okno?.Close();
            Okno = null;
        }
    }
}
