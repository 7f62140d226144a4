/*
 * Builds a company-details form in code. On Create it inserts one active default row into
 * OpnCompany, but only when a name is given and no active default company exists yet. The new
 * CompanyCode is one more than the highest in the table. After a successful insert the code is
 * kept in CompanyCode and the hosting form closes with DialogResult.OK, which the caller can check
 * before reading it. Cancel just closes the hosting form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Database;
using FocusFAPInterfaces;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "Default Company setup..." popup that the start page shows when no default company exists: the company's name,
    /// address and contact details; Create adds it to OpnCompany as the active default company (the next CompanyCode) and
    /// closes the popup, so the sign-in then finds it. The rest of its details are kept in Preferences.
    /// </summary>
    public class StartNewCompany : UserControl
    {
        private readonly TextBox txtCompany = new TextBox { Name = "txtCompany" };
        private readonly TextBox txtAddr1 = new TextBox { Name = "txtAddr1" }, txtAddr2 = new TextBox { Name = "txtAddr2" }, txtAddr3 = new TextBox { Name = "txtAddr3" };
        private readonly TextBox txtTel = new TextBox { Name = "txtTel" }, txtEmail = new TextBox { Name = "txtEmail" }, txtTaxReg = new TextBox { Name = "txtTaxReg" };
        private readonly Button btnCreate = new Button { Name = "btnCreate", Text = "Create", Size = new Size(90, 26) };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Size = new Size(90, 26) };

        public StartNewCompany()
        {
            this.Name = "StartNewCompany";
            this.Size = new Size(705, 540);
            var grid = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(12) };
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140));
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            grid.Controls.Add(new Label { Text = "No default company is set up yet. Enter the company's details and click Create.", AutoSize = true }, 0, 0);
            // The intro label sits at column 0, row 0 and spans both columns, so it is not
            // squeezed into the 140-pixel caption column.
            grid.SetColumnSpan(grid.GetControlFromPosition(0, 0), 2);
            int row = 1;
            // Each pair puts its caption in column 0 and its box, filling the cell, in column 1 of
            // the next row. The empty captions leave the second and third address lines
            // unlabelled. After the seven pairs row is 8, where the buttons go.
            foreach (var pair in new[] { Tuple.Create("Company name:", txtCompany), Tuple.Create("Address:", txtAddr1), Tuple.Create("", txtAddr2),
                Tuple.Create("", txtAddr3), Tuple.Create("Telephone:", txtTel), Tuple.Create("E-mail:", txtEmail), Tuple.Create("Tax reg. no.:", txtTaxReg) })
            {
                grid.Controls.Add(new Label { Text = pair.Item1, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
                pair.Item2.Dock = DockStyle.Fill;
                grid.Controls.Add(pair.Item2, 1, row++);
            }
            // RightToLeft flow places the first control added at the right, so Cancel ends up to
            // the right of Create.
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnCreate);
            grid.Controls.Add(buttons, 1, row);
            this.Controls.Add(grid);
            btnCreate.Click += btnCreate_Click;
            // The null check makes Cancel do nothing when the control is not hosted in a form.
            btnCancel.Click += (s, e) => { if (FindForm() != null) { FindForm().Close(); } };
        }

        /// <summary>The CompanyCode of the company created (0 until Create succeeds).</summary>
        internal int CompanyCode { get; private set; }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (txtCompany.Text.Trim() == "")
            {
                ErrorLogger.Prompt("You must enter your Company Name.");
                return;
            }

            // Any OpnCompany row matching the ActiveDefaultCompany condition stops the insert, so
            // this popup never adds a second active default.
            DatabaseHandlers db = new DatabaseHandlers();
            // Only the first default company is made here; once one exists the sign-in goes on with it.
            if (db.ExistsAny("OpnCompany", SharedRoutines.ActiveDefaultCompany))
            {
                ErrorLogger.Prompt("Sorry, a default company already exists.");
                return;
            }

            // IFNULL turns an empty table's MAX into 0, so the first company gets code 1. With
            // codes 1 and 4 present, the next is 5.
            int code = SharedRoutines.ToInteger(db.GetValue("SELECT IFNULL(MAX([CompanyCode]), 0) + 1 FROM [OpnCompany]"));
            QueryHandler q = new QueryHandler("OpnCompany", QueryType.Insert);
            q.AddParameter("CompanyCode", code, FieldType.Integer);
            q.AddParameter("CompanyName", txtCompany.Text.Trim());
            q.AddParameter("Address1", txtAddr1.Text.Trim());
            q.AddParameter("Address2", txtAddr2.Text.Trim());
            q.AddParameter("Address3", txtAddr3.Text.Trim());
            q.AddParameter("Telephone", txtTel.Text.Trim());
            q.AddParameter("Email", txtEmail.Text.Trim());
            q.AddParameter("TaxRegNo", txtTaxReg.Text.Trim());
            q.AddParameter("IsDefault", true, FieldType.Boolean);
            q.AddParameter("IsActive", true, FieldType.Boolean);
            // If the insert fails, the method returns with CompanyCode still 0 and the popup still
            // open.
            if (!db.ExecuteQuery(q)) { return; }

            CompanyCode = code;
            if (FindForm() != null)
            {
                FindForm().DialogResult = DialogResult.OK;
                FindForm().Close();
            }
        }
    }
}
