/*
 * Lets the user choose a document kind and an optional account, fetch the released documents into
 * a grid, and preview the selected ones. The static Kinds table drives both steps. A kind's
 * position matches its combo index, its Item2 is passed to the query and its Item3 to the preview,
 * so the combo and the table must stay in the same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "Document Manager" window of sales order processing: finds the documents orders were released as
    /// (invoices, credit notes, proformas, delivery and picking notes), for an account or all, and shows the ones
    /// chosen from their report file.
    /// </summary>
    public class SOP_Fulfill : UserControl
    {
        private ToolStrip tsCommands;
        private ToolStripLabel lblType;
        private ToolStripComboBox cboType;
        private ToolStripLabel lblAccount;
        private ToolStripTextBox txtAccount;
        private ToolStripButton btnFind;
        private ToolStripButton btnView;
        private Library.GridReport grdDocuments;
        private readonly SalesOrderProcess sop = new SalesOrderProcess(true);

        /// <summary>The kinds of documents offered: their name, their Invoice_Head type and the document type they are shown as.</summary>
        private static readonly Tuple<string, int, DocumentTypes>[] Kinds =
        {
            Tuple.Create("Invoices", 1, DocumentTypes.Invoice),
            Tuple.Create("Credit notes", 2, DocumentTypes.CRNOTE),
            Tuple.Create("Proformas", 3, DocumentTypes.ProformaInvoice),
            Tuple.Create("Delivery notes", 7, DocumentTypes.Delivery_Note)
        };

        public SOP_Fulfill()
        {
            InitializeComponent();
            // The combo is filled in Kinds order, so SelectedIndex indexes Kinds directly.
            foreach (var kind in Kinds) { cboType.Items.Add(kind.Item1); }
            // The first kind is preselected, so a Find without a choice lists the first kind.
            cboType.SelectedIndex = 0;
            // Double-clicking a row previews the same way the View button does.
            grdDocuments.DoubleClickRow += (s, e) => ViewSelected();
        }

        /// <summary>Lists the documents of the kind chosen (of the account typed, or all).</summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                // Math.Max turns an index of -1 into 0, so no selection falls back to the first
                // kind. The account is trimmed, and a blank one is passed as an empty string.
                grdDocuments.DataSource = sop.getReleasedDocuments(Kinds[Math.Max(cboType.SelectedIndex, 0)].Item2, txtAccount.Text.Trim());
            }
            catch (Exception ex)
            {
                // When the query throws, the assignment never happens and the grid keeps its
                // previous rows.
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            ViewSelected();
        }

        /// <summary>Shows the documents selected in the list (the first column holds their numbers).</summary>
        private void ViewSelected()
        {
            // Convert.ToString turns a null cell into an empty string, so null and blank numbers
            // are both dropped, along with repeated ones.
            List<string> numbers = grdDocuments.SelectedRows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => Convert.ToString(r.Cells[0].Value)).Where(n => n != "").Distinct().ToList();
            // When the selected rows yield no number, the grid's SelectedRow is tried as a
            // fallback.
            if (numbers.Count == 0 && grdDocuments.SelectedRow != null) { numbers.Add(Convert.ToString(grdDocuments.SelectedRow.Cells[0].Value)); }
            if (numbers.Count == 0)
            {
                ErrorLogger.ShowTip("Please select the documents to view.", grdDocuments);
                return;
            }
            // The same Math.Max guard picks the kind, and its Item3 tells the preview which
            // document type to show.
            SharedDialogs.PreviewDocuments(numbers.ToArray(), Kinds[Math.Max(cboType.SelectedIndex, 0)].Item3);
        }

        private void InitializeComponent()
        {
            this.tsCommands = new ToolStrip();
            this.lblType = new ToolStripLabel();
            this.cboType = new ToolStripComboBox();
            this.lblAccount = new ToolStripLabel();
            this.txtAccount = new ToolStripTextBox();
            this.btnFind = new ToolStripButton();
            this.btnView = new ToolStripButton();
            this.grdDocuments = new Library.GridReport();
            this.tsCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsCommands
            // 
            this.tsCommands.GripStyle = ToolStripGripStyle.Hidden;
            this.tsCommands.Items.AddRange(new ToolStripItem[] { this.lblType, this.cboType, this.lblAccount, this.txtAccount, this.btnFind, this.btnView });
            this.tsCommands.Name = "tsCommands";
            // 
            // lblType
            // 
            this.lblType.Name = "lblType";
            this.lblType.Text = "Documents:";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType.Name = "cboType";
            // 
            // lblAccount
            // 
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Text = "Account:";
            // 
            // txtAccount
            // 
            this.txtAccount.Name = "txtAccount";
            // 
            // btnFind
            // 
            this.btnFind.Name = "btnFind";
            this.btnFind.Text = "Find";
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            // 
            // btnView
            // 
            this.btnView.Name = "btnView";
            this.btnView.Text = "View";
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // grdDocuments
            // 
            this.grdDocuments.Dock = DockStyle.Fill;
            this.grdDocuments.DocumentTitle = "Sales Documents";
            this.grdDocuments.MultiSelection = true;
            this.grdDocuments.Name = "grdDocuments";
            this.grdDocuments.Visible_ToolBar = true;
            // 
            // SOP_Fulfill
            // 
            this.Controls.Add(this.grdDocuments);
            this.Controls.Add(this.tsCommands);
            this.Name = "SOP_Fulfill";
            this.Size = new System.Drawing.Size(800, 560);
            this.tsCommands.ResumeLayout(false);
            this.tsCommands.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
