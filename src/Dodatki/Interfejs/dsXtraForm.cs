namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// Wspólne okno bazowe list programu
    /// </summary>
    public class dsXtraForm : DevExpress.XtraEditors.XtraForm
    {
    }
}
