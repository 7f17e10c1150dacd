// Stand-in for DevExpress XtraGrid (BandedGridView): a grid view with bands, here a plain GridView.
namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : Grid.GridView
    {
        /// <summary>Kept: the stand-in shows the view's columns without band headers.</summary>
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }
}
