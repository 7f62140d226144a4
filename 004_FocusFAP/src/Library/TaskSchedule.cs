/*
 * Shows tasks as a two-level tree, groups at the top and tasks under them, with a text box below
 * for typing new tasks. Group and task keys are kept as node Names and compared as strings, so any
 * code object works once it is converted. A group added as expandable carries a dummy child until
 * it is first opened, and GroupExpanded lets the host fill it then. A typed task goes through
 * TaskItemAdding, then AddGroupTasks into the default group, then TaskItemAdded; DataSource rows
 * and direct AddGroupTasks calls add tasks too.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EventClasses;

namespace Library
{
    /// <summary>
    /// A list of tasks (notes, memos) under groups, with a line at the bottom to type a new one. A new task is
    /// offered to <see cref="TaskItemAdding"/> (which may refuse it) and then added to the default group. Groups added
    /// as expandable fill their tasks when opened (<see cref="GroupExpanded"/>); a double-click opens an item.
    /// </summary>
    public class TaskSchedule : UserControl
    {
        /// <summary>
        /// Key of the dummy child that an expandable group holds, so the tree draws an expand sign
        /// before any task exists. It is removed on first expansion or when a task is added, and
        /// the click and title code skip it.
        /// </summary>
        private const string Placeholder = "\u0001";
        private readonly TreeView _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, CheckBoxes = false };
        private readonly TextBox _insert = new TextBox { Dock = DockStyle.Bottom };
        private readonly ToolTip _tip = new ToolTip();
        private string _insertion = "";
        private object _dataSource;

        public TaskSchedule()
        {
            // The box is added after the tree, so it is docked first and takes the bottom strip,
            // and the tree fills what is left above it.
            Controls.Add(_tree);
            Controls.Add(_insert);
            _insert.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { AddTyped(); e.Handled = e.SuppressKeyPress = true; } };
            _insert.GotFocus += (s, e) => { if (_insert.ForeColor == SystemColors.GrayText) { _insert.Text = ""; _insert.ForeColor = SystemColors.WindowText; } };
            _insert.LostFocus += (s, e) => ShowInsertionLabel();
            _insert.DoubleClick += (s, e) =>
            {
                // The Cancel that handlers set is not read here: this only hands the host a fresh
                // key for a task it creates itself.
                var c = new TuppleCancel(Guid.NewGuid().ToString(), "");
                NewTaskButtonClicked?.Invoke(this, c);
            };
            _tree.BeforeExpand += Tree_BeforeExpand;
            // Only left clicks on real tasks are reported: groups have no Parent, and the dummy
            // child is skipped by its key.
            _tree.NodeMouseClick += (s, e) => { if (e.Button == MouseButtons.Left && e.Node.Parent != null && e.Node.Name != Placeholder) TaskItemClicked?.Invoke(this, new Tupple(e.Node.Name, e.Node.Text) { Tag = e.Node.Tag }); };
            _tree.NodeMouseDoubleClick += (s, e) => TaskItemOpened?.Invoke(this, new Tupple(e.Node.Name, e.Node.Text) { Tag = e.Node.Tag });
            _tree.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete && AllowDeletion && _tree.SelectedNode?.Parent != null) _tree.SelectedNode.Remove(); };
        }

        #region Events
        /// <summary>
        /// Raised before a typed task is added (Key: a new GUID, Text: the trimmed text). Setting
        /// Cancel refuses the task, and the Key left in the args after the handlers is the one
        /// used.
        /// </summary>
        public event EventHandler<TuppleCancel> TaskItemAdding;
        /// <summary>
        /// Raised only on the first expansion of an expandable group (Key: code, Text: title).
        /// Handlers add its tasks, and setting Cancel keeps the group closed.
        /// </summary>
        public event EventHandler<TuppleCancel> GroupExpanded;
        public event EventHandler<Tupple> TaskItemOpened;
        /// <summary>Raised when a task (not a group) is clicked (Key: the task's key).</summary>
        public event EventHandler<Tupple> TaskItemClicked;
        /// <summary>Raised after a typed task has been added (Key, Text).</summary>
        public event EventHandler<Tupple> TaskItemAdded;
        /// <summary>Raised by a double-click on the new-task line; a handler that takes over cancels (Key: a new id).</summary>
        public event EventHandler<TuppleCancel> NewTaskButtonClicked;
        #endregion

        #region Settings
        public bool AllowDeletion { get; set; }
        public bool AllowDrag { get { return _tree.AllowDrop; } set { _tree.AllowDrop = value; } }
        public bool AllowInsert { get { return _insert.Visible; } set { _insert.Visible = value; } }
        public bool MultiSelect { get; set; }
        public bool ShowNodeTips { get { return _tree.ShowNodeToolTips; } set { _tree.ShowNodeToolTips = value; } }
        public bool VisibleDialogButton { get; set; }
        /// <summary>
        /// Turns the check boxes on or off. With them on, SelectedTasks means the checked tasks
        /// instead of the selected one.
        /// </summary>
        public bool VisibleMenu_Mark { get { return _tree.CheckBoxes; } set { _tree.CheckBoxes = value; } }
        public int MaxTextLength { get { return _insert.MaxLength; } set { _insert.MaxLength = value > 0 ? value : 32767; } }
        public string InsertionLabel { get { return _insertion; } set { _insertion = value ?? ""; ShowInsertionLabel(); } }
        public Font TaskFont { get; set; }
        public Font GroupLabelFont { get; set; }
        public Image GroupIcon { get; set; }
        public Image BooleanImage { get; set; }
        public string BooleanImageDataField { get; set; } = "";
        public int ImageCount { get; set; }
        /// <summary>The column of the DataSource rows that names each task's group (none: the default group).</summary>
        public string GroupField { get; set; }
        /// <summary>The group new tasks go to (any value: a code, a date...).</summary>
        public object DefaultGroupCode { get; set; } = "";
        public string DefaultGroupTitle { get; set; } = "";

        private void ShowInsertionLabel()
        {
            // The hint is shown only when the box is unfocused and holds nothing or already holds
            // the hint, so typed text is never overwritten.
            if (_insert.Focused || (_insert.Text.Length > 0 && _insert.ForeColor != SystemColors.GrayText)) return;
            _insert.Text = _insertion;
            _insert.ForeColor = SystemColors.GrayText;
        }
        #endregion

        #region Groups and tasks
        /// <summary>The groups (Key: code, Text: title).</summary>
        public Tupple[] Groups
        {
            get { return _tree.Nodes.Cast<TreeNode>().Select(n => new Tupple(n.Name, n.Text)).ToArray(); }
            set { _tree.Nodes.Clear(); foreach (var t in value ?? new Tupple[0]) AddGroup(t.Key, t.Text, false); }
        }

        /// <summary>Adds a group (an expandable one fills its tasks when first opened); gives its index.</summary>
        public int AddGroup(object code, string title, bool expandable)
        {
            // An existing group with the same code is reused and only retitled. The dummy child
            // goes only into an empty group, so a group that already has tasks never raises
            // GroupExpanded.
            var g = Group(Convert.ToString(code)) ?? _tree.Nodes.Add(Convert.ToString(code), title);
            g.Text = title;
            if (GroupLabelFont != null) g.NodeFont = GroupLabelFont;
            if (expandable && g.Nodes.Count == 0) g.Nodes.Add(Placeholder, "");
            return g.Index;
        }

        /// <summary>
        /// Matches node Names against the code as a string. Convert.ToString gives "" for null, so
        /// a null code finds the group whose code is empty.
        /// </summary>
        private TreeNode Group(object code) => _tree.Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Name == Convert.ToString(code));

        public bool GroupExists(object code) => Group(code) != null;
        public void ExpandGroup(object code) { Group(code)?.Expand(); }
        public void ClearGroup(object code) { Group(code)?.Nodes.Clear(); }

        /// <summary>The texts of a group's tasks joined by ';'.</summary>
        public string getSubItemTitles(object code) => string.Join(";", (Group(code)?.Nodes.Cast<TreeNode>() ?? Enumerable.Empty<TreeNode>()).Where(n => n.Name != Placeholder).Select(n => n.Text));

        public void SetTaskLabel(object taskKey, string text)
        {
            foreach (TreeNode g in _tree.Nodes)
                foreach (var n in g.Nodes.Find(Convert.ToString(taskKey), false)) { n.Text = text; n.ToolTipText = text; }
        }

        /// <summary>Adds a task under a group (made when missing).</summary>
        public void AddGroupTasks(object groupCode, object taskKey, string text, bool done, object tag = null)
        {
            string gc = Convert.ToString(groupCode);
            // A missing group is made on the spot and is not expandable. It is titled
            // DefaultGroupTitle when it is the default group and that title is set, and otherwise
            // by its own code: code 5 gives a group titled "5".
            var g = Group(gc) ?? _tree.Nodes[AddGroup(gc, gc == Convert.ToString(DefaultGroupCode) && DefaultGroupTitle.Length > 0 ? DefaultGroupTitle : gc, false)];
            g.Nodes.RemoveByKey(Placeholder);
            // No key check: adding the same key twice gives two nodes, and SetTaskLabel and
            // RemoveTask then act on both.
            var n = g.Nodes.Add(Convert.ToString(taskKey), text);
            n.Tag = tag;
            n.Checked = done;
            n.ToolTipText = text;
            if (TaskFont != null) n.NodeFont = TaskFont;
        }

        public void RemoveTask(object taskKey)
        {
            foreach (TreeNode g in _tree.Nodes)
                foreach (var n in g.Nodes.Find(Convert.ToString(taskKey), false)) n.Remove();
        }

        /// <summary>The chosen tasks (Key, Text, Tag).</summary>
        public Tupple[] SelectedTasks
        {
            get
            {
                // In check-box mode every checked task counts; otherwise at most the one selected
                // node counts, and only if it is a task.
                var picked = _tree.CheckBoxes ? All().Where(n => n.Parent != null && n.Checked) : All().Where(n => n == _tree.SelectedNode && n.Parent != null);
                return picked.Select(n => new Tupple(n.Name, n.Text) { Tag = n.Tag }).ToArray();
            }
            set
            {
                var keys = new HashSet<string>((value ?? new Tupple[0]).Select(t => Convert.ToString(t.Key)));
                // With check boxes, each task is checked exactly when its key is listed, so
                // unlisted tasks are unchecked. Without them, the last listed task in tree order
                // becomes the selection.
                foreach (var n in All().Where(n => n.Parent != null)) { if (_tree.CheckBoxes) n.Checked = keys.Contains(n.Name); else if (keys.Contains(n.Name)) _tree.SelectedNode = n; }
            }
        }

        private IEnumerable<TreeNode> All() => _tree.Nodes.Cast<TreeNode>().SelectMany(g => new[] { g }.Concat(g.Nodes.Cast<TreeNode>()));

        /// <summary>Fills the tasks from a DataSet's first table (a key column, then the text), grouped by GroupField.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                // Takes a DataTable as it is, or the first table of a DataSet; any other value is
                // stored but loads nothing. Rows are added to the tasks already shown, and nothing
                // is cleared first.
                var t = value as DataTable ?? (value as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault();
                if (t == null) return;
                foreach (DataRow r in t.Rows)
                {
                    object group = !string.IsNullOrEmpty(GroupField) && t.Columns.Contains(GroupField) ? r[GroupField] : DefaultGroupCode;
                    // With two or more columns, the first is the key and the second the text. A
                    // single column is the text, and each row gets a new GUID key.
                    object key = t.Columns.Count > 1 ? r[0] : Guid.NewGuid().ToString();
                    string text = Convert.ToString(t.Columns.Count > 1 ? r[1] : r[0]);
                    // Only "1" or "true" in any case counts as done; "0", "yes" or DBNull leave
                    // the task unchecked.
                    bool done = BooleanImageDataField.Length > 0 && t.Columns.Contains(BooleanImageDataField) && Convert.ToString(r[BooleanImageDataField]) is string b && (b == "1" || b.Equals("true", StringComparison.OrdinalIgnoreCase));
                    AddGroupTasks(group, key, text, done, r);
                }
            }
        }

        public void Clear() { _tree.Nodes.Clear(); }
        public void ExpandAll() { _tree.ExpandAll(); }

        private void Tree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Parent != null || !e.Node.Nodes.ContainsKey(Placeholder)) return;
            var c = new TuppleCancel(e.Node.Name, e.Node.Text);
            GroupExpanded?.Invoke(this, c);
            // The dummy is removed whatever the handlers did, so the event fires once. After a
            // cancel the group shows no expand sign unless tasks were added.
            e.Node.Nodes.RemoveByKey(Placeholder);
            if (c.Cancel) e.Cancel = true;
        }

        private void AddTyped()
        {
            string text = _insert.ForeColor == SystemColors.GrayText ? "" : _insert.Text.Trim();
            if (text.Length == 0) return;
            var c = new TuppleCancel(Guid.NewGuid().ToString(), text);
            TaskItemAdding?.Invoke(this, c);
            if (c.Cancel) return;
            // Uses the trimmed text rather than the Text in the args. The default group is made if
            // it is missing, and it is opened so the new task shows.
            AddGroupTasks(DefaultGroupCode, c.Key, text, false);
            Group(DefaultGroupCode)?.Expand();
            _insert.Text = "";
            TaskItemAdded?.Invoke(this, new Tupple(c.Key, text));
        }
        #endregion
    }
}
