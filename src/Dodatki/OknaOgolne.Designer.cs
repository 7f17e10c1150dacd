namespace Allemex.Dodatki
{
    partial class OknaOgolne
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

        #region Kod wygenerowany przez Projektanta formularzy

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // OknaOgolne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "OknaOgolne";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
