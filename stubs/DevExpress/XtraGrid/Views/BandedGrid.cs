// Stand-in for DevExpress XtraGrid banded views (GridBand, BandedGridColumn) and DevExpress.Data.CurrencyDataController.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : Columns.GridColumn
    {
    }

    public class GridBand
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public int VisibleIndex { get; set; }
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
    }

    public class GridBandCollection : List<GridBand>
    {
    }
}

namespace DevExpress.Data
{
    /// <summary>The rows' objects of a view, in the order of its data source.</summary>
    public class CurrencyDataController
    {
        public CurrencyDataController(IList listSource)
        {
            ListSource = listSource;
        }

        public IList ListSource { get; private set; }
    }
}
