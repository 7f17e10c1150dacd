namespace Allemex.Dodatki
{
    partial class Taskbar_Alert
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Temat;
        private System.Windows.Forms.TextBox Tresc;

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
            this.Temat = new System.Windows.Forms.Label();
            this.Tresc = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Temat
            // 
            this.Temat.Dock = System.Windows.Forms.DockStyle.Top;
            this.Temat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.Temat.Name = "Temat";
            this.Temat.Padding = new System.Windows.Forms.Padding(6);
            this.Temat.Size = new System.Drawing.Size(420, 32);
            // 
            // Tresc
            // 
            this.Tresc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tresc.Multiline = true;
            this.Tresc.Name = "Tresc";
            this.Tresc.ReadOnly = true;
            this.Tresc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // Taskbar_Alert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 260);
            this.Controls.Add(this.Tresc);
            this.Controls.Add(this.Temat);
            this.Name = "Taskbar_Alert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Powiadomienie";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
