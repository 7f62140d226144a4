using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EventClasses;
using Infragistics.Win.UltraWinTree;
using InputPrompt;

namespace Library
{
    /// <summary>
    /// A tree of entries (<see cref="TreeExNode"/>), addressed by key: group captions, check boxes, links and value
    /// fields. A value entry shows "caption: value"; when selected, its editor (an <see cref="EntryPack"/> of the
    /// entry's kind) opens below the tree. Check boxes toggle with a click or Space, links raise NodeLinkClicked.
    /// </summary>
    public class TreeViewEx : UserControl
    {
        private readonly UltraTree _tree = new UltraTree { Dock = DockStyle.Fill, HideSelection = false, ShowNodeToolTips = true };
        private readonly EntryPack _editor = new EntryPack { Dock = DockStyle.Bottom, Visible = false, Height = 24, EditorLeftMargin = 120 };
        private TreeExNode[] _roots = new TreeExNode[0];
        private TreeNode _editing;
        private TreeNode _expanding;
        private bool _loading;

        public TreeViewEx()
        {
            Controls.Add(_tree);
            Controls.Add(_editor);
            Base.AfterSelect += Tree_AfterSelect;
            Base.AfterSelect += (s, e) => SelectedPreviousNode = e.Node as UltraTreeNode;
            Base.AfterCheck += (s, e) => { if (e.Node.Tag is TreeExNode x && x.Kind == EntryKind.CheckBox) Checked(e.Node, !_loading); };
            Base.BeforeExpand += (s, e) =>
            {
                // An entry added while its parent expands is brought into view, which expands the parent again: told once.
                if (_expanding == e.Node) return;
                _expanding = e.Node;
                try { NodeExpanding?.Invoke(this, new Tupple(Entry(e.Node).Key, Entry(e.Node).Text)); }
                finally { _expanding = null; }
            };
            Base.NodeMouseClick += (s, e) => { if (e.Button == MouseButtons.Left) Activate(e.Node, e.X < e.Node.Bounds.Left + 20); };
            Base.AfterSelect += (s, e) => NodeSelected?.Invoke(this, new Tupple(Entry(e.Node).Key, Entry(e.Node).Text));
            Base.DragOver += (s, e) =>
            {
                var t = DropTarget(e);
                var c = new TuppleCancel(t == null ? "" : Entry(t).Key, t == null ? "" : Entry(t).Text) { Cancel = t == null };
                if (t != null) NodeDragValidating?.Invoke(this, c);
                e.Effect = c.Cancel ? DragDropEffects.None : (e.AllowedEffect & DragDropEffects.Move) != 0 ? DragDropEffects.Move : DragDropEffects.Copy;
            };
            Base.DragDrop += (s, e) => { var t = DropTarget(e); if (t != null) NodeDragDropped?.Invoke(this, new NodeDragEventArgs(Entry(t).Key, e.Data)); };
            Base.KeyDown += (s, e) => { if ((e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter) && _tree.SelectedNode != null) { Activate(_tree.SelectedNode, true); e.Handled = true; } };
            _editor.ValueChanged += (s, e) => { if (!_loading && _editing != null) SetValue(_editing, _editor.Value, true); };
            _editor.QueryDatabase += (s, e) => QueryDatabase?.Invoke(this, e);
            _tree.AfterLabelEdit += (s, e) => { if (e.TreeNode.Tag is TreeExNode x) x.Text = e.TreeNode.Text; };
        }

        #region Events
        /// <summary>Raised when the user ends editing a node's label; cancelling keeps the old label.</summary>
        public event ValidateLabelEditEventHandler NodeEditEnding { add { _tree.ValidateLabelEdit += value; } remove { _tree.ValidateLabelEdit -= value; } }
        public event EventHandler<Tupple> NodeLinkClicked;
        public event EventHandler<Tupple> NodeValueChanged;
        public event EventHandler<Tupple> CheckStateChanged;
        public event EventHandler<Tupple> NodeExpanding;
        public event EventHandler<Finder_Event> QueryDatabase;
        /// <summary>Raised when an entry is chosen (Key, Text).</summary>
        public event EventHandler<Tupple> NodeSelected;
        /// <summary>Asks whether dragged data may be dropped on an entry (Key); a handler cancels to refuse.</summary>
        public event EventHandler<TuppleCancel> NodeDragValidating;
        public event EventHandler<NodeDragEventArgs> NodeDragDropped;
        #endregion

        #region Settings
        public bool AllowNodeDrop { get { return _tree.AllowDrop; } set { _tree.AllowDrop = value; } }

        /// <summary>The tree control itself.</summary>
        public UltraTree Tree => _tree;

        /// <summary>The kind of the chosen entry (Label when none).</summary>
        public EntryType SelectedEntryType => _tree.SelectedNode == null ? EntryType.Label : Entry(_tree.SelectedNode).NodeType;
        public bool AutoBringNodeIntoView { get; set; } = true;
        /// <summary>When true, checking an entry checks the entries below it.</summary>
        public bool AutoCheckChildNodes { get; set; }

        /// <summary>The top entries; setting rebuilds the tree.</summary>
        public TreeExNode[] NodesEx
        {
            get { return _roots; }
            set
            {
                _roots = value ?? new TreeExNode[0];
                _tree.BeginUpdate();
                Roots.Clear();
                foreach (var n in _roots) Roots.Add(Build(n));
                _tree.EndUpdate();
            }
        }

        /// <summary>The tree's nodes (each node's Tag is its <see cref="TreeExNode"/>).</summary>
        public TreeNodesCollection Nodes => _tree.Nodes;

        private TreeNodeCollection Roots => ((TreeView)_tree).Nodes;

        /// <summary>The tree as a plain TreeView (its own events).</summary>
        private TreeView Base => _tree;

        /// <summary>The chosen node (null when none).</summary>
        public UltraTreeNode SelectedCurrentNode => _tree.SelectedNode as UltraTreeNode;

        /// <summary>The keys of the ticked entries directly below the entry.</summary>
        public string[] GetCheckedChildrenKeys(string key) => Need(key).Nodes.Cast<TreeNode>().Where(n => Entry(n).Kind == EntryKind.CheckBox && n.Checked).Select(n => Entry(n).Key).ToArray();

        /// <summary>Sets (or, with null, removes) the marker image of an entry.</summary>
        public void setNodeImage_Right(string key, Image image) { var t = Need(key); Entry(t).Image_Right = image; Refresh(t); }

        /// <summary>The node last chosen, kept while the user works the buttons beside the tree (what they act on).</summary>
        public UltraTreeNode SelectedPreviousNode { get; private set; }
        #endregion

        #region Building
        private static TreeExNode Entry(TreeNode n) => (TreeExNode)n.Tag;

        private TreeNode Build(TreeExNode e)
        {
            if (e.Kind != EntryKind.Label && e.Kind != EntryKind.Link && e.Kind != EntryKind.CheckBox && string.IsNullOrEmpty(e.Value) && !string.IsNullOrEmpty(e.Text))
            {
                // A value entry made with a text and no value shows that text as its value (its caption is its parent label).
                e.Value = e.Text;
                e.Text = "";
            }
            var t = new UltraTreeNode(e.Key ?? "", e.Text) { Tag = e };
            t.Checked = e.CheckedState == CheckState.Checked;
            Refresh(t);
            foreach (var c in (e.Nodes ?? new TreeExNode[0]).Where(c => c.Visible)) ((TreeNode)t).Nodes.Add(Build(c));
            return t;
        }

        private void Refresh(TreeNode t)
        {
            var e = Entry(t);
            string text;
            switch (e.Kind)
            {
                case EntryKind.CheckBox: text = (t.Checked ? "[x] " : "[ ] ") + e.Text; break;
                case EntryKind.Label: case EntryKind.Link: text = e.Text; break;
                default: text = string.IsNullOrEmpty(e.Text) ? DisplayValue(e) : e.Text + ": " + DisplayValue(e); break;
            }
            t.Text = text;
            t.ForeColor = !e.Enabled ? SystemColors.GrayText : e.Kind == EntryKind.Link ? Color.Blue : Color.Empty;
            t.NodeFont = e.Bold ? new Font(_tree.Font, FontStyle.Bold) : null;
            t.ToolTipText = e.Kind == EntryKind.Link ? e.Value : "";
            Image shown = e.Image_Right ?? e.Image_Left;
            if (shown != null)
            {
                if (_tree.ImageList == null) _tree.ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
                string k = "i" + shown.GetHashCode();
                if (!_tree.ImageList.Images.ContainsKey(k)) _tree.ImageList.Images.Add(k, shown);
                t.ImageKey = t.SelectedImageKey = k;
            }
            else if (_tree.ImageList != null) t.ImageKey = t.SelectedImageKey = "";
        }

        private static string DisplayValue(TreeExNode e)
        {
            if (e.Kind == EntryKind.DropDown || e.Kind == EntryKind.List)
                return string.Join("; ", (e.Value ?? "").Split(';').Select(k => e.Items?.FirstOrDefault(i => Convert.ToString(i.Key) == k)?.Text ?? k));
            return e.Value ?? "";
        }

        private IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (var c in All(n.Nodes)) yield return c;
            }
        }

        private TreeNode Find(string key) => key == null ? null : All(Roots).FirstOrDefault(n => (n.Tag as TreeExNode)?.Key == key);

        private TreeNode DropTarget(DragEventArgs e) => Base.GetNodeAt(Base.PointToClient(new Point(e.X, e.Y)));

        private TreeNode Need(string key) => Find(key) ?? throw new ArgumentException("No entry with key '" + key + "' in the tree.", nameof(key));
        #endregion

        #region Values
        /// <summary>An entry's value (a check box's tick, a link's caption: screens count on their links, e.g. "Picking (12)").</summary>
        public string getNodeText(string key) => Entry(Need(key)).Kind == EntryKind.CheckBox ? Need(key).Checked.ToString() : Entry(Need(key)).Kind == EntryKind.Link ? Entry(Need(key)).Text : Entry(Need(key)).Value;

        /// <summary>Sets an entry's value; an entry the tree does not hold is left alone (screens write to entries a tree may not have, such as a routine's progress).</summary>
        public void setNodeText(string key, string value) { var t = Find(key); if (t != null) SetValue(t, value, false); }

        private void SetValue(TreeNode t, string value, bool byUser)
        {
            var e = Entry(t);
            if (e.Kind == EntryKind.CheckBox)
            {
                var v = (value ?? "").Trim().ToLowerInvariant();
                SetChecked(t, v == "true" || v == "1" || v == "-1" || v == "yes" ? CheckState.Checked : CheckState.Unchecked, byUser);
                return;
            }
            if (e.Kind == EntryKind.Link)
            {
                e.Text = value ?? "";
                Refresh(t);
                return;
            }
            // A label entry (read-only text) is ticked or cleared by the text "true" or "false", as lists of
            // entries to choose from are.
            bool tick;
            if (e.Kind == EntryKind.Label && bool.TryParse((value ?? "").Trim(), out tick))
            {
                bool was = _loading;
                _loading = true;
                t.Checked = tick;
                _loading = was;
                e.CheckedState = tick ? CheckState.Checked : CheckState.Unchecked;
            }
            e.Value = value ?? "";
            Refresh(t);
            if (t == _editing && !byUser) { _loading = true; _editor.Value = e.Value; _loading = false; }
            if (byUser) NodeValueChanged?.Invoke(this, new Tupple(e.Key, e.Value));
        }

        private void SetChecked(TreeNode t, CheckState state, bool byUser)
        {
            bool was = _loading;
            _loading = !byUser;
            t.Checked = state == CheckState.Checked;
            _loading = was;
            Checked(t, false);
        }

        /// <summary>Brings an entry in line with its node's tick (set by the user, by code or through the node itself).</summary>
        private void Checked(TreeNode t, bool byUser)
        {
            var e = Entry(t);
            e.CheckedState = t.Checked ? CheckState.Checked : CheckState.Unchecked;
            e.Value = t.Checked.ToString();
            Refresh(t);
            if (!byUser) return;
            CheckStateChanged?.Invoke(this, new Tupple(e.Key, e.Value));
            if (AutoCheckChildNodes)
                foreach (TreeNode c in t.Nodes) if (Entry(c).Kind == EntryKind.CheckBox && Entry(c).Enabled && c.Checked != t.Checked) c.Checked = t.Checked;
        }

        /// <summary>The entry's caption; for a value entry with none (one made with a text and no value, see Build), that text.</summary>
        public string getNodeLabel(string key)
        {
            var e = Entry(Need(key));
            return string.IsNullOrEmpty(e.Text) && e.Kind != EntryKind.Label && e.Kind != EntryKind.Link && e.Kind != EntryKind.CheckBox ? e.Value ?? "" : e.Text;
        }

        public void setNodeLabel(string key, string label) { var t = Need(key); Entry(t).Text = label; Refresh(t); }
        public void setNodeBold(string key, bool bold) { var t = Need(key); Entry(t).Bold = bold; Refresh(t); }

        public void EnableNodeByKey(string key, bool enabled)
        {
            var t = Need(key);
            Entry(t).Enabled = enabled;
            Refresh(t);
            if (t == _editing) _editor.ReadOnly = !enabled;
        }

        /// <summary>Gives a drop-down entry its items (DataSet/DataTable rows: code, text; or Tupples).</summary>
        public void setDropdownValues(string key, object items)
        {
            var t = Need(key);
            Entry(t).Items = TreeRecorder.ToTupples(items).ToArray();
            Refresh(t);
            if (t == _editing) _editor.Items = Entry(t).Items;
        }

        /// <summary>Makes an entry a finder over a table (code field, then text fields).</summary>
        public void setLookupValues(string key, FinderPadType finderType, string table, string[] fields, string filter)
        {
            var e = Entry(Need(key));
            e.FinderType = finderType;
            e.SourceTable = table;
            e.SourceFields = fields;
            e.SourceFilter = filter;
        }

        public int CheckedCount => Roots.Cast<TreeNode>().Count(n => Entry(n).Kind == EntryKind.CheckBox && n.Checked);

        /// <summary>
        /// One item a top-level entry, in order: for a ticked check box the values of the entries below it (labels left
        /// out, a check box's "True"/"False"), null for any other entry.
        /// </summary>
        public List<string[]> CheckedSubValues =>
            Roots.Cast<TreeNode>().Select(n => Entry(n).Kind == EntryKind.CheckBox && n.Checked
                ? All(n.Nodes).Where(c => Entry(c).Kind != EntryKind.Label).Select(c => Entry(c).Kind == EntryKind.CheckBox ? c.Checked.ToString() : Entry(c).Value ?? Entry(c).Text ?? "").ToArray()
                : null).ToList();
        #endregion

        #region Adding and removing
        /// <summary>Adds an entry under the entry with the parent key (at the top for null).</summary>
        public void AddTreeNode(string parentKey, TreeExNode node)
        {
            var t = Build(node);
            var parent = string.IsNullOrEmpty(parentKey) ? null : Find(parentKey);
            if (parent == null)
            {
                Roots.Add(t);
                _roots = _roots.Concat(new[] { node }).ToArray();
            }
            else
            {
                parent.Nodes.Add(t);
                Entry(parent).Nodes = (Entry(parent).Nodes ?? new TreeExNode[0]).Concat(new[] { node }).ToArray();
            }
            if (AutoBringNodeIntoView)
            {
                // Expanding the parents may reload their entries (NodeExpanding), which can replace the one just added.
                foreach (var p in Ancestors(t).Reverse()) if (!p.IsExpanded) p.Expand();
                if (t.TreeView != null) t.EnsureVisible();
            }
        }

        private static IEnumerable<TreeNode> Ancestors(TreeNode t)
        {
            for (var p = t.Parent; p != null; p = p.Parent) yield return p;
        }

        /// <summary>Adds a link entry (its value the link's target) under the parent entry.</summary>
        public UltraTreeNode AddLinkNode(string parentKey, string text, string linkKey, Image image = null)
        {
            AddTreeNode(parentKey, new TreeExNode(linkKey, text, EntryType.Link) { Value = linkKey, Image_Left = image });
            return getTreeNode(linkKey);
        }

        public void RemoveNode(string key)
        {
            var t = Find(key);
            if (t == null) return;
            if (t.Parent != null) Entry(t.Parent).Nodes = Entry(t.Parent).Nodes.Where(n => n != Entry(t)).ToArray();
            else _roots = _roots.Where(n => n != Entry(t)).ToArray();
            if (t == _editing) CloseEditor();
            t.Remove();
        }

        /// <summary>Removes the entries below the entry.</summary>
        public void ClearNodeByKey(string key)
        {
            var t = Need(key);
            if (_editing != null && All(t.Nodes).Contains(_editing)) CloseEditor();
            t.Nodes.Clear();
            Entry(t).Nodes = new TreeExNode[0];
        }

        /// <summary>The node of the entry with the key (null when none).</summary>
        public UltraTreeNode getTreeNode(string key) => Find(key) as UltraTreeNode;
        public int getChildNodeCount(string key) => Need(key).Nodes.Count;
        public string getParentNodeKey(string key) { var p = Need(key).Parent; return p == null ? "" : Entry(p).Key; }

        /// <summary>Sets the value of every entry directly below the entry.</summary>
        public void setChildNodeText(string key, string value) { foreach (TreeNode c in Need(key).Nodes) SetValue(c, value, false); }

        /// <summary>Moves an entry to a position among its siblings.</summary>
        public void MoveNodeByKey(string key, int index)
        {
            var t = Need(key);
            var siblings = t.Parent == null ? Roots : t.Parent.Nodes;
            t.Remove();
            siblings.Insert(Math.Max(0, Math.Min(index, siblings.Count)), t);
        }
        public string getChildNodeKey(string key, int index) => Entry(Need(key).Nodes[index]).Key;

        /// <summary>Hides an entry (taking it out of the tree) or shows it again in its place.</summary>
        public void SetNodeVisibility(string key, bool visible)
        {
            var e = All(Roots).Select(Entry).FirstOrDefault(x => x.Key == key) ?? FindHidden(_roots, key);
            if (e == null || e.Visible == visible) return;
            e.Visible = visible;
            NodesEx = _roots;
        }

        private static TreeExNode FindHidden(IEnumerable<TreeExNode> nodes, string key)
        {
            foreach (var n in nodes ?? new TreeExNode[0])
            {
                if (n.Key == key) return n;
                var c = FindHidden(n.Nodes, key);
                if (c != null) return c;
            }
            return null;
        }
        #endregion

        #region Settings files
        /// <summary>The entries' values as XML under an element named <paramref name="section"/>; with earlier settings
        /// given, that section is replaced (or added) in them.</summary>
        public string getSettings(string section, string settings = "")
        {
            var doc = new System.Xml.XmlDocument();
            var mine = doc.CreateElement(section);
            foreach (var n in All(Roots))
            {
                var e = Entry(n);
                if (string.IsNullOrEmpty(e.Key) || e.Kind == EntryKind.Label || e.Kind == EntryKind.Link) continue;
                var x = doc.CreateElement("NODE");
                x.SetAttribute("key", e.Key);
                x.SetAttribute("value", getNodeText(e.Key));
                mine.AppendChild(x);
            }
            if (string.IsNullOrWhiteSpace(settings)) { doc.AppendChild(mine); return doc.OuterXml; }
            var all = new System.Xml.XmlDocument();
            all.LoadXml(settings);
            var imported = all.ImportNode(mine, true);
            if (all.DocumentElement.Name == section) return imported.OuterXml;
            var old = all.DocumentElement.SelectSingleNode(section);
            if (old != null) all.DocumentElement.ReplaceChild(imported, old); else all.DocumentElement.AppendChild(imported);
            return all.OuterXml;
        }

        /// <summary>Reads a settings file made from getSettings, sets the entries' values from it and gives its text ("" when missing).</summary>
        public string LoadSettings(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !System.IO.File.Exists(fileName)) return "";
            string xml = System.IO.File.ReadAllText(fileName);
            LoadSettingsXml(xml);
            return xml;
        }

        /// <summary>Sets the entries' values from settings XML made by getSettings (blank text changes nothing).</summary>
        public void LoadSettingsXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) return;
            var doc = new System.Xml.XmlDocument();
            doc.LoadXml(xml);
            foreach (System.Xml.XmlElement x in doc.SelectNodes("//NODE"))
            {
                var t = Find(x.GetAttribute("key"));
                if (t != null) SetValue(t, x.GetAttribute("value"), false);
            }
        }
        #endregion

        #region Expanding
        /// <summary>Expands the entry; a key the tree does not hold is ignored.</summary>
        public void ExpandNodeByKey(string key) { Find(key)?.Expand(); }
        public void ExpandAllNodeByKey(string key) { Need(key).ExpandAll(); }
        public void CollapseNodeByKey(string key) { Need(key).Collapse(true); }
        public void CollapseAllNodeByKey(string key) { Need(key).Collapse(false); }
        public void CollapseAll() { _tree.CollapseAll(); }
        public void ActivateNodeByKey(string key) { var t = Need(key); _tree.SelectedNode = t; Activate(t, false); }
        #endregion

        #region Editing
        private void Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var x = Entry(e.Node);
            if (x.Kind == EntryKind.Label || x.Kind == EntryKind.Link || x.Kind == EntryKind.CheckBox || x.Kind == EntryKind.Tree) { CloseEditor(); return; }
            _loading = true;
            _editing = e.Node;
            _editor.FieldType = x.NodeType;
            _editor.LabelText = x.Text;
            _editor.Items = x.Items;
            _editor.LookupTable = x.SourceTable ?? "";
            _editor.LookupField1 = x.SourceFields != null && x.SourceFields.Length > 0 ? x.SourceFields[0] : "";
            _editor.LookupField2 = x.SourceFields != null && x.SourceFields.Length > 1 ? x.SourceFields[1] : "";
            _editor.LookupOtherFields = x.SourceFields?.Skip(2).ToArray();
            _editor.LookupFilter = x.SourceFilter ?? "";
            _editor.FinderType = x.FinderType;
            _editor.FileSelectionType = x.FileSelectionMode;
            _editor.FileFilter = string.IsNullOrEmpty(x.FileType) || x.FileType == "*" ? "All File (*.*)|*.*" : x.FileType + " files|*." + x.FileType.TrimStart('*', '.');
            _editor.Value = x.Value;
            _editor.ReadOnly = !x.Enabled;
            _editor.Height = _editor.Kind == EntryKind.MultiLine || _editor.Kind == EntryKind.List ? 80 : 24;
            _editor.Visible = true;
            _loading = false;
        }

        private void CloseEditor()
        {
            _editing = null;
            _editor.Visible = false;
        }

        /// <summary>A click or key on an entry: toggles a check box, follows a link.</summary>
        private void Activate(TreeNode t, bool toggle)
        {
            var e = Entry(t);
            if (!e.Enabled) return;
            if (e.Kind == EntryKind.CheckBox && toggle) SetChecked(t, t.Checked ? CheckState.Unchecked : CheckState.Checked, true);
            else if (e.Kind == EntryKind.Link) NodeLinkClicked?.Invoke(this, new Tupple(e.Key, e.Text));
        }
        #endregion
    }
}
