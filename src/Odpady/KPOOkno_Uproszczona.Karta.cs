using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    public partial class KPOOkno_Uproszczona
    {
        /// <summary>
        /// Kontrahent wybrany na liście kontrahentów otwartej z tego okna: gdy listę otworzył odnośnik
        /// transportującego (aktywny w oknie), zostaje transportującym, inaczej kontrahentem karty
        /// </summary>
        public void PrzekazanoKontrahenta(int IdKontrahenta)
        {
            if (ActiveControl == Link_WybierzTransportujacego)
            {
                cmbTransportujacy.EditValue = IdKontrahenta;
            }
            else
            {
                Kontrahent_ZmienionoKontrahenta(IdKontrahenta);
            }
        }
    }

    /// <summary>
    /// Okno KPO otwierane z menu ("Wystaw KPO"): wystawia nową kartę we własnej jednostce pracy. Karta jest gotowa,
    /// zanim okno się pokaże; OK potwierdzone w weryfikacji towarów zapisuje ją z jej pozycją w bazie i zamyka okno,
    /// Anuluj zamyka je bez zapisu.
    /// </summary>
    public class KPOOkno_Uproszczona_NowaKarta : KPOOkno_Uproszczona
    {
        public KPOOkno_Uproszczona_NowaKarta()
        {
            Sesja = new UnitOfWork();
            xModel = xKPO.Nowa(Sesja);
            ((Button)AcceptButton).Click += (s, e) =>
            {
                if (DialogResult == DialogResult.OK)
                {
                    Sesja.CommitChanges();
                    Close();
                }
            };
            ((Button)CancelButton).Click += (s, e) => Close();
        }
    }
}
