// Stand-in for DevExpress XtraTreeList nodes (TreeListNode, TreeListNodes): a tree row with its column values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode
    {
        private readonly TreeList tree;
        private object[] values;

        internal TreeListNode(TreeList tree, int id, object[] values)
        {
            this.tree = tree;
            Id = id;
            this.values = values ?? new object[0];
            ViewNode = new TreeNode { Tag = this };
            ShowValues();
        }

        public int Id { get; }

        /// <summary>The child nodes.</summary>
        public TreeListNodes Nodes { get; } = new TreeListNodes();

        internal TreeNode ViewNode { get; }

        /// <summary>The object the program keeps with the node.</summary>
        public object Tag { get; set; }

        /// <summary>The node's check box (shown when the tree's OptionsView.ShowCheckBoxes is on).</summary>
        public bool Checked
        {
            get { return ViewNode.Checked; }
            set { ViewNode.Checked = value; }
        }

        public object GetValue(int columnIndex)
        {
            return columnIndex >= 0 && columnIndex < values.Length ? values[columnIndex] : null;
        }

        public void SetValue(int columnIndex, object value)
        {
            if (columnIndex >= values.Length)
            {
                Array.Resize(ref values, columnIndex + 1);
            }
            values[columnIndex] = value;
            ShowValues();
        }

        /// <summary>Appends a child of this node (parentNodeId is not used).</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return tree.AppendNode(nodeData, this);
        }

        /// <summary>The node's text: its non-empty values, without true/false flags, joined by dashes.</summary>
        private void ShowValues()
        {
            IEnumerable<string> texts = values
                .Where(v => v != null && !(v is bool))
                .Select(v => v.ToString())
                .Where(t => t.Length > 0);
            ViewNode.Text = string.Join(" — ", texts);
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();

        public int Count => nodes.Count;

        public TreeListNode this[int index] => nodes[index];

        internal void Add(TreeListNode node)
        {
            nodes.Add(node);
        }

        internal void Clear()
        {
            nodes.Clear();
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            return nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
