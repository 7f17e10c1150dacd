using System;
using System.Windows.Forms;
using Allemex.Odpady.Interfejs;

namespace Allemex.Odpady
{
    public class ListaKontrahentowTrybWyboru : DevExpress.XtraEditors.XtraForm
    {
        public ListaKontrahentowTrybWyboru(AkumulatorKPO modul)
        {
        }

        public TrybPracy Tryb { get; set; }

        public Form PrzekazanyKontener { get; set; }

        public Object WybranyWiersz { get; private set; }
    }
}
