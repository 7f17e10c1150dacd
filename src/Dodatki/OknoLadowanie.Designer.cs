namespace Allemex.Dodatki
{
    partial class OknoLadowanie
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Napis;
        private System.Windows.Forms.ProgressBar Postep;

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
            this.Napis = new System.Windows.Forms.Label();
            this.Postep = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // Napis
            // 
            this.Napis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Napis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.Napis.Name = "Napis";
            this.Napis.Text = "Trwa uruchamianie programu...";
            this.Napis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Postep
            // 
            this.Postep.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Postep.MarqueeAnimationSpeed = 30;
            this.Postep.Name = "Postep";
            this.Postep.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // OknoLadowanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 110);
            this.Controls.Add(this.Napis);
            this.Controls.Add(this.Postep);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OknoLadowanie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ładowanie";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion
    }
}
