/*
 * A printer picker that, at construction, lists the installed printers and selects the one last
 * saved through the static Synchronizer, or else the system default. Later choices are written
 * back to Synchronizer under the "Printer" table and raise ValueChanged. PrinterSetting returns a
 * PrinterSettings object for the chosen name, cached in _settings. The setup button opens the
 * print dialog and adopts the printer and settings picked there.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Library
{
    /// <summary>A choice of the installed printers (the default one first chosen), with a button for the printer's settings.</summary>
    public class PrinterBox : UserControl
    {
        private readonly ComboBox _printers = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
        private readonly Button _setup = new Button { Text = "...", Width = 26, Dock = DockStyle.Right };
        private PrinterSettings _settings;

        public PrinterBox()
        {
            Size = new Size(200, 22);
            Controls.Add(_printers);
            Controls.Add(_setup);
            _printers.SelectedIndexChanged += (s, e) =>
            {
                // Any change of selection drops the cached settings, so they are rebuilt for the
                // new printer.
                _settings = null;
                // While Fill makes the initial selection nothing is saved back; only later changes
                // are remembered.
                if (!_filling && _printers.SelectedItem != null) Synchronizer?.SetFieldList(Table, Text);
                ValueChanged?.Invoke(this, EventArgs.Empty);
            };
            _setup.Click += (s, e) => ShowSetup();
            Fill();
        }

        private const string Table = "Printer";
        /// <summary>
        /// True only during Fill, to tell the control's own initial selection apart from a user's
        /// choice.
        /// </summary>
        private bool _filling;

        /// <summary>Keeps the printer last chosen (its field list for the "Printer" table).</summary>
        public static EventClasses.IFinderSynchrony Synchronizer { get; set; }

        private void Fill()
        {
            _filling = true;
            _printers.Items.Clear();
            try
            {
                foreach (string p in PrinterSettings.InstalledPrinters) _printers.Items.Add(p);
                string saved = Synchronizer?.getFieldList(Table) ?? "";
                // A saved name is used only if that printer is still installed; otherwise the
                // system default printer's name is used.
                string def = saved.Length > 0 && _printers.Items.Contains(saved) ? saved : new PrinterSettings().PrinterName;
                // If that name is not in the list, FirstOrDefault gives null and nothing is
                // selected.
                _printers.SelectedItem = _printers.Items.Cast<string>().FirstOrDefault(p => p == def);
            }
            catch (Exception) { /* no printing system: the list stays empty */ }
            _filling = false;
        }

        public event EventHandler ValueChanged;

        public bool VisibleButton { get { return _setup.Visible; } set { _setup.Visible = value; } }

        /// <summary>The chosen printer's name.</summary>
        public override string Text
        {
            get { return _printers.SelectedItem as string ?? ""; }
            // Names not in the list are ignored and the current choice stays.
            set { int i = _printers.Items.IndexOf(value ?? ""); if (i >= 0) _printers.SelectedIndex = i; }
        }

        /// <summary>The chosen printer's settings (null when no printer is chosen).</summary>
        public PrinterSettings PrinterSetting
        {
            get
            {
                if (_printers.SelectedItem == null) return null;
                // A new object is built only when none is cached or the cached one is for another
                // printer, so changes made to the returned object last while the printer stays the
                // same.
                if (_settings == null || _settings.PrinterName != Text) _settings = new PrinterSettings { PrinterName = Text };
                return _settings;
            }
            set { _settings = value; if (value != null) Text = value.PrinterName; }
        }

        private void ShowSetup()
        {
            // The dialog starts from the current printer's settings, or from defaults when nothing
            // is chosen.
            using (var d = new PrintDialog { PrinterSettings = PrinterSetting ?? new PrinterSettings(), UseEXDialog = true })
                if (d.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // A printer picked in the dialog that is missing from the list is added so it
                    // can be selected.
                    if (!_printers.Items.Contains(d.PrinterSettings.PrinterName)) _printers.Items.Add(d.PrinterSettings.PrinterName);
                    Text = d.PrinterSettings.PrinterName;
                    // Stored after Text is set, because changing the selection clears _settings.
                    _settings = d.PrinterSettings;
                }
        }
    }
}
