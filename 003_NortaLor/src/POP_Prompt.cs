using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "Processing purchase order..." popup of the purchase order maintenance (delivery or invoice of the selected lines):
    /// a page for each supplier of the lines, with the supplier's lines (POP_PromptUnit: quantities and weights can be revised
    /// and lines cancelled there) and the delivery (or invoice) number and date. OK processes each supplier whose number is given.
    /// </summary>
    public class POP_Prompt : UserControl
    {
        private readonly PurchaseOrderProcess pop = new PurchaseOrderProcess();
        private readonly TabControl tabSuppliers = new TabControl { Dock = DockStyle.Fill };
        private readonly Button btnOK = new Button { Text = "OK", Anchor = AnchorStyles.Right | AnchorStyles.Top, Size = new Size(80, 25) };
        private readonly Button btnCancel = new Button { Text = "Cancel", Anchor = AnchorStyles.Right | AnchorStyles.Top, Size = new Size(80, 25) };

        public POP_Prompt()
        {
            this.Name = "POP_Prompt";
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 35 };
            btnOK.Location = new Point(buttons.Width - 175, 5);
            btnCancel.Location = new Point(buttons.Width - 90, 5);
            buttons.Controls.Add(btnOK);
            buttons.Controls.Add(btnCancel);
            this.Controls.Add(tabSuppliers);
            this.Controls.Add(buttons);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>True to process every line the criteria select, not only the selected ones.</summary>
        internal bool ForAllItems { get; set; }

        /// <summary>True records the lines as delivered (received), false as invoiced.</summary>
        internal bool AsDelivered { get; set; }

        internal string SelectionCriteria { get; set; }

        /// <summary>The supplier pages of the lines to process.</summary>
        internal POP_PromptUnit[] Units
        {
            get { return tabSuppliers.TabPages.Cast<TabPage>().Select(p => p.Controls.OfType<POP_PromptUnit>().First()).ToArray(); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadSuppliers();
        }

        /// <summary>A page for each supplier of the lines still to be received (or invoiced); none without a selection.</summary>
        internal void LoadSuppliers()
        {
            tabSuppliers.TabPages.Clear();
            string criteria = SelectionCriteria ?? "";
            if (!ForAllItems && criteria.Trim() == "")
            {
                ErrorLogger.Prompt("Please select the purchase orders or order lines to process.");
                return;
            }
            foreach (string supplier in pop.getProcessSuppliers(criteria, AsDelivered))
            {
                POP_PromptUnit unit = new POP_PromptUnit { Dock = DockStyle.Fill };
                unit.NumberLabel = AsDelivered ? "Delivery Number:" : "Invoice Number:";
                unit.DateLabel = AsDelivered ? "Delivery Date:" : "Invoice Date:";
                unit.LinesCriteria = criteria;
                unit.AccountCode = supplier;
                TabPage page = new TabPage(supplier + " - " + pop.ACCOUNT.getDealerCompanyName(supplier)) { Name = supplier };
                page.Controls.Add(unit);
                tabSuppliers.TabPages.Add(page);
            }
            if (tabSuppliers.TabPages.Count == 0)
            {
                ErrorLogger.Prompt(AsDelivered ? "There are no order lines still to be received." : "There are no order lines still to be invoiced.");
            }
        }

        /// <summary>Processes each supplier whose number is given; closes once every supplier with lines is done.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            POP_PromptUnit[] numbered = Units.Where(u => u.NumberValue.Trim() != "").ToArray();
            if (numbered.Length == 0)
            {
                ErrorLogger.Prompt(AsDelivered ? "Please enter the delivery number." : "Please enter the supplier's invoice number.");
                return;
            }
            string criteria = SelectionCriteria ?? "";
            string failed = "";
            foreach (POP_PromptUnit unit in numbered)
            {
                int done = AsDelivered ? pop.ReceiveOrderLines(unit.AccountCode, criteria, unit.NumberValue.Trim(), unit.DateValue)
                    : pop.InvoiceOrderLines(unit.AccountCode, criteria, unit.NumberValue.Trim(), unit.DateValue);
                if (done == 0)
                {
                    failed += unit.AccountCode + " ";
                }
            }
            if (failed != "")
            {
                ErrorLogger.Prompt("Sorry, nothing was processed for " + failed.Trim() + (AsDelivered ? " (are the lines' locations given?)." : "."));
                LoadSuppliers();
                return;
            }
            if (numbered.Length < Units.Length)
            {
                LoadSuppliers();
                return;
            }
            Form f = FindForm();
            if (f != null)
            {
                f.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Form f = FindForm();
            if (f != null)
            {
                f.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
