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
        private TreeListOptionsView optionsView;

        public TreeList()
        {
            View = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            View.AfterCheck += (sender, e) => AfterCheckNode?.Invoke(this, new NodeEventArgs((TreeListNode)e.Node.Tag));
            Controls.Add(View);
        }

        /// <summary>Raised when the user (or code) checks or unchecks a node.</summary>
        public event NodeEventHandler AfterCheckNode;

        /// <summary>ShowCheckBoxes shows a check box by each node.</summary>
        public TreeListOptionsView OptionsView => optionsView ?? (optionsView = new TreeListOptionsView(View));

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

        /// <summary>Removes all nodes.</summary>
        public void ClearNodes()
        {
            nodesById.Clear();
            Nodes.Clear();
            View.Nodes.Clear();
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

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        private readonly TreeView view;

        internal TreeListOptionsView(TreeView view)
        {
            this.view = view;
        }

        public bool ShowCheckBoxes
        {
            get { return view.CheckBoxes; }
            set { view.CheckBoxes = value; }
        }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class NodeEventArgs : System.EventArgs
    {
        public NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
    }
}
