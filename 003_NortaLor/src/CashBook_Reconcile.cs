/*
 * Lists one bank's unreconciled postings from NominalLedger in a checkable list. Whenever a tick
 * or the entered statement closing balance changes, it recomputes the reconciled balance and its
 * difference from that statement balance. Saving reconciles the ticked lines through
 * ReconcileBank. Setting BankCode, or AccountCode, which forwards to it, reloads the page; until
 * one is set, the list stays empty. Only saving, refreshing and the list's print and export
 * commands work; the record-navigation commands throw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EventClasses;
using InputPrompt;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// One bank account's reconciliation page in the cash book (CashBook_Main opens one per bank): the bank's postings
    /// not yet reconciled, to tick against a statement. The last statement's balance plus the ticked lines (debits less
    /// credits) must agree with the statement's closing balance; saving then marks the lines reconciled on the
    /// statement and makes it the bank's last one.
    /// </summary>
    public class CashBook_Reconcile : UserControl, RecordBrowser
    {
        private readonly NominalLedger nl = new NominalLedger();
        private readonly Label lblLast = new Label { Name = "lblLast", Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft };
        private readonly EntryPack txtStmtRef = new EntryPack { Name = "txtStmtRef", FieldType = EntryType.TextBox, LabelText = "Statement reference:", Dock = DockStyle.Top, Height = 46 };
        private readonly EntryPack txtStmtBal = new EntryPack { Name = "txtStmtBal", FieldType = EntryType.Currency, LabelText = "Statement closing balance:", DecimalPlaces = 2, Dock = DockStyle.Top, Height = 46 };
        private readonly DevComponents.DotNetBar.Controls.ListViewEx lvLines = new DevComponents.DotNetBar.Controls.ListViewEx { Name = "lvLines", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private readonly Label lblReconciled = new Label { Name = "lblReconciled", Dock = DockStyle.Bottom, Height = 22, TextAlign = ContentAlignment.MiddleRight };
        /// <summary>
        /// Starts empty and is never null, because the BankCode setter turns null into an empty
        /// string.
        /// </summary>
        private string bankCode = "";

        public CashBook_Reconcile()
        {
            this.Name = "CashBook_Reconcile";
            this.Size = new System.Drawing.Size(760, 520);
            this.Controls.Add(lvLines);
            // Added in this order so the last-added lblLast docks topmost, with the statement
            // entries below it and lblReconciled at the bottom. lvLines, added first, fills what
            // remains.
            this.Controls.Add(lblReconciled);
            this.Controls.Add(txtStmtBal);
            this.Controls.Add(txtStmtRef);
            this.Controls.Add(lblLast);
            // Ticking a line and editing the statement balance both refresh the reconciled and
            // difference figures.
            lvLines.ItemChecked += (s, e) => ShowReconciledBalance();
            txtStmtBal.ValueChanged += (s, e) => ShowReconciledBalance();
        }

        /// <summary>The nominal code of the bank account being reconciled; setting it loads the bank's lines.</summary>
        internal string BankCode
        {
            get { return bankCode; }
            // Every assignment reloads the page, even when the code is unchanged.
            set { bankCode = value ?? ""; ReLoadRecord(); }
        }

        /// <summary>The last statement's balance plus the ticked lines' debits less credits.</summary>
        private decimal ReconciledBalance
        {
            get
            {
                // The sixth and seventh columns of each ticked line are read as debit and credit.
                // For example, a last balance of 1,000.00 with ticked lines of 250.00 debit and
                // 100.00 credit gives 1,150.00. With nothing ticked, the result is just the last
                // statement's balance.
                return nl.getLastStatementBalance(bankCode) + lvLines.CheckedItems.Cast<ListViewItem>()
                    .Sum(i => SharedRoutines.ToDecimal(i.SubItems[5].Text) - SharedRoutines.ToDecimal(i.SubItems[6].Text));
            }
        }

        private void ShowReconciledBalance()
        {
            decimal reconciled = ReconciledBalance;
            // The difference is the statement balance less the reconciled one, so a statement of
            // 1,200.00 against 1,150.00 shows 50.00. It reaches zero when the ticks match the
            // statement.
            lblReconciled.Text = string.Format("Reconciled balance: {0}   Difference from the statement: {1}",
                SharedRoutines.FormatAmount(reconciled), SharedRoutines.FormatAmount(SharedRoutines.ToDecimal(txtStmtBal.Value) - reconciled));
        }

        public void ReLoadRecord()
        {
            lblLast.Text = string.Format("Bank {0}. Last statement reconciled: {1}, closing balance {2}", bankCode,
                nl.getLastStatementReference(bankCode), SharedRoutines.FormatAmount(nl.getLastStatementBalance(bankCode)));
            // The balance label is recomputed after the list is refilled, so it reflects whatever
            // is ticked in the new list.
            SharedRoutines.PopulateView(nl.getUnreconciledLines(bankCode), lvLines, "", true, "Line");
            ShowReconciledBalance();
        }

        /// <summary>Reconciles the ticked lines on the statement when the balances agree.</summary>
        public void SaveRecord()
        {
            // Clearing ActiveControl takes focus off the editor being typed in, so its Leave and
            // validation handlers run before the values are read.
            this.ActiveControl = null;
            if (txtStmtRef.Value.Trim() == "")
            {
                ErrorLogger.ShowTip("Please enter the statement reference.", txtStmtRef);
                return;
            }
            // A reference and at least one ticked line are both required before the balances are
            // compared.
            if (lvLines.CheckedItems.Count == 0)
            {
                ErrorLogger.ShowTip("Please tick the lines that appear on the statement.", lvLines);
                return;
            }
            decimal statement = SharedRoutines.ToDecimal(txtStmtBal.Value);
            // Decimal equality is exact: a statement balance that differs by 0.01 is refused, and
            // nothing is saved.
            if (ReconciledBalance != statement)
            {
                ErrorLogger.Prompt(string.Format("Sorry, the reconciled balance ({0}) does not agree with the statement's closing balance ({1}).",
                    SharedRoutines.FormatAmount(ReconciledBalance), SharedRoutines.FormatAmount(statement)));
                return;
            }
            // Each ticked item's Tag is read as its line number for ReconcileBank, which also
            // receives the bank, the trimmed reference and the statement balance.
            List<long> lines = lvLines.CheckedItems.Cast<ListViewItem>().Select(i => SharedRoutines.ToLong(i.Tag)).ToList();
            if (nl.ReconcileBank(bankCode, txtStmtRef.Value.Trim(), statement, lines))
            {
                // The entries are cleared and the page reloaded only on success; a false result
                // leaves everything as entered.
                txtStmtRef.Value = "";
                txtStmtBal.Value = "";
                ReLoadRecord();
                ErrorLogger.ShowTip("DB Update Handler", "Bank statement... Sucessfully Reconciled.", lvLines);
            }
        }

        public void NewRecord() { throw new Exception("The method or operation is not implemented."); }
        public void DeleteRecord() { throw new Exception("The method or operation is not implemented."); }
        public void FirstRecord() { throw new Exception("The method or operation is not implemented."); }
        public void PreviousRecord() { throw new Exception("The method or operation is not implemented."); }
        public void NextRecord() { throw new Exception("The method or operation is not implemented."); }
        public void LastRecord() { throw new Exception("The method or operation is not implemented."); }

        /// <summary>
        /// The print and export commands act on the whole of lvLines, ticked or not.
        /// </summary>
        public void Print_DataList() { SharedDialogs.PrintListView(lvLines); }
        public void Preview_DataList() { SharedDialogs.PreviewListView(lvLines); }
        public void PDF_DataList() { SharedDialogs.ExportPDFListView(lvLines); }
        public void Excel_DataList() { SharedDialogs.ExportExcelListView(lvLines); }
        public void CSV_DataList() { SharedDialogs.ExportCSVListView(lvLines); }
        public void Share_DataList() { SharedDialogs.ShareListView(lvLines); }

        /// <summary>Saving, refreshing and the list's print and export commands are what this page offers.</summary>
        public bool SavingEnabled { get { return true; } }
        public bool RefreshingEnabled { get { return true; } }
        public bool DeletionEnabled { get { return false; } }
        public bool CreatingEnabled { get { return false; } }
        public bool BrowsingEnabled { get { return false; } }
        public bool ContainsDataList { get { return true; } }
        /// <summary>
        /// Printing and preview follow ContainsDataList, so both are reported as enabled.
        /// </summary>
        public bool PrintingEnabled { get { return ContainsDataList; } }
        public bool PreviewEnabled { get { return ContainsDataList; } }

        public string AccountCode
        {
            get { return bankCode; }
            set { BankCode = value; }
        }

        public event EventHandler<Tupple> AccountAccessed;
        public event EventHandler PropertyValueChanged;
    }
}
