using System;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Okno ze szczegółami powiadomienia
    /// </summary>
    public partial class Taskbar_Alert : DevExpress.XtraEditors.XtraForm
    {
        public Taskbar_Alert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Temat powiadomienia
        /// </summary>
        public String Subject
        {
            get { return Temat.Text; }
            set { Temat.Text = value; Text = value; }
        }

        /// <summary>
        /// Treść powiadomienia
        /// </summary>
        public String Message
        {
            get { return Tresc.Text; }
            set { Tresc.Text = value; }
        }
    }
}
