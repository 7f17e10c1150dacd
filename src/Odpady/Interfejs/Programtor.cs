using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Allemex.Odpady.Interfejs
{
    /// <summary>
    /// Obsługa widoków list: miejsce kliknięcia, zapamiętanie filtrowania
    /// </summary>
    public static class Programtor
    {
        /// <summary>
        /// Miejsce kliknięcia w widoku, od najdalszego od danych
        /// </summary>
        public enum KlikMyszy
        {
            Poza,
            Naglowek,
            PustaKomorka,
            Komorka
        }

        /// <summary>
        /// Gdzie w widoku znajduje się teraz wskaźnik myszy
        /// </summary>
        public static KlikMyszy KlikniecieWidoku(GridView widok)
        {
            GridHitInfo info = widok.CalcHitInfo(widok.GridControl.PointToClient(Control.MousePosition));
            if (info.InRowCell)
            {
                return String.IsNullOrEmpty(Convert.ToString(widok.GetRowCellValue(info.RowHandle, info.Column))) ? KlikMyszy.PustaKomorka : KlikMyszy.Komorka;
            }
            return info.InColumn ? KlikMyszy.Naglowek : KlikMyszy.Poza;
        }

        public static String WidokListyZapamietajFiltrowanie(GridView widok)
        {
            return widok.ActiveFilterString;
        }

        public static void WidokListyOdtworzFiltrowanie(GridView widok, String filtrowanie)
        {
            widok.ActiveFilterString = filtrowanie;
        }
    }
}
