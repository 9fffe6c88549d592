// Stand-in for DevExpress.XtraTreeList: a TreeView whose nodes carry one value per column; the
// node's text is its column-0 value.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DragNodesMode { None, Single }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; }
    }
    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
    }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    /// <summary>
    /// AppendNode(values, parentId, ...) adds a node (root for parentId -1) and returns it; node Ids
    /// count from 0 and restart after ClearNodes. FocusedNodeChanged is raised whenever the focused
    /// node changes, by the user or by SetFocusedNode.
    /// </summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        readonly Dictionary<int, TreeListNode> byId = new Dictionary<int, TreeListNode>();
        TreeListNode focused;

        public TreeList()
        {
            HideSelection = false;
            Columns = new TreeListColumnCollection();
            Nodes = new TreeListNodes(this);
        }
        public TreeListColumnCollection Columns { get; }
        public new TreeListNodes Nodes { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public object SelectImageList { get; set; }
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public TreeListNode FocusedNode { get { return focused; } }

        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            TreeListNode node = new TreeListNode(byId.Count, nodeData as object[] ?? new[] { nodeData });
            byId[node.Id] = node;
            if (parentNodeId < 0)
                base.Nodes.Add(node);
            else
                byId[parentNodeId].Nodes.Add(node);
            return node;
        }

        public TreeListNode FindNodeByID(int id)
        {
            TreeListNode node;
            return byId.TryGetValue(id, out node) ? node : null;
        }

        public void SetFocusedNode(TreeListNode node)
        {
            SelectedNode = node;
            Focus(node);
        }

        public void ClearNodes()
        {
            base.Nodes.Clear();
            byId.Clear();
            focused = null;
        }

        void Focus(TreeListNode node)
        {
            if (node == focused)
                return;
            TreeListNode old = focused;
            focused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            Focus(e.Node as TreeListNode);
        }

        // The node under the mouse is focused on the press, so that Click sees it focused.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (GetNodeAt(e.Location) is TreeListNode node)
                SelectedNode = node;
            base.OnMouseDown(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Caption { get; set; }
        public int VisibleIndex { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public TreeListColumn Add()
        {
            TreeListColumn c = new TreeListColumn();
            Add(c);
            return c;
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        readonly object[] values;
        internal TreeListNode(int id, object[] values)
        {
            Id = id;
            this.values = values;
            Text = values.Length > 0 ? values[0]?.ToString() : "";
        }
        public int Id { get; }
        /// <summary>The value in the given column, or null past the node's values.</summary>
        public object GetValue(int column) { return column < values.Length ? values[column] : null; }
        public object this[int column] { get { return GetValue(column); } }
    }

    /// <summary>The tree's root nodes.</summary>
    public class TreeListNodes
    {
        readonly TreeList tree;
        internal TreeListNodes(TreeList tree) { this.tree = tree; }
        public int Count { get { return ((TreeView)tree).Nodes.Count; } }
        public TreeListNode this[int index] { get { return (TreeListNode)((TreeView)tree).Nodes[index]; } }
        public TreeListNode Add(params object[] nodeData) { return tree.AppendNode(nodeData, -1, -1, -1, -1); }
    }
}
