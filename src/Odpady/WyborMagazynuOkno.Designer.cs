using DevExpress.XtraEditors;
using Allemex.Odpady;

namespace Allemex.Odpady
{
    partial class WyborMagazynuOkno
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
        }
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton przycisk_anuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private ComboBoxEdit cmbMagazyn;
        private LabelControl labelControl1;
        private MemoEdit memoOpisMagazynu;
        #endregion
    }
}
