/*
 * Message window with a read-only text area and an OK button. The nested PomocnikTekstu, created
 * once in the constructor and exposed as HelperTekstu, is how outside code adds lines. Each line
 * is appended and repainted at once, so progress shows even while the caller keeps the UI thread
 * busy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// Okno komunikatu i oczekiwania przestrzeni roboczej: tytuł i treść, do której HelperTekstu dopisuje kolejne wiersze.
    /// </summary>
    public class Wejscie_Wyjscie_Window : Form
    {
        private readonly TextBox Tresc;

        public Wejscie_Wyjscie_Window(string tytul, string tresc)
        {
            Text = tytul;
            Size = new Size(480, 220);
            StartPosition = FormStartPosition.CenterParent;
            Tresc = new TextBox { Name = "Tresc", Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, Text = tresc };
            Button ok = new Button { Name = "OK", Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(Tresc);
            Controls.Add(ok);
            AcceptButton = ok;
            HelperTekstu = new PomocnikTekstu(this);
        }

        public PomocnikTekstu HelperTekstu { get; private set; }

        public class PomocnikTekstu
        {
            private readonly Wejscie_Wyjscie_Window okno;

            internal PomocnikTekstu(Wejscie_Wyjscie_Window okno)
            {
                this.okno = okno;
            }

            /// <summary>Dopisuje wiersz do treści okna i od razu go pokazuje.</summary>
            public void UstawText(string tekst)
            {
                // A line break goes in front only when text already exists, so "A" followed by "B"
                // gives "A\r\nB" and an empty window never starts with a blank line.
                okno.Tresc.AppendText((okno.Tresc.TextLength > 0 ? Environment.NewLine : "") + tekst);
                okno.Refresh();
            }
        }
    }
}
