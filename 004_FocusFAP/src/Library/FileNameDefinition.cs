using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Library
{
    /// <summary>
    /// Defines how generated file names (or references) are made: a prefix, then any of the calendar date, Julian
    /// date, ordinal date and a sequence number, then the extension. <see cref="Value"/> is the pattern, e.g.
    /// "INV[CALENDAR_DATE][SEQUENCE_NUMBER].csv".
    /// </summary>
    public class FileNameDefinition : UserControl
    {
        public const string CalendarDateTag = "[CALENDAR_DATE]", JulianDateTag = "[JULIAN_DATE]", OrdinalDateTag = "[ORDINAL_DATE]", SequenceTag = "[SEQUENCE_NUMBER]";

        private readonly TextBox _prefix = new TextBox { Width = 120 };
        private readonly TextBox _ext = new TextBox { Width = 50 };
        private readonly CheckBox _calendar = Box("Calendar date"), _julian = Box("Julian date"), _ordinal = Box("Ordinal date"), _sequence = Box("Sequence number");
        private readonly GroupBox _options = new GroupBox { Text = "Options" };
        private readonly Label _preview = new Label { AutoSize = true, ForeColor = SystemColors.GrayText };
        private bool _loading;

        private static CheckBox Box(string text) => new CheckBox { Text = text, AutoSize = true };

        public FileNameDefinition()
        {
            Size = new Size(360, 150);
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28, WrapContents = false };
            top.Controls.AddRange(new Control[] { new Label { Text = "Prefix:", AutoSize = true, Margin = new Padding(3, 6, 3, 0) }, _prefix, new Label { Text = "Extension:", AutoSize = true, Margin = new Padding(3, 6, 3, 0) }, _ext });
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            flow.Controls.AddRange(new Control[] { _calendar, _julian, _ordinal, _sequence });
            _options.Controls.Add(flow);
            _options.Dock = DockStyle.Fill;
            _preview.Dock = DockStyle.Bottom;
            Controls.Add(_options);
            Controls.Add(_preview);
            Controls.Add(top);
            foreach (Control c in new Control[] { _prefix, _ext }) c.TextChanged += (s, e) => Changed();
            foreach (var c in new[] { _calendar, _julian, _ordinal, _sequence }) c.CheckedChanged += (s, e) => Changed();
            Changed();
        }

        public event EventHandler ValueChanged;

        private void Changed()
        {
            _preview.Text = Value;
            if (!_loading) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public string Prefix { get { return _prefix.Text; } set { _prefix.Text = value ?? ""; } }
        public string Extension { get { return _ext.Text.TrimStart('.'); } set { _ext.Text = (value ?? "").TrimStart('.'); } }
        public bool UseCalendarDate { get { return _calendar.Checked; } set { _calendar.Checked = value; } }
        public bool UseJulianDate { get { return _julian.Checked; } set { _julian.Checked = value; } }
        public bool UseOrdinalDate { get { return _ordinal.Checked; } set { _ordinal.Checked = value; } }
        public bool UseSequenceNumbers { get { return _sequence.Checked; } set { _sequence.Checked = value; } }
        public int PrefixMaximumLength { get { return _prefix.MaxLength; } set { _prefix.MaxLength = value > 0 ? value : 32767; } }
        public int PrefixBoxWidth { get { return _prefix.Width; } set { _prefix.Width = value; } }
        public bool OptionsBorder { get { return _options.Text.Length > 0; } set { _options.Text = value ? "Options" : ""; } }
        public bool EnabledExtension { get { return _ext.Enabled; } set { _ext.Enabled = value; } }
        public bool EnabledJulianDate { get { return _julian.Enabled; } set { _julian.Enabled = value; } }
        public bool EnabledOrdinalDate { get { return _ordinal.Enabled; } set { _ordinal.Enabled = value; } }
        public bool EnabledSequenceNumbers { get { return _sequence.Enabled; } set { _sequence.Enabled = value; } }
        public bool VisibleExtension { get { return _ext.Visible; } set { _ext.Visible = value; } }
        public bool VisibleCalendarDate { get { return _calendar.Visible; } set { _calendar.Visible = value; } }
        public bool VisibleJulianDate { get { return _julian.Visible; } set { _julian.Visible = value; } }
        public bool VisibleOrdinalDate { get { return _ordinal.Visible; } set { _ordinal.Visible = value; } }
        public bool VisibleSequenceNumbers { get { return _sequence.Visible; } set { _sequence.Visible = value; } }

        /// <summary>The pattern: prefix, the chosen tags in order, "." and the extension. Setting it sets the parts.</summary>
        public string Value
        {
            get
            {
                var sb = new StringBuilder(Prefix);
                if (UseCalendarDate) sb.Append(CalendarDateTag);
                if (UseJulianDate) sb.Append(JulianDateTag);
                if (UseOrdinalDate) sb.Append(OrdinalDateTag);
                if (UseSequenceNumbers) sb.Append(SequenceTag);
                return sb.Append('.').Append(Extension).ToString();
            }
            set
            {
                _loading = true;
                string v = value ?? "";
                int dot = v.LastIndexOf('.');
                Extension = dot >= 0 ? v.Substring(dot + 1) : "";
                string body = dot >= 0 ? v.Substring(0, dot) : v;
                UseCalendarDate = body.Contains(CalendarDateTag);
                UseJulianDate = body.Contains(JulianDateTag);
                UseOrdinalDate = body.Contains(OrdinalDateTag);
                UseSequenceNumbers = body.Contains(SequenceTag);
                int tag = body.IndexOf('[');
                Prefix = tag >= 0 ? body.Substring(0, tag) : body;
                _loading = false;
                Changed();
            }
        }
    }
}
