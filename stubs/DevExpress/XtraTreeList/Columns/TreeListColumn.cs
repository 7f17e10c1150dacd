// Stand-in for DevExpress XtraTreeList (TreeListColumn): a column of a TreeList; its index names a node value.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Name { get; set; }

        public string Caption { get; set; }

        public string FieldName { get; set; }

        public RepositoryItem ColumnEdit { get; set; }

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; } = -1;
    }
}
