// Stand-in for DevExpress.XtraTreeList.Nodes (TreeListNode, TreeListNodes) and the focus event of
// DevExpress.XtraTreeList: a node holds one value per column and its child nodes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly List<object> values = new List<object>();
        private int stateImageIndex = -1;

        internal TreeListNode(TreeList treeList, TreeListNode parent, int id)
        {
            TreeList = treeList;
            ParentNode = parent;
            Id = id;
            Nodes = new TreeListNodes(treeList, this);
        }

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; internal set; }
        /// <summary>The number the tree list gave the node: its row index when the list is bound to data.</summary>
        public int Id { get; }
        public TreeListNodes Nodes { get; }
        public object Tag { get; set; }
        /// <summary>
        /// HasChildren is read-only in this stub and is true only when the node has child nodes. In
        /// DevExpress it can also be set, so that an expand button shows before any children are
        /// loaded.
        /// </summary>
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        internal DataRow Row { get; set; }

        public int StateImageIndex
        {
            get { return stateImageIndex; }
            set { stateImageIndex = value; TreeList.RefreshNode(this); }
        }

        /// <summary>The value of a column given by index, field name or column object.</summary>
        public object this[object columnID]
        {
            get { return GetValue(columnID); }
            set { SetValue(columnID, value); }
        }

        public object GetValue(object columnID)
        {
            int i = TreeList.ColumnIndexOf(columnID);
            if (Row != null)
            {
                string field = TreeList.FieldOf(columnID);
                return field != null && Row.Table.Columns.Contains(field) ? Row[field] : null;
            }
            return i >= 0 && i < values.Count ? values[i] : null;
        }

        public void SetValue(object columnID, object value)
        {
            if (Row != null)
            {
                string field = TreeList.FieldOf(columnID);
                if (field != null && Row.Table.Columns.Contains(field)) Row[field] = value ?? DBNull.Value;
            }
            else
            {
                int i = TreeList.ColumnIndexOf(columnID);
                if (i < 0) return;
                while (values.Count <= i) values.Add(null);
                values[i] = value;
            }
            TreeList.RefreshNode(this);
        }

        internal void SetData(object nodeData)
        {
            values.Clear();
            if (nodeData is object[] array) values.AddRange(array);
            else if (nodeData != null) values.Add(nodeData);
        }

        internal IEnumerable<TreeListNode> SelfAndDescendants()
        {
            yield return this;
            foreach (TreeListNode c in Nodes)
                foreach (TreeListNode d in c.SelfAndDescendants()) yield return d;
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> list = new List<TreeListNode>();
        private readonly TreeList treeList;

        internal TreeListNodes(TreeList treeList, TreeListNode parent)
        {
            this.treeList = treeList;
            ParentNode = parent;
        }

        public TreeListNode ParentNode { get; }
        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }

        internal void AddNode(TreeListNode node) { list.Add(node); }

        /// <summary>Removes the node; a node of another level is removed from its own parent's nodes.</summary>
        public void Remove(TreeListNode node)
        {
            if (!list.Remove(node))
            {
                if (node != null && node.ParentNode != null && node.ParentNode.Nodes != this) node.ParentNode.Nodes.Remove(node);
                return;
            }
            treeList.NodeRemoved(node);
        }

        public void Clear()
        {
            foreach (TreeListNode n in list.ToArray()) Remove(n);
        }

        public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList
{
    using DevExpress.XtraTreeList.Nodes;

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    /// <summary>The selected nodes; an index past the end gives null.</summary>
    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> list;
        internal TreeListMultiSelection(List<TreeListNode> list) { this.list = list; }

        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return index >= 0 && index < list.Count ? list[index] : null; } }
        public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
