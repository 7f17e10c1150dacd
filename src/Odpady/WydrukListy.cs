/*
 * Turns a grid view and any row collection into a simple text report. The visible columns, in
 * on-screen order, give one caption line, and each row becomes a label whose column values are
 * joined with " | ".
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// Wydruk listy: tytuł, nagłówki widocznych kolumn widoku i po jednym wierszu na pozycję
    /// </summary>
    public static class WydrukListy
    {
        public static XtraReport Utworz(string Tytul, GridView Widok, IEnumerable Wiersze)
        {
            var kolumny = Widok.Columns.Where(k => k.Visible).OrderBy(k => k.VisibleIndex).ToList();
            var wydruk = new XtraReport { DisplayName = Tytul };
            var naglowek = new ReportHeaderBand();
            naglowek.Controls.Add(new XRLabel { Text = Tytul });
            naglowek.Controls.Add(new XRLabel { Text = string.Join(" | ", kolumny.Select(k => k.Caption)) });
            var szczegoly = new DetailBand();
            foreach (object wiersz in Wiersze ?? new object[0])
                szczegoly.Controls.Add(new XRLabel { Text = string.Join(" | ", kolumny.Select(k => Convert.ToString(TypeDescriptor.GetProperties(wiersz)[k.FieldName]?.GetValue(wiersz)))) });
            wydruk.Bands.Add(naglowek);
            wydruk.Bands.Add(szczegoly);
            return wydruk;
        }
    }
}
