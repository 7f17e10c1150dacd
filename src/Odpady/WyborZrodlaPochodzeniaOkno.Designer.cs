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
            this.ZrodloPochodzenia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Wybierz źródło pochodzenia zaznaczonego sprzętu.";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Źródło pochodzenia";
            // 
            // ZrodloPochodzenia
            // 
            this.ZrodloPochodzenia.Location = new System.Drawing.Point(130, 39);
            this.ZrodloPochodzenia.Name = "ZrodloPochodzenia";
            this.ZrodloPochodzenia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ZrodloPochodzenia.Properties.Items.AddRange(new object[] {
            new PozycjaCb(0, VariousFunction.Odpady_Z_GOSPODARSTW_DOMOWYCH.Nazwa),
            new PozycjaCb(1, VariousFunction.Odpady_Z_DZIALALNOSCI_INNEJ_NIZ.Nazwa)});
            this.ZrodloPochodzenia.Size = new System.Drawing.Size(300, 20);
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Location = new System.Drawing.Point(260, 75);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(80, 24);
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            // 
            // PrzyciskAnuluj
            // 
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Location = new System.Drawing.Point(350, 75);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Size = new System.Drawing.Size(80, 24);
            this.PrzyciskAnuluj.Text = "Anuluj";
            // 
            // WyborZrodlaPochodzeniaOkno
            // 
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(445, 110);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ZrodloPochodzenia);
            this.Controls.Add(this.PrzyciskOK);
            this.Controls.Add(this.PrzyciskAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "WyborZrodlaPochodzeniaOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Źródło pochodzenia";
            this.ResumeLayout(false);
            this.PerformLayout();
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
