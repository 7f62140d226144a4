using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace WrappedLibraryWPF
{
    /// <summary>
    /// A criteria panel (WPF in the product; a plain class here, as WPF does not run under Mono) built from a layout such as
    /// &lt;criteria&gt;&lt;entry type='numeric' label='..' fieldname='Table.Field' isrange='true'&gt;&lt;values from='..' to='..'/&gt;&lt;/entry&gt;&lt;/criteria&gt;;
    /// <see cref="GetValueSql"/> turns the entries' values into a SQL condition.
    /// </summary>
    public class DisplayCriteria
    {
        private static readonly string[] NumericTypes = { "numeric", "popupint", "dropdownbool" };

        /// <summary>Each entry with its from value and its to value (null unless a range).</summary>
        private readonly List<Tuple<XElement, string, string>> _entries = new List<Tuple<XElement, string, string>>();

        /// <summary>The user asked to run with the criteria entered.</summary>
        public event EventHandler ExecuteRequested;

        /// <summary>The host's data access (record look-ups).</summary>
        public object Controller { get; private set; }

        public void InitializeUI(object controller, string layoutXml)
        {
            Controller = controller;
            _entries.Clear();
            XElement root = XElement.Parse(layoutXml);
            foreach (XElement entry in root.Elements("entry"))
            {
                bool range = string.Equals((string)entry.Attribute("isrange"), "true", StringComparison.OrdinalIgnoreCase);
                XElement values = entry.Element("values");
                string from = values == null ? string.Empty : (string)values.Attribute("from") ?? string.Empty;
                string to = range ? (values == null ? string.Empty : (string)values.Attribute("to") ?? string.Empty) : null;
                _entries.Add(Tuple.Create(entry, from, to));
            }
        }

        /// <summary>The condition for every entry with a value, joined with AND (empty when none).</summary>
        public string GetValueSql()
        {
            var parts = new List<string>();
            foreach (var e in _entries)
            {
                string field = (string)e.Item1.Attribute("fieldname");
                bool numeric = NumericTypes.Contains(((string)e.Item1.Attribute("type") ?? string.Empty).ToLowerInvariant());
                string from = e.Item2.Trim();
                string to = e.Item3 == null ? string.Empty : e.Item3.Trim();
                if (string.IsNullOrEmpty(field) || (from.Length == 0 && to.Length == 0))
                {
                    continue;
                }
                string type = ((string)e.Item1.Attribute("type") ?? string.Empty).ToLowerInvariant();
                if (type == "multinumeric" || type == "multitext")
                {
                    // Several values delimited by semicolons: any one of them (numbers only in a numeric list).
                    string[] values = from.Split(';').Select(v => v.Trim()).Where(v => v.Length > 0 && (type == "multitext" || decimal.TryParse(v, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal n))).ToArray();
                    parts.Add(values.Length == 0 ? string.Format("{0} = {1}", field, type == "multitext" ? "''" : "0")
                        : "(" + string.Join(" OR ", values.Select(v => string.Format("{0} = {1}", field, Literal(v, type == "multinumeric")))) + ")");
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
