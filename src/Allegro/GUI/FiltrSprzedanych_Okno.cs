/*
 * Dialog that asks for a kind of offer and returns it through Filtr as a
 * FiltrSprzedanych_RodzajOferty. OK reads the combo box value and keeps the dialog open while no
 * integer is selected. Otherwise it converts the value to the enum and closes with
 * DialogResult.OK.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Allemex.Allegro.ViewModel;

namespace Allemex.Allegro.GUI
{
    public partial class FiltrSprzedanych_Okno : XtraForm
    {
        FiltrSprzedanych_RodzajOferty rodzajOferty;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbRodzajOfert;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        public FiltrSprzedanych_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the chosen kind after OK. The setter only stores the field and does not change the
        /// combo box.
        /// </summary>
        public FiltrSprzedanych_RodzajOferty Filtr
        {
            get { return rodzajOferty; }
            set { rodzajOferty = value; }
        }

        private void Przycisk_OK_Click(object sender, System.EventArgs e)
        {
            // The "as int?" conversion yields null both for an empty edit value and for a value of
            // another type, so either case shows the message below.
            int? wOferta = cmbRodzajOfert.EditValue as int?;

            if (wOferta == null)
            {
                XtraMessageBox.Show("Nie wybrano typu odfery", "Filtr sprzedaży - wybór typu ofert", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The integer is cast straight to the enum, so each combo item's value must be the
            // number of the member it stands for.
            rodzajOferty = (FiltrSprzedanych_RodzajOferty)(wOferta.Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
