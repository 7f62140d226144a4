/*
 * Lets the user compose a one-column sub-query over one table of the parent query and returns its
 * SQL text. Setting ParentTables fills both the table list and the Criteria_Pack's source tables,
 * and choosing a table loads that table's field names from the database. The Criteria_Pack builds
 * the WHERE text and fetches its drop-down rows through a new DatabaseHandlers. On OK, Build joins
 * the table, field, aggregate and condition into _query, SubQuerySelected is raised, and a modal
 * host form is closed with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Library
{
    /// <summary>
    /// Builds a sub-query (SELECT [TOP 1] aggregate(field) FROM table WHERE condition) over the parent tables' fields:
    /// shown in a dialog by <see cref="Show"/>; OK puts the query in <see cref="SelectedQuery"/> and raises
    /// <see cref="SubQuerySelected"/>.
    /// </summary>
    public class Criteria_SubQuery : UserControl
    {
        /// <summary>
        /// Index-aligned with the _aggregate items, so Build can take the function from the combo's
        /// selected index. The empty first entry is shown as "(value)" and stands for the bare
        /// field.
        /// </summary>
        private static readonly string[] Aggregates = { "", "COUNT", "SUM", "MAX", "MIN", "AVG" };
        private readonly ComboBox _table = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox _field = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox _aggregate = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Criteria_Pack _criteria = new Criteria_Pack { Dock = DockStyle.Fill };
        private readonly Button _ok = new Button { Text = "OK", Size = new Size(80, 26) };
        /// <summary>
        /// Never null, because the ParentTables setter swaps a null list for an empty one.
        /// </summary>
        private List<string> _parents = new List<string>();
        private string _query = "";

        public Criteria_SubQuery()
        {
            Size = new Size(520, 300);
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            top.Controls.AddRange(new Control[] { new Label { Text = "Table:", AutoSize = true, Margin = new Padding(3, 7, 0, 0) }, _table,
                new Label { Text = "Field:", AutoSize = true, Margin = new Padding(3, 7, 0, 0) }, _field, _aggregate });
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            bottom.Controls.Add(_ok);
            // The Fill control is added before the Top and Bottom panels. WinForms docks the
            // later-added controls first, so the panels take their strips and _criteria fills what
            // is left.
            Controls.Add(_criteria);
            Controls.Add(top);
            Controls.Add(bottom);
            _aggregate.Items.AddRange(Aggregates.Select(a => a.Length == 0 ? "(value)" : a).ToArray());
            _aggregate.SelectedIndex = 0;
            // Each change of table reloads the field list from the database. The ParentTables
            // setter sets SelectedIndex, which triggers this as well.
            _table.SelectedIndexChanged += (s, e) => LoadFields();
            // The condition editor's drop-downs run their query string against the database when
            // they ask for rows.
            _criteria.DropDownDataRequest += (s, e) => e.Records = new Database.DatabaseHandlers().GetRecordset(e.QueryString);
            _ok.Click += (s, e) =>
            {
                // Build needs both a table and a field. When either is missing, nothing is built
                // or raised and the dialog stays open.
                if (_table.SelectedItem == null || _field.SelectedItem == null) { Utilities.ErrorLogger.Prompt("Please choose the table and field of the sub-query."); return; }
                _query = Build();
                SubQuerySelected?.Invoke(this, EventArgs.Empty);
                var f = FindForm();
                // The host form is closed only when it is shown modally, as Show does. Otherwise
                // the panel stays where it is and only the event tells the caller.
                if (f != null && f.Modal) { f.DialogResult = DialogResult.OK; f.Close(); }
            };
        }

        public event EventHandler SubQuerySelected;

        /// <summary>The tables of the query the sub-query belongs to (their fields may be compared with in the condition).</summary>
        public List<string> ParentTables
        {
            get { return _parents; }
            set
            {
                _parents = value ?? new List<string>();
                _table.Items.Clear();
                // Names containing a dot are left out. Only dot-free names are offered as the
                // sub-query table and as condition sources.
                foreach (var t in _parents.Where(t => t.IndexOf('.') < 0)) _table.Items.Add(t);
                _criteria.ClearSourceTables();
                foreach (var t in _parents.Where(t => t.IndexOf('.') < 0)) _criteria.AddSourceTable(t);
                // Selecting the first table raises SelectedIndexChanged, which loads that table's
                // fields.
                if (_table.Items.Count > 0) _table.SelectedIndex = 0;
            }
        }

        /// <summary>When true the sub-query gives one row (TOP 1).</summary>
        public bool FixLimitToTop { get; set; }

        /// <summary>
        /// Filled by OK from Build. A null set is stored as "", so readers need no null check.
        /// </summary>
        public string SelectedQuery
        {
            get { return _query; }
            set { _query = value ?? ""; }
        }

        private void LoadFields()
        {
            _field.Items.Clear();
            // With no table chosen, the field list is left empty.
            if (_table.SelectedItem == null) return;
            foreach (var f in new Database.DatabaseHandlers().FieldNamesOf(_table.SelectedItem.ToString())) _field.Items.Add(f);
            if (_field.Items.Count > 0) _field.SelectedIndex = 0;
        }

        private string Build()
        {
            // Math.Max turns a -1 index (nothing chosen) into 0, which is the bare field. For
            // example, index 1 gives COUNT.
            string agg = Aggregates[Math.Max(0, _aggregate.SelectedIndex)];
            string field = "[" + _field.SelectedItem + "]";
            string where = _criteria.Value;
            // Example: table Orders, field Qty, SUM, FixLimitToTop true and condition "x=1" give
            // "SELECT TOP 1 SUM([Qty]) FROM [Orders] WHERE x=1". An empty condition drops the
            // WHERE part.
            return "SELECT " + (FixLimitToTop ? "TOP 1 " : "") + (agg.Length > 0 ? agg + "(" + field + ")" : field) + " FROM [" + _table.SelectedItem + "]" + (where.Length > 0 ? " WHERE " + where : "");
        }

        /// <summary>True when both lists hold the same names (any order, case ignored).</summary>
        public static bool ContainsSameItems(List<string> a, List<string> b)
        {
            // Null lists count as empty and duplicates collapse. So ["a","A"] equals ["a"],
            // because SetEquals compares b against the case-blind set.
            var x = new HashSet<string>(a ?? new List<string>(), StringComparer.OrdinalIgnoreCase);
            return x.SetEquals(b ?? new List<string>());
        }

        /// <summary>Shows the panel in a dialog owned by the form.</summary>
        public static DialogResult Show(Criteria_SubQuery panel, IWin32Window owner)
        {
            // The dialog's client area takes the panel's current size.
            using (var f = new Form { Text = "Sub-query", StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false, MinimizeBox = false, MaximizeBox = false, ClientSize = panel.Size })
            {
                panel.Dock = DockStyle.Fill;
                f.Controls.Add(panel);
                var r = f.ShowDialog(owner);
                // The panel is taken out before the using block disposes the form. Disposing a
                // form disposes its child controls, so this keeps the panel alive to be shown
                // again.
                f.Controls.Remove(panel);
                return r;
            }
        }
    }
}
