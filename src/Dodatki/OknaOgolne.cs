using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Okno MDI, w którym osadzane jest okno wybranego typu
    /// </summary>
    public partial class OknaOgolne : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Osadzone okno
        /// </summary>
        public Form Okno { get; private set; }

        /// <param name="rodzic">Okno główne</param>
        /// <param name="typ">Typ osadzanego okna</param>
        /// <param name="pokaz">Argumenty konstruktora osadzanego okna</param>
        /// <param name="obcieteWrota"></param>
        public OknaOgolne(Form rodzic, Type typ, List<Object> pokaz, Boolean obcieteWrota)
        {
            InitializeComponent();

            Okno = (Form)Activator.CreateInstance(typ, pokaz.ToArray());
            Okno.TopLevel = false;
            Okno.FormBorderStyle = FormBorderStyle.None;
            Okno.Dock = DockStyle.Fill;
            Okno.FormClosed += (s, e) => Close();
            // Zamknięcie tego okna zamyka osadzone okno, więc jego FormClosing też się wykonuje
            FormClosing += (s, e) => { if (!Okno.IsDisposed) Okno.Close(); };

            this.Text = Okno.Text;
            this.ClientSize = Okno.ClientSize;
            this.Controls.Add(Okno);
            Okno.Show();
        }
    }
}
