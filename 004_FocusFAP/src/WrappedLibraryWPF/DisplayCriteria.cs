using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

namespace WrappedLibraryWPF
{
    /// <summary>
    /// A criteria panel (WPF, not run here) built from a layout such as
    /// &lt;criteria&gt;&lt;entry type='numeric' label='..' fieldname='Table.Field' isrange='true'&gt;&lt;values from='..' to='..'/&gt;&lt;/entry&gt;&lt;/criteria&gt;;
    /// <see cref="GetValueSql"/> turns the values entered into a SQL condition.
    /// </summary>
    public class DisplayCriteria : UserControl
    {
        private static readonly string[] NumericTypes = { "numeric", "popupint", "dropdownbool" };
        private readonly StackPanel _panel = new StackPanel();
        private readonly List<Tuple<XElement, TextBox, TextBox>> _entries = new List<Tuple<XElement, TextBox, TextBox>>();

        public DisplayCriteria()
        {
            Content = new ScrollViewer { Content = _panel };
        }

        /// <summary>The user asked to run with the criteria entered.</summary>
        public event EventHandler ExecuteRequested;

        /// <summary>The host's data access (record look-ups).</summary>
        public object Controller { get; private set; }

        public void InitializeUI(object controller, string layoutXml)
        {
            Controller = controller;
            _panel.Children.Clear();
            _entries.Clear();
            XElement root = XElement.Parse(layoutXml);
            foreach (XElement entry in root.Elements("entry"))
            {
                bool range = string.Equals((string)entry.Attribute("isrange"), "true", StringComparison.OrdinalIgnoreCase);
                XElement values = entry.Element("values");
                var from = new TextBox { Width = 140, Margin = new Thickness(2), Text = values == null ? string.Empty : (string)values.Attribute("from") ?? string.Empty };
                var to = range ? new TextBox { Width = 140, Margin = new Thickness(2), Text = values == null ? string.Empty : (string)values.Attribute("to") ?? string.Empty } : null;
                var row = new StackPanel { Orientation = Orientation.Horizontal };
                row.Children.Add(new Label { Content = (string)entry.Attribute("label"), Width = 160 });
                row.Children.Add(from);
                if (to != null)
                {
                    row.Children.Add(new Label { Content = "to" });
                    row.Children.Add(to);
                }
                _panel.Children.Add(row);
                _entries.Add(Tuple.Create(entry, from, to));
            }
            var run = new Button { Content = "Execute", HorizontalAlignment = HorizontalAlignment.Left, Margin = new Thickness(4) };
            run.Click += (s, e) => ExecuteRequested?.Invoke(this, EventArgs.Empty);
            _panel.Children.Add(run);
        }

        /// <summary>The condition for every entry with a value, joined with AND (empty when none).</summary>
        public string GetValueSql()
        {
            var parts = new List<string>();
            foreach (var e in _entries)
            {
                string field = (string)e.Item1.Attribute("fieldname");
                bool numeric = NumericTypes.Contains(((string)e.Item1.Attribute("type") ?? string.Empty).ToLowerInvariant());
                string from = e.Item2.Text.Trim();
                string to = e.Item3 == null ? string.Empty : e.Item3.Text.Trim();
                if (string.IsNullOrEmpty(field) || (from.Length == 0 && to.Length == 0))
                {
                    continue;
                }
                if (from.Length > 0 && to.Length > 0)
                {
                    parts.Add(string.Format("{0} BETWEEN {1} AND {2}", field, Literal(from, numeric), Literal(to, numeric)));
                }
                else if (e.Item3 != null)
                {
                    parts.Add(from.Length > 0 ? string.Format("{0} >= {1}", field, Literal(from, numeric)) : string.Format("{0} <= {1}", field, Literal(to, numeric)));
                }
                else
                {
                    parts.Add(string.Format("{0} = {1}", field, Literal(from, numeric)));
                }
            }
            return string.Join(" AND ", parts);
        }

        private static string Literal(string value, bool numeric)
        {
            if (numeric)
            {
                decimal d;
                if (!decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                {
                    throw new FormatException("'" + value + "' is not a number.");
                }
                return d.ToString(CultureInfo.InvariantCulture);
            }
            return "'" + value.Replace("'", "''") + "'";
        }
    }
}
