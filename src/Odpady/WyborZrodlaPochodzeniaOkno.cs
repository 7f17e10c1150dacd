/*
 * Dialog asking for the origin of the selected equipment; Zrodlo gives the Index of the chosen
 * entry, 0 or 1 as set in the designer.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Odpady
{
    public partial class WyborZrodlaPochodzeniaOkno : XtraForm
    {
        public WyborZrodlaPochodzeniaOkno()
        {
            InitializeComponent();
        }

        public int Zrodlo
        {
            get { return ((PozycjaCb)ZrodloPochodzenia.SelectedItem).Index; }
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only when an entry is chosen, so Zrodlo has an item to
            // cast.
            if (ZrodloPochodzenia.SelectedItem != null)
                DialogResult = DialogResult.OK;
        }

    }
}
