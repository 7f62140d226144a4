/*
 * Keeps a user-picked list of tables, each given a one-letter alias, plus free-text link
 * conditions, and converts both to and from a TABLE_PACK XML string. Table names come from the
 * database once, the first time the drop-down opens. Adding a table names it with the first unused
 * letter, and every change to either list raises TablesChanged, including loading ValueXML. Both
 * lists hold plain strings, so the table name and alias are recovered by splitting on " as ".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Library
{
    /// <summary>
    /// Chooses the tables of a query, each with an alias ("Table as A"), and the links between them
    /// ("A.Field = B.Field"). <see cref="ValueXML"/> keeps the choice as &lt;TABLE_PACK&gt;&lt;TABLE name alias /&gt;&lt;LINK value /&gt;&lt;/TABLE_PACK&gt;.
    /// </summary>
    public class Criteria_Tables : UserControl
    {
        private readonly ComboBox _all = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly ListBox _tables = new ListBox { Dock = DockStyle.Top, Height = 90, IntegralHeight = false };
        private readonly ListBox _links = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly TextBox _link = new TextBox { Width = 260 };
        /// <summary>
        /// Set on the first drop-down, so the database is asked for table names only once for the
        /// life of the control.
        /// </summary>
        private bool _loaded;

        public Criteria_Tables()
        {
            Size = new Size(420, 240);
            var addTable = new Button { Text = "Add", AutoSize = true };
            var removeTable = new Button { Text = "Remove", AutoSize = true };
            var addLink = new Button { Text = "Add link", AutoSize = true };
            var removeLink = new Button { Text = "Remove link", AutoSize = true };
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            top.Controls.AddRange(new Control[] { _all, addTable, removeTable });
            var mid = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            mid.Controls.AddRange(new Control[] { _link, addLink, removeLink });
            // The Fill list is added first so that the Top panels added after it are docked first
            // and keep their strips.
            Controls.Add(_links);
            Controls.Add(mid);
            Controls.Add(_tables);
            Controls.Add(top);
            // Names are loaded lazily when the list opens, not at construction.
            _all.DropDown += (s, e) => LoadTableNames();
            addTable.Click += (s, e) => { if (_all.SelectedItem != null) AddTable(_all.SelectedItem.ToString(), null); };
            removeTable.Click += (s, e) => { if (_tables.SelectedItem != null) { _tables.Items.Remove(_tables.SelectedItem); TablesChanged?.Invoke(this, EventArgs.Empty); } };
            // Link text is kept as typed (trimmed), with no check against the tables' aliases.
            addLink.Click += (s, e) => { if (_link.Text.Trim().Length > 0) { _links.Items.Add(_link.Text.Trim()); _link.Clear(); TablesChanged?.Invoke(this, EventArgs.Empty); } };
            removeLink.Click += (s, e) => { if (_links.SelectedItem != null) { _links.Items.Remove(_links.SelectedItem); TablesChanged?.Invoke(this, EventArgs.Empty); } };
        }

        public event EventHandler TablesChanged;

        /// <summary>Only one table may be chosen (no links).</summary>
        public bool SingleTableOnly { get; set; }

        private void LoadTableNames()
        {
            if (_loaded) return;
            _loaded = true;
            var ds = new Database.DatabaseHandlers().getTableNames();
            // The first column of the first result table is taken as the table name. A null or
            // empty result leaves the list empty.
            if (ds != null && ds.Tables.Count > 0) foreach (System.Data.DataRow r in ds.Tables[0].Rows) _all.Items.Add(Convert.ToString(r[0]));
        }

        private void AddTable(string table, string alias)
        {
            // In single-table mode, adding a table replaces the current one and drops every link.
            if (SingleTableOnly) { _tables.Items.Clear(); _links.Items.Clear(); }
            // The alias in use is the text after the last " as " of each row, compared without
            // regard to case.
            var used = new HashSet<string>(SelectedTables.Select(t => t.Split(new[] { " as " }, StringSplitOptions.None).Last()), StringComparer.OrdinalIgnoreCase);
            // The first free letter from A is taken. For example, with A and B in use the new
            // table gets C.
            if (string.IsNullOrEmpty(alias)) { char c = 'A'; while (used.Contains(c.ToString())) c++; alias = c.ToString(); }
            _tables.Items.Add(table + " as " + alias);
            TablesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The chosen tables, each "Table as Alias".</summary>
        public List<string> SelectedTables => _tables.Items.Cast<string>().ToList();

        /// <summary>The join conditions between the tables.</summary>
        public List<string> SelectedLinks => _links.Items.Cast<string>().ToList();

        /// <summary>
        /// SecurityElement.Escape keeps quotes, ampersands and angle brackets in names and links
        /// from breaking the attributes. Example: Orders as A, Items as B and the link "A.Id =
        /// B.OrderId" give &lt;TABLE_PACK&gt;&lt;TABLE name="Orders" alias="A" /&gt;&lt;TABLE
        /// name="Items" alias="B" /&gt;&lt;LINK value="A.Id = B.OrderId" /&gt;&lt;/TABLE_PACK&gt;.
        /// </summary>
        public string ValueXML
        {
            get
            {
                var sb = new StringBuilder("<TABLE_PACK>");
                foreach (var t in SelectedTables)
                {
                    var p = t.Split(new[] { " as " }, StringSplitOptions.None);
                    // A row without " as " gets an empty alias.
                    sb.AppendFormat("<TABLE name=\"{0}\" alias=\"{1}\" />", SecurityElement.Escape(p[0]), SecurityElement.Escape(p.Length > 1 ? p[1] : ""));
                }
                foreach (var l in SelectedLinks) sb.AppendFormat("<LINK value=\"{0}\" />", SecurityElement.Escape(l));
                return sb.Append("</TABLE_PACK>").ToString();
            }
            set
            {
                // Both lists are emptied first, so an empty or blank value clears the whole
                // selection.
                _tables.Items.Clear();
                _links.Items.Clear();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var doc = new XmlDocument();
                    // Malformed XML throws here after the lists are cleared, and TablesChanged is
                    // not raised.
                    doc.LoadXml(value);
                    // Only direct TABLE and LINK children of the root are read, and the root's own
                    // name is not checked. Aliases are kept as stored, not reassigned.
                    foreach (XmlElement e in doc.DocumentElement.SelectNodes("TABLE")) _tables.Items.Add(e.GetAttribute("name") + " as " + e.GetAttribute("alias"));
                    foreach (XmlElement e in doc.DocumentElement.SelectNodes("LINK")) _links.Items.Add(e.GetAttribute("value"));
                }
                TablesChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
