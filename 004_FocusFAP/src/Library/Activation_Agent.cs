/*
 * Shows a licence panel: a grid with company, contact and code boxes and an Activate button on
 * top, and a label below listing edition, level, users, expiry and modules. The licence properties
 * are plain values, and the label is rebuilt only by ShowDetails. ShowDetails runs at
 * construction, when ModuleDescriptions is set and after an accepted code, so setting the other
 * properties alone does not refresh the label. Activate checks the trimmed company and the code
 * through a FAP_Registry and, on success, copies expiry, users and level back from it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Utilities;

namespace Library
{
    /// <summary>
    /// The licence page: the licensed company, contact, edition, level, users, expiry and modules, and a box to enter
    /// an activation code. Codes are checked by <see cref="FAPRegistry"/> (which refuses every code here); the code
    /// entered is kept.
    /// </summary>
    public class Activation_Agent : UserControl
    {
        private readonly TextBox _company = new TextBox(), _contact = new TextBox(), _code = new TextBox();
        private readonly Label _details = new Label { AutoSize = false, Dock = DockStyle.Fill };
        private readonly Button _activate = new Button { Text = "Activate", AutoSize = true };
        private string _modules = "";

        public Activation_Agent()
        {
            Size = new Size(334, 453);
            var grid = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(4) };
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            int row = 0;
            // One label-and-box row is added per entry, and row counts up, so the Activate button
            // lands in column 1 of row 3, below the code box.
            foreach (var p in new[] { Tuple.Create("Company:", (Control)_company), Tuple.Create("Contact:", (Control)_contact), Tuple.Create("Activation code:", (Control)_code) })
            {
                grid.Controls.Add(new Label { Text = p.Item1, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
                p.Item2.Dock = DockStyle.Fill;
                grid.Controls.Add(p.Item2, 1, row++);
            }
            grid.Controls.Add(_activate, 1, row);
            // Docking is resolved from the last-added control back, so the grid, added after the
            // label, takes the top first and the label fills what is left.
            Controls.Add(_details);
            Controls.Add(grid);
            _activate.Click += (s, e) => Activate();
            ShowDetails();
        }

        public FAP_Registry FAPRegistry { get; set; }
        public string Name_Company { get { return _company.Text; } set { _company.Text = value ?? ""; } }
        public string Name_Contact { get { return _contact.Text; } set { _contact.Text = value ?? ""; } }
        /// <summary>
        /// Trimmed on read, so spaces around the typed code never reach the registry check.
        /// </summary>
        public string ActivationCode { get { return _code.Text.Trim(); } set { _code.Text = value ?? ""; } }
        public string Edition { get; set; } = "";
        public string Product_Level { get; set; } = "";
        public string SALE_TYPE { get; set; } = "";
        public string SerialNumber { get; set; } = "";
        public int MaximumUsers { get; set; }
        public DateTime ExpiryDate { get; set; }
        /// <summary>The modules of the product, one a line.</summary>
        public string ModuleDescriptions { get { return _modules; } set { _modules = value ?? ""; ShowDetails(); } }

        private void ShowDetails()
        {
            // A year of 1900 or earlier, which includes an unset DateTime, is shown as a dash
            // instead of a date.
            _details.Text = string.Format("Edition: {0}\r\nLevel: {1}\r\nUsers: {2}\r\nExpires: {3}\r\n\r\nModules:\r\n{4}",
                Edition, Product_Level, MaximumUsers, ExpiryDate.Year <= 1900 ? "-" : ExpiryDate.ToShortDateString(), _modules);
        }

        /// <summary>Checks the code entered; an accepted one is stored and its licence shown.</summary>
        private void Activate()
        {
            var reg = FAPRegistry ?? new FAP_Registry();
            // The check and the stored name both use the trimmed company, while the Company box
            // keeps what was typed.
            string name = Name_Company.Trim();
            // A refused code stops here, leaving the registry values and the shown details
            // unchanged.
            if (!reg.IsActivationCode(name, ActivationCode))
            {
                ErrorLogger.Prompt("The activation code is not valid for '" + name + "'.");
                return;
            }
            // Only an accepted code is written to the registry. Expiry, users and level are then
            // read back for the same name and code, and the label is redrawn. Edition and modules
            // keep whatever was set from outside.
            reg.CompanyName = name;
            reg.FAP_ActivationCode = ActivationCode;
            ExpiryDate = reg.getExpireDate(name, ActivationCode);
            MaximumUsers = reg.getMaximumUsers(name, ActivationCode);
            Product_Level = reg.getProductLevel(name, ActivationCode);
            ShowDetails();
        }
    }
}
