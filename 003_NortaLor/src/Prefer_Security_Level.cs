/*
 * Edits one password level: its password expiry, the rights it grants and the menu items it may
 * use. LoadRecord fills the three editors from the level's row, its Pwd_Menus rows and the menu
 * XML file. FillUpdateHandlers turns the edited state back into queries for the caller to run. The
 * rights checklist and SharedRoutines.LevelRights are matched by index, so the constructor,
 * LoadRecord and FillUpdateHandlers must all walk that array in the same order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;
using Database;
using FocusFAPInterfaces;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The editor of one password level in the security preferences: how long its passwords last, the rights it grants
    /// (Pwd_Levels' columns, SharedRoutines.LevelRights) and the menu items of the security menu file its users may use
    /// (Pwd_Menus, one row per item name; checking a menu checks what it holds).
    /// </summary>
    public class Prefer_Security_Level : UserControl
    {
        /// <summary>
        /// Minimum stays at the default of 0, so the editor accepts 0 to 3650 days.
        /// </summary>
        private readonly NumericUpDown nudExpiry = new NumericUpDown { Maximum = 3650, Width = 70 };
        private readonly CheckedListBox clbRights = new CheckedListBox { CheckOnClick = true, Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly TreeView tvMenus = new TreeView { CheckBoxes = true, Dock = DockStyle.Fill, HideSelection = false };

        public Prefer_Security_Level()
        {
            this.Name = "Prefer_Security_Level";
            nudExpiry.Name = "nudExpiry";
            clbRights.Name = "clbRights";
            tvMenus.Name = "tvMenus";
            // Item i shows right[1] of LevelRights[i], and right[0] is its column name; later code
            // uses position i alone to tie the two together.
            foreach (string[] right in SharedRoutines.LevelRights) clbRights.Items.Add(right[1]);

            FlowLayoutPanel expiry = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };
            expiry.Controls.Add(new Label { Text = "Passwords expire after (days, 0 = never):", AutoSize = true, Margin = new Padding(3, 6, 3, 0) });
            expiry.Controls.Add(nudExpiry);
            GroupBox rights = new GroupBox { Text = "Rights", Dock = DockStyle.Left, Width = 300 };
            rights.Controls.Add(clbRights);
            GroupBox menus = new GroupBox { Text = "Menu items", Dock = DockStyle.Fill };
            menus.Controls.Add(tvMenus);
            // Docking runs from the last added control first, so expiry takes the top, rights the
            // left and menus fill what remains; adding these in another order changes the layout.
            Controls.Add(menus);
            Controls.Add(rights);
            Controls.Add(expiry);
            tvMenus.AfterCheck += tvMenus_AfterCheck;
        }

        internal int PasswordLevelID { get; set; }

        internal string LevelTitle { get; set; }

        internal string LoginTime { get; set; }

        internal string LogoffTime { get; set; }

        /// <summary>A menu checked or cleared by the user takes its items with it.</summary>
        private void tvMenus_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Changes made in code, by SetChecked or by loading, report Unknown and are ignored
            // here, which stops each cascaded child from cascading again and keeps loading from
            // spreading a parent's grant.
            if (e.Action == TreeViewAction.Unknown) return;
            foreach (TreeNode child in e.Node.Nodes) SetChecked(child, e.Node.Checked);
        }

        private static void SetChecked(TreeNode node, bool value)
        {
            node.Checked = value;
            foreach (TreeNode child in node.Nodes) SetChecked(child, value);
        }

        /// <summary>Shows the level's expiry and rights, and the menu file's items with those granted to the level checked.</summary>
        internal void LoadRecord()
        {
            DataRow level = SharedRoutines.getPwdLevelRecord(PasswordLevelID);
            // A missing row gives 0; a stored value is clamped into the editor's range, so 5000
            // shows as 3650 and -3 shows as 0.
            nudExpiry.Value = level == null ? 0 : Math.Min(nudExpiry.Maximum, Math.Max(0, SharedRoutines.ToInteger(level["ExpiryDays"])));
            for (int i = 0; i < SharedRoutines.LevelRights.Length; i++)
            {
                string column = SharedRoutines.LevelRights[i][0];
                // A right whose column is absent from the row, or any right when the row is null,
                // loads unchecked.
                clbRights.SetItemChecked(i, level != null && level.Table.Columns.Contains(column) && SharedRoutines.ToBoolean(level[column]));
            }

            HashSet<string> granted = new HashSet<string>();
            foreach (DataRow r in SharedRoutines.getPwdMenuRecords(PasswordLevelID).Tables[0].Rows) granted.Add(r["mnuCode"].ToString());
            tvMenus.Nodes.Clear();
            // The tree is cleared before this check, so with no menu file it stays empty,
            // GrantedMenus is empty, and a save removes all of the level's menu rows.
            if (!SharedRoutines.FAP_Menus_Exist) return;
            // With a null resolver, references in the file to outside resources are not fetched
            // while it loads.
            XmlDocument menuFile = new XmlDocument { XmlResolver = null };
            menuFile.Load(SharedRoutines.VersionMenuFile);
            AddMenuNodes(tvMenus.Nodes, menuFile.DocumentElement, granted);
            foreach (TreeNode tab in tvMenus.Nodes) tab.Expand();
        }

        private static void AddMenuNodes(TreeNodeCollection nodes, XmlNode parent, HashSet<string> granted)
        {
            foreach (XmlNode x in parent.ChildNodes)
            {
                // Text, comments and unnamed elements are skipped together with everything nested
                // inside them.
                if (x.NodeType != XmlNodeType.Element || x.Attributes["name"] == null) continue;
                string name = x.Attributes["name"].Value;
                // A missing or whitespace-only title falls back to the name, so the node always
                // shows some text.
                string title = x.Attributes["title"] == null || x.Attributes["title"].Value.Trim() == "" ? name : x.Attributes["title"].Value;
                // The item name becomes the node's key, which Collect reads back as n.Name.
                TreeNode node = nodes.Add(name, title);
                node.Checked = granted.Contains(name);
                AddMenuNodes(node.Nodes, x, granted);
            }
        }

        /// <summary>The names of the checked menu items.</summary>
        internal List<string> GrantedMenus
        {
            get
            {
                List<string> names = new List<string>();
                Collect(tvMenus.Nodes, names);
                return names;
            }
        }

        private static void Collect(TreeNodeCollection nodes, List<string> names)
        {
            foreach (TreeNode n in nodes)
            {
                // A node counts on its own, so a checked parent with cleared children yields only
                // the parent's name.
                if (n.Checked) names.Add(n.Name);
                Collect(n.Nodes, names);
            }
        }

        /// <summary>Adds the level's update and the replacement of its granted menu items to the save.</summary>
        internal void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            QueryHandler level = new QueryHandler("Pwd_Levels", QueryType.Update);
            level.AddParameter("Title", LevelTitle ?? "", FieldType.String);
            level.AddParameter("LoginTime", LoginTime ?? "", FieldType.String);
            level.AddParameter("LogoffTime", LogoffTime ?? "", FieldType.String);
            level.AddParameter("ExpiryDays", (int)nudExpiry.Value, FieldType.Integer);
            for (int i = 0; i < SharedRoutines.LevelRights.Length; i++)
                level.AddParameter(SharedRoutines.LevelRights[i][0], clbRights.GetItemChecked(i), FieldType.Boolean);
            // Only the one level row of the current company is updated.
            level.AddWhereClause(Relation.None, "Level_No", Condition.Equals, PasswordLevelID, FieldType.Integer);
            level.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, FieldType.Integer);
            qhs.Add(level);

            // The delete must come before the inserts so that the saved set replaces the old one
            // instead of adding to it; for example, checking A and B saves a delete and then two
            // inserts, A and B.
            QueryHandler menus = new QueryHandler("Pwd_Menus", QueryType.Delete);
            menus.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, FieldType.Integer);
            menus.AddWhereClause(Relation.And, "Level_No", Condition.Equals, PasswordLevelID, FieldType.Integer);
            qhs.Add(menus);
            foreach (string name in GrantedMenus)
            {
                QueryHandler menu = new QueryHandler("Pwd_Menus", QueryType.Insert);
                menu.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
                menu.AddParameter("Level_No", PasswordLevelID, FieldType.Integer);
                menu.AddParameter("mnuCode", name, FieldType.String);
                qhs.Add(menu);
            }
        }
    }
}
