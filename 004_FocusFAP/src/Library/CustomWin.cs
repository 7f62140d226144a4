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
    /// A panel of entry fields described by XML: &lt;ENTRY name='..' entrytype='n' caption='..' value='..' readonly='true' /&gt;
    /// per field, entrytype 0 text, 1 drop-down, 2 whole number, 3 date, 4 decimal, 5 check box. Each drop-down asks
    /// its items through <see cref="FillComboRequest"/> (sender: the field); field changes raise <see cref="ValueChanged"/>.
    /// </summary>
    public class CustomWin : Panel
    {
        private static readonly EntryType[] Kinds = { EntryType.Text, EntryType.DropDown, EntryType.Numeric, EntryType.Date, EntryType.Decimal, EntryType.CheckBox };
        private readonly Dictionary<string, EntryPack> _entries = new Dictionary<string, EntryPack>(StringComparer.OrdinalIgnoreCase);
        private string _xml = "";

        public event EventHandler ValueChanged;
        public event EventHandler<Tupple> FillComboRequest;

        public string SettingsXML
        {
            get { return _xml; }
            set { _xml = value ?? ""; Build(); }
        }

        private void Build()
        {
            SuspendLayout();
            foreach (var e in _entries.Values) { Controls.Remove(e); e.Dispose(); }
            _entries.Clear();
            if (_xml.Trim().Length > 0)
            {
                var doc = new XmlDocument();
                doc.LoadXml("<ENTRIES>" + _xml + "</ENTRIES>");
                int top = Padding.Top;
                foreach (XmlElement x in doc.DocumentElement.SelectNodes("ENTRY"))
                {
                    int kind;
                    int.TryParse(x.GetAttribute("entrytype"), out kind);
                    var ep = new EntryPack
                    {
                        Name = x.GetAttribute("name"), FieldType = kind >= 0 && kind < Kinds.Length ? Kinds[kind] : EntryType.Text,
                        LabelText = x.GetAttribute("caption"), EditorLeftMargin = 110, Left = Padding.Left, Top = top,
                        Width = Math.Max(100, ClientSize.Width - Padding.Horizontal), Height = 22, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right,
                        DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList
                    };
                    _entries[ep.Name] = ep;
                    Controls.Add(ep);
                    if (ep.Kind == EntryKind.DropDown) FillComboRequest?.Invoke(ep, new Tupple(ep.Name, ep.LabelText));
                    ep.Value = x.GetAttribute("value");
                    ep.ReadOnly = string.Equals(x.GetAttribute("readonly"), "true", StringComparison.OrdinalIgnoreCase);
                    ep.ValueChanged += (s, e) => ValueChanged?.Invoke(s, e);
                    top += ep.Height + 3;
                }
            }
            ResumeLayout();
        }

        public string getEntryValue(string name) { EntryPack e; return _entries.TryGetValue(name, out e) ? e.Value : ""; }

        public void setEntryValue(string name, string value)
        {
            EntryPack e;
            if (!_entries.TryGetValue(name, out e)) throw new ArgumentException("No entry named '" + name + "'.", nameof(name));
            e.Value = value;
        }
    }
}
