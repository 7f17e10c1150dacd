// Stand-in for DevExpress XtraTreeList nodes bound to data: the node's record, its place among the shown nodes, expansion.
using System.Linq;

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode
    {
        /// <summary>The data record the node shows (bound tree).</summary>
        internal object Record { get; set; }

        public bool Expanded
        {
            get { return ViewNode.IsExpanded; }
            set
            {
                if (value)
                {
                    ViewNode.Expand();
                }
                else
                {
                    ViewNode.Collapse();
                }
            }
        }

        /// <summary>The node's place among the shown nodes, -1 when a parent is collapsed.</summary>
        public int VisibleIndex => tree.VisibleNodes().IndexOf(this);

        public void ExpandAll()
        {
            ViewNode.ExpandAll();
        }

        /// <summary>The value of the column with this field name.</summary>
        public object GetValue(string fieldName)
        {
            return GetValue(tree.Columns.FindIndex(c => c.FieldName == fieldName));
        }
    }
}
