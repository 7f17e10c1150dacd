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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.przycisk_anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memoOpisMagazynu = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.przycisk_anuluj);
            this.panelControl1.Controls.Add(this.PrzyciskOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(380, 40);
            // 
            // przycisk_anuluj
            // 
            this.przycisk_anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.przycisk_anuluj.Location = new System.Drawing.Point(290, 8);
            this.przycisk_anuluj.Name = "przycisk_anuluj";
            this.przycisk_anuluj.Size = new System.Drawing.Size(80, 24);
            this.przycisk_anuluj.Text = "Anuluj";
            // 
            // PrzyciskOK
            // 
            this.PrzyciskOK.Location = new System.Drawing.Point(200, 8);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Size = new System.Drawing.Size(80, 24);
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.przycisk_ok_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Magazyn";
            // 
            // cmbMagazyn
            // 
            this.cmbMagazyn.Location = new System.Drawing.Point(80, 12);
            this.cmbMagazyn.Name = "cmbMagazyn";
            this.cmbMagazyn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMagazyn.Size = new System.Drawing.Size(290, 20);
            this.cmbMagazyn.SelectedIndexChanged += new System.EventHandler(this.cmbMagazyn_SelectedIndexChanged);
            // 
            // memoOpisMagazynu
            // 
            this.memoOpisMagazynu.Location = new System.Drawing.Point(12, 44);
            this.memoOpisMagazynu.Name = "memoOpisMagazynu";
            this.memoOpisMagazynu.Properties.ReadOnly = true;
            this.memoOpisMagazynu.Size = new System.Drawing.Size(358, 80);
            // 
            // WyborMagazynuOkno
            // 
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.przycisk_anuluj;
            this.ClientSize = new System.Drawing.Size(380, 175);
            this.Controls.Add(this.memoOpisMagazynu);
            this.Controls.Add(this.cmbMagazyn);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "WyborMagazynuOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór magazynu";
            this.Load += new System.EventHandler(this.WyborMagazynuOkno_Load);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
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
