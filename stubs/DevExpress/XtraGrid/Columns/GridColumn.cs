// Stand-in for DevExpress XtraGrid (GridColumn): a column shown by a GridView.
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode
    {
        Default,
        Value,
        DisplayText,
        Custom
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>Shows the property FieldName (a dotted path may go through references) of each row's object.</summary>
    public class GridColumn
    {
        public string Name { get; set; }

        public string Caption { get; set; }

        public string FieldName { get; set; }

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; } = -1;

        /// <summary>The share of the grid's width the column takes (0: an equal share).</summary>
        public int Width { get; set; }

        /// <summary>The format of the shown values.</summary>
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        /// <summary>The cell editor: a check edit shows check boxes; other editors edit the text.</summary>
        public RepositoryItem ColumnEdit { get; set; }

        /// <summary>Declared type of a computed value: the stand-in reads it from the property as any other.</summary>
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        /// <summary>Custom: the view's CustomColumnSort compares the values.</summary>
        public DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
    }

    /// <summary>Whether the column's cells may be edited (also needs the view's OptionsBehavior.Editable).</summary>
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;

        public bool ReadOnly { get; set; }
    }
}
