namespace Allemex.Dodatki
{
    /// <summary>
    /// Okno pokazywane podczas uruchamiania programu
    /// </summary>
    public partial class OknoLadowanie : DevExpress.XtraEditors.XtraForm
    {
        public OknoLadowanie()
        {
            InitializeComponent();
        }
    }
}
