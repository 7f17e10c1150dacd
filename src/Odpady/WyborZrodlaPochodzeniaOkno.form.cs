using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    partial class WyborZrodlaPochodzeniaOkno
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal: components are released only on an explicit Dispose, never
        /// from the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null until the designer adds a component that needs it, so the null
            // check is required.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call must always run so the form's own handle and controls are released.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
        }
        /// <summary>
        /// The items in this list are cast to PozycjaCb by the Zrodlo property, so only PozycjaCb
        /// objects may be added.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ZrodloPochodzenia;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        #endregion
    }
}
