/*
 * Shows the royalties-in that are waiting, in a grid. Process sends every record number in the
 * grid to Rights.ProcessRightsTransactions after the user confirms. The grid is reloaded after
 * every attempt, and Process is enabled only while the grid has rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The rights processing popup of the rights window: the royalties in entered and not yet invoiced; Process invoices
    /// them to their licensees on the sales ledger.
    /// </summary>
    public class Rights_Processing : UserControl
    {
        private readonly Rights _rgt = new Rights();
        /// <summary>
        /// RecNo is hidden from view but stays in the data set, because processing reads it from
        /// each row.
        /// </summary>
        private readonly GridReport gridTrans = new GridReport { Dock = DockStyle.Fill, HiddenColumns = new[] { "RecNo", "Request_Ref" }, DocumentTitle = "Royalties in to process" };
        private readonly Button btnProcess = new Button { Text = "Process", AutoSize = true };

        public Rights_Processing()
        {
            this.Name = "Rights_Processing";
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(btnProcess);
            Controls.Add(gridTrans);
            Controls.Add(buttons);
            btnProcess.Click += btnProcess_Click;
            LoadTransactions();
        }

        private void LoadTransactions()
        {
            gridTrans.DataSource = _rgt.getRightsTransactions(false, SharedRoutines.ZeroDate);
            // After every load, an empty grid disables Process, so it can't be pressed with
            // nothing to invoice.
            btnProcess.Enabled = gridTrans.RowCount > 0;
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            DataSet ds = gridTrans.DataSource;
            // A missing data set, a missing table or an empty table ends the click quietly.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) { return; }
            if (!ErrorLogger.ConfirmTrue(string.Format("About to invoice {0} royalties in to their licensees. Proceed?", ds.Tables[0].Rows.Count))) { return; }
            // Every row of the first table is processed, not only the selected ones, and the
            // confirmation count above is that same row count.
            if (_rgt.ProcessRightsTransactions(ds.Tables[0].Rows.Cast<DataRow>().Select(r => SharedRoutines.ToLong(r["RecNo"])).ToList()))
            {
                ErrorLogger.ShowTip("The royalties in were invoiced.", btnProcess);
            }
            // The reload runs whether or not processing succeeded, so the grid shows what is still
            // waiting.
            LoadTransactions();
        }
    }
}
