// Stand-in for the Infragistics WinForms control suite, which can't be had here: the tree, its nodes and settings (built on TreeView).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum CellClickAction { Default, ActivateCell, EditAndSelectText, SelectNodeOnly, ActivateOnly }
    public enum NodeConnectorStyle { Default, None, Dotted, Solid, Dashed, Inset }
    public enum NodeDoubleClickAction { Default, None, ToggleExpansion }
    public enum SelectType { Default, None, Single, SingleAutoDrag, Extended, ExtendedAutoDrag }
    public enum ShowExpansionIndicator { Default, Always, Never, CheckOnDisplay, CheckOnExpand }
    public enum SortType { Default, None, Ascending, Descending }
    public enum NodeStyle { Default, Standard, CheckBox, CheckBoxTriState, OptionButton, Synchronized }
    public enum NodePosition { First, Last, Next, Previous }

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }

    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }

    public class BeforeCheckEventArgs : CancelableNodeEventArgs
    {
        public BeforeCheckEventArgs(UltraTreeNode node, CheckState newValue) : base(node) { NewValue = newValue; }
        public CheckState NewValue { get; }
    }

    public class ValidateLabelEditEventArgs : CancelEventArgs
    {
        public ValidateLabelEditEventArgs(UltraTreeNode node, string text) { Node = node; LabelEditText = text; OriginalText = node.Text; }
        public UltraTreeNode Node { get; }
        public string LabelEditText { get; set; }
        public string OriginalText { get; }
        public bool StayInEditMode { get; set; }
    }

    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);
    public delegate void BeforeCheckEventHandler(object sender, BeforeCheckEventArgs e);
    public delegate void ValidateLabelEditEventHandler(object sender, ValidateLabelEditEventArgs e);

    /// <summary>Settings for the tree, a node level or a node.</summary>
    public class Override
    {
        /// <summary>
        /// Of all these settings this stub reads only NodeAppearance's colours and bold flag,
        /// LabelEdit, UseEditor and Editor; the rest, and the tree's NodeLevelOverrides, are stored
        /// without effect, while the library applies them to node style, selection, sorting,
        /// spacing and editing.
        /// </summary>
        public Appearance NodeAppearance { get; set; } = new Appearance();
        public Appearance ActiveNodeAppearance { get; set; } = new Appearance();
        public Appearance ExpandedNodeAppearance { get; set; } = new Appearance();
        public Appearance SelectedNodeAppearance { get; set; } = new Appearance();
        public Appearance RowAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public CellClickAction CellClickAction { get; set; }
        public DefaultableBoolean HotTracking { get; set; }
        public DefaultableBoolean LabelEdit { get; set; }
        public DefaultableBoolean UseEditor { get; set; }
        public NodeDoubleClickAction NodeDoubleClickAction { get; set; }
        public int NodeSpacingBefore { get; set; }
        public int NodeSpacingAfter { get; set; }
        public int MaxLabelHeight { get; set; }
        public int MaxLabelWidth { get; set; }
        public DefaultableBoolean Multiline { get; set; }
        public SelectType SelectionType { get; set; }
        public ShowExpansionIndicator ShowExpansionIndicator { get; set; }
        public SortType Sort { get; set; }
        public NodeStyle NodeStyle { get; set; }
        public Size ImageSize { get; set; }
        public UIElementBorderStyle BorderStyleNode { get; set; }
        public EditorWithCombo Editor { get; set; }
        public Control EditorControl { get; set; }
    }

    /// <summary>A node with a key, its own settings and images.</summary>
    public class UltraTreeNode : TreeNode
    {
        Override ovr;
        bool enabled = true;

        public UltraTreeNode() { }
        public UltraTreeNode(string key) : this(key, key) { }
        public UltraTreeNode(string key, string text) : base(text) { Key = key; Name = key ?? string.Empty; }

        public string Key { get; set; }
        public object DataKey { get; set; }
        public object ListObject { get; internal set; }
        /// <summary>The images shown left of the node's text (Add gives the image's index).</summary>
        public ImagesCollection LeftImages { get; } = new ImagesCollection();
        public object Value { get { return Text; } set { Text = Convert.ToString(value); } }
        public Appearance Appearance { get { return Override.NodeAppearance; } set { Override.NodeAppearance = value; } }

        public Override Override
        {
            get
            {
                if (ovr == null) Override = new Override();
                return ovr;
            }
            set
            {
                ovr = value;
                value.NodeAppearance.Changed += (s, e) => ApplyAppearance();
                ApplyAppearance();
            }
        }

        public new TreeNodesCollection Nodes { get { return new TreeNodesCollection(base.Nodes, this); } }
        public new UltraTreeNode Parent { get { return base.Parent as UltraTreeNode; } }
        /// <summary>The collection holding this node: its parent's nodes, or the tree's root nodes (null when not in a tree).</summary>
        public TreeNodesCollection ParentNodesCollection
        {
            get
            {
                if (base.Parent != null) return Parent != null ? Parent.Nodes : new TreeNodesCollection(base.Parent.Nodes, null);
                return TreeView == null ? null : new TreeNodesCollection(TreeView.Nodes, null);
            }
        }
        public UltraTree Control { get { return TreeView as UltraTree; } }
        public bool IsSelected { get { return Selected; } }

        public bool Expanded
        {
            get { return IsExpanded; }
            set { if (value) Expand(); else Collapse(); }
        }

        public bool Selected
        {
            get { return Control != null && Control.SelectedNodes.Contains(this); }
            set
            {
                if (Control == null) return;
                if (value) Control.SelectedNode = this;
                else if (Control.SelectedNode == this) Control.SelectedNode = null;
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; ForeColor = value ? Color.Empty : SystemColors.GrayText; }
        }

        TreeNodeCollection hiddenFrom;
        int hiddenIndex;

        /// <summary>Hidden nodes are taken out of the tree view and put back in their place when shown.</summary>
        public bool Visible
        {
            // Hiding takes the node out of the tree view, so while hidden it is missing from its
            // Nodes collection, has no Parent and is not found by GetNodeByKey, unlike the
            // library, where a hidden node stays in its collection and is only not displayed.
            get { return hiddenFrom == null; }
            set
            {
                if (!value && hiddenFrom == null && (base.Parent != null || TreeView != null))
                {
                    hiddenFrom = base.Parent != null ? base.Parent.Nodes : TreeView.Nodes;
                    hiddenIndex = Index;
                    Remove();
                }
                else if (value && hiddenFrom != null)
                {
                    hiddenFrom.Insert(Math.Min(hiddenIndex, hiddenFrom.Count), this);
                    hiddenFrom = null;
                }
            }
        }

        public CheckState CheckedState
        {
            // Only Checked and Unchecked exist here: Indeterminate is stored as unchecked and
            // never read back, whereas the library keeps a third state for tri-state nodes.
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value == CheckState.Checked; }
        }

        public void BringIntoView() { EnsureVisible(); }
        public void CollapseAll() { Collapse(false); }

        public UltraTreeNode GetSibling(NodePosition position)
        {
            switch (position)
            {
                case NodePosition.Next: return NextNode as UltraTreeNode;
                case NodePosition.Previous: return PrevNode as UltraTreeNode;
                case NodePosition.First: return (base.Parent != null ? base.Parent.FirstNode : TreeView?.Nodes.Count > 0 ? TreeView.Nodes[0] : null) as UltraTreeNode;
                default: return (base.Parent != null ? base.Parent.LastNode : TreeView?.Nodes.Count > 0 ? TreeView.Nodes[TreeView.Nodes.Count - 1] : null) as UltraTreeNode;
            }
        }

        /// <summary>Moves the node into a nodes collection at an index.</summary>
        public void Reposition(TreeNodesCollection nodes, int index)
        {
            Remove();
            nodes.Insert(Math.Max(0, Math.Min(index, nodes.Count)), this);
        }

        internal void ApplyAppearance()
        {
            var a = ovr?.NodeAppearance;
            if (a == null) return;
            if (!a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) BackColor = a.BackColor;
            if (a.FontData.Bold == DefaultableBoolean.True && TreeView != null) NodeFont = new Font(TreeView.Font, FontStyle.Bold);
        }
    }

    /// <summary>The child nodes of a tree or node.</summary>
    /// <summary>A list of images (Image objects, or keys/indexes of an image list).</summary>
    public class ImagesCollection : List<object>
    {
        /// <summary>Adds an image and gives its index.</summary>
        public new int Add(object image) { base.Add(image); return Count - 1; }
    }

    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        readonly TreeNodeCollection inner;

        internal TreeNodesCollection(TreeNodeCollection inner, UltraTreeNode parent) { this.inner = inner; ParentNode = parent; }

        public UltraTreeNode ParentNode { get; }
        public int Count { get { return inner.Count; } }
        public UltraTreeNode this[int index] { get { return (UltraTreeNode)inner[index]; } }
        public UltraTreeNode this[string key] { get { foreach (var n in this) if (n.Key == key) return n; return null; } }

        public UltraTreeNode Add() { return Add(null, string.Empty); }
        public UltraTreeNode Add(string key) { return Add(key, key); }
        public UltraTreeNode Add(string key, string text) { var n = new UltraTreeNode(key, text); Add(n); return n; }

        public void Add(UltraTreeNode node)
        {
            inner.Add(node);
            node.ApplyAppearance();
        }

        public void AddRange(UltraTreeNode[] nodes) { foreach (var n in nodes) Add(n); }
        public UltraTreeNode Insert(int index, string key) { var n = new UltraTreeNode(key, key); Insert(index, n); return n; }
        public void Insert(int index, UltraTreeNode node) { inner.Insert(index, node); node.ApplyAppearance(); }
        public void Remove(UltraTreeNode node) { inner.Remove(node); }
        public void RemoveAt(int index) { inner.RemoveAt(index); }
        public void Clear() { inner.Clear(); }
        public bool Exists(string key) { return this[key] != null; }
        public int IndexOf(UltraTreeNode node) { return inner.IndexOf(node); }
        public IEnumerator<UltraTreeNode> GetEnumerator() { foreach (TreeNode n in inner) if (n is UltraTreeNode u) yield return u; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The selected nodes (the tree view's selected node).</summary>
    public class SelectedNodesCollection : IEnumerable<UltraTreeNode>
    {
        readonly List<UltraTreeNode> list = new List<UltraTreeNode>();
        readonly UltraTree tree;

        internal SelectedNodesCollection(UltraTree tree, UltraTreeNode node)
        {
            this.tree = tree;
            if (node != null) list.Add(node);
        }

        public int Count { get { return list.Count; } }
        public UltraTreeNode this[int index] { get { return list[index]; } }
        public bool Contains(UltraTreeNode node) { return list.Contains(node); }
        public void Clear() { if (tree != null) tree.SelectedNode = null; list.Clear(); }
        /// <summary>
        /// Add replaces the single selected node instead of adding to the selection, since the
        /// collection only mirrors the tree view's one SelectedNode; the library's extended
        /// selection types can hold many nodes.
        /// </summary>
        public void Add(UltraTreeNode node) { if (tree != null) tree.SelectedNode = node; }
        public IEnumerator<UltraTreeNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>Tree of UltraTreeNodes; raises the Infragistics tree events; can show the rows of a DataSource.</summary>
    public class UltraTree : TreeView, ISupportInitialize
    {
        object dataSource;
        ComboBox editCombo;

        public UltraTree() { HideSelection = false; }

        public new TreeNodesCollection Nodes { get { return new TreeNodesCollection(base.Nodes, null); } }
        public Override Override { get; set; } = new Override();
        public List<Override> NodeLevelOverrides { get; } = new List<Override>();
        public Appearance Appearance { get; set; } = new Appearance();
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get { return LineColor; } set { LineColor = value; } }
        /// <summary>
        /// Only the presence of lines is kept, so Dotted, Dashed or Inset read back as Solid, while
        /// the library returns the style that was set.
        /// </summary>
        public NodeConnectorStyle NodeConnectorStyle { get { return ShowLines ? NodeConnectorStyle.Solid : NodeConnectorStyle.None; } set { ShowLines = value != NodeConnectorStyle.None; } }
        public UIElementBorderStyle BorderStyleNode { get; set; }
        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = AppearanceBinding.ToBorder(value); }
        }

        UIElementBorderStyle borderStyle;

        public new event AfterNodeChangedEventHandler AfterLabelEdit;

        public UltraTreeNode ActiveNode
        {
            // ActiveNode is the same as the selected node in this stub; in the library the active
            // node and the selected nodes are kept apart.
            get { return SelectedNode as UltraTreeNode; }
            set { SelectedNode = value; }
        }

        public SelectedNodesCollection SelectedNodes { get { return new SelectedNodesCollection(this, SelectedNode as UltraTreeNode); } }

        /// <summary>Shows the rows of a DataTable, DataView or DataSet (first table), children through its relations.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                // The nodes are built once, when the source is set: later changes to the table's
                // rows are not shown until DataSource is set again, whereas the library follows
                // changes to a bound list.
                dataSource = value;
                BeginUpdate();
                base.Nodes.Clear();
                DataView view = value as DataView ?? (value as DataTable)?.DefaultView
                    ?? ((value as DataSet)?.Tables.Count > 0 ? ((DataSet)value).Tables[0].DefaultView : null);
                if (view != null) foreach (DataRowView r in view) Nodes.Add(RowNode(r, 0));
                EndUpdate();
            }
        }

        static UltraTreeNode RowNode(DataRowView r, int depth)
        {
            var parts = new List<string>();
            foreach (DataColumn c in r.Row.Table.Columns) parts.Add(Convert.ToString(r[c.ColumnName]));
            var node = new UltraTreeNode(null, string.Join("  ", parts)) { ListObject = r, Tag = r };
            // Child rows are nested at most eight levels below a root row; deeper related rows get
            // no nodes here.
            if (depth < 8)
                foreach (DataRelation rel in r.Row.Table.ChildRelations)
                    foreach (DataRowView child in r.CreateChildView(rel)) node.Nodes.Add(RowNode(child, depth + 1));
            return node;
        }

        public UltraTreeNode GetNodeByKey(string key) { return Find(Nodes, key); }

        static UltraTreeNode Find(TreeNodesCollection nodes, string key)
        {
            foreach (var n in nodes)
            {
                if (n.Key == key) return n;
                var f = Find(n.Nodes, key);
                if (f != null) return f;
            }
            return null;
        }

        public UltraTreeNode GetNodeFromPoint(Point p) { return GetNodeAt(p) as UltraTreeNode; }
        public UltraTreeNode GetNodeFromPoint(int x, int y) { return GetNodeAt(x, y) as UltraTreeNode; }

        #region Events
        public new event AfterNodeSelectEventHandler AfterSelect;
        public event AfterNodeChangedEventHandler AfterActivate;
        public new event BeforeCheckEventHandler BeforeCheck;
        public new event AfterNodeChangedEventHandler AfterCheck;
        public new event BeforeNodeChangedEventHandler BeforeExpand;
        public new event AfterNodeChangedEventHandler AfterExpand;
        public new event BeforeNodeChangedEventHandler BeforeCollapse;
        public new event AfterNodeChangedEventHandler AfterCollapse;
        public event ValidateLabelEditEventHandler ValidateLabelEdit;

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            var node = e.Node as UltraTreeNode;
            AfterSelect?.Invoke(this, new SelectEventArgs(new SelectedNodesCollection(null, node)));
            if (node != null) AfterActivate?.Invoke(this, new NodeEventArgs(node));
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            if (e.Node is UltraTreeNode n && !n.Enabled) e.Cancel = true;
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            if (!(e.Node is UltraTreeNode n)) return;
            var args = new BeforeCheckEventArgs(n, n.Checked ? CheckState.Unchecked : CheckState.Checked);
            BeforeCheck?.Invoke(this, args);
            e.Cancel = args.Cancel || !n.Enabled;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (e.Node is UltraTreeNode n) AfterCheck?.Invoke(this, new NodeEventArgs(n));
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            if (!(e.Node is UltraTreeNode n)) return;
            var args = new CancelableNodeEventArgs(n);
            BeforeExpand?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            if (e.Node is UltraTreeNode n) AfterExpand?.Invoke(this, new NodeEventArgs(n));
        }

        protected override void OnBeforeCollapse(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCollapse(e);
            if (!(e.Node is UltraTreeNode n)) return;
            var args = new CancelableNodeEventArgs(n);
            BeforeCollapse?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            if (e.Node is UltraTreeNode n) AfterCollapse?.Invoke(this, new NodeEventArgs(n));
        }

        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            if (e.Label == null || !(e.Node is UltraTreeNode n)) return;
            var args = new ValidateLabelEditEventArgs(n, e.Label);
            ValidateLabelEdit?.Invoke(this, args);
            if (args.Cancel) { e.CancelEdit = true; if (args.StayInEditMode) n.BeginEdit(); return; }
            e.CancelEdit = true;
            n.Text = args.LabelEditText;
            AfterLabelEdit?.Invoke(this, new NodeEventArgs(n));
        }

        /// <summary>Double-click edits a node: its value-list editor as a drop-down, or its label.</summary>
        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseDoubleClick(e);
            var n = e.Node as UltraTreeNode;
            if (n == null || !n.Enabled) return;
            var o = n.Override;
            if (o.UseEditor == DefaultableBoolean.True && o.Editor?.ValueList != null) { ShowCombo(n, o.Editor); return; }
            if ((o.LabelEdit == DefaultableBoolean.True || Override.LabelEdit == DefaultableBoolean.True) && !LabelEdit)
            {
                LabelEdit = true;
                n.BeginEdit();
            }
        }

        void ShowCombo(UltraTreeNode n, EditorWithCombo editor)
        {
            editCombo?.Dispose();
            var cb = editCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Font = Font };
            foreach (var item in editor.ValueList.ValueListItems) cb.Items.Add(item);
            var b = n.Bounds;
            cb.SetBounds(b.Right + 4, b.Top, Math.Max(120, ClientSize.Width - b.Right - 8), b.Height);
            cb.SelectionChangeCommitted += (s, e) =>
            {
                var item = (ValueListItem)cb.SelectedItem;
                editor.Commit(item.DataValue);
                n.ToolTipText = item.DisplayText;
                cb.Dispose();
            };
            cb.LostFocus += (s, e) => cb.BeginInvoke(new Action(cb.Dispose));
            Controls.Add(cb);
            cb.Focus();
            cb.DroppedDown = true;
        }
        #endregion

        public void BeginInit() { }
        public void EndInit() { }
    }
}
