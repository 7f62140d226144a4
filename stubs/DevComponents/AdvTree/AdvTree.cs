// Stand-in for the DevComponents DotNetBar suite, which can't be had here: AdvTree (a TreeView whose nodes carry cells), its nodes, cells and columns.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public enum eExpandButtonType { Rectangle, Ellipse, Triangle }
    public enum eSelectionStyle { HighlightCells, FullRowSelect, NodeMarker }

    /// <summary>A cell of a node; the first cell holds the node's text.</summary>
    public class Cell : Component
    {
        private string text = string.Empty;

        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// StyleMouseOver is only stored, and hovering over the cell changes nothing here. AdvTree
        /// draws the cell with this style while the mouse is over it.
        /// </summary>
        public ElementStyle StyleMouseOver { get; set; }

        /// <summary>The node the cell belongs to.</summary>
        public Node Parent { get; internal set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? string.Empty;
                Parent?.ShowText();
            }
        }
    }

    /// <summary>The cells of a node.</summary>
    public class CellCollection : ItemList<Cell>
    {
        private readonly Node owner;

        internal CellCollection(Node owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Cell item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.ShowText();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            owner.ShowText();
        }
    }

    /// <summary>A tree node with cells, shown through a WinForms TreeNode (cells after the first follow its text).</summary>
    public class Node : Component
    {
        internal readonly TreeNode TreeNode = new TreeNode();

        public Node()
        {
            TreeNode.Tag = this;
            Cells = new CellCollection(this);
            Cells.Add(new Cell());
            Nodes = new NodeCollection(this, TreeNode.Nodes);
        }

        public Node(string text) : this()
        {
            Text = text;
        }

        private ElementStyle style;
        private bool enabled = true;

        public CellCollection Cells { get; }
        public NodeCollection Nodes { get; }
        public object Tag { get; set; }
        public object DataKey { get; set; }
        /// <summary>
        /// StyleSelected is only stored, so a selected node shows the TreeView's own highlight
        /// instead of this style, unlike AdvTree.
        /// </summary>
        public ElementStyle StyleSelected { get; set; }
        public bool Selectable { get; set; } = true;

        /// <summary>The columns of the child nodes' cells.</summary>
        public ColumnHeaderCollection NodesColumns { get; } = new ColumnHeaderCollection();
        /// <summary>
        /// NodesColumns and NodesColumnsHeaderVisible only hold values. No column headers are drawn
        /// above a node's children here, whereas AdvTree draws them.
        /// </summary>
        public bool NodesColumnsHeaderVisible { get; set; }

        /// <summary>The node's style; its text colour and font are shown.</summary>
        public ElementStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                TreeNode.ForeColor = value == null ? Color.Empty : value.TextColor;
                TreeNode.NodeFont = value?.Font;
            }
        }

        /// <summary>A disabled node is greyed and can't be selected.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                TreeNode.ForeColor = value ? (style == null ? Color.Empty : style.TextColor) : SystemColors.GrayText;
            }
        }

        public string DataKeyString
        {
            get { return DataKey == null ? string.Empty : DataKey.ToString(); }
        }

        public bool IsSelected
        {
            get { return TreeNode.IsSelected; }
        }

        public void Expand()
        {
            TreeNode.Expand();
        }

        /// <summary>The parent node, null for a top node.</summary>
        public Node Parent { get; internal set; }

        internal NodeCollection Owner { get; set; }

        public string Name
        {
            get { return TreeNode.Name; }
            set { TreeNode.Name = value; }
        }

        public string Text
        {
            get { return Cells[0].Text; }
            set { Cells[0].Text = value; }
        }

        public string TagString
        {
            get { return Tag == null ? string.Empty : Tag.ToString(); }
            set { Tag = value; }
        }

        public int Index
        {
            get { return Owner == null ? -1 : Owner.IndexOf(this); }
        }

        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set
            {
                if (value) TreeNode.Expand();
                else TreeNode.Collapse();
            }
        }

        public bool Checked
        {
            get { return TreeNode.Checked; }
            set { TreeNode.Checked = value; }
        }

        /// <summary>
        /// Image is only stored and never drawn. Only ImageIndex, passed on to the TreeNode, shows
        /// a picture here, whereas AdvTree draws the node's Image.
        /// </summary>
        public Image Image { get; set; }

        public int ImageIndex
        {
            get { return TreeNode.ImageIndex; }
            set { TreeNode.ImageIndex = value; }
        }

        public void Remove()
        {
            Owner?.Remove(this);
        }

        internal void ShowText()
        {
            string[] parts = new string[Cells.Count];
            for (int i = 0; i < Cells.Count; i++) parts[i] = Cells[i].Text;
            // Cells appear as one line of text joined by three spaces instead of in columns. For
            // example, cells "Invoice", "Paid" and "" show as "Invoice   Paid" once the trailing
            // spaces are trimmed.
            TreeNode.Text = string.Join("   ", parts).TrimEnd();
        }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>The child nodes of a node or the top nodes of a tree, mirrored into the list that shows them.</summary>
    public class NodeCollection : ItemList<Node>
    {
        private readonly Node owner;
        private readonly IList mirror;

        /// <param name="mirror">A TreeNodeCollection (gets each node's TreeNode) or another list (gets the node).</param>
        internal NodeCollection(Node owner, IList mirror)
        {
            this.owner = owner;
            this.mirror = mirror;
        }

        protected override void InsertItem(int index, Node item)
        {
            item.Owner?.Remove(item);
            base.InsertItem(index, item);
            item.Parent = owner;
            item.Owner = this;
            mirror.Insert(index, mirror is TreeNodeCollection ? (object)item.TreeNode : item);
        }

        protected override void SetItem(int index, Node item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            Node n = this[index];
            n.Parent = null;
            n.Owner = null;
            base.RemoveItem(index);
            mirror.RemoveAt(index);
        }

        protected override void ClearItems()
        {
            foreach (Node n in this)
            {
                n.Parent = null;
                n.Owner = null;
            }
            base.ClearItems();
            mirror.Clear();
        }
    }

    /// <summary>The columns of a tree or of a node's children.</summary>
    public class ColumnHeaderCollection : ItemList<ColumnHeader>
    {
    }

    /// <summary>A column of the tree.</summary>
    public class ColumnHeader : Component
    {
        public ColumnHeader()
        {
        }

        public ColumnHeader(string text)
        {
            Text = text;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Visible and Width are only stored and hide or size nothing here, unlike the library's
        /// column.
        /// </summary>
        public bool Visible { get; set; } = true;
        public ColumnWidth Width { get; } = new ColumnWidth();
    }

    /// <summary>The width of a column.</summary>
    public class ColumnWidth
    {
        public int Absolute { get; set; }
        public bool AutoSize { get; set; }
    }

    /// <summary>Draws the lines between nodes.</summary>
    public class NodeConnector : Component
    {
        /// <summary>
        /// LineColor and LineWidth are only stored, and the TreeView draws its own lines. AdvTree
        /// draws the connecting lines with these settings.
        /// </summary>
        public Color LineColor { get; set; }
        public int LineWidth { get; set; } = 1;
    }

    /// <summary>The node an event is about.</summary>
    public class AdvTreeNodeEventArgs : EventArgs
    {
        public AdvTreeNodeEventArgs(Node node)
        {
            Node = node;
        }

        public Node Node { get; }
    }

    public delegate void AdvTreeNodeEventHandler(object sender, AdvTreeNodeEventArgs e);

    /// <summary>A node action that a handler may cancel.</summary>
    public class AdvTreeNodeCancelEventArgs : AdvTreeNodeEventArgs
    {
        public AdvTreeNodeCancelEventArgs(Node node) : base(node)
        {
        }

        public bool Cancel { get; set; }
    }

    public delegate void AdvTreeNodeCancelEventHandler(object sender, AdvTreeNodeCancelEventArgs e);

    /// <summary>A mouse action on a node.</summary>
    public class TreeNodeMouseEventArgs : MouseEventArgs
    {
        public TreeNodeMouseEventArgs(Node node, MouseButtons button, int clicks, int delta, int x, int y) : base(button, clicks, x, y, delta)
        {
            Node = node;
        }

        public Node Node { get; }
    }

    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);

    /// <summary>A tree of nodes with cells, built on the WinForms TreeView.</summary>
    public class AdvTree : TreeView, ISupportInitialize
    {
        public AdvTree()
        {
            Nodes = new NodeCollection(null, base.Nodes);
            HideSelection = false;
        }

        public event AdvTreeNodeEventHandler AfterNodeSelect;
        public new event AdvTreeNodeCancelEventHandler BeforeExpand;
        public event TreeNodeMouseEventHandler NodeDoubleClick;
        public event TreeNodeMouseEventHandler NodeMouseUp;
        public event EventHandler SelectionChanged;

        public new NodeCollection Nodes { get; }
        /// <summary>
        /// Columns, Styles, BackgroundStyle, NodeStyle, NodesConnector and ExpandButtonType are
        /// only stored and don't change how the tree is drawn. AdvTree uses them when painting.
        /// </summary>
        public ColumnHeaderCollection Columns { get; } = new ColumnHeaderCollection();
        public ItemList<ElementStyle> Styles { get; } = new ItemList<ElementStyle>();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NodeStyle { get; set; }
        public NodeConnector NodesConnector { get; set; }
        /// <summary>
        /// DragDropEnabled and DragDropNodeCopyEnabled are only stored, so nodes can't be dragged
        /// here. AdvTree lets the user drag nodes when DragDropEnabled is set.
        /// </summary>
        public bool DragDropEnabled { get; set; }
        public bool DragDropNodeCopyEnabled { get; set; }
        public eExpandButtonType ExpandButtonType { get; set; }

        public new Node SelectedNode
        {
            get { return base.SelectedNode?.Tag as Node; }
            set { base.SelectedNode = value?.TreeNode; }
        }

        public new Node GetNodeAt(Point point)
        {
            return base.GetNodeAt(point)?.Tag as Node;
        }

        /// <summary>The first node, searched depth first, whose DataKey equals <paramref name="key"/>.</summary>
        public Node FindNodeByDataKey(object key)
        {
            return Find(Nodes, key);
        }

        private static Node Find(NodeCollection nodes, object key)
        {
            foreach (Node n in nodes)
            {
                if (Equals(n.DataKey, key)) return n;
                Node found = Find(n.Nodes, key);
                if (found != null) return found;
            }
            return null;
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            Node n = e.Node?.Tag as Node;
            if (n != null && (!n.Selectable || !n.Enabled)) e.Cancel = true;
            base.OnBeforeSelect(e);
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            AfterNodeSelect?.Invoke(this, new AdvTreeNodeEventArgs(e.Node?.Tag as Node));
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            AdvTreeNodeCancelEventArgs args = new AdvTreeNodeCancelEventArgs(e.Node?.Tag as Node);
            BeforeExpand?.Invoke(this, args);
            e.Cancel |= args.Cancel;
        }

        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseDoubleClick(e);
            NodeDoubleClick?.Invoke(this, new TreeNodeMouseEventArgs(e.Node?.Tag as Node, e.Button, e.Clicks, e.Delta, e.X, e.Y));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Node n = GetNodeAt(e.Location);
            if (n != null) NodeMouseUp?.Invoke(this, new TreeNodeMouseEventArgs(n, e.Button, e.Clicks, e.Delta, e.X, e.Y));
        }

        void ISupportInitialize.BeginInit()
        {
            BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            EndUpdate();
        }
    }
}
