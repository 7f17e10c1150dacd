/*
 * Dialog for picking a warehouse: on load it fills the combo box with the session's warehouse list
 * and preselects IdMagazynu or the default. A caller may set IdMagazynu before showing it; after
 * OK it reads IdMagazynu, NazwaMagazynu and OpisMagazynu, which the OK handler copies from the
 * chosen entry.
 */
using System;
using System.Linq;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using Allemex.Odpady;

namespace Allemex.Odpady
{
    public partial class WyborMagazynuOkno : XtraForm
    {
        public WyborMagazynuOkno()
        {
            InitializeComponent();
        }

        private int id_magazynu;
        public int IdMagazynu
        {
            get { return id_magazynu; }
            set { id_magazynu = value; }
        }

        private string nazwa_magazynu;
        public string NazwaMagazynu
        {
            get { return nazwa_magazynu; }
            set { nazwa_magazynu = value; }
        }

        private void WyborMagazynuOkno_Load(object sender, EventArgs e)
        {
            cmbMagazyn.Properties.Items.AddRange(Magazyn.GenerujListe(Dodatki.Aplikacja.Sesja).ToArray<object>());
            // Zero means no preset warehouse, so the default entry is selected instead.
            if (IdMagazynu != 0)
                Magazyn.Wybierz(cmbMagazyn, IdMagazynu);
            else
                Magazyn.WybierzDomyslny(cmbMagazyn);
        }

        private void przycisk_ok_Click(object sender, EventArgs e)
        {
            Magazyn magazyn = cmbMagazyn.EditValue as Magazyn;
            // With nothing selected the dialog stays open, because DialogResult is left unset.
            if (magazyn == null)
                return;
            IdMagazynu = magazyn.Id;
            NazwaMagazynu = magazyn.NazwaMagazynu;
            // A missing description becomes an empty string, so OpisMagazynu is not null after OK.
            OpisMagazynu = magazyn.OpisMagazynu ?? "";
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private string opis_magazynu = "";
        public string OpisMagazynu
        {
            get { return opis_magazynu; }
            set { opis_magazynu = value; }
        }

        private void cmbMagazyn_SelectedIndexChanged(object sender, EventArgs e)
        {
            memoOpisMagazynu.EditValue = (cmbMagazyn.EditValue as Magazyn)?.OpisMagazynu;
        }
    }
}
