/*
 * Implements the record-browser side of the productions control. A timer drains queued reminders
 * into a reminder panel and pops it up when needed. Saving asks the user which visible tabs to
 * save, runs the update queries from stock and vendor tabs in one transaction, then runs per-tab
 * follow-up steps and can close the chosen tabs, handing their controls to spoolers. The export
 * commands all go through one lazily created P&L sheet controller bound to the active stock tab,
 * while browsing, creating, deleting and refreshing are switched off and their methods throw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

using System.Windows.Forms;

namespace NortaLor
{
    public partial class ProductionsNEW : UserControl, Library.RecordBrowser
    {
        /// <summary>
        /// Does nothing while _reminders is empty; every step is wrapped in a catch-all so a
        /// failing reminder never lets an exception escape the tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (_reminders.Count > 0)
            {
                try
                {
                    try
                    {
                        //use isdisposed not isnull because first initialized event is not handled but will become disposed when page is opened
                        if (prodRemind == null || prodRemind.IsDisposed)
                        {
                            // The reminder panel is rebuilt here when it is missing or already
                            // disposed, before any queued reminder is added to it.
                            ShowReminder_Called();
                        }
                    }
                    catch { }

                    try
                    {
                        // Drains the queue front to back, removing each entry whether or not
                        // AddAppointment accepted it, so a rejected reminder is dropped rather
                        // than retried; t counts the accepted ones, e.g. three queued with two
                        // accepted gives t = 2 and an empty queue.
                        int t = 0;
                        while (_reminders.Count > 0)
                        {
                            if (prodRemind.AddAppointment(_reminders[0]))
                                t++;
                            _reminders.RemoveAt(0);
                        }
                    }
                    catch { }

                    // The popup is shown only when the panel holds appointments, the
                    // TurnOnReminder setting is on, the panel is not already hosted in a form and
                    // HideDialog is false.
                    if (prodRemind.Appointments.Count > 0)
                    {
                        if (!Properties.Settings.Default.TurnOnReminder)
                            return;

                        if (prodRemind.FindForm() == null)
                        {
                            if (!prodRemind.HideDialog)
                            {
                                SharedDialogs.displayPopupNonModal("Calendar Reminders...", prodRemind, null, new Size(485, 355));
                                // Focus is taken back by this control after the non-modal popup
                                // opens.
                                Focus();
                            }
                        }
                    }
                }
                catch { }
            }
        }

        private void txtNewTask_TextChanged(object sender, EventArgs e)
        {
        }
        #region Record Browser members



        #region IRecordBrowser Members

        /// <summary>
        /// Creation is switched off (CreatingEnabled is false), so this is not expected to be
        /// reached.
        /// </summary>
        public void NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }


        public void SaveRecord()
        {
            // The bool result of SaveAllRecords is discarded here.
            SaveAllRecords();
        }

        /// <summary>
        /// Returns true only when the user picked at least one tab and the transaction succeeded
        /// (or had nothing to run); user cancel, transaction failure and any exception all return
        /// false after a prompt.
        /// </summary>
        public bool SaveAllRecords()
        {
            try
            {
                
                // Validating the host form first makes the focused editor commit its pending value
                // before the tab controls build their queries.
                if (FindForm() != null)
                    FindForm().Validate();

                //attach navigation
                bool attachNavigation;

                // The user picks from the titles of visible tabs; the chosen list is later used
                // only to close tabs, while the queries below are gathered from every visible tab.
                List<string> tabsToSave = SharedDialogs.GetMultiSaveSelecion(tabCTRL.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().Where(x => x.Visible).Select(x => x.Text).ToArray(), out attachNavigation);

                // A null or empty selection is treated as a cancelled save and nothing is written.
                if (tabsToSave == null || tabsToSave.Count == 0)
                {
                    Utilities.ErrorLogger.Prompt("Saving aborted.");
                    return false;
                }

                // The wait cursor stays up until the using block ends, including on early return.
                using (new Focus.FAP.Library.Library.WaitCursor_WinForm(this.FindForm()))
                {
                    
                    List<Database.QueryHandler> queries = new List<Database.QueryHandler>();

                    List<string> stockCodes = new List<string>();

                    // Only the first control on each tab page is inspected, and only stock and
                    // vendor tabs contribute queries.
                    foreach (var tab in tabCTRL.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().Where(x => x.Visible))
                    {
                        if (tab.TabPage.Controls.Count > 0)
                        {
                            if (tab.TabPage.Controls[0] is ProductionStock)
                            {
                                var _ProductionStock = (ProductionStock)tab.TabPage.Controls[0];
                                _ProductionStock.FillUpdateHandlers(queries);

                                //add correct stockcodes to list of product forms to synchronise
                                stockCodes.Add(_ProductionStock.StockCode);
                            }
                            else if (tab.TabPage.Controls[0] is ProductionVendor)
                            {
                                var _ProductionVendor = (ProductionVendor)tab.TabPage.Controls[0];
                                _ProductionVendor.FillUpdateHandlers(queries);
                            }
                        }
                    }

                    var dbHandler = new Database.DatabaseHandlers();
                    // An empty query list counts as success, so the follow-up steps still run; if
                    // the transaction fails none of them run.
                    if (queries.Count == 0 || dbHandler.ExecuteTransaction(queries))
                    {
                        // A fresh Production helper is assigned to prod on each successful save
                        // and reused for every stock tab below.
                        prod = new Utilities.Production();

                        // Copies each saved stock code to its product forms asynchronously,
                        // passing a callback that synchronises each resulting form code to ONIX.
                        prod.CopyToProductForms_Async(stockCodes.ToArray(), (formCode) => new Utilities.ONIX2_1().Synchronize_to_ONIX(formCode), null);

                        bool saved = false;
                        //other updates are the record has been successfully saved
                        foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in tabCTRL.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().Where(x => x.Visible))
                        {
                            if (tab.TabPage.Controls.Count > 0)
                            {
                                if (tab.TabPage.Controls[0] is ProductionSchedules)
                                {
                                    ProductionSchedules _ProductionSchedules = (ProductionSchedules)tab.TabPage.Controls[0];
                                    // Schedule tasks are saved on their own here, outside the
                                    // transaction above.
                                    _ProductionSchedules.SaveTasks();

                                    _ProductionSchedules.EntryModified = false;
                                }
                                else if (tab.TabPage.Controls[0] is ProductionStock)
                                {
                                    ProductionStock _ProductionStock = (ProductionStock)tab.TabPage.Controls[0];
                                    //added singe saveProject does not get called
                                    _ProductionStock.LogAccessAsSaved();
                                    _ProductionStock.ShowIfTasksExceedTarget();
                                    _ProductionStock.ReloadProductForms();

                                    // Production status is written per stock code after the main
                                    // transaction has committed.
                                    prod.UpdateProductionStatus(_ProductionStock.StockCode, _ProductionStock.ProductionStatus);

                                    // Profile steps run only when a profile with a positive ID is
                                    // selected; new tasks are triggered only when IsTriggerHappy
                                    // is also set.
                                    if (_ProductionStock.SelectedProfileID > 0)
                                    {
                                        if (_ProductionStock.IsTriggerHappy)
                                        {
                                            _ProductionStock.TriggerNewTasks();
                                        }
                                        DataSet dsUPDATED_PROFILE = prod.getProductProfile(_ProductionStock.StockCode, _ProductionStock.SelectedProfileID);
                                        prod.SynchronizeProfile(_ProductionStock.StockCode);
                                    }

                                    prod.SynchronizeProductFormsAsync(_ProductionStock.StockCode);

                                    _ProductionStock.EntryModified = false;

                                    string proj_title = prod.getProjectTitle(_ProductionStock.StockCode);
                                    // Adds the stock code and its project title to the
                                    // "Productions" recent list.
                                    bool RECORD_EXISTED_RECENTS = Utilities.SharedRoutines.InsertRecentCode(
                                                            "Productions",
                                                            _ProductionStock.StockCode,
                                                            proj_title);
                                    // Marks that at least one stock tab was saved so the recents
                                    // list is reloaded once after the loop instead of per tab.
                                    saved = true;
                                }
                                else if (tab.TabPage.Controls[0] is ProductionVendor)
                                {
                                    ProductionVendor _ProductionVendor = (ProductionVendor)tab.TabPage.Controls[0];
                                    _ProductionVendor.EntryModified = false;
                                }
                                else if (tab.TabPage.Controls[0] is PROD_Workflow)
                                {
                                    PROD_Workflow _PROD_Workflow = tab.TabPage.Controls[0] as PROD_Workflow;
                                    if (_PROD_Workflow != null)
                                        _PROD_Workflow.SaveWorkLayout();
                                }
                            }
                        }

                        if (saved)
                            ReloadRecents();

                        // Tabs are closed only when the user asked for navigation to be attached
                        // in the save dialog.
                        if (attachNavigation)
                            CloseSelectedTabs(tabsToSave);

                        Utilities.ErrorLogger.ShowTip("Finished saving...", navigationPane1);
                        return true;
                    }
                    else
                    {
                        // Reached when the transaction reports failure; details are expected in
                        // the error log.
                        Utilities.ErrorLogger.Prompt("Errors occurred... see error log.");

                        return false;
                    }
                }
            }
            catch (Exception ex)
            {

                // Any exception during the save is both prompted and passed to the shared handler,
                // and the save reports failure.
                Utilities.ErrorLogger.Prompt(ex.Message);
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>
        /// close tabs of specified names
        /// </summary>
        /// <param name="tabTitles"></param>
        void CloseSelectedTabs(List<string> tabTitles)
        {
                // Keeps removing matching tabs while any chosen stock or schedule tab remains open.
                while (tabCTRL.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().Any(x =>
                    tabTitles.Contains(x.Text) &&
                    x.TabPage.Controls.Count > 0 &&
                    ((x.TabPage.Controls[0] is ProductionStock) ||
                    (x.TabPage.Controls[0] is ProductionSchedules)
                    )))
                {
                    // Takes the first tab whose title is in the list, whatever control it holds;
                    // e.g. with titles A and B and only A holding a stock control, A is removed
                    // and the loop condition then fails.
                    var tab = tabCTRL.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().First(x => tabTitles.Contains(x.Text));
                    if (tab != null)
                    {
                        //dispose close controls
                        if (tab.TabPage.Controls.Count > 0)
                        {
                            if (tab.TabPage.Controls[0] is ProductionStock)
                            {
                                // Stock, schedule and vendor controls go back to their spoolers
                                // for reuse instead of being disposed; any other control is
                                // disposed.
                                _productionStockSpooler.AddInstance(tab.TabPage.Controls[0] as ProductionStock);
                            }
                            else if (tab.TabPage.Controls[0] is ProductionSchedules)
                            {
                                _productionSchedulesSpooler.AddInstance(tab.TabPage.Controls[0] as ProductionSchedules);
                            }
                            else if (tab.TabPage.Controls[0] is ProductionVendor)
                            {
                                _productionVendorSpooler.AddInstance(tab.TabPage.Controls[0] as ProductionVendor);
                            }
                            else
                            {
                                tab.TabPage.Controls[0].Dispose();
                            }
                        }

                        // Removing the tab shrinks the collection the while condition scans, which
                        // is what ends the loop.
                        tabCTRL.Tabs.Remove(tab);
                    }
                }

                // One refresh after all removals rather than one per tab.
                tabCTRL.Refresh();
        }

        /// <summary>
        /// Reloading only refreshes the task statistics display.
        /// </summary>
        public void ReLoadRecord()
        {
            displayTaskStatistics();
        }


        public void DeleteRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void FirstRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void PreviousRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void NextRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void LastRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Record navigation is off, matching the throwing First/Previous/Next/Last methods.
        /// </summary>
        public bool BrowsingEnabled
        {
            get
            {
                return false;
            }
        }

        public bool DeletionEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Saving is the only record action enabled here.
        /// </summary>
        public bool SavingEnabled
        {
            get
            {
                return true;
            }
        }

        public bool CreatingEnabled
        {
            get
            {
                return false;
            }
        }

        public bool RefreshingEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns a constant value and discards anything assigned.
        /// </summary>
        public string AccountCode
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        #endregion

        private void btnProduction_Click(object sender, EventArgs e)
        {
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gets the Profit and loss controller
        /// </summary>
        /// <returns>A PLsheet controller</returns>
        private PLSheetController ProfitAndLossSheet
        {
            // The controller is created once and reused, but its project code and printer are
            // refreshed on every read so they follow the current tab and printer choice.
            get
            {
                if (_PLSheetController == null)
                {
                    _PLSheetController = new PLSheetController();
                }

                // ProjectCode becomes null when there is no active tab or its first control is not
                // a ProductionStock.
                _PLSheetController.ProjectCode = (tabCTRL.ActiveTab?.TabPage.Controls.Cast<Control>().FirstOrDefault() as ProductionStock)?.StockCode;
                _PLSheetController.PrinterUsed = printerBox1.PrinterSetting;

                return _PLSheetController;
            }
        }

        #region RecordBrowser Members


        /// <summary>
        /// Each export command reads ProfitAndLossSheet, so the sheet always targets the active tab
        /// at the moment of the call.
        /// </summary>
        public void Print_DataList()
        {
            PLSheetController plSheet = ProfitAndLossSheet;

            if (plSheet == null)
            {
                return;
            }

            plSheet.PrintList();

        }

        public void Preview_DataList()
        {
            PLSheetController plSheet = ProfitAndLossSheet;
            if (plSheet == null)
            {
                return;
            }

            plSheet.PreviewList();

        }

        public void PDF_DataList()
        {
            PLSheetController plSheet = ProfitAndLossSheet;
            if (plSheet == null)
            {
                return;
            }

            plSheet.SaveDataToPDF();
        }

        public void Excel_DataList()
        {
            PLSheetController plSheet = ProfitAndLossSheet;
            if (plSheet == null)
            {
                return;
            }

            plSheet.SaveDataToExcel();
        }

        public void CSV_DataList()
        {
            PLSheetController plSheet = ProfitAndLossSheet;
            if (plSheet == null)
            {
                return;
            }

            plSheet.SaveDataToCSV();
        }

        public void Share_DataList()
        {
            PLSheetController plSheet = ProfitAndLossSheet;
            if (plSheet == null)
            {
                return;
            }

            plSheet.ShareData();
        }

        /// <summary>
        /// Drives PrintingEnabled and PreviewEnabled; it can only be set from inside this class.
        /// </summary>
        public bool ContainsDataList
        {
            get;
            private set;
        }

        #endregion
        private void panelEx1_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region IRecordBrowser Members

        /// <summary>
        /// Backing delegate for the PropertyValueChanged accessors; it stays null until a handler
        /// is added.
        /// </summary>
        System.EventHandler propertyValueChanged;

        /// <summary>
        /// Lock-free add and remove. Each attempt builds a new delegate from the current value of
        /// propertyValueChanged and swaps it in only if propertyValueChanged has not changed meanwhile; otherwise it retries with the
        /// newer value.
        /// </summary>
        public event EventHandler PropertyValueChanged
        {
            add
            {
                // Starts from a snapshot; each loop pass retries with the value CompareExchange
                // reports as current.
                System.EventHandler handler = propertyValueChanged;
                System.EventHandler original = default(System.EventHandler);
                do
                {
                    original = handler;
                    System.EventHandler updated = (System.EventHandler)System.Delegate.Combine(original, value);
                    // CompareExchange returns the value that was actually in propertyValueChanged; a mismatch with
                    // original means another thread got there first.
                    handler = System.Threading.Interlocked.CompareExchange(ref propertyValueChanged, updated, original);
                }
                while (handler != original);
            }
            remove
            {
                System.EventHandler handler = propertyValueChanged;
                System.EventHandler original = default(System.EventHandler);
                do
                {
                    original = handler;
                    // Delegate.Remove returns its first argument unchanged when value is not in
                    // the list, so removing an unknown handler still completes in one pass.
                    System.EventHandler updated = (System.EventHandler)System.Delegate.Remove(original, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref propertyValueChanged, updated, original);
                }
                while (handler != original);
            }
        }

        #endregion


        #region IRecordBrowser Members


        /// <summary>
        /// Printing follows whether the control currently holds a data list.
        /// </summary>
        public bool PrintingEnabled
        {
            get
            {
                return ContainsDataList;
            }
        }

        public bool PreviewEnabled
        {
            get
            {
                return ContainsDataList;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, not from a finalizer
            // path, before the base control disposes itself.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
