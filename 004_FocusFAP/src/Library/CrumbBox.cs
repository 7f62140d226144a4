/*
 * Shows a code hierarchy as a tree: a root made from ParentItemCode and ParentItemTitle, with the
 * nested SubItems below it. Each node is named by its code and tagged with its CrumbItem. Changing
 * any of those three properties rebuilds the whole tree and tries to reselect the previously
 * chosen path. A node is identified by the slash-joined codes from the root, and that path serves
 * both SelectedValue and the ticked items in MultipleSelectionsXml. The _loading flag mutes
 * ValueChanged while the control changes the selection or ticks itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Windows.Forms;
using System.Xml;

namespace Library
{
    /// <summary>
    /// A menu path chooser: a root item (<see cref="ParentItemCode"/>) with nested <see cref="SubItems"/>, shown as a
    /// tree. <see cref="SelectedValue"/> is the path of codes from the root ("/Root/A/B"). With
    /// <see cref="MultipleSelection"/> items have ticks, kept as XML in <see cref="MultipleSelectionsXml"/>.
    /// </summary>
    public class CrumbBox : UserControl
    {
        /// <summary>
        /// HideSelection false keeps the chosen node highlighted when the tree loses focus.
        /// </summary>
        private readonly TreeView _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private CrumbItem[] _items = new CrumbItem[0];
        private string _rootCode = "", _rootTitle = "";
        /// <summary>
        /// While true, the AfterSelect and AfterCheck handlers do not raise ValueChanged.
        /// </summary>
        private bool _loading;

        public CrumbBox()
        {
            Size = new Size(250, 150);
            Controls.Add(_tree);
            _tree.AfterSelect += (s, e) => { if (!_loading) ValueChanged?.Invoke(this, EventArgs.Empty); };
            _tree.AfterCheck += (s, e) => { if (!_loading) ValueChanged?.Invoke(this, EventArgs.Empty); };
            // Key presses in the tree are passed on as this control's own KeyPress.
            _tree.KeyPress += (s, e) => OnKeyPress(e);
            // Build always adds a root node, so Root is never null once the control is
            // constructed.
            Build();
        }

        public event EventHandler ValueChanged;

        public string ParentItemCode { get { return _rootCode; } set { _rootCode = value ?? ""; Build(); } }
        public string ParentItemTitle { get { return _rootTitle; } set { _rootTitle = value ?? ""; Build(); } }
        public CrumbItem[] SubItems { get { return _items; } set { _items = value ?? new CrumbItem[0]; Build(); } }
        /// <summary>
        /// Ticks live on the TreeView itself, so switching this does not rebuild the tree.
        /// </summary>
        public bool MultipleSelection { get { return _tree.CheckBoxes; } set { _tree.CheckBoxes = value; } }

        private TreeNode Root => _tree.Nodes.Count > 0 ? _tree.Nodes[0] : null;

        private void Build()
        {
            // The path is read before the nodes are cleared. The same codes are then selected in
            // the new tree, or the deepest part of them that still exists.
            string selected = _tree.SelectedNode == null ? null : PathOf(_tree.SelectedNode);
            _loading = true;
            _tree.BeginUpdate();
            _tree.Nodes.Clear();
            // The root shows its title, or its code when the title is empty.
            var root = new TreeNode(_rootTitle.Length > 0 ? _rootTitle : _rootCode) { Name = _rootCode, Tag = new CrumbItem(_rootCode, _rootTitle) };
            foreach (var i in _items) root.Nodes.Add(Node(i));
            _tree.Nodes.Add(root);
            root.Expand();
            _tree.EndUpdate();
            _loading = false;
            // Reselection is muted, so a rebuild raises no ValueChanged.
            if (selected != null) SelectPath(selected, false);
        }

        private static TreeNode Node(CrumbItem item)
        {
            // A missing title falls back to the code, and a missing code becomes an empty name.
            var n = new TreeNode(item.Title ?? item.Code) { Name = item.Code ?? "", Tag = item };
            foreach (var s in item.SubItems ?? new CrumbItem[0]) n.Nodes.Add(Node(s));
            return n;
        }

        /// <summary>
        /// Example: root M, child A and grandchild B give "/M/A/B".
        /// </summary>
        private static string PathOf(TreeNode n) => n.Parent == null ? "/" + n.Name : PathOf(n.Parent) + "/" + n.Name;

        /// <summary>The path of codes of the chosen item, from the root ("/Root/A").</summary>
        public string SelectedValue
        {
            // With nothing selected, the root's path is reported.
            get { return _tree.SelectedNode == null ? (Root == null ? "" : "/" + Root.Name) : PathOf(_tree.SelectedNode); }
            set { SelectPath(value, true); }
        }

        private void SelectPath(string path, bool raise)
        {
            // Empty segments are dropped, so "//M/A/" reads as M then A.
            var parts = (path ?? "").Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            TreeNode n = Root;
            // A leading segment equal to the root's code is skipped. So "/M/A" and "A" both reach
            // child A of root M.
            foreach (var p in parts.Skip(parts.Length > 0 && Root != null && parts[0] == Root.Name ? 1 : 0))
            {
                var next = n?.Nodes.Cast<TreeNode>().FirstOrDefault(c => c.Name == p);
                // The walk stops at the first unknown code and the deepest match is selected. For
                // example, "/M/A/X" with no X selects A.
                if (next == null) break;
                n = next;
            }
            // With raise false, the AfterSelect caused by the next line does not raise
            // ValueChanged.
            _loading = !raise;
            _tree.SelectedNode = n;
            n?.EnsureVisible();
            _loading = false;
        }

        /// <summary>Moves down to the sub-item with the code under the chosen item.</summary>
        public void SelectNextMenu(object code)
        {
            var cur = _tree.SelectedNode ?? Root;
            // Children are matched by code compared as a string. With no match the selection stays
            // where it is; a match moves it unmuted, so ValueChanged fires.
            var next = cur?.Nodes.Cast<TreeNode>().FirstOrDefault(c => c.Name == Convert.ToString(code));
            if (next != null) _tree.SelectedNode = next;
        }

        /// <summary>The sub-items of the chosen item as a table of Code and Title.</summary>
        public DataSet GetNextMenus()
        {
            var t = new DataTable("Menus");
            t.Columns.Add("Code");
            t.Columns.Add("Title");
            var cur = _tree.SelectedNode ?? Root;
            // Only direct children are listed, each with its code and shown text.
            if (cur != null) foreach (TreeNode c in cur.Nodes) t.Rows.Add(c.Name, c.Text);
            var ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>Goes back to the root item.</summary>
        public void ResetToStart() { _tree.SelectedNode = Root; }

        /// <summary>Unticks every item and goes back to the root.</summary>
        public void Clear()
        {
            _loading = true;
            // The unticking is muted, but the unmuted ResetToStart after it can still raise
            // ValueChanged when the selection moves.
            foreach (var n in All(_tree.Nodes)) n.Checked = false;
            _loading = false;
            ResetToStart();
        }

        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            // Walks depth-first, yielding each parent before its children.
            foreach (TreeNode n in nodes) { yield return n; foreach (var c in All(n.Nodes)) yield return c; }
        }

        /// <summary>The ticked items as &lt;Items&gt;&lt;Item path="/Root/A" /&gt;...&lt;/Items&gt;.</summary>
        public string MultipleSelectionsXml
        {
            // Example: with B under A under root M ticked, this gives <Items><Item path="/M/A/B"
            // /></Items>.
            get => "<Items>" + string.Concat(All(_tree.Nodes).Where(n => n.Checked).Select(n => "<Item path=\"" + SecurityElement.Escape(PathOf(n)) + "\" />")) + "</Items>";
            set
            {
                // Every node whose path is not in the XML is unticked, so a blank value clears
                // every tick.
                var paths = new HashSet<string>();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var doc = new XmlDocument();
                    doc.LoadXml(value);
                    // //Item finds Item elements at any depth. Paths must match exactly, including
                    // case.
                    foreach (XmlElement e in doc.SelectNodes("//Item")) paths.Add(e.GetAttribute("path"));
                }
                _loading = true;
                foreach (var n in All(_tree.Nodes)) n.Checked = paths.Contains(PathOf(n));
                _loading = false;
            }
        }
    }
}
