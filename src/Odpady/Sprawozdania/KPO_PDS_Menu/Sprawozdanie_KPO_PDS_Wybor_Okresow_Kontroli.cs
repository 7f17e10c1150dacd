/*
 * Lets the user pick one document from a date range. The constructor fills a list with distinct
 * KPO cards referenced by equipment entries when the mode is 1, and with PDS documents for any
 * other mode; each item is an anonymous object with Id and Opis. The first item is preselected,
 * and an empty list makes the form close itself once shown.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.Sprawozdania.KPO_PDS_Menu
{
    /// <summary>
    /// Wybór dokumentu okresu kontroli: tryb 1 - karty KPO z pozycjami sprzętu z okresu, tryb 2 - dokumenty sprzętu PDS
    /// z okresu. RecordId to numer wybranego dokumentu; bez dokumentów w okresie okno zamyka się bez wyboru.
    /// </summary>
    public class Sprawozdanie_KPO_PDS_Wybor_Okresow_Kontroli : XtraForm
    {
        private readonly ListBox Dokumenty;

        public Sprawozdanie_KPO_PDS_Wybor_Okresow_Kontroli(int Tryb, DateTime DataOd, DateTime DataDo)
        {
            Text = Tryb == 1 ? "Wybór karty KPO okresu kontroli" : "Wybór dokumentu sprzętu okresu kontroli";
            Size = new Size(420, 320);
            StartPosition = FormStartPosition.CenterParent;
            Dokumenty = new ListBox { Name = "Dokumenty", Dock = DockStyle.Fill, DisplayMember = "Opis" };
            SimpleButton OK = new SimpleButton { Name = "OK", Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            SimpleButton Anuluj = new SimpleButton { Name = "Anuluj", Text = "Anuluj", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(Dokumenty);
            Controls.Add(OK);
            Controls.Add(Anuluj);
            AcceptButton = OK;
            CancelButton = Anuluj;
            // Both date bounds are inclusive. Distinct lists a card once even when several
            // equipment entries point to it.
            if (Tryb == 1)
                Dokumenty.Items.AddRange(Aplikacja.Sesja.Query<xKPO_Sprzet>().Where(s => s.Dokument != null && s.Data >= DataOd && s.Data <= DataDo)
                    .Select(s => s.Dokument).Distinct().Select(k => new { k.Id, Opis = "KPO " + k.Id }).ToArray());
            else
                Dokumenty.Items.AddRange(Aplikacja.Sesja.Query<xPDS>().Where(d => d.Data >= DataOd && d.Data <= DataDo)
                    .Select(d => new { d.Id, Opis = "PDS " + d }).ToArray());
            if (Dokumenty.Items.Count > 0)
                Dokumenty.SelectedIndex = 0;
            else
                Shown += (s, e) => Close();
        }

        /// <summary>Numer wybranego dokumentu (0 bez wyboru)</summary>
        public int RecordId
        {
            // The items are anonymous types, so Id is read through reflection; every item must
            // carry an int property named Id.
            get { return Dokumenty.SelectedItem == null ? 0 : (int)Dokumenty.SelectedItem.GetType().GetProperty("Id").GetValue(Dokumenty.SelectedItem); }
        }
    }
}
