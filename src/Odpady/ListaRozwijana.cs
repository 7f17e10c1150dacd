/*
 * Fills a DevExpress combo box with the persistent T objects that match a stored criterion, shown
 * through the PoleOpisu property. The constructor only keeps the settings. Each Wypelnij call
 * reloads the objects, replaces every item and selects the first one.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Wypełnia listę rozwijaną obiektami T z otwartej bazy spełniającymi warunek, pokazując pole PoleOpisu
    /// </summary>
    public class ListaRozwijana<T> where T : XPBaseObject
    {
        private readonly ComboBoxEdit Lista;
        private readonly string PoleOpisu;
        private readonly CriteriaOperator Warunek;
        private readonly string Sortowanie;

        public ListaRozwijana(ComboBoxEdit Lista, string PoleOpisu, CriteriaOperator Warunek, string Sortowanie)
        {
            this.Lista = Lista;
            this.PoleOpisu = PoleOpisu;
            this.Warunek = Warunek;
            this.Sortowanie = Sortowanie;
        }

        public void Wypelnij()
        {
            var Obiekty = new XPCollection<T>(DM.Kontekst, Warunek).ToList();
            // Sorting is done in memory. Sortowanie names a public property of T, which is read by
            // reflection for each object. A null or empty Sortowanie keeps the loaded order.
            if (!string.IsNullOrEmpty(Sortowanie))
                Obiekty = Obiekty.OrderBy(o => typeof(T).GetProperty(Sortowanie).GetValue(o)).ToList();
            Lista.DisplayMember = PoleOpisu;
            Lista.Properties.Items.Clear();
            Lista.Properties.Items.AddRange(Obiekty.ToArray<object>());
            if (Obiekty.Count > 0)
                Lista.SelectedIndex = 0;
        }
    }
}
