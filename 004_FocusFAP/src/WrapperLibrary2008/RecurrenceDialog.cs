/*
 * Shows a small modal form for picking a repeat frequency, an interval and an optional count, and
 * converts between that form and RRULE text. The private constructor builds the controls, then
 * reads FREQ, INTERVAL and COUNT out of the rule it is given. Edit shows the form and writes a new
 * rule from the three controls alone, so any other parts of the incoming rule are not carried
 * over. UnitOf turns a frequency into the unit word used when a rule is put into plain words.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace WrapperLibrary2008
{
    /// <summary>The calendar's recurrence editor: frequency, interval and an optional count, as an RRULE.</summary>
    internal sealed class RecurrenceDialog : Form
    {
        /// <summary>
        /// Index 0 stands for no recurrence: Edit returns an empty string for it, and the
        /// constructor never selects it from rule text.
        /// </summary>
        private static readonly string[] Frequencies = { "(none)", "DAILY", "WEEKLY", "MONTHLY", "YEARLY" };
        private readonly ComboBox _freq = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 110, Top = 12, Width = 150 };
        private readonly NumericUpDown _interval = new NumericUpDown { Minimum = 1, Maximum = 999, Left = 110, Top = 44, Width = 80 };
        private readonly NumericUpDown _count = new NumericUpDown { Minimum = 0, Maximum = 9999, Left = 110, Top = 76, Width = 80 };

        private RecurrenceDialog(string rule)
        {
            Text = "Recurrence";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(290, 150);
            _freq.Items.AddRange(Frequencies.Select(f => (object)f).ToArray());
            _freq.SelectedIndex = 0;
            Controls.Add(new Label { Text = "Repeats", Left = 12, Top = 15, Width = 90 });
            Controls.Add(new Label { Text = "Every", Left = 12, Top = 47, Width = 90 });
            Controls.Add(new Label { Text = "Times (0 = no end)", Left = 12, Top = 79, Width = 98 });
            Controls.Add(_freq);
            Controls.Add(_interval);
            Controls.Add(_count);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 110, Top = 112 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 195, Top = 112 };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            // Each part is split at '=' and any part without exactly one '=' is skipped; keys and
            // frequency names are matched without regard to case, so "freq=weekly" selects WEEKLY.
            foreach (string part in (rule ?? string.Empty).Split(';'))
            {
                string[] kv = part.Split('=');
                if (kv.Length != 2) continue;
                int n;
                switch (kv[0].Trim().ToUpperInvariant())
                {
                    case "FREQ":
                        int i = Array.IndexOf(Frequencies, kv[1].Trim().ToUpperInvariant());
                        if (i > 0) _freq.SelectedIndex = i;
                        break;
                    case "INTERVAL":
                        // Values are clamped because setting a NumericUpDown Value outside
                        // Minimum..Maximum throws; INTERVAL=5000 shows 999, while INTERVAL=0 or an
                        // unparsable value keeps the default 1.
                        if (int.TryParse(kv[1], out n) && n >= 1) _interval.Value = Math.Min(n, 999);
                        break;
                    case "COUNT":
                        if (int.TryParse(kv[1], out n) && n >= 0) _count.Value = Math.Min(n, 9999);
                        break;
                }
            }
        }

        /// <summary>The RRULE chosen, "" for no recurrence, or null when cancelled.</summary>
        internal static string Edit(IWin32Window owner, string rule)
        {
            using (var dlg = new RecurrenceDialog(rule))
            {
                if (dlg.ShowDialog(owner) != DialogResult.OK)
                {
                    return null;
                }
                if (dlg._freq.SelectedIndex <= 0)
                {
                    return string.Empty;
                }
                // For example, WEEKLY every 2 with 0 times gives "FREQ=WEEKLY;INTERVAL=2", and
                // with 5 times it gives "FREQ=WEEKLY;INTERVAL=2;COUNT=5"; 0 is left out because
                // the form labels it as no end.
                string result = "FREQ=" + Frequencies[dlg._freq.SelectedIndex] + ";INTERVAL=" + (int)dlg._interval.Value;
                if (dlg._count.Value > 0)
                {
                    result += ";COUNT=" + (int)dlg._count.Value;
                }
                return result;
            }
        }

        /// <summary>The unit word of an RRULE frequency ("week" for WEEKLY).</summary>
        internal static string UnitOf(string freq)
        {
            // Null is treated as empty, and anything other than the four frequencies yields
            // "time".
            switch ((freq ?? string.Empty).ToUpperInvariant())
            {
                case "DAILY": return "day";
                case "WEEKLY": return "week";
                case "MONTHLY": return "month";
                case "YEARLY": return "year";
                default: return "time";
            }
        }
    }
}
