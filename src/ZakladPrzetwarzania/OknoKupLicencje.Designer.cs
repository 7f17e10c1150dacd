namespace ZakladPrzetwarzania
{
    partial class OknoKupLicencje
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label StanKlucza;
        private System.Windows.Forms.Label EtykietaNIP;
        private System.Windows.Forms.TextBox NIP;
        private System.Windows.Forms.Label EtykietaKodAktywacyjny;
        private System.Windows.Forms.TextBox KodAktywacyjny;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAktywuj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZamknij;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta formularzy

        private void InitializeComponent()
        {
            this.StanKlucza = new System.Windows.Forms.Label();
            this.EtykietaNIP = new System.Windows.Forms.Label();
            this.NIP = new System.Windows.Forms.TextBox();
            this.EtykietaKodAktywacyjny = new System.Windows.Forms.Label();
            this.KodAktywacyjny = new System.Windows.Forms.TextBox();
            this.PrzyciskAktywuj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // StanKlucza
            // 
            this.StanKlucza.Location = new System.Drawing.Point(12, 12);
            this.StanKlucza.Name = "StanKlucza";
            this.StanKlucza.Size = new System.Drawing.Size(396, 44);
            // 
            // EtykietaNIP
            // 
            this.EtykietaNIP.Location = new System.Drawing.Point(12, 68);
            this.EtykietaNIP.Name = "EtykietaNIP";
            this.EtykietaNIP.Size = new System.Drawing.Size(120, 20);
            this.EtykietaNIP.Text = "NIP";
            // 
            // NIP
            // 
            this.NIP.Location = new System.Drawing.Point(138, 66);
            this.NIP.Name = "NIP";
            this.NIP.Size = new System.Drawing.Size(270, 20);
            // 
            // EtykietaKodAktywacyjny
            // 
            this.EtykietaKodAktywacyjny.Location = new System.Drawing.Point(12, 98);
            this.EtykietaKodAktywacyjny.Name = "EtykietaKodAktywacyjny";
            this.EtykietaKodAktywacyjny.Size = new System.Drawing.Size(120, 20);
            this.EtykietaKodAktywacyjny.Text = "Kod aktywacyjny";
            // 
            // KodAktywacyjny
            // 
            this.KodAktywacyjny.Location = new System.Drawing.Point(138, 96);
            this.KodAktywacyjny.Name = "KodAktywacyjny";
            this.KodAktywacyjny.Size = new System.Drawing.Size(270, 20);
            // 
            // PrzyciskAktywuj
            // 
            this.PrzyciskAktywuj.Location = new System.Drawing.Point(216, 134);
            this.PrzyciskAktywuj.Name = "PrzyciskAktywuj";
            this.PrzyciskAktywuj.Size = new System.Drawing.Size(92, 26);
            this.PrzyciskAktywuj.Text = "Aktywuj";
            this.PrzyciskAktywuj.Click += new System.EventHandler(this.PrzyciskAktywuj_Click);
            // 
            // PrzyciskZamknij
            // 
            this.PrzyciskZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskZamknij.Location = new System.Drawing.Point(316, 134);
            this.PrzyciskZamknij.Name = "PrzyciskZamknij";
            this.PrzyciskZamknij.Size = new System.Drawing.Size(92, 26);
            this.PrzyciskZamknij.Text = "Zamknij";
            // 
            // OknoKupLicencje
            // 
            this.AcceptButton = this.PrzyciskAktywuj;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.PrzyciskZamknij;
            this.ClientSize = new System.Drawing.Size(420, 172);
            this.Controls.Add(this.StanKlucza);
            this.Controls.Add(this.EtykietaNIP);
            this.Controls.Add(this.NIP);
            this.Controls.Add(this.EtykietaKodAktywacyjny);
            this.Controls.Add(this.KodAktywacyjny);
            this.Controls.Add(this.PrzyciskAktywuj);
            this.Controls.Add(this.PrzyciskZamknij);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OknoKupLicencje";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kup licencję";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
