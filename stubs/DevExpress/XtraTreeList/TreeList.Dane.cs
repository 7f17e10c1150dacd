// Stand-in for DevExpress XtraTreeList (TreeList bound to data): nodes made from DataSource's records and their child lists, focus and expansion.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public TreeListNode OldNode { get; }

        public TreeListNode Node { get; }
    }

    /// <summary>The stand-in has no built-in menu, so the event is never raised.</summary>
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public bool Allow { get; set; } = true;
    }

    public partial class TreeList
    {
        private object dataSource;
        private bool hooked;
        private TreeListNode focusedNode;

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        /// <summary>The property naming a record's key (FindNodeByKeyID).</summary>
        public string KeyFieldName { get; set; } = "ID";

        /// <summary>The property holding a record's child records.</summary>
        public string ChildListFieldName { get; set; }

        /// <summary>The root records; each becomes a node, its ChildListFieldName records its children.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                RefreshDataSource();
            }
        }

        /// <summary>
        /// This stub gives FocusedNode no setter; DevExpress lets code set TreeList.FocusedNode
        /// directly.
        /// </summary>
        public TreeListNode FocusedNode => View.SelectedNode?.Tag as TreeListNode;

        /// <summary>The selected nodes: the focused one.</summary>
        public List<TreeListNode> Selection => FocusedNode == null ? new List<TreeListNode>() : new List<TreeListNode> { FocusedNode };

        public void BeginUpdate()
        {
            View.BeginUpdate();
        }

        public void EndUpdate()
        {
            View.EndUpdate();
        }

        /// <summary>Builds the nodes again from the data source, keeping the focused record.</summary>
        public void RefreshDataSource()
        {
            Hook();
            object focused = focusedNode?.Record;
            nodesById.Clear();
            Nodes.Clear();
            View.Nodes.Clear();
            focusedNode = null;
            if (dataSource is IEnumerable records)
            {
                AppendRecords(records, null, new HashSet<object>());
            }
            if (focused != null)
            {
                SetFocusedNode(FindNodeByKeyID(KeyOf(focused)));
            }
        }

        private void AppendRecords(IEnumerable records, TreeListNode parent, HashSet<object> seen)
        {
            foreach (object record in records.Cast<object>().ToList())
            {
                if (record == null || !seen.Add(record))
                {
                    continue;
                }
                object[] values = Columns.Select(c => Value(record, c.FieldName)).ToArray();
                TreeListNode node = AppendNode(values, parent);
                node.Record = record;
                if (Value(record, ChildListFieldName) is IEnumerable children)
                {
                    AppendRecords(children, node, seen);
                }
            }
        }

        private static object Value(object record, string name)
        {
            PropertyDescriptor property = string.IsNullOrEmpty(name) ? null : TypeDescriptor.GetProperties(record)[name];
            return property?.GetValue(record);
        }

        private object KeyOf(object record)
        {
            return Value(record, KeyFieldName);
        }

        private IEnumerable<TreeListNode> AllNodes(IEnumerable<TreeListNode> nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                yield return node;
                foreach (TreeListNode child in AllNodes(node.Nodes))
                {
                    yield return child;
                }
            }
        }

        public object GetDataRecordByNode(TreeListNode node)
        {
            return node?.Record;
        }

        public TreeListNode FindNodeByKeyID(object keyID)
        {
            return AllNodes(Nodes).FirstOrDefault(n => Equals(KeyOf(n.Record), keyID));
        }

        public void SetFocusedNode(TreeListNode node)
        {
            node?.ViewNode.EnsureVisible();
            View.SelectedNode = node?.ViewNode;
            ChangeFocus(node);
        }

        /// <summary>The nodes shown (all their parents expanded), top to bottom.</summary>
        internal List<TreeListNode> VisibleNodes()
        {
            List<TreeListNode> visible = new List<TreeListNode>();
            void Add(IEnumerable<TreeListNode> nodes)
            {
                foreach (TreeListNode node in nodes)
                {
                    visible.Add(node);
                    if (node.ViewNode.IsExpanded)
                    {
                        Add(node.Nodes);
                    }
                }
            }
            Add(Nodes);
            return visible;
        }

        public TreeListNode GetNodeByVisibleIndex(int index)
        {
            List<TreeListNode> visible = VisibleNodes();
            return index >= 0 && index < visible.Count ? visible[index] : null;
        }

        /// <summary>Expands the nodes of levels 0 to level, collapses the deeper ones.</summary>
        public void ExpandToLevel(int level)
        {
            foreach (TreeListNode node in AllNodes(Nodes))
            {
                if (node.ViewNode.Level <= level)
                {
                    node.ViewNode.Expand();
                }
                else
                {
                    node.ViewNode.Collapse();
                }
            }
        }

        public void ExpandAll()
        {
            View.ExpandAll();
        }

        public void CollapseAll()
        {
            View.CollapseAll();
        }

        private void Hook()
        {
            if (hooked)
            {
                return;
            }
            hooked = true;
            View.AfterSelect += (sender, e) => ChangeFocus(e.Node?.Tag as TreeListNode);
            View.NodeMouseDoubleClick += (sender, e) => OnDoubleClick(EventArgs.Empty);
        }

        private void ChangeFocus(TreeListNode node)
        {
            if (node == focusedNode)
            {
                return;
            }
            TreeListNode old = focusedNode;
            focusedNode = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            View.ContextMenuStrip = ContextMenuStrip;
        }
    }
}
