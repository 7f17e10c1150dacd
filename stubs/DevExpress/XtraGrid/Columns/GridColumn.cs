// Stand-in for DevExpress XtraGrid (GridColumn): a column shown by a GridView.
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Name { get; set; }

        public string Caption { get; set; }

        public string FieldName { get; set; }

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; } = -1;
    }
}
