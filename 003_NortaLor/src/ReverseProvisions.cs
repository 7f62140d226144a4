/*
 * Lists the provisions that are still outstanding, taken from the journal panel's nominal ledger,
 * and reverses the ticked ones in one database transaction. The JournalPanel supplies the ledger,
 * the journal number, the description and the date. SaveRecord turns the ticked lines into query
 * handlers and runs them together. After a successful post it refreshes the panel's journal number
 * and reloads the list, so the reversed provisions drop out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Database;
using EventClasses;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "Reverse Provisions" window of the nominal ledger: the provisions posted (each month of a line of a
    /// provisions journal) and not yet reversed, to tick and reverse in one journal of the period the journal panel
    /// gives: the provisions account debited, the nominal code credited.
    /// </summary>
    public class ReverseProvisions : UserControl, RecordBrowser
    {
        /// <summary>
        /// Every ledger call in this class goes through this panel's ControlLedger, and the panel
        /// also supplies the journal fields read when saving.
        /// </summary>
        private readonly JournalPanel jPanel = new JournalPanel();
        private readonly DevComponents.DotNetBar.Controls.ListViewEx lvProvisions = new DevComponents.DotNetBar.Controls.ListViewEx { Name = "lvProvisions", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public ReverseProvisions()
        {
            this.Name = "ReverseProvisions";
            this.Size = new System.Drawing.Size(760, 520);
            jPanel.Dock = DockStyle.Left;
            jPanel.Width = 240;
            // The reversal, utility and currency controls are switched off. The preset description
            // is the one passed to the ledger when saving, unless the user changes it.
            jPanel.ReverseJournalVisible = false;
            jPanel.UtilityVisible = false;
            jPanel.CurrencyEnabled = false;
            jPanel.JournalDescription = "Provisions Reversed";
            this.Controls.Add(lvProvisions);
            this.Controls.Add(jPanel);
            // The list is filled as soon as the control is built, so it shows data before any
            // refresh command.
            ReLoadRecord();
        }

        public void ReLoadRecord()
        {
            // SaveRecord reads each ticked item's Tag as the provision line, so the list must be
            // filled with those tags for a reversal to reach the right lines.
            SharedRoutines.PopulateView(jPanel.ControlLedger.getOutstandingProvisions(), lvProvisions, "", true, "Line");
        }

        /// <summary>Posts the reversal of the ticked provisions.</summary>
        public void SaveRecord()
        {
            // Each checked item's Tag is converted with ToLong, giving one line number per ticked
            // provision.
            List<long> lines = lvProvisions.CheckedItems.Cast<ListViewItem>().Select(i => SharedRoutines.ToLong(i.Tag)).ToList();
            // When nothing is ticked, a tip appears by the list and no handlers are built or run.
            if (lines.Count == 0)
            {
                ErrorLogger.ShowTip("Please tick the provisions to reverse.", lvProvisions);
                return;
            }
            NominalLedger nl = jPanel.ControlLedger;
            List<QueryHandler> qhs = new List<QueryHandler>();
            // All the ticked lines go into one handler list. They share the panel's journal
            // number, description and date, and the ledger's current period and year.
            nl.FillProvisionReversalHandlers(qhs, lines, SharedRoutines.ToLong(jPanel.JournalNumber), jPanel.JournalDescription, jPanel.JournalDate, nl.Period, nl.Year);
            // ExecuteTransaction runs every handler together. On false nothing below runs, so the
            // journal number stays as it was and the ticks remain for another try.
            if (new DatabaseHandlers().ExecuteTransaction(qhs))
            {
                // A new journal number is only fetched after a successful post, and the reload
                // then shows only the provisions still outstanding.
                jPanel.RefreshJournalNumber();
                ReLoadRecord();
                ErrorLogger.ShowTip("DB Update Handler", "Provision(s)... Sucessfully Reversed.", lvProvisions);
            }
        }

        public void NewRecord() { throw new Exception("The method or operation is not implemented."); }
        public void DeleteRecord() { throw new Exception("The method or operation is not implemented."); }
        public void FirstRecord() { throw new Exception("The method or operation is not implemented."); }
        public void PreviousRecord() { throw new Exception("The method or operation is not implemented."); }
        public void NextRecord() { throw new Exception("The method or operation is not implemented."); }
        public void LastRecord() { throw new Exception("The method or operation is not implemented."); }

        public void Print_DataList() { SharedDialogs.PrintListView(lvProvisions); }
        public void Preview_DataList() { SharedDialogs.PreviewListView(lvProvisions); }
        public void PDF_DataList() { SharedDialogs.ExportPDFListView(lvProvisions); }
        public void Excel_DataList() { SharedDialogs.ExportExcelListView(lvProvisions); }
        public void CSV_DataList() { SharedDialogs.ExportCSVListView(lvProvisions); }
        public void Share_DataList() { SharedDialogs.ShareListView(lvProvisions); }

        /// <summary>Saving, refreshing and the list's print and export commands are what this window offers.</summary>
        public bool SavingEnabled { get { return true; } }
        public bool RefreshingEnabled { get { return true; } }
        public bool DeletionEnabled { get { return false; } }
        public bool CreatingEnabled { get { return false; } }
        public bool BrowsingEnabled { get { return false; } }
        public bool ContainsDataList { get { return true; } }
        /// <summary>
        /// Printing and preview follow ContainsDataList, so both stay on for as long as this
        /// control reports a list.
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
