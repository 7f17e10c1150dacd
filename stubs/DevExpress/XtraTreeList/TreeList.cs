// Stand-in for DevExpress XtraTreeList (TreeList): a TreeView whose nodes show their column values as text.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public partial class TreeList : Panel, ISupportInitialize
    {
        private readonly Dictionary<int, TreeListNode> nodesById = new Dictionary<int, TreeListNode>();

        public TreeList()
        {
            View = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            Controls.Add(View);
        }

        public List<TreeListColumn> Columns { get; } = new List<TreeListColumn>();

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();

        /// <summary>The root nodes.</summary>
        public TreeListNodes Nodes { get; } = new TreeListNodes();

        internal TreeView View { get; }

        /// <summary>Adds a node with the column values in nodeData (an object[]) under the node parentNodeId (-1: a root node).</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            TreeListNode parent;
            nodesById.TryGetValue(parentNodeId, out parent);
            return AppendNode(nodeData, parent);
        }

        internal TreeListNode AppendNode(object nodeData, TreeListNode parent)
        {
            TreeListNode node = new TreeListNode(this, nodesById.Count, nodeData as object[]);
            nodesById.Add(node.Id, node);
            if (parent == null)
            {
                Nodes.Add(node);
                View.Nodes.Add(node.ViewNode);
            }
            else
            {
                parent.Nodes.Add(node);
                parent.ViewNode.Nodes.Add(node.ViewNode);
            }
            return node;
        }

        // Nothing waits for the end of initialisation: nodes show as soon as they are appended.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Behaviour options the designer sets; the stand-in's tree is never edited in place.</summary>
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }
}
