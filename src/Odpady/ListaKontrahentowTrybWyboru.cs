using System;
using System.Windows.Forms;
using Allemex.Odpady.Interfejs;

namespace Allemex.Odpady
{
    /// <summary>
    /// Lista kontrahentów w trybie wyboru (okno modalne listy kontrahentów z OK / Anuluj):
    /// OK zwraca wskazanego kontrahenta w WybranyWiersz, Anuluj nic
    /// </summary>
    public class ListaKontrahentowTrybWyboru : Allemex.Kontrahenci.ListaKontrahentow_Okno
    {
        public ListaKontrahentowTrybWyboru(AkumulatorKPO modul)
        {
            Modul = modul;
        }

        public AkumulatorKPO Modul { get; private set; }

        public TrybPracy Tryb { get; set; }

        public Form PrzekazanyKontener { get; set; }

        public Object WybranyWiersz
        {
            get { return xModel; }
        }

        /// <summary>
        /// Kontrahent wybrany OK trafia do okna karty KPO, które otworzyło listę (PrzekazanyKontener)
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (DialogResult == DialogResult.OK && xModel != null && PrzekazanyKontener is KPOOkno_Uproszczona)
            {
                ((KPOOkno_Uproszczona)PrzekazanyKontener).PrzekazanoKontrahenta(xModel.Oid);
            }
        }
    }
}
