using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    public partial class KPOOkno_Uproszczona
    {
        /// <summary>
        /// Okno otwarte z menu ("Wystaw KPO") wystawia nową kartę we własnej jednostce pracy: OK potwierdzone w
        /// weryfikacji towarów zapisuje kartę z jej pozycją w bazie i zamyka okno, Anuluj zamyka je bez zapisu
        /// </summary>
        public void Otworz()
        {
            Sesja = new UnitOfWork();
            xModel = xKPO.Nowa(Sesja);
            przycisk_ok.Click += (s, e) =>
            {
                if (DialogResult == DialogResult.OK)
                {
                    Sesja.CommitChanges();
                    Close();
                }
            };
            przycisk_anuluj.Click += (s, e) => Close();
        }
    }
}
