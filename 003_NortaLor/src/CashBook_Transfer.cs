/*
 * Posts a transfer between two cash-book banks as one balanced pair of journal lines. The journal
 * panel supplies the ledger, journal number, date and description. SaveRecord checks the bank
 * choices and amount, then converts the amount into the home currency at the source bank's rate
 * and back out at the destination bank's rate. It queues a debit line for the destination and a
 * credit line for the source, and runs both in one database transaction. ReLoadRecord refills the
 * bank lists without losing the current choices.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Database;
using EventClasses;
using InputPrompt;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "Transfer Money" screen of the cash book: moves an amount from one bank account to another as one journal
    /// (the journal panel gives its number, date and period). The amount is in the currency of the bank it leaves;
    /// the bank it reaches is debited with the home amount at its own currency's rate.
    /// </summary>
    public class CashBook_Transfer : UserControl, RecordBrowser
    {
        /// <summary>
        /// Supplies the ledger used for bank lookups and posting, and the journal number, date and
        /// description written into both lines.
        /// </summary>
        private readonly JournalPanel jPanel = new JournalPanel();
        private readonly EntryPack cboFrom = new EntryPack { Name = "cboFrom", FieldType = EntryType.ComboBox, LabelText = "Transfer from bank:" };
        private readonly EntryPack cboTo = new EntryPack { Name = "cboTo", FieldType = EntryType.ComboBox, LabelText = "Transfer to bank:" };
        private readonly EntryPack txtAmount = new EntryPack { Name = "txtAmount", FieldType = EntryType.Currency, LabelText = "Amount (in the currency of the bank it leaves):", DecimalPlaces = 2 };
        private readonly EntryPack txtReference = new EntryPack { Name = "txtReference", FieldType = EntryType.TextBox, LabelText = "Reference:" };
        private readonly EntryPack txtDetails = new EntryPack { Name = "txtDetails", FieldType = EntryType.TextBox, LabelText = "Details:" };

        public CashBook_Transfer()
        {
            this.Name = "CashBook_Transfer";
            this.Size = new System.Drawing.Size(760, 520);
            jPanel.Dock = DockStyle.Left;
            jPanel.Width = 240;
            jPanel.ReverseJournalVisible = false;
            jPanel.UtilityVisible = false;
            // Each line's currency comes from its bank in SaveRecord, so the panel's own currency
            // choice is turned off.
            jPanel.CurrencyEnabled = false;
            jPanel.JournalDescription = "Transfer Money";
            Panel entries = new Panel { Dock = DockStyle.Fill, Padding = new Padding(12) };
            // Top-docked controls stack with the last one added at the top, so this reversed list
            // shows From, To, Amount, Reference, Details from top down.
            foreach (EntryPack ep in new[] { txtDetails, txtReference, txtAmount, cboTo, cboFrom })
            {
                ep.Dock = DockStyle.Top;
                ep.Height = 46;
                entries.Controls.Add(ep);
            }
            // Adding the fill panel before jPanel lets the left-docked journal panel claim its 240
            // pixels first, and the entries take the rest.
            this.Controls.Add(entries);
            this.Controls.Add(jPanel);
            // This runs after jPanel exists, because LoadBanks reads the ledger from it.
            LoadBanks();
        }

        /// <summary>Fills both bank lists with the cash book's banks.</summary>
        private void LoadBanks()
        {
            NominalLedger nl = jPanel.ControlLedger;
            SharedDialogs.PopulateCombo(nl.getCashBookBanks(), cboFrom);
            SharedDialogs.PopulateCombo(nl.getCashBookBanks(), cboTo);
        }

        /// <summary>The bank's currency (the home currency when it has none of its own).</summary>
        private static string BankCurrency(NominalLedger nl, string bank)
        {
            string currency = nl.getNominalCurrency(bank);
            // A bank with a blank currency is treated as the home currency, so its rate lookup and
            // posted currency use the default.
            return currency.Trim() == "" ? SharedRoutines.DefaultCurrency : currency;
        }

        /// <summary>Posts the transfer: the bank it reaches debited, the bank it leaves credited, under one journal number.</summary>
        public void SaveRecord()
        {
            // Clearing focus makes the current editor leave, so its leave and validation events
            // run before the values are read.
            this.ActiveControl = null;
            string from = cboFrom.Value.Trim(), to = cboTo.Value.Trim();
            decimal amount = SharedRoutines.ToDecimal(txtAmount.Value);
            // The checks run in this order, and each shows a tip at the field concerned and stops
            // without posting: missing bank, same bank twice, then an amount that is zero,
            // negative or unreadable.
            if (from == "" || to == "")
            {
                ErrorLogger.ShowTip("Please select the banks to transfer the money from and to.", cboFrom);
                return;
            }
            if (from == to)
            {
                ErrorLogger.ShowTip("Please select two different banks.", cboTo);
                return;
            }
            if (amount <= 0)
            {
                ErrorLogger.ShowTip("Please enter the amount to transfer.", txtAmount);
                return;
            }
            NominalLedger nl = jPanel.ControlLedger;
            string fromCurrency = BankCurrency(nl, from), toCurrency = BankCurrency(nl, to);
            // A zero rate (a currency with no rate) is taken as 1, as the journal screens do.
            double fromRate = SharedRoutines.getForexRate(fromCurrency), toRate = SharedRoutines.getForexRate(toCurrency);
            fromRate = fromRate == 0 ? 1 : fromRate;
            toRate = toRate == 0 ? 1 : toRate;
            // Rounding to cents at each step can drift: 10.00 at a source rate of 3 gives home
            // 3.33, and at a destination rate of 3 that gives 9.99 received.
            decimal home = SharedRoutines.Round(amount / (decimal)fromRate, 2);
            decimal received = SharedRoutines.Round(home * (decimal)toRate, 2);

            List<QueryHandler> qhs = new List<QueryHandler>();
            long journal = SharedRoutines.ToLong(jPanel.JournalNumber);
            // Debit line for the receiving bank: home amount in the home debit column, the
            // converted amount as its foreign debit, at the destination rate.
            nl.FillNomTransInsertHandler(qhs, journal, jPanel.JournalDescription, jPanel.JournalDate, to, "", txtDetails.Value, txtReference.Value, home, 0m,
                nl.Period, nl.Year, false, nl.Source, "", toCurrency, received, 0m, toRate);
            // Credit line for the source bank carries the same home amount, so the journal
            // balances in home currency; its foreign credit is the amount as typed.
            nl.FillNomTransInsertHandler(qhs, journal, jPanel.JournalDescription, jPanel.JournalDate, from, "", txtDetails.Value, txtReference.Value, 0m, home,
                nl.Period, nl.Year, false, nl.Source, "", fromCurrency, 0m, amount, fromRate);
            // Both inserts commit together or not at all. On failure, every field and the journal
            // number stay as they were, so the user can retry.
            if (new DatabaseHandlers().ExecuteTransaction(qhs))
            {
                // The bank choices stay selected after a successful save, and only the
                // per-transfer fields are cleared.
                txtAmount.Value = "";
                txtReference.Value = "";
                txtDetails.Value = "";
                // Moving the panel to a new number keeps the next transfer from reusing this
                // journal number.
                jPanel.RefreshJournalNumber();
                ErrorLogger.ShowTip("DB Update Handler", "Transfer... Sucessfully Saved.", jPanel);
            }
        }

        public void ReLoadRecord()
        {
            // The choices are read before LoadBanks replaces the list contents, and written back
            // afterwards.
            string from = cboFrom.Value, to = cboTo.Value;
            LoadBanks();
            cboFrom.Value = from;
            cboTo.Value = to;
        }

        public void NewRecord() { throw new Exception("The method or operation is not implemented."); }
        public void DeleteRecord() { throw new Exception("The method or operation is not implemented."); }
        public void FirstRecord() { throw new Exception("The method or operation is not implemented."); }
        public void PreviousRecord() { throw new Exception("The method or operation is not implemented."); }
        public void NextRecord() { throw new Exception("The method or operation is not implemented."); }
        public void LastRecord() { throw new Exception("The method or operation is not implemented."); }
        public void Print_DataList() { throw new Exception("The method or operation is not implemented."); }
        public void Preview_DataList() { throw new Exception("The method or operation is not implemented."); }
        public void PDF_DataList() { throw new Exception("The method or operation is not implemented."); }
        public void Excel_DataList() { throw new Exception("The method or operation is not implemented."); }
        public void CSV_DataList() { throw new Exception("The method or operation is not implemented."); }
        public void Share_DataList() { throw new Exception("The method or operation is not implemented."); }

        /// <summary>Saving and refreshing are the only record commands this screen offers.</summary>
        public bool SavingEnabled { get { return true; } }
        public bool RefreshingEnabled { get { return true; } }
        public bool DeletionEnabled { get { return false; } }
        public bool CreatingEnabled { get { return false; } }
        public bool BrowsingEnabled { get { return false; } }
        public bool ContainsDataList { get { return false; } }
        /// <summary>
        /// Both follow ContainsDataList, which is false, so printing and preview stay off on this
        /// screen.
        /// </summary>
        public bool PrintingEnabled { get { return ContainsDataList; } }
        public bool PreviewEnabled { get { return ContainsDataList; } }

        public string AccountCode
        {
            get { throw new Exception("The method or operation is not implemented."); }
            set { throw new Exception("The method or operation is not implemented."); }
        }

        public event EventHandler<Tupple> AccountAccessed;
        public event EventHandler PropertyValueChanged;
    }
}
