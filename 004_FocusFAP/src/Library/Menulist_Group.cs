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
    /// A set of typed values, such as a contact's phone numbers by kind (Home, Work, ...): a drop-down of the kinds
    /// (a new kind may be typed) beside the value of the chosen kind. Each item's Key is the kind, its Text the value.
    /// </summary>
    public class Menulist_Group : UserControl
    {
        private readonly ComboBox _kinds = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
        private readonly TextBox _value = new TextBox();
        private readonly List<Tupple> _items = new List<Tupple>();
        private Orientation _orientation = Orientation.Horizontal;
        private bool _single = true, _loading;

        public Menulist_Group()
        {
            Size = new Size(260, 24);
            Controls.Add(_kinds);
            Controls.Add(_value);
            _kinds.SelectedIndexChanged += (s, e) => ShowCurrent();
            _kinds.Leave += (s, e) => ShowCurrent();
            _value.TextChanged += (s, e) =>
            {
                if (_loading) return;
                string kind = _kinds.Text.Trim();
                if (kind.Length == 0) return;
                var t = _items.FirstOrDefault(i => string.Equals(Convert.ToString(i.Key), kind, StringComparison.OrdinalIgnoreCase));
                if (t == null) { t = new Tupple(kind, ""); _items.Add(t); _kinds.Items.Add(kind); }
                t.Text = _value.Text;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            };
            LayoutParts();
        }

        public event EventHandler ValueChanged;

        /// <summary>Vertical puts the value (several lines) under the kinds; horizontal beside them.</summary>
        public Orientation Orientation { get { return _orientation; } set { _orientation = value; LayoutParts(); } }

        /// <summary>True for one-line values, false for values of several lines.</summary>
        public bool SingleEntry { get { return _single; } set { _single = value; _value.Multiline = !value || _orientation == Orientation.Vertical; LayoutParts(); } }

        /// <summary>The kinds with their values (a null array counts as none).</summary>
        public Tupple[] ValueList
        {
            get { return _items.Where(t => !string.IsNullOrEmpty(t.Text)).ToArray(); }
            set
            {
                _items.Clear();
                if (value != null) _items.AddRange(value.Where(t => t != null).Select(t => new Tupple(t.Key, t.Text)));
                _kinds.Items.Clear();
                foreach (var t in _items) _kinds.Items.Add(Convert.ToString(t.Key));
                if (_kinds.Items.Count > 0) _kinds.SelectedIndex = 0; else { _kinds.Text = ""; ShowCurrent(); }
            }
        }

        /// <summary>Loads the kinds and values from the first table (first column the kind, second the value).</summary>
        public void SetupValueList(DataSet data)
        {
            var t = data != null && data.Tables.Count > 0 ? data.Tables[0] : null;
            ValueList = t == null ? null : t.Rows.Cast<DataRow>().Select(r => new Tupple(Convert.ToString(r[0]), t.Columns.Count > 1 ? Convert.ToString(r[1]) : "")).ToArray();
        }

        /// <summary>The value of a kind ("" when it has none).</summary>
        public string getItemValue(string kind) => _items.FirstOrDefault(i => string.Equals(Convert.ToString(i.Key), kind, StringComparison.OrdinalIgnoreCase))?.Text ?? "";

        private void ShowCurrent()
        {
            _loading = true;
            _value.Text = getItemValue(_kinds.Text.Trim());
            _loading = false;
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutParts(); }

        private void LayoutParts()
        {
            int kw = Math.Min(110, Width / 3);
            if (_orientation == Orientation.Vertical)
            {
                _kinds.SetBounds(0, 0, Math.Max(60, kw), _kinds.PreferredHeight);
                _value.Multiline = true;
                _value.SetBounds(0, _kinds.Bottom + 2, Width, Math.Max(20, Height - _kinds.Bottom - 2));
            }
            else
            {
                _kinds.SetBounds(0, 0, kw, _kinds.PreferredHeight);
                _value.SetBounds(kw + 4, 0, Math.Max(20, Width - kw - 4), _value.Multiline ? Math.Max(20, Height) : _value.PreferredHeight);
            }
        }
    }
}
