/*
 * Lays out a vertical column of EntryPack fields from a fragment of ENTRY elements. Entries nested
 * inside another entry are placed below it with an extra 16-pixel indent. Setting SettingsXML
 * disposes every existing field and rebuilds them from the XML. Three maps tie the fields
 * together: _entries by name (case ignored), _children from an entry to the entries directly
 * inside it, and _optionGroups from each option to the options at its own level. After every value
 * change, Chosen clears rival options and EnableChildren walks down the nesting to enable or
 * disable the contained fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using EventClasses;
using InputPrompt;

namespace Library
{
    /// <summary>
    /// A panel of entry fields described by XML: &lt;ENTRY name entrytype caption value [readonly] [listtype]
    /// [lookuptable lookupfields]&gt; per field, entrytype an <see cref="EntryPack.xEnty"/>. An ENTRY inside an option or
    /// check box is enabled only while that box is ticked; options next to each other exclude one another. Drop-downs
    /// ask their items through <see cref="FillComboRequest"/> (sender: the field, Key: its listtype, Text: its name);
    /// finders run their query through <see cref="QueryDatabase"/>. Enter in a field raises <see cref="EnterKeyPressed"/>.
    /// </summary>
    public class CustomWin : Panel
    {
        private readonly Dictionary<string, EntryPack> _entries = new Dictionary<string, EntryPack>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<EntryPack, List<EntryPack>> _children = new Dictionary<EntryPack, List<EntryPack>>();
        private readonly Dictionary<EntryPack, List<EntryPack>> _optionGroups = new Dictionary<EntryPack, List<EntryPack>>();
        private string _xml = "";
        /// <summary>
        /// The y position of the next field. Each field adds its height plus a 3-pixel gap.
        /// </summary>
        private int _top;

        public event EventHandler ValueChanged;
        public event EventHandler<Tupple> FillComboRequest;
        public event EventHandler<Finder_Event> QueryDatabase;
        public event EventHandler EnterKeyPressed;

        public string SettingsXML
        {
            get { return _xml; }
            set { _xml = value ?? ""; Build(); }
        }

        /// <summary>
        /// Maps the numeric entrytype to the editor kind, and numbers not listed here become Text.
        /// An entrytype that does not parse is read as 0.
        /// </summary>
        private static EntryType KindOf(int entryType)
        {
            switch ((EntryPack.xEnty)entryType)
            {
                case EntryPack.xEnty.SELECTBOX: case EntryPack.xEnty.BLANK_SELECTBOX: return EntryType.DropDown;
                case EntryPack.xEnty.LONG: return EntryType.Numeric;
                case EntryPack.xEnty.DATE: case EntryPack.xEnty.DATE_RANGE: return EntryType.Date;
                case EntryPack.xEnty.DECIMAL: return EntryType.Decimal;
                case EntryPack.xEnty.CHECK: case EntryPack.xEnty.OPTION: return EntryType.CheckBox;
                case EntryPack.xEnty.FINDER: return EntryType.Finder;
                default: return EntryType.Text;
            }
        }

        private void Build()
        {
            SuspendLayout();
            // Old fields are taken off the panel and disposed before the maps are cleared.
            foreach (var e in _entries.Values) { Controls.Remove(e); e.Dispose(); }
            _entries.Clear();
            _children.Clear();
            _optionGroups.Clear();
            _top = Padding.Top;
            if (_xml.Trim().Length > 0)
            {
                var doc = new XmlDocument();
                // Wrapping the text in ENTRIES lets the setting hold several top-level ENTRY
                // elements, which alone would not form one XML document.
                doc.LoadXml("<ENTRIES>" + _xml + "</ENTRIES>");
                Add(doc.DocumentElement, null, 0);
            }
            ResumeLayout();
        }

        /// <summary>
        /// Called recursively: owner is the entry whose element holds parent, and indent grows by
        /// 16 for each level.
        /// </summary>
        private void Add(XmlElement parent, EntryPack owner, int indent)
        {
            var options = new List<EntryPack>();
            // SelectNodes("ENTRY") returns only direct children, so each level handles its own
            // entries and recurses for deeper ones.
            foreach (XmlElement x in parent.SelectNodes("ENTRY"))
            {
                int kind;
                int.TryParse(x.GetAttribute("entrytype"), out kind);
                // The width fills the client width minus padding and indent, and is never below
                // 100. Anchoring to both sides keeps the field stretching with the panel.
                var ep = new EntryPack
                {
                    Name = x.GetAttribute("name"), FieldType = KindOf(kind), LabelText = x.GetAttribute("caption"), EditorLeftMargin = 130,
                    Left = Padding.Left + indent, Top = _top, Width = Math.Max(100, ClientSize.Width - Padding.Horizontal - indent), Height = 22,
                    Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right,
                    DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList
                };
                if (ep.Kind == EntryKind.Finder)
                {
                    // lookupfields is comma-separated: the first two names go to LookupField1 and
                    // LookupField2, and the rest to LookupOtherFields. For example, "Code, Name,
                    // City" gives Code, Name and [City]. A missing attribute leaves all of them
                    // empty.
                    var fields = x.GetAttribute("lookupfields").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(f => f.Trim()).ToArray();
                    ep.LookupTable = x.GetAttribute("lookuptable");
                    ep.LookupField1 = fields.FirstOrDefault() ?? "";
                    ep.LookupField2 = fields.Skip(1).FirstOrDefault() ?? "";
                    ep.LookupOtherFields = fields.Skip(2).ToArray();
                    // The finder's queries are raised again from this panel, with the finder as
                    // sender.
                    ep.QueryDatabase += (s, e) => QueryDatabase?.Invoke(s, e);
                }
                // A repeated name replaces the earlier map entry, while both fields stay on the
                // panel.
                _entries[ep.Name] = ep;
                Controls.Add(ep);
                _top += ep.Height + 3;
                if (ep.Kind == EntryKind.DropDown)
                {
                    // A blank select box gets an empty first item before the host fills in the
                    // rest.
                    if ((EntryPack.xEnty)kind == EntryPack.xEnty.BLANK_SELECTBOX) ep.AddItem("", "");
                    // Raised before the stored value is applied, so the host's handler fills the
                    // list first.
                    FillComboRequest?.Invoke(ep, new Tupple(x.GetAttribute("listtype"), ep.Name));
                }
                // Set before the ValueChanged handler is attached below, so loading the values
                // runs no Chosen and raises no change events.
                ep.Value = x.GetAttribute("value");
                ep.ReadOnly = string.Equals(x.GetAttribute("readonly"), "true", StringComparison.OrdinalIgnoreCase);
                ep.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) EnterKeyPressed?.Invoke(this, EventArgs.Empty); };
                // Options at the same level share one list object, and each option's map entry
                // points to that shared list.
                if ((EntryPack.xEnty)kind == EntryPack.xEnty.OPTION) { options.Add(ep); _optionGroups[ep] = options; }
                if (owner != null) { if (!_children.ContainsKey(owner)) _children[owner] = new List<EntryPack>(); _children[owner].Add(ep); }
                // Nested entries are added straight after their owner, so _top already places them
                // beneath it.
                Add(x, ep, indent + 16);
                ep.ValueChanged += (s, e) =>
                {
                    Chosen((EntryPack)s);
                    ValueChanged?.Invoke(s, e);
                };
            }
            // Once a level is built, the contents of each option are enabled to match its tick.
            foreach (var o in options) EnableChildren(o);
            // At the top level, every owner is refreshed once the whole tree exists.
            if (owner == null) foreach (var e in _children.Keys.ToList()) EnableChildren(e);
        }

        /// <summary>A ticked option clears the other options of its group; boxes enable the entries inside them.</summary>
        private void Chosen(EntryPack me)
        {
            List<EntryPack> group;
            // Only a newly ticked option clears its group; unticking one leaves the others as they
            // are.
            if (_optionGroups.TryGetValue(me, out group) && me.BooleanValue)
                foreach (var o in group.Where(o => o != me && o.BooleanValue)) { o.BooleanValue = false; EnableChildren(o); }
            EnableChildren(me);
        }

        private void EnableChildren(EntryPack owner)
        {
            List<EntryPack> kids;
            if (!_children.TryGetValue(owner, out kids)) return;
            // Only check-box kinds gate their contents, and options count as such because KindOf
            // maps them to CheckBox. Any other owner enables its contents.
            bool on = owner.Kind != EntryKind.CheckBox || owner.BooleanValue;
            // A disabled owner disables everything below it, at every depth.
            foreach (var k in kids) { k.Enabled = on && owner.Enabled; EnableChildren(k); }
        }

        /// <summary>
        /// A name with no entry reads as "".
        /// </summary>
        public string getEntryValue(string name) { EntryPack e; return _entries.TryGetValue(name, out e) ? e.Value : ""; }

        /// <summary>Sets the entry's value; a name with no entry in the current settings is passed over, as getEntryValue reads it as "".</summary>
        public void setEntryValue(string name, object value)
        {
            EntryPack e;
            if (!_entries.TryGetValue(name, out e)) return;
            // Dates are written with DateTime.ToString in the current culture's format. Other
            // values go through Convert.ToString, and null gives "".
            e.Value = value is DateTime d ? d.ToString() : Convert.ToString(value);
            // Chosen is called directly so option groups and enabling follow the new value.
            Chosen(e);
        }
    }
}
