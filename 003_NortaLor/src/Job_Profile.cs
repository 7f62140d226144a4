/*
 * Shows the job costing transactions in a read-only grid and lets the user filter them and edit
 * one at a time. On load and on Refresh, LoadTransactions queries Job_Trans ordered by Date and
 * keeps the table's DataView. ApplyFilter then narrows that view in place from the Find box,
 * without a new query. Double-clicking a row or pressing Edit passes the row's record number to a
 * Job_Profile_Edit prompt, and the list is read again only when that edit is confirmed and
 * processed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "Job Profile" window: lists the job costing transactions, filtered by the text typed
    /// in the filter box, and edits the selected one in a Job_Profile_Edit prompt.
    /// </summary>
    public class Job_Profile : UserControl
    {
        private readonly JobCosting job = new JobCosting();
        /// <summary>
        /// The view is kept so that ApplyFilter can change its RowFilter without querying again. It
        /// is null when the query gave no table.
        /// </summary>
        private DataView _view;

        private ToolStrip tsCommands;
        private ToolStripLabel lblFilter;
        private ToolStripTextBox txtFilter;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnEdit;
        private DataGridView grdTrans;

        public Job_Profile()
        {
            InitializeComponent();
            this.Load += new EventHandler(Job_Profile_Load);
        }

        void Job_Profile_Load(object sender, EventArgs e)
        {
            LoadTransactions();
        }

        private void LoadTransactions()
        {
            DataSet ds = job.GetRecordSet("Select * from Job_Trans Order By Date");
            // A null DataSet or one with no tables leaves _view null, and the grid is then bound
            // to null and shows nothing.
            _view = (ds != null && ds.Tables.Count > 0) ? ds.Tables[0].DefaultView : null;
            // The filter is set before binding, so text already typed in the Find box still
            // applies after a Refresh.
            ApplyFilter();
            grdTrans.DataSource = _view;
        }

        /// <summary>Keeps the rows in which any text column contains the filter text.</summary>
        private void ApplyFilter()
        {
            if (_view == null) return;
            // The text becomes a LIKE pattern inside a quoted literal. Single quotes are doubled,
            // and "[", "%" and "*" are wrapped in brackets so they match literally; for example,
            // "50%" becomes "50[%]".
            string text = txtFilter.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            if (text == "")
            {
                _view.RowFilter = "";
                return;
            }
            string filter = "";
            foreach (DataColumn c in _view.Table.Columns)
            {
                // Only string columns are searched, because LIKE compares text.
                if (c.DataType != typeof(string)) continue;
                // For example, with string columns Job and Descr and text "abc", the filter
                // becomes "[Job] LIKE '%abc%' OR [Descr] LIKE '%abc%'". A "]" inside a column name
                // is escaped with a backslash.
                filter += (filter == "" ? "" : " OR ") + String.Format("[{0}] LIKE '%{1}%'", c.ColumnName.Replace("]", "\\]"), text);
            }
            // With no string column, no row can match, and the always-false "1 = 0" hides them
            // all.
            _view.RowFilter = filter == "" ? "1 = 0" : filter;
        }

        void txtFilter_TextChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadTransactions();
        }

        void grdTrans_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header cell, so only a double-click on a data row opens the
            // editor.
            if (e.RowIndex >= 0) EditSelected();
        }

        void btnEdit_Click(object sender, EventArgs e)
        {
            EditSelected();
        }

        /// <summary>
        /// Opens the selected transaction in Job_Profile_Edit; its record number is the row's RecNo
        /// column, or its first column when it has none. On OK the editor saves the edit, and the
        /// list is read again.
        /// </summary>
        private void EditSelected()
        {
            if (grdTrans.CurrentRow == null || grdTrans.Columns.Count == 0)
            {
                ErrorLogger.Prompt("Please select the transaction to edit.");
                return;
            }
            var ed = new Job_Profile_Edit();
            ed.RecordID = grdTrans.Columns.Contains("RecNo") ? grdTrans.CurrentRow.Cells["RecNo"].Value : grdTrans.CurrentRow.Cells[0].Value;
            // The && short-circuits, so entries are validated and processed only after the prompt
            // returns true, and the grid is reloaded only when both succeed.
            if (ErrorLogger.ConfirmTrue("Edit the selected job transaction, then click on the OK button.", ed) && ed.ValidateAndProcessEntries())
                LoadTransactions();
        }

        private void InitializeComponent()
        {
            this.tsCommands = new ToolStrip();
            this.lblFilter = new ToolStripLabel();
            this.txtFilter = new ToolStripTextBox();
            this.btnRefresh = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.grdTrans = new DataGridView();
            this.tsCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTrans)).BeginInit();
            this.SuspendLayout();
            // 
            // tsCommands
            // 
            this.tsCommands.GripStyle = ToolStripGripStyle.Hidden;
            this.tsCommands.Items.AddRange(new ToolStripItem[] { this.lblFilter, this.txtFilter, this.btnRefresh, this.btnEdit });
            this.tsCommands.Name = "tsCommands";
            // 
            // lblFilter
            // 
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Text = "Find:";
            // 
            // txtFilter
            // 
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new Size(180, 23);
            this.txtFilter.TextChanged += new EventHandler(this.txtFilter_TextChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Edit Transaction...";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // grdTrans
            // 
            this.grdTrans.AllowUserToAddRows = false;
            this.grdTrans.AllowUserToDeleteRows = false;
            this.grdTrans.Dock = DockStyle.Fill;
            this.grdTrans.Name = "grdTrans";
            this.grdTrans.ReadOnly = true;
            this.grdTrans.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdTrans.MultiSelect = false;
            this.grdTrans.CellDoubleClick += new DataGridViewCellEventHandler(this.grdTrans_CellDoubleClick);
            // 
            // Job_Profile
            // 
            this.Controls.Add(this.grdTrans);
            this.Controls.Add(this.tsCommands);
            this.Name = "Job_Profile";
            this.Size = new Size(760, 520);
            this.tsCommands.ResumeLayout(false);
            this.tsCommands.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTrans)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
