/*
 * Loads a dealer account into this editing screen and wires the screen's own events.
 * InitialiseOthers runs the setup: the entry processor, the company-scoped finder filter and
 * handlers on txtCode, the account-type combos and the DAM menu nodes. When the code in txtCode
 * changes, txtCode_TextChanged clears the panel. Choosing an item then runs loadAccount, which
 * fills the fields from the dealer record and passes the code to each sub-panel that has been
 * created. TimeUpdated keeps the stamp read at load so CheckTimeUpdated can spot changes made
 * elsewhere. SummaryDS caches per-period summaries until the next load resets it, and the bwSumm
 * handlers tag their result so it reaches either the chart or the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Utilities;
using Library;
using Commons;
using Database;
using DevComponents.DotNetBar.Controls;
using Infragistics.Win.UltraWinTabControl;
using System.Collections;
using DevComponents.DotNetBar;

namespace NortaLor
{
    internal sealed partial class Dealers : UserControl, RecordBrowser
    {
        /// <summary>
        /// Returns without doing anything when no stamp is held (no record loaded, or
        /// txtCode_TextChanged just cleared it) or when the code box is empty. An empty stamp from
        /// the ledger is also ignored, so only a real, different stamp triggers the prompt.
        /// </summary>
        private void CheckTimeUpdated()
        {
            if (this.TimeUpdated.Trim() != "")
            {
                if (this.txtCode.Value.ToString().Trim() != "")
                {
                    string timeUpdated = this.ControlLedger.getTimeUpdated(this.txtCode.Value.ToString());
                    if (timeUpdated.Trim() != "" && timeUpdated.Trim() != this.TimeUpdated.Trim())
                    {
                        // timer2 is switched off while the confirmation dialog is open and
                        // switched back on after the stamp has been stored.
                        this.timer2.Enabled = false;
                        if (ErrorLogger.ConfirmTrue(string.Format("The record '{0}' has just been updated elsewhere.\r\nWould you like to reload this record on your screen?", this.txtCode.Value.ToString())))
                        {
                            this.ReLoadRecord();
                        }
                        // The new stamp is stored whether or not the user chose to reload, so
                        // declining does not bring back the prompt for this same change; only a
                        // later update will.
                        this.TimeUpdated = timeUpdated;
                        this.timer2.Enabled = true;
                    }
                }
            }
        }

        private void btnMenu8_Click(object sender, EventArgs e)
        {
            this.ShowSummaries_Async(true);
        }

        /// <summary>
        /// Despite its name, the summaries are fetched on the calling thread. They are fetched only
        /// when nothing is cached and a code is present, and only after the user confirms. For
        /// example, after one fetch for "D100", a second click on either button reuses SummaryDS
        /// without asking, until loadAccount resets it to null.
        /// </summary>
        private void ShowSummaries_Async(bool asChart)
        {
            string code = this.txtCode.Value.ToString();
            if (this.SummaryDS == null && !string.IsNullOrEmpty(code))
            {
                bool flag = ErrorLogger.ConfirmTrue("About to summarize transactions per period...\r\n\r\nThis may take several minutes to complete. \r\nProceed anyway?");
                if (flag)
                {
                    DataSet dealerSummaries = this.ControlLedger.getDealerSummaries(code);
                    this.SummaryDS = dealerSummaries;
                }
            }
            // If the user declined or no code is loaded, SummaryDS is still null here and the
            // chosen target is bound to null.
            if (asChart)
            {
                if (this.dealers_Charts != null)
                {
                    this.dealers_Charts.DataSource = this.SummaryDS;
                }
            }
            else if (this.dealers_Summary != null)
            {
                this.dealers_Summary.DataSource = this.SummaryDS;
            }
        }

        /// <summary>
        /// The argument packs two values into one string: a leading digit picks chart (non-zero) or
        /// grid (zero), and the rest is the account code. For example, "1D100" gives flag true and
        /// code "D100". The first character must be a digit, or Convert.ToInt16 throws.
        /// </summary>
        private void bwSumm_DoWork(object sender, DoWorkEventArgs e)
        {
            bool flag = Convert.ToBoolean(Convert.ToInt16(e.Argument.ToString().Substring(0, 1)));
            string value = e.Argument.ToString().Substring(1);
            DataSet dealerSummaries = this.ControlLedger.getDealerSummaries(value);
            if (dealerSummaries != null)
            {
                if (dealerSummaries.Tables.Count > 0)
                {
                    // Only e.Result reaches RunWorkerCompleted, so the target is carried in the
                    // name of the first table.
                    dealerSummaries.Tables[0].TableName = flag ? "Chart" : "Grid";
                    e.Result = dealerSummaries;
                    return;
                }
            }
            // A null data set, or one with no tables, is reported as null, and the completion
            // handler then changes nothing.
            e.Result = null;
        }

        /// <summary>
        /// Routes the worker's data set by the table name set in bwSumm_DoWork: "Chart" goes to the
        /// chart panel, anything else goes to the summary grid. The result is not stored in
        /// SummaryDS. Reading e.Result throws if DoWork ended with an exception.
        /// </summary>
        private void bwSumm_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DataSet dataSet = (DataSet)e.Result;
            if (dataSet != null)
            {
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables[0].TableName == "Chart")
                    {
                        if (this.dealers_Charts != null)
                        {
                            this.dealers_Charts.DataSource = dataSet;
                        }
                    }
                    else if (this.dealers_Summary != null)
                    {
                        this.dealers_Summary.DataSource = dataSet;
                    }
                }
            }
        }

        private void btnMenu9_Click(object sender, EventArgs e)
        {
            this.ShowSummaries_Async(false);
        }

        /// <summary>
        /// Every handler is attached here once, so this must run before the user starts picking
        /// accounts.
        /// </summary>
        private void InitialiseOthers(string acctFilter)
        {
            this._processor = new EntryProcessor(this);
            this._processor.EntryModified += new EventHandler(this._processor_EntryModified);
            this.SelectedMenu = this.btnMenu1;
            // The finder is always limited to the current company. An extra filter is ANDed in
            // parentheses, so an OR inside it cannot escape the company condition. For example,
            // company 3 with "Type_Code='A' or Type_Code='B'" gives "CompanyRecNo = 3 and
            // (Type_Code='A' or Type_Code='B')".
            string text = "CompanyRecNo = " + DatabaseHandlers.CompanyCode.ToString();
            if (!string.IsNullOrWhiteSpace(acctFilter))
            {
                text = text + " and (" + acctFilter + ")";
            }
            this.txtCode.Record_Filter = text;
            this.txtCode.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(this.txtCode_QueryDatabase);
            this.txtCode.BeforeItemSelected += new EventHandler<EventClasses.TuppleCancel>(this.txtCode_BeforeItemSelected);
            this.txtCode.ItemSelected += new EventHandler(this.txtCode_ItemSelected);
            this.txtCode.Validated += new EventHandler(this.txtCode_Validated);
            this.txtCode.ValueModified += new EventHandler(this.txtCode_TextChanged);
            this.cboAcctType.ValueChanged += new EventHandler(this.cboAcctType_ValueChanged);
            this.cboTypeCode.ValueChanged += new EventHandler(this.cboTypeCode_ValueChanged);
            // cboAcctType_ValueChanged is already attached, so setting the category to "0" after
            // filling the list also fills cboTypeCode for that category.
            SharedDialogs.PopulateCombo(SharedRoutines.getAcctCategoryList(), this.cboAcctType, false);
            this.cboAcctType.Value = "0";
            // The subscriptions section stays hidden until cboTypeCode_ValueChanged finds a
            // subscriptions account type.
            this.tvMenus.SetNodeVisibility("SUBS", false);
            this.tvMenus.NodeLinkClicked += new EventHandler<EventClasses.Tupple>(this.tvMenus_NodeLinkClicked);
            base.Disposed += new EventHandler(this.Dealers_Disposed);
            // The DAM menu branch is rebuilt from the categories: column 0 becomes the node key
            // and column 1 the label. When the query returns nothing or has no rows, the existing
            // DAM nodes are left as they are.
            DataSet categories = new DAM_Controller().getCategories("", "", true);
            if (categories != null)
            {
                if (categories.Tables.Count > 0)
                {
                    if (categories.Tables[0].Rows.Count > 0)
                    {
                        this.tvMenus.ClearNodeByKey("DAM");
                        // A manual enumerator loop, with the enumerator disposed in the finally
                        // block, as a foreach would do.
                        IEnumerator enumerator = categories.Tables[0].Rows.GetEnumerator();
                        try
                        {
                            while (enumerator.MoveNext())
                            {
                                DataRow dataRow = (DataRow)enumerator.Current;
                                this.tvMenus.AddLinkNode("DAM", dataRow[0].ToString(), dataRow[1].ToString(), Properties.Resources.Dam_16);
                            }
                        }
                        finally
                        {
                            IDisposable enumerator2 = enumerator as IDisposable;
                            if (enumerator2 != null)
                            {
                                enumerator2.Dispose();
                            }
                        }
                    }
                }
            }
        }

        private void Dealers_ContactDetails1_ValueChanged(object sender, EventArgs e)
        {
            this.ValueModified = true;
        }

        /// <summary>
        /// Shows or hides the subscriptions node to match the chosen type code. Whenever the open
        /// section is SUBS, the screen goes back to contact details, even if the node stays
        /// visible.
        /// </summary>
        private void cboTypeCode_ValueChanged(object sender, EventArgs e)
        {
            this.tvMenus.SetNodeVisibility("SUBS", this.ControlLedger.IsSubscriptionsAcctType(this.cboTypeCode.Value));
            if (this.tabSections.SelectedTab != null)
            {
                if (this.tabSections.SelectedTab.Key == "SUBS")
                {
                    this.DisplayControl("CON", this.tvMenus.getNodeLabel("CON"));
                }
            }
        }

        private void dealers_ContactDetails1_OpenNewWindow(object sender, EventClasses.Tupple e)
        {
            // When a host has subscribed to OpenNewWindow, the account opens there. Otherwise it replaces the
            // account in this screen.
            if (this.OpenNewWindow != null)
            {
                this.OpenNewWindow(this, e);
            }
            else
            {
                // Setting the value alone does not load anything; raising the selection event runs
                // the normal selection handlers for the new code.
                this.txtCode.Value = e.Code.ToString();
                this.txtCode.RaiseItemSelectionEvent();
            }
        }

        private void tvMenus_NodeLinkClicked(object sender, EventClasses.Tupple e)
        {
            this.DisplayControl(e.Key, e.Text);
        }

        private void txtCode_BeforeItemSelected(object sender, EventClasses.TuppleCancel e)
        {
            // If CheckModifications returns false, the selection is cancelled and the current
            // record and its unsaved edits stay on screen.
            bool cancel = !this.CheckModifications();
            e.Cancel = cancel;
        }

        private void _processor_EntryModified(object sender, EventArgs e)
        {
            this.ValueModified = true;
        }

        private void duplicator1_AfterDuplication(object sender, EventClasses.Tupple e)
        {
            // After a duplicate is made, the new record's code is handed to AccountCode.
            this.AccountCode = e.Code.ToString();
        }

        private void txtSponsor_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes these six sub-panels when they exist; each one is checked for null because a
        /// panel may never have been created.
        /// </summary>
        private void Dealers_Disposed(object sender, EventArgs e)
        {
            if (this.dealerDefaults != null)
            {
                this.dealerDefaults.Dispose();
            }
            if (this.dealers_Details != null)
            {
                this.dealers_Details.Dispose();
            }
            if (this.dealers_Subjects != null)
            {
                this.dealers_Subjects.Dispose();
            }
            if (this.dealers_Interests != null)
            {
                this.dealers_Interests.Dispose();
            }
            if (this.dealers_Keywords != null)
            {
                this.dealers_Keywords.Dispose();
            }
            if (this.dealers_Commission != null)
            {
                this.dealers_Commission.Dispose();
            }
        }

        private void txtCode_Validated(object sender, EventArgs e)
        {
            bool isModified = this.txtCode.IsModified;
        }

        private void dgvSummary_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgCommRate_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void cboAcctType_ValueChanged(object sender, EventArgs e)
        {
            // The numeric value of the category combo is cast to AcctTypeCategory, and the
            // type-code list is refilled for that category.
            SharedDialogs.PopulateAcctTypes(this.cboTypeCode, (AcctTypeCategory)this.cboAcctType.IntegerValue);
        }

        private void cboAcctType_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cboAcctType_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Attached to txtCode.ValueModified. Any change to the code wipes the panel, notes, stored
        /// stamp and audit details, so nothing from the previous record stays next to a new code.
        /// Clearing the stamp also stops CheckTimeUpdated. ValueModified is set to false so the
        /// clearing does not count as an unsaved edit. Exceptions raised here are swallowed.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SharedDialogs.ClearAllEntries(this.pnlDealer);
                if (this.dealers_ContactDetails1 != null)
                {
                    this.dealers_ContactDetails1.AccountCode = "";
                }
                this.tsNotes.Text = "";
                this.TimeUpdated = "";
                this.btnDuplicate.Enabled = false;
                this.DisplayUpdateDateTime(null, null, null, null);
                this.ValueModified = false;
                this.txtCode.Focus();
            }
            catch (Exception)
            {
            }
        }

        private void txtCode_ItemSelected(object sender, EventArgs e)
        {
            // The load runs before AccountAccessed is raised, so it receives the company name of the newly
            // loaded record.
            this.loadAccount(this.txtCode.Value.ToString());
            if (this.AccountAccessed != null)
            {
                this.AccountAccessed(this, new EventClasses.Tupple(this.txtCode.Value.ToString(), this.txtCompany.Text));
            }
            this.txtCompany.Focus();
        }

        /// <summary>
        /// SummaryDS is reset first so that summaries are fetched again for the new code. When the
        /// record has no table or no row, no field is filled and btnDuplicate is not enabled here.
        /// A failure, including a null data set, is passed to HandleError, and the finally block
        /// still runs.
        /// </summary>
        private void loadAccount(string code)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.SummaryDS = null;
                DataSet dealerRecord = this.ControlLedger.getDealerRecord(code);
                if (dealerRecord.Tables.Count > 0)
                {
                    if (dealerRecord.Tables[0].Rows.Count > 0)
                    {
                        this.btnDuplicate.Enabled = true;
                        DataRow dataRow = dealerRecord.Tables[0].Rows[0];
                        // The access is recorded only when a matching row was found.
                        this._RecordAccess.AddNewAccess(DatabaseHandlers.USERID, AccessRecordTables.Dealers, code);
                        this.TimeUpdated = dataRow["TimeUpdated"].ToString();
                        this.txtCompany.Text = dataRow["Company"].ToString();
                        this.cboTitle.Text = dataRow["Title"].ToString();
                        this.txtOther.Text = dataRow["OtherNames"].ToString();
                        this.txtLast.Text = dataRow["SurName"].ToString();
                        this.cboSuffix.Text = dataRow["Suffix"].ToString();
                        this.cboPosition.Value = dataRow["Position"].ToString();
                        // The category is set before the type code, so the type-code list has
                        // already been refilled for that category when Type_Code is applied.
                        this.cboAcctType.Value = dataRow["BizRelate"].ToString();
                        this.cboTypeCode.Value = dataRow["Type_Code"].ToString();
                        bool shown_memo = ClassExtensions.ToBoolean(dataRow["ShowMemo"]);
                        bool scroll_text = ClassExtensions.ToBoolean(dataRow["ScrollNote"]);
                        // The memo is the two memo columns joined together, used only when
                        // ShowMemo is true. The status-bar note is used only when ScrollNote is
                        // true, and is otherwise blank.
                        string note = shown_memo ? (dataRow["Memo"].ToString() + dataRow["Memo2"].ToString()) : "";
                        string text = scroll_text ? dataRow["Note"].ToString() : "";
                        this.tsNotes.Text = text;
                        SharedRoutines.DisplayMemo("Memo on " + code, note, SharedDialogs.ApplicationIcon);
                        this.DisplayUpdateDateTime(dataRow["CreatedBy"], dataRow["DateCreated"], dataRow["UpdatedBy"], dataRow["DateUpdated"]);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
            finally
            {
                // These assignments run even after a failed or empty load, so every existing
                // sub-panel follows the code now in txtCode.
                if (this.dealers_ContactDetails1 != null)
                {
                    this.dealers_ContactDetails1.AccountCode = this.txtCode.Value.ToString();
                }
                if (this.dealers_AcctHolder != null)
                {
                    this.dealers_AcctHolder.AccountCode = this.txtCode.Value.ToString();
                }
                if (this.dealers_Memo != null)
                {
                    this.dealers_Memo.AccountCode = this.txtCode.Value.ToString();
                }
                if (this.dealerDefaults != null)
                {
                    this.dealerDefaults.AccountCode = this.txtCode.Value.ToString();
                }
                if (this.dealers_Details != null)
                {
                    this.dealers_Details.AccountCode = this.txtCode.Value.ToString();
                }
                if (this.dealers_Rights != null)
                {
                    this.dealers_Rights.AccountCode = this.txtCode.Value.ToString();
                }
                if (this.dealers_Subjects != null)
                {
                    this.dealers_Subjects.AccountCode = this.txtCode.Value.ToString();
                }
                if (this.dealers_Interests != null)
                {
                    this.dealers_Interests.AccountCode = this.txtCode.Value.ToString();
                }
                if (this.dealers_Keywords != null)
                {
                    this.dealers_Keywords.AccountCode = this.txtCode.Value.ToString();
                }
                if (this.dealers_Matrix != null)
                {
                    this.dealers_Matrix.AccountCode = this.txtCode.Value.ToString();
                }
                if (this.dealers_Commission != null)
                {
                    this.dealers_Commission.AccountCode = this.txtCode.Value.ToString();
                }
                if (this.dealers_Bank != null)
                {
                    this.dealers_Bank.AccountCode = this.txtCode.Value.ToString();
                }
                if (this.dealers_Blurb != null)
                {
                    this.dealers_Blurb.AccountCode = this.txtCode.Value.ToString();
                }
                if (this.dealers_StmtBody != null)
                {
                    this.dealers_StmtBody.AccountCode = this.txtCode.Value.ToString();
                }
                if (this._subscripions != null)
                {
                    this._subscripions.AccountCode = this.txtCode.Value.ToString();
                }
                if (this.acct_Images1 != null)
                {
                    this.acct_Images1.RecordCode = this.txtCode.Value.ToString();
                }
                // Asset panels are cleared rather than reloaded; they hold items from the previous
                // account.
                foreach (DigitalAsset_Panel app in this.dam_Panels)
                {
                    app.ClearItems();
                }
                this.EnableControlsForSales = this.ControlLedger.IsSalesOrContra(this.txtCode.Value.ToString());
                if (this.tabSections.SelectedTab != null)
                {
                    string key = this.tabSections.SelectedTab.Key;
                    // The chart, summary and any DAM section show data from the previous record,
                    // so the screen switches back to contact details.
                    if (key == "CHT" || key == "SUM" || this.tvMenus.getParentNodeKey(key) == "DAM")
                    {
                        this.DisplayControl("CON", "Contact Details");
                    }
                }
                this.Cursor = Cursors.Default;
                // This comes after all the field assignments above, so filling the form does not
                // leave the record marked as modified.
                this.ValueModified = false;
                if (SharedRoutines.ApplyGDPRCompliance)
                {
                    bool flag = SharedRoutines.UpdateMonitorLog(this.txtCode.Value.ToString(), "Dealers", "Record was accessed by the user.");
                }
            }
            // The update-check timer is started after every load attempt, whether it succeeded,
            // found no row or failed.
            this.timer2.Enabled = true;
        }

        private void txtCode_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            // The finder builds the query text, and this screen runs it through its
            // DatabaseHandler and returns the records in the event arguments.
            e.Records = this.DatabaseHandler.GetRecordset(e.QueryString);
        }

        private void btnContacts_MenuSelected(object sender, MenuButtonItem e)
        {
        }

        private void cboTypeCode_Load(object sender, EventArgs e)
        {
        }

        private void tabSections_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
        }
    }
}
