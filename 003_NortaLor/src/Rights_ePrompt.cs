/*
 * Collects a sales type and a list of files, passes both to subscribers through ImportSalesFiles,
 * then closes its hosting form. The list box is the only store of chosen names. FileNames reads it
 * and rewrites it, and the Import button is enabled only while the list holds at least one name.
 * Browsing appends new names to the current ones and drops duplicates.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The prompt of the rights royalty-in screen: the kind of electronic sales (rights or publishing) and the sales files
    /// (comma-separated lines of ISBN, quantity and amount) to import; Import raises ImportSalesFiles with them and closes.
    /// </summary>
    public class Rights_ePrompt : UserControl
    {
        private readonly RadioButton optRights = new RadioButton { Text = "Electronic rights sales", Checked = true, AutoSize = true };
        private readonly RadioButton optPub = new RadioButton { Text = "Electronic publishing sales", AutoSize = true };
        private readonly ListBox lstFiles = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true };
        private readonly Button btnBrowse = new Button { Text = "Add files...", AutoSize = true };
        /// <summary>
        /// Import starts disabled, and only the FileNames setter turns it on.
        /// </summary>
        private readonly Button btnImport = new Button { Text = "Import", AutoSize = true, Enabled = false };

        public Rights_ePrompt()
        {
            this.Name = "Rights_ePrompt";
            FlowLayoutPanel kinds = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 28 };
            kinds.Controls.AddRange(new Control[] { optRights, optPub });
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnImport, btnBrowse });
            Controls.Add(lstFiles);
            Controls.Add(kinds);
            Controls.Add(buttons);
            btnBrowse.Click += btnBrowse_Click;
            btnImport.Click += btnImport_Click;
        }

        /// <summary>Raised with the sales files to import.</summary>
        internal event EventHandler<ePromptEvent> ImportSalesFiles;

        /// <summary>The files chosen.</summary>
        internal string[] FileNames
        {
            // The cast to string holds because items only enter the list through the setter, as
            // strings.
            get { return lstFiles.Items.Cast<string>().ToArray(); }
            set
            {
                lstFiles.Items.Clear();
                // A null value clears the list.
                lstFiles.Items.AddRange((value ?? new string[0]).Cast<object>().ToArray());
                // Import follows the count, so setting an empty array disables it again.
                btnImport.Enabled = lstFiles.Items.Count > 0;
            }
        }

        /// <summary>The kind of electronic sales chosen.</summary>
        internal eSalesTypes SalesType
        {
            // Any state other than the publishing option being checked reads as eRights.
            get { return optPub.Checked ? eSalesTypes.ePub : eSalesTypes.eRights; }
            // ePub checks the publishing option, and every other value checks the rights option.
            set { optPub.Checked = value == eSalesTypes.ePub; optRights.Checked = value != eSalesTypes.ePub; }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The existing names come first and the new ones after. Distinct keeps the first
            // occurrence, so a list of a.csv plus a choice of b.csv and a.csv gives a.csv, b.csv.
            // The comparison is case-sensitive, so A.csv and a.csv are both kept.
            FileNames = FileNames.Concat(SharedRoutines.getFilesToOpen(new[] { "Sales files|*.csv;*.txt" }, SharedRoutines.CSVImportPath, "Electronic sales files...")).Distinct().ToArray();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The event is raised before the close. With no subscriber nothing is raised, but the
            // form still closes.
            ImportSalesFiles?.Invoke(this, new ePromptEvent(SalesType, FileNames));
            // When the control has no hosting form, nothing is closed.
            FindForm()?.Close();
        }
    }
}
