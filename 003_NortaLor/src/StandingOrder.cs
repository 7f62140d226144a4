/*
 * Lists the current company's accounts that have standing orders and edits the chosen one in a
 * StandingOrder_Unit. The list and the unit share only AccountCode: choosing an account sets it,
 * and New clears both the selection and the code. Save collects the unit's update queries, runs
 * them as one transaction, reloads the list and selects the saved account again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Database;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "Standing Order" window: lists the accounts of the company that have standing orders
    /// and edits one account's standing order at a time in a StandingOrder_Unit.
    /// </summary>
    public class StandingOrder : UserControl
    {
        private ToolStrip tsCommands;
        private ToolStripButton btnNew;
        private ToolStripButton btnSave;
        private ListBox lbAccounts;
        private Splitter splitter1;
        private StandingOrder_Unit soUnit;

        public StandingOrder()
        {
            InitializeComponent();
            lbAccounts.SelectedIndexChanged += new EventHandler(lbAccounts_SelectedIndexChanged);
            this.Load += new EventHandler(StandingOrder_Load);
        }

        void StandingOrder_Load(object sender, EventArgs e)
        {
            LoadAccounts();
            soUnit.AccountCode = "";
        }

        /// <summary>Fills the list with the accounts that have standing orders in the current company.</summary>
        private void LoadAccounts()
        {
            lbAccounts.BeginUpdate();
            lbAccounts.Items.Clear();
            // The query returns rows for every company. The loop below keeps only
            // DatabaseHandlers.CompanyCode, and DISTINCT keeps one row per company and account
            // pair.
            DataSet ds = new DatabaseHandlers().GetRecordset("Select DISTINCT CompanyRecNo, AcctCode from Stand_Ord_Cust Order By AcctCode");
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (Convert.ToInt32(row["CompanyRecNo"]) == DatabaseHandlers.CompanyCode)
                        lbAccounts.Items.Add(row["AcctCode"].ToString());
                }
            }
            lbAccounts.EndUpdate();
        }

        void lbAccounts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null SelectedItem, as after ClearSelected or clearing the list, leaves the unit's
            // account as it is.
            if (lbAccounts.SelectedItem != null)
                soUnit.AccountCode = lbAccounts.SelectedItem.ToString();
        }

        void btnNew_Click(object sender, EventArgs e)
        {
            lbAccounts.ClearSelected();
            soUnit.AccountCode = "";
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            if (soUnit.AccountCode.Trim() == "")
            {
                ErrorLogger.Prompt("Please select the account of the standing order.");
                return;
            }

            var qhs = new List<QueryHandler>();
            soUnit.FillUpdateHandlers(qhs);
            if (!new DatabaseHandlers().ExecuteTransaction(qhs))
            {
                ErrorLogger.Prompt("<b>Sorry, the standing order could not be saved.</b><br/>See the error log for details.");
                return;
            }

            // The code is taken before LoadAccounts empties and refills the list. Setting
            // SelectedIndex raises SelectedIndexChanged, which hands the same code back to the
            // unit. If IndexOf returns -1, nothing is selected.
            string code = soUnit.AccountCode;
            LoadAccounts();
            int i = lbAccounts.Items.IndexOf(code);
            if (i >= 0) lbAccounts.SelectedIndex = i;
        }

        private void InitializeComponent()
        {
            this.tsCommands = new ToolStrip();
            this.btnNew = new ToolStripButton();
            this.btnSave = new ToolStripButton();
            this.lbAccounts = new ListBox();
            this.splitter1 = new Splitter();
            this.soUnit = new StandingOrder_Unit();
            this.tsCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsCommands
            // 
            this.tsCommands.GripStyle = ToolStripGripStyle.Hidden;
            this.tsCommands.Items.AddRange(new ToolStripItem[] { this.btnNew, this.btnSave });
            this.tsCommands.Name = "tsCommands";
            // 
            // btnNew
            // 
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "New";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // lbAccounts
            // 
            this.lbAccounts.Dock = DockStyle.Left;
            this.lbAccounts.IntegralHeight = false;
            this.lbAccounts.Name = "lbAccounts";
            this.lbAccounts.Width = 160;
            // 
            // splitter1
            // 
            this.splitter1.Dock = DockStyle.Left;
            this.splitter1.Name = "splitter1";
            // 
            // soUnit
            // 
            this.soUnit.Dock = DockStyle.Fill;
            this.soUnit.Name = "soUnit";
            // 
            // StandingOrder
            // 
            this.Controls.Add(this.soUnit);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.lbAccounts);
            this.Controls.Add(this.tsCommands);
            this.Name = "StandingOrder";
            this.Size = new Size(720, 600);
            this.tsCommands.ResumeLayout(false);
            this.tsCommands.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
