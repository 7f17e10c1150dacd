using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Odpady.PanelMain
{
    /// <summary>
    /// Wspólne okna przestrzeni roboczej: okno pomocy (komunikat, oczekiwanie) i okno wyboru pliku sprawozdania.
    /// </summary>
    public static class HelperPrzestrzeniRoboczej
    {
        public static readonly FileDialog OpenImportFileDialog = new SaveFileDialog { Filter = "Skoroszyt Excel (*.xlsx)|*.xlsx", OverwritePrompt = false };

        public static Wejscie_Wyjscie_Window OtworzOknoPomocy(string tytul, string tresc, Icon ikona)
        {
            Wejscie_Wyjscie_Window okno = new Wejscie_Wyjscie_Window(tytul, tresc);
            if (ikona != null) okno.Icon = ikona;
            return okno;
        }
    }
}
