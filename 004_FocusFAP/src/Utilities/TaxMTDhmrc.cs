using System;
using System.Drawing;
using System.Windows.Forms;

namespace Utilities
{
    /// <summary>The VAT return about to go to the tax authority: its period, its nine boxes and a button that sends it and shows the receipt.</summary>
    public class TaxMTDhmrc : UserControl
    {
        private static readonly string[] BoxNames =
        {
            "VAT due on sales and other outputs", "VAT due on acquisitions from other EU member states", "Total VAT due", "VAT reclaimed on purchases and other inputs",
            "Net VAT to pay or reclaim", "Total value of sales excluding VAT", "Total value of purchases excluding VAT", "Total value of supplies to EU member states",
            "Total value of acquisitions from EU member states"
        };

        private readonly HmrcMTDController controller;
        private readonly Label lblResult = new Label { Dock = DockStyle.Bottom, Height = 24 };
        private readonly Button btnSubmit = new Button { Dock = DockStyle.Bottom, Height = 30, Text = "Submit the VAT return" };

        public TaxMTDhmrc(HmrcMTDController hmrcDeviceId)
        {
            controller = hmrcDeviceId;
            Size = new Size(780, 560);
            DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            grid.Columns.Add("Box", "Box");
            grid.Columns.Add("Description", "Description");
            grid.Columns.Add("Amount", "Amount");
            decimal[] boxes = controller.Boxes;
            for (int i = 0; i < 9; i++) { grid.Rows.Add(i + 1, BoxNames[i], SharedRoutines.FormatAmount(boxes[i])); }
            Label lblPeriod = new Label { Dock = DockStyle.Top, Height = 24, Text = string.Format("{0}: {1:dd MMM yyyy} to {2:dd MMM yyyy}, VRN {3}", controller.Title, controller.PeriodFrom, controller.PeriodTo, controller.VRN) };
            btnSubmit.Click += btnSubmit_Click;
            Controls.Add(grid);
            Controls.Add(lblPeriod);
            Controls.Add(btnSubmit);
            Controls.Add(lblResult);
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!ErrorLogger.ConfirmTrue("About to submit this VAT return. Proceed?")) { return; }
            string receipt = controller.Submit();
            if (receipt != null)
            {
                btnSubmit.Enabled = false;
                lblResult.Text = "Submitted. Receipt (form bundle number): " + receipt;
            }
        }
    }
}
