/*
 * Loads XML text into an XmlDocument and shows its elements as a tree whose nodes keep their
 * XmlElement in Tag, with the selected element's attributes in a grid beside it. Grid edits,
 * duplicates and deletions change the document at once, and Save hands out the whole document's
 * XML through ValueSaved. Edit controllers, matched to elements by name, decide captions,
 * drop-down values, read-only attributes and whether duplicate and delete are allowed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using EventClasses;

namespace Library
{
    /// <summary>
    /// Edits an XML document: its elements as a tree, the chosen element's attributes as name/value lines. Edit
    /// controllers say which attributes are read-only, offer values, name tree nodes, and which elements may be
    /// duplicated or deleted. Save raises <see cref="ValueSaved"/> (Key: the content's id, Text: the XML).
    /// </summary>
    public class XmlDocEditor : UserControl
    {
        private readonly TreeView _tree = new TreeView { Dock = DockStyle.Left, Width = 220, HideSelection = false };
        private readonly DataGridView _attrs = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly ToolStrip _tools = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        private readonly List<IXmlDocEditController> _controllers = new List<IXmlDocEditController>();
        private XmlDocument _doc;
        private object _id;

        public XmlDocEditor()
        {
            // Controls are docked starting from the last one added: the tool strip takes the top,
            // the tree the left, the splitter sits beside the tree, and the grid fills the rest.
            Controls.Add(_attrs);
            Controls.Add(new Splitter { Dock = DockStyle.Left });
            Controls.Add(_tree);
            Controls.Add(_tools);
            _attrs.Columns.Add("Name", "Attribute");
            _attrs.Columns.Add(new DataGridViewComboBoxColumn { Name = "Value", HeaderText = "Value", DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing });
            _attrs.Columns[0].ReadOnly = true;
            // Swallows grid data errors, such as a combo cell value that is not in its list,
            // instead of throwing.
            _attrs.DataError += (s, e) => e.ThrowException = false;
            _attrs.CellValueChanged += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex == 1) WriteAttribute(e.RowIndex); };
            _tree.AfterSelect += (s, e) => ShowAttributes();
            _tools.Items.Add("Save", null, (s, e) => Save());
            _tools.Items.Add("Duplicate", null, (s, e) => Duplicate());
            _tools.Items.Add("Delete", null, (s, e) => Delete());
        }

        public event EventHandler<Tupple> ValueSaved;

        public void AddEditController(IXmlDocEditController controller) { if (controller != null) _controllers.Add(controller); }

        /// <summary>Shows the XML content with the id it is saved under (null content empties the editor).</summary>
        public void SetContent(object id, string xml)
        {
            _id = id;
            _doc = null;
            _tree.Nodes.Clear();
            _attrs.Rows.Clear();
            // Null, empty or blank XML leaves the editor empty, and Save then does nothing.
            if (string.IsNullOrWhiteSpace(xml)) return;
            _doc = new XmlDocument();
            _doc.LoadXml(xml);
            _tree.Nodes.Add(Node(_doc.DocumentElement));
            _tree.Nodes[0].Expand();
        }

        /// <summary>
        /// Controllers match by element name, ignoring case, and several may match one element.
        /// </summary>
        private IEnumerable<IXmlDocEditController> For(XmlElement e) => _controllers.Where(c => string.Equals(c.NodeName, e.Name, StringComparison.OrdinalIgnoreCase));

        private TreeNode Node(XmlElement e)
        {
            var n = new TreeNode(Caption(e)) { Tag = e };
            // Only element children become nodes; text, comments and other node types stay out of
            // the tree.
            foreach (var c in e.ChildNodes.OfType<XmlElement>()) n.Nodes.Add(Node(c));
            return n;
        }

        private string Caption(XmlElement e)
        {
            // The caption comes from the first matching controller marked UseAsTreeNodeName whose
            // attribute the element has; otherwise it is the element name.
            var c = For(e).FirstOrDefault(x => x.UseAsTreeNodeName && e.HasAttribute(x.AttributeName));
            return c != null ? e.GetAttribute(c.AttributeName) : e.Name;
        }

        private XmlElement Current => _tree.SelectedNode?.Tag as XmlElement;

        private void ShowAttributes()
        {
            _attrs.Rows.Clear();
            var e = Current;
            if (e == null) return;
            foreach (XmlAttribute a in e.Attributes)
            {
                int i = _attrs.Rows.Add();
                var row = _attrs.Rows[i];
                row.Cells[0].Value = a.Name;
                var ctl = For(e).FirstOrDefault(c => string.Equals(c.AttributeName, a.Name, StringComparison.OrdinalIgnoreCase));
                // Drop-down values are the first column of the controller's first table. With no
                // controller or no tables, the cell is plain text.
                var items = ctl?.DropdownItems != null && ctl.DropdownItems.Tables.Count > 0 ? ctl.DropdownItems.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToList() : null;
                if (items != null)
                {
                    // The current value is put first when the list lacks it, so the combo can
                    // still show it.
                    if (!items.Contains(a.Value)) items.Insert(0, a.Value);
                    row.Cells[1] = new DataGridViewComboBoxCell { DataSource = items };
                }
                else row.Cells[1] = new DataGridViewTextBoxCell();
                row.Cells[1].Value = a.Value;
                row.Cells[1].ReadOnly = ctl != null && ctl.ReadOnly;
            }
        }

        private void WriteAttribute(int row)
        {
            var e = Current;
            if (e == null) return;
            e.SetAttribute(Convert.ToString(_attrs.Rows[row].Cells[0].Value), Convert.ToString(_attrs.Rows[row].Cells[1].Value));
            // The caption is worked out again because the changed attribute may be the one that
            // names the node.
            _tree.SelectedNode.Text = Caption(e);
        }

        private void Duplicate()
        {
            var e = Current;
            // The root element, whose parent is the document, is never duplicated. An element also
            // needs at least one matching controller that allows it, so an element with no
            // controller cannot be duplicated.
            if (e == null || e.ParentNode is XmlDocument) return;
            if (!For(e).Any(c => c.CanBeDuplicated)) { Utilities.ErrorLogger.Prompt("This item cannot be duplicated."); return; }
            var copy = (XmlElement)e.CloneNode(true);
            e.ParentNode.InsertAfter(copy, e);
            var n = Node(copy);
            // The deep copy goes right after the original in both the XML and the tree, so the
            // tree keeps the document's order.
            _tree.SelectedNode.Parent.Nodes.Insert(_tree.SelectedNode.Index + 1, n);
            _tree.SelectedNode = n;
        }

        private void Delete()
        {
            var e = Current;
            if (e == null || e.ParentNode is XmlDocument) return;
            if (!For(e).Any(c => c.CanBeDeleted)) { Utilities.ErrorLogger.Prompt("This item cannot be deleted."); return; }
            e.ParentNode.RemoveChild(e);
            _tree.SelectedNode.Remove();
        }

        private void Save()
        {
            if (_doc == null) return;
            // EndEdit commits a cell still being typed in, which writes its value into the XML
            // before the XML is read.
            _attrs.EndEdit();
            ValueSaved?.Invoke(this, new Tupple(_id, _doc.OuterXml));
        }
    }
}
