using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace WrappedLibraryWPF
{
    /// <summary>
    /// The form layout designer (WPF in the product; a plain class here, as WPF does not run under Mono):
    /// the fields available and the fields placed on the form, each a name and a label. LayoutSettings is the layout as the
    /// record forms read it (FAP_LayoutForm): &lt;GRID cols rows entryheight entrywidth entrymargin&gt;&lt;FIELD col row field /&gt;...&lt;/GRID&gt;,
    /// the placed fields one under another.
    /// </summary>
    public class LayoutDesigner
    {
        private readonly List<string[]> _available = new List<string[]>();
        private readonly List<string[]> _placed = new List<string[]>();

        public event EventHandler ChangesCleared;

        public event EventHandler ChangesMade;

        /// <summary>The name of the available field selected (null when none).</summary>
        public string SelectedAvailableField { get; set; }

        /// <summary>The placed fields as XML; setting it rebuilds the form and clears the changes.</summary>
        public string LayoutSettings
        {
            get
            {
                return new XElement("GRID", new XAttribute("cols", 1), new XAttribute("rows", _placed.Count), new XAttribute("entryheight", 21),
                    new XAttribute("entrywidth", 300), new XAttribute("entrymargin", 3),
                    _placed.Select((f, i) => new XElement("FIELD", new XAttribute("col", 0), new XAttribute("row", i), new XAttribute("field", f[0]))))
                    .ToString(SaveOptions.DisableFormatting);
            }
            set
            {
                _placed.Clear();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    foreach (XElement f in XElement.Parse(value).Elements().OrderBy(f => (int?)f.Attribute("row") ?? 0))
                    {
                        string name = (string)f.Attribute("field");
                        _placed.Add(new[] { name, _available.Where(a => a[0] == name).Select(a => a[1]).FirstOrDefault() ?? name });
                        _available.RemoveAll(a => a[0] == name);
                    }
                }
                ChangesCleared?.Invoke(this, EventArgs.Empty);
            }
        }

        public void AddAvailableField(string fieldName, string fieldLabel)
        {
            if (!_available.Concat(_placed).Any(f => f[0] == fieldName))
            {
                _available.Add(new[] { fieldName, fieldLabel });
            }
        }

        /// <summary>Changes a field's label wherever it is listed.</summary>
        public void SetFieldLabel(string fieldName, string fieldLabel)
        {
            foreach (string[] f in _available.Concat(_placed).Where(f => f[0] == fieldName))
            {
                f[1] = fieldLabel;
                ChangesMade?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Prints the fields placed on the form.</summary>
        public void Print(string description)
        {
            TextPrinter.Print(description, _placed.Select(f => f[1]).ToList());
        }
    }
}
