/*
 * Hosts production work in one user control: record tabs, a report tree, a calendar of scheduled
 * tasks and a reminder list. The constructor builds the report filter nodes, loads the schedule
 * types, adds a "TO_DO" calendar and wires the tab, tree and calendar events. Stock, schedule and
 * vendor tabs are handed back to per-type spoolers when they close, and modified entries can be
 * saved first, mostly as one database transaction. Calendar and reminder events open
 * ProductionAppointment windows or write task changes through prod. Completing a reminder gathers
 * cost-code, timesheet and duration updates and runs them as one transaction before dismissing the
 * appointment.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinSchedule;
using FocusFAPInterfaces;
using Condition = FocusFAPInterfaces.Condition;
using Focus.FAP.Library;
using Library;
using Commons;
using EventClasses;
using WrapperLibrary2008;
using Focus.FAP.Library.Library;

namespace NortaLor
{
    using NortaLor.Properties;
    using System.Security;
    using System.Windows.Forms.Integration;
    using System.Xml.Serialization;
    using XeroIntegration = XeroHelperApi.XeroIntegration;

    public partial class ProductionsNEW: System.Windows.Forms.UserControl, Library.RecordBrowser
    {
        /// <summary>
        /// Single data-access object behind every handler here: task, schedule and timesheet
        /// lookups, plus the DATABASE used for transactions.
        /// </summary>
        private Utilities.Production prod = new Utilities.Production();
        /// <summary>
        /// Each instance gets its own fresh GUID strings at construction, so two instances of this
        /// control never share them.
        /// </summary>
        private string myTaskID = System.Guid.NewGuid().ToString();
        private string myTempID = System.Guid.NewGuid().ToString();
        private string myJobID = System.Guid.NewGuid().ToString();

        /// <summary>
        /// Loaded once in the constructor. Its first table gets an extra "TO_DO" row before the
        /// same DataSet is given to the calendar.
        /// </summary>
        private System.Data.DataSet _schedTypes = null;

        string[] productSections = 
            new string[] { "Profiles", "Blurbs", "Images", "Memos", "Documents", "Scheduling", "ProductForms", "ProgressTracking" };

        /// <summary>
        /// Shared between prodRemind_TaskCompleted and selector_ValueChanged. It is reset before
        /// each cost-code prompt and read after the prompt returns.
        /// </summary>
        object _dialogResult = "";

        List<string> recentTitles = new List<string>();
        List<ProductionScales> vendorScales = new List<ProductionScales>();
        List<ProductionSpine> spineWidths = new List<ProductionSpine>();
        Dictionary<int, Library.GridReport> reportGrids = new Dictionary<int, Library.GridReport>();

        /// <summary>
        /// Backing delegates for the explicit events below. The add and remove accessors only
        /// combine into or remove from these fields.
        /// </summary>
        EventHandler<EventClasses.Tupple> _AccountAccessed;
        EventHandler<EventClasses.Tupple> _CustomsLetterMerge;
        EventHandler<EventClasses.Tupple> _OrderRequested;
        EventHandler<EventClasses.Tupple> _StockDisplayRequested;

        /// <summary>
        /// Assigned in ShowReminder_Called and set back to null by prodRemind_Disposed.
        /// pa_AppointmentDeleted checks both null and IsDisposed before using it.
        /// </summary>
        ProductionReminder prodRemind;
        /// <summary>
        /// Assigned only in the constructor, from the shared WIP restriction flag.
        /// </summary>
        readonly bool _WIPrestricted;

        /// <summary>
        /// Collects every AppointmentEvent raised by ReminderDialogOpened. Any exception from the
        /// add is swallowed.
        /// </summary>
        private List<AppointmentEvent> _reminders = new List<AppointmentEvent>();
        /// <summary>
        /// One spooler per tab control type. Closed tabs give their control to AddInstance instead
        /// of disposing it.
        /// </summary>
        private ControlSpooler<ProductionStock> _productionStockSpooler = new ControlSpooler<ProductionStock>();
        private ControlSpooler<ProductionSchedules> _productionSchedulesSpooler = new ControlSpooler<ProductionSchedules>();
        private ControlSpooler<ProductionVendor> _productionVendorSpooler = new ControlSpooler<ProductionVendor>();
        private PLSheetController _PLSheetController;

        /// <summary>
        /// All setup runs in one try block. If a step throws, the error goes to HandleError with
        /// false and construction still completes, but the later steps, including their event
        /// wiring, are skipped.
        /// </summary>
        internal ProductionsNEW()
        {
            InitializeComponent();

            try
            {
                // Each filter group gets four personnel pickers. The group prefix (pubsched_ or
                // prodsched_) keeps the keys apart, and GetPersonnelTreeNode adds "code" to form
                // each child key.
                tvReports.AddTreeNode("pubsched_filter", GetPersonnelTreeNode("pubsched_prodncontact", "For production contact"));
                tvReports.AddTreeNode("pubsched_filter", GetPersonnelTreeNode("pubsched_marketcontact", "For marketing contact"));
                tvReports.AddTreeNode("pubsched_filter", GetPersonnelTreeNode("pubsched_commcontact", "For commissioning contact"));
                tvReports.AddTreeNode("pubsched_filter", GetPersonnelTreeNode("pubsched_editorcontact", "For project editor"));
                
                tvReports.AddTreeNode("prodsched_filter", GetPersonnelTreeNode("prodsched_prodncontact", "For production contact"));
                tvReports.AddTreeNode("prodsched_filter", GetPersonnelTreeNode("prodsched_marketcontact", "For marketing contact"));
                tvReports.AddTreeNode("prodsched_filter", GetPersonnelTreeNode("prodsched_commcontact", "For commissioning contact"));
                tvReports.AddTreeNode("prodsched_filter", GetPersonnelTreeNode("prodsched_editorcontact", "For project editor"));
                
                this.Disposed += Productions_Disposed; 
                // Checking btnProduction makes the production panel the one selected at startup.
                this.navigationPane1.PanelChanging += navigationPane1_PanelChanging; btnProduction.Checked = true;

                // Runs ResetTaskDismissed for the logged-in account before any calendar data is
                // loaded.
                var userAccount = Utilities.SharedRoutines.getUserAccount(); var dismissed = prod.ResetTaskDismissed(userAccount);


                tabCTRL.TabClosing += TabCTRL_TabClosing;
                _WIPrestricted = Utilities.SharedRoutines.IsProductionWIPRestricted;

                _schedTypes = prod.getSchedules();

                SetupProdView();
                SetupSettingsView();
                SetupReportView();


                scheduledTasks1.UserTaskRequested += scheduledTasks1_UserTaskRequested;
                scheduledTasks1.AppointmentDialogOpened += scheduledTasks1_AppointmentDialogOpened;
                scheduledTasks1.ReminderDialogOpened += scheduledTasks1_ReminderDialogOpened;
                scheduledTasks1.RecurrenceSaved += scheduledTasks1_RecurrenceSaved;

                // If getSchedules returns null or a DataSet with no tables, no TO_DO row is added,
                // but ScheduleTypes is still assigned below.
                if (_schedTypes != null)
                {
                    // The row gives two values, code then caption, so the first table needs two
                    // columns in that order.
                    if (_schedTypes.Tables.Count > 0) _schedTypes.Tables[0].Rows.Add(new object[] { "TO_DO", "My Calendar" }); // add "TO_DO" Calendar list...
                }

                scheduledTasks1.ScheduleTypes = _schedTypes;
                scheduledTasks1.LockCalendar("TO_DO", false);

                // Prefixes the product name to the existing title. For example, product "App" and
                // title "Calendar" give "App - Calendar".
                scheduledTasks1.CalendarTitle = System.Windows.Forms.Application.ProductName + " - " + scheduledTasks1.CalendarTitle;
                // The "WF" node is visible only when the user may update the production workflow.
                tvProd.SetNodeVisibility("WF", Utilities.SharedRoutines.CanUpdateProdWorkflow);
                
                // These three handlers are hooked last. If any earlier step throws, they stay
                // unhooked.
                this.tvProd.CheckStateChanged += tvProd_CheckStateChanged;
                this.tabCTRL.ActiveTabChanged += TabCTRL_ActiveTabChanged;
                this.tabCTRL.TabClosed += TabCTRL_TabClosed;
            }
            catch (Exception er)
            {
                CommonRoutines.HandleError(er, false);
            }
        }

        public event EventHandler<EventClasses.Tupple> AccountAccessed
        {
            add { _AccountAccessed += value; }
            remove { _AccountAccessed -= value; }
        }

        internal event EventHandler<EventClasses.Tupple> CustomsLetterMerge
        {
            add { _CustomsLetterMerge += value; }
            remove { _CustomsLetterMerge -= value; }
        }

        internal event EventHandler<EventClasses.Tupple> OrderRequested
        {
            add { _OrderRequested += value; }
            remove { _OrderRequested -= value; }
        }

        internal event EventHandler<EventClasses.Tupple> StockDisplayRequested
        {
            add { _StockDisplayRequested += value; }
            remove { _StockDisplayRequested -= value; }
        }
        
        /// <summary>
        /// Builds a two-level picker. The outer node has the given title and no data source of its
        /// own. Its single child is an account/address lookup on Dealers, keyed nodeKey + "code";
        /// for example, "pubsched_prodncontact" gives "pubsched_prodncontactcode".
        /// </summary>
        Library.TreeExNode GetPersonnelTreeNode(string nodeKey, string nodeTitle)
        {
            Library.TreeExNode tpn1 = new TreeExNode();
            Library.TreeExNode tpn2 = new TreeExNode();

            tpn1.Enabled = true;
			tpn1.FileSelectionMode = FileSelectorType.File_Open;
			tpn1.FileType = "*";
			tpn1.FinderType = FinderPadType.Custom_Datasource;
			tpn1.Image_Left = null;
			tpn1.Image_Right = null;
			tpn1.Items = new Tupple[] { };
			tpn1.Key = nodeKey;

			tpn2.Enabled = true;
			tpn2.FileSelectionMode = FileSelectorType.File_Open;
			tpn2.FileType = "*";
			tpn2.FinderType = FinderPadType.Custom_Datasource;
            tpn2.Image_Left = null;
			tpn2.Image_Right = null;
			tpn2.Items = new Tupple[] { };
			tpn2.Key = nodeKey + "code";
			tpn2.Nodes = new TreeExNode[] {};
			tpn2.NodeType = InputPrompt.EntryType.Account_Address_Entry;
			// The 16 Dealers columns the child lookup reads.
			tpn2.SourceFields =
                new string[] { "Code", "Company", "SurName", "OtherNames", "Address1", "PostCode", "Email",
                               "SponsoredBy", "SAN_No", "Shop_No", "Town", "Type_Code", "AlternativeCode", "Dept", "Country", "EAN_No" };

			// Limits the lookup to production persons with account type CT or PL, BizRelate below
			// 2 and company record 1.
			tpn2.SourceFilter = "IsProdnPerson <> 0 and (AcctType = 'CT' or AcctType = 'PL') " +
                                              "and BizRelate < 2 and CompanyRecNo = 1";

			tpn2.SourceTable = "Dealers";
			tpn2.Text = "";

			// The child is the outer node's only sub-node, so all data for the picker comes from
			// it.
			tpn1.Nodes = new TreeExNode[] { tpn2 };
            tpn1.NodeType = InputPrompt.EntryType.Finder_DataLookup;
            tpn1.SourceFields = null;
            tpn1.SourceFilter = null;
            tpn1.SourceTable = null;
			tpn1.Text = nodeTitle;

            return tpn1;
        }

        #region TABCTRL EventHandlers

        /// <summary>
        /// After the last tab closes, ActiveTab is null and the record browser flag is switched
        /// off.
        /// </summary>
        void TabCTRL_TabClosed(object sender, TabClosedEventArgs e)
        {
            if (tabCTRL.ActiveTab == null) SetRecordBrowserProperty(false);
        }

        /// <summary>
        /// Only the page's first control is checked. A page with no controls leaves the flag
        /// unchanged; a ProductionSchedules page sets it to false.
        /// </summary>
        void TabCTRL_ActiveTabChanged(object sender, ActiveTabChangedEventArgs e)
        {
            if (e.Tab == null) return;
            var selectedPage = e.Tab.TabPage; var hasDataList = selectedPage.Controls.Count > 0 ? selectedPage.Controls[0] : null;

            if (hasDataList != null)
                SetRecordBrowserProperty(hasDataList is ProductionStock);
        }

        /// <summary>
        /// Sets the flag before raising the notification, so listeners read the new value.
        /// </summary>
        void SetRecordBrowserProperty(bool hasDataList)
        {
            ContainsDataList = hasDataList; OnCurrentTabChanged(EventArgs.Empty);
        }

        /// <summary>
        /// The active tab changed: the main window is told through PropertyValueChanged, so it
        /// reads the record toolbar flags (ContainsDataList) again.
        /// </summary>
        private void OnCurrentTabChanged(EventArgs e)
        {
            // Copies the delegate to a local before the null check, so it cannot become null
            // between the check and the call.
            EventHandler handler = propertyValueChanged;
            if (handler != null) handler(this, e);
        }

        
        /// <summary>
        /// Known control types are spooled and removed from the page before the save prompt, so the
        /// page ends up empty whatever the user answers. Other controls are disposed. e.Cancel is
        /// never set, so the tab always closes, even after an error.
        /// </summary>
        void TabCTRL_TabClosing(object sender, TabClosingEventArgs e)
        {
            try
            {
                var tab = e.Tab; if (tab == null) return;

                // Empty pages close with no prompt and no cleanup.
                if (tab.TabPage.Controls.Count == 0) return;

                // One message is shared by all three branches and is shown only when the entry was
                // modified.
                var msg = ""; msg += "Entries were modified...";
                msg += "\r\nWould you like to save before closing?";
                msg += "\r\n\r\nClick YES to save and close.";
                msg += "\r\nClick NO to close without saving.";

                // Exact type comparison, so a subclass of these controls would fall through to the
                // dispose branch.
                var stock = tab.TabPage.Controls[0].GetType();

                if (stock == typeof(ProductionStock))
                {
                    var prodstock = (ProductionStock)tab.TabPage.Controls[0];
                    // The access logger is finalized before spooling, whether or not a save
                    // follows.
                    prodstock.FinalizeAccessLogger();
                    
                    _productionStockSpooler.AddInstance(prodstock);
                    tab.TabPage.Controls.RemoveAt(0);
                    
                    // ConfirmTrue runs only when EntryModified is true, because && short-circuits.
                    if (prodstock.EntryModified && Utilities.ErrorLogger.ConfirmTrue(msg, Utilities.csMessageButtons.YesNo))
                    {
                        // The control fills the handler list and all of it runs as one
                        // transaction. Only on success is access logged as saved and the stock
                        // code copied to product forms asynchronously, with each form code passed
                        // to Synchronize_to_ONIX.
                        var handlers = new List<Database.QueryHandler>();
                        prodstock.FillUpdateHandlers(handlers);
                        
                        var result = prod.DATABASE.ExecuteTransaction(handlers);

                        if (result)
                        {
                            prodstock.LogAccessAsSaved();
                            
                            prod.CopyToProductForms_Async(new string[] { prodstock.StockCode },
                                formCode => new Utilities.ONIX2_1().Synchronize_to_ONIX(formCode));
                        }
                    }
                }
                else if (stock == typeof(ProductionSchedules))
                {
                    // Schedule changes are saved through the control's own SaveTasks rather than a
                    // handler transaction.
                    var schedule = (ProductionSchedules)tab.TabPage.Controls[0];
                    _productionSchedulesSpooler.AddInstance(schedule);
                    
                    tab.TabPage.Controls.RemoveAt(0);
                    
                    if (schedule.EntryModified)
                    {
                        if (Utilities.ErrorLogger.ConfirmTrue(msg, Utilities.csMessageButtons.YesNo))
                        {
                            schedule.SaveTasks();
                        }
                    }
                }
                else if (stock == typeof(ProductionVendor))
                {
                    // Vendor changes use the same handler-transaction route as stock, with no
                    // steps after the save.
                    var vendor = (ProductionVendor)tab.TabPage.Controls[0];
                    _productionVendorSpooler.AddInstance(vendor);

                    tab.TabPage.Controls.RemoveAt(0);
                    
                    if (vendor.EntryModified)
                    {
                        if (Utilities.ErrorLogger.ConfirmTrue(msg, Utilities.csMessageButtons.YesNo))
                        {
                            var handlers = new List<Database.QueryHandler>();
                            vendor.FillUpdateHandlers(handlers);

                            var result = prod.DATABASE.ExecuteTransaction(handlers);
                        }
                    }
                }
                else
                {
                    // Any other control is disposed rather than spooled.
                    var control = tab.TabPage.Controls[0];
                    tab.TabPage.Controls.RemoveAt(0);
                    control.Dispose();
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex.Message);
            }
        }

        #endregion

        #region TVPROD EventHandlers

        /// <summary>
        /// Only the TurnOnReminder key acts. Its text is parsed to a bool and saved right away, and
        /// scheduledTasks1_AppointmentDialogOpened checks that setting.
        /// </summary>
        void tvProd_CheckStateChanged(object sender, EventClasses.Tupple e)
        {
            if (e.Key == "TurnOnReminder")
            {
                Properties.Settings.Default.TurnOnReminder = Utilities.ClassExtensions.ToBoolean(e.Text); Properties.Settings.Default.Save();
            }
        }

        private void stock_Links1_StockLinkClicked(object sender, EventClasses.Tupple e)
        {
            // Prefixes the key before passing it on. For example, key "123" becomes "P_123".
            tvProd_NodeLinkClicked(tvProd, new EventClasses.Tupple("P_" + e.Key, e.Text));
        }

        #endregion

        #region Scheduled Task EventHandlers

        private void scheduledTasks1_RecurrenceRemoved(object sender, WrapperLibrary2008.RecurrenceEvent e)
        {
            // Passing null as the recurrence is how removal is written; RecurrenceSaved passes the
            // new recurrence instead.
            prod.UpdateTaskRecurrence(e.AppointmentID, null);
        }

        private void scheduledTasks1_RecurrenceSaved(object sender, WrapperLibrary2008.RecurrenceEvent e)
        {
            prod.UpdateTaskRecurrence(e.AppointmentID, e.Recurrence);
        }

        private void scheduledTasks1_ReminderDialogOpened(object sender, WrapperLibrary2008.AppointmentEvent e)
        {
            try { _reminders.Add(e); } catch { }
        }

        private void scheduledTasks1_AppointmentDialogOpened(object sender, WrapperLibrary2008.AppointmentEvent e)
        {
            if (e != null)
            {
                // With reminders turned off, no appointment window opens at all.
                if (!Settings.Default.TurnOnReminder) return;

                // The braceless nesting means the message appears only when the appointment is new
                // (empty ID) and the user has no account code.
                if (e.AppointmentID == "")
                    if (Utilities.SharedRoutines.getUserAccount() == "")
                    {
                        Utilities.ErrorLogger.Prompt("You have no specified account code in your login record."); return;
                    }

                // Shown modeless under the default owner. Its events route back to the pa_
                // handlers below.
                var window = new ProductionAppointment();
                window.AppointmentID = e.AppointmentID;
                window.ApptDescription = e.Description;
                window.ApptEnd = e.EndDateTime;
                window.ApptStart = e.StartDateTime;
                window.ApptLocation = e.Location;
                window.ApptSubject = e.Subject;
                window.RecurrenceExists = e.RecurrenceExists;
                window.RecurrenceDescription = e.RecurrenceDescription;

                window.CopyClicked += pa_CopyClicked;
                window.SnoozeReminder += pa_SnoozeReminder;
                window.AppointmentUpdated += pa_AppointmentSaved;
                window.AppointmentDeleted += pa_AppointmentDeleted;
                window.AppointmentAdded += pa_AppointmentAdded;
                window.RecurrenceClicked += pa_RecurrenceClicked;

                window.Text = string.Format("{0} - Appointment", e.Subject);
                window.Show(SharedDialogs.DefaultDialogOwner);
            }
        }

        void pa_CopyClicked(object sender, EventClasses.Tupple e)
        {
            // A null or empty ID means the duplicate failed, and nothing is added to the calendar.
            string newTask = prod.DuplicateTask(e.Text);
            
            if (!string.IsNullOrEmpty(newTask))
            {
                DataRow taskRow = prod.getTaskRow(newTask);
                scheduledTasks1.AddAppointment(taskRow);
            }
        }

        void pa_RecurrenceClicked(object sender, Tupple e)
        {
            try
            {
                ProductionAppointment form = ((ProductionAppointment)sender);
                // A null result leaves the form unchanged. An empty string clears the recurrence,
                // setting RecurrenceExists to false. Any other text becomes the new description.
                // Exceptions are swallowed.
                string description = scheduledTasks1.EditRecurrence(e.Text);

                if (description != null)
                {
                    form.RecurrenceExists = !string.IsNullOrEmpty(description);
                    form.RecurrenceDescription = description;
                }
            }
            catch (Exception ) { }
        }

        void pa_AppointmentAdded(object sender, EventArgs e)
        {
            try
            {
                ProductionAppointment form = ((ProductionAppointment)sender);

                // New items get a fresh GUID as their task ID.
                string newID = System.Guid.NewGuid().ToString();

                // 5 and 0 take the reminder interval and interval-type positions used by
                // scheduledTasks1_ToDoTaskEdited. Only on success does the form get the ID and the
                // calendar's user tasks get reloaded through the handler called directly below.
                if (prod.UpdateToDoItem(newID, form.ApptStart, form.ApptEnd, form.ApptSubject, form.ApptDescription,
                                        form.ApptLocation, 5, 0, form.AllDayEvent))
                {
                    form.AppointmentID = newID;
                    scheduledTasks1_UserTaskRequested(scheduledTasks1, EventArgs.Empty);
                }
            }
            catch (Exception ) { }
        }

        void pa_AppointmentDeleted(object sender, EventArgs e)
        {
            try
            {
                ProductionAppointment form = ((ProductionAppointment)sender);
                // The appointment leaves the calendar first. It is then removed from an open
                // reminder window, which moves to its next row.
                scheduledTasks1.DeleteAppointment(form.AppointmentID);

                if (prodRemind != null)
                {
                    if (!prodRemind.IsDisposed)
                    {
                        prodRemind.RemoveAppointment(form.AppointmentID);
                        prodRemind.SelectNextRow();
                    }
                }
            }
            catch { }
        }

        void pa_AppointmentSaved(object sender, EventArgs e)
        {
            try
            {
                ProductionAppointment form = ((ProductionAppointment)sender);

                // The calendar entry is updated before the recurrence is saved for the same ID.
                scheduledTasks1.SetAppointment(form.AppointmentID, form.ApptSubject, form.ApptDescription,
                                               form.ApptLocation, form.ApptStart, form.ApptEnd);

                scheduledTasks1.SaveRecurrence(form.AppointmentID);
            }
            catch { }
        }
        
        private void scheduledTasks1_UserTaskRequested(object sender, EventArgs e)
        {
            var userAccount = Utilities.SharedRoutines.getUserAccount();
            // Replaces the whole UserTasks set with every appointment of the current account.
            scheduledTasks1.UserTasks = prod.getAllAppointments(userAccount);
        }

        private void scheduledTasks1_ToDoTaskRemoving(object sender, WrapperLibrary2008.AppointmentCancelEvent e)
        {
            // A failed database delete cancels the removal, so the calendar keeps the item.
            e.Cancel = !prod.DeleteToDoItem(e.AppointmentID);
        }

        private void scheduledTasks1_ToDoTaskEdited(object sender, WrapperLibrary2008.AppointmentEvent e)
        {
            // Writes the edited values; the result is kept only in a local.
            var res = prod.UpdateToDoItem(e.AppointmentID, e.StartDateTime, e.EndDateTime, e.Subject, e.Description,
                            e.Location, e.ReminderInterval, (int)e.ReminderIntervalType, e.AllDayEvent);
        }

        #endregion

        #region ProductionReminder EventHandlers

        /// <summary>
        /// Each call creates a new reminder window and overwrites prodRemind. Its TaskOpened goes
        /// to the same handler as calendar appointments.
        /// </summary>
        void ShowReminder_Called()
        {
            prodRemind = new ProductionReminder();
            prodRemind.TaskOpened += scheduledTasks1_AppointmentDialogOpened;
            prodRemind.TaskSnoozed += prodRemind_TaskSnoozed;
            prodRemind.TaskDismissed += prodRemind_TaskDismissed;
            prodRemind.TaskCompleted += prodRemind_TaskCompleted;
            prodRemind.Disposed += prodRemind_Disposed;
        }
        
        void prodRemind_Disposed(object sender, EventArgs e)
        {
            // Clearing the field lets the other handlers tell that the window is gone.
            prodRemind = null;
        }

        /// <summary>
        /// Looks up the task's name and cost code. Timesheet rows not yet done, an optional
        /// cost-code update and a duration update then go into one transaction. Success dismisses
        /// the appointment and removes it from the reminder list.
        /// </summary>
        void prodRemind_TaskCompleted(object sender, WrapperLibrary2008.AppointmentEvent e)
        {
            var appointmentID = e.AppointmentID;
            var taskName      = prod.getTaskName( appointmentID );
            var costCode      = prod.getTaskCostCode( taskName ); 

            var handlers      = new List<Database.QueryHandler>();

            // Repeats until a non-blank code is confirmed. Confirming with an empty selector
            // prompts again, and cancelling returns with nothing written.
            while (costCode.Trim() == "")
            {
                // Reset so that a value from an earlier prompt is not reused.
                _dialogResult = "";
                var selector = new Prodn_CostCode_Selector();

                selector.ValueChanged += selector_ValueChanged;
                var prompt =  string.Format("\"<i>{0}</i>\"<br/><br/>About to complete the task above... but no specified cost code." +
                                            "<br/><br/><b>Please specify the cost code below:</b>", taskName);

                var mres = Utilities.ErrorLogger.ConfirmTrue(prompt, selector);
                
                if (mres)
                {    
                    costCode = _dialogResult == null ? "" : _dialogResult.ToString();
                    
                    if (costCode.Trim() != "")
                    {
                        // Queued with the other handlers, so the cost code is written only if the
                        // whole completion transaction succeeds.
                        var cost_handler = new Database.QueryHandler(
                            "TaskCostCodes", QueryType.Update);
                            cost_handler.AddWhereClause(Relation.None, Brackets.None, "CompanyRecNo", Condition.Equal, Database.DatabaseHandlers.CompanyCode, Brackets.None, FieldType.FIELD_STRING);
                            cost_handler.AddWhereClause(Relation.AND, Brackets.None, "TaskCode", Condition.Equal, taskName, Brackets.None, FieldType.FIELD_INT);
                            cost_handler.AddParameter("CostCode", costCode, FieldType.FIELD_INT);
                        handlers.Add(cost_handler); 
                    }
                }
                else return;
            }

            var scheduleID    = prod.getTaskSchedule( appointmentID );
            var stockcode     = prod.getTaskStockCode( appointmentID );
            
            var personnel     = prod.getTaskPersonnel(appointmentID);
            // The filter is built by hand with single quotes doubled. For example, ID a'b gives
            // taskID = 'a''b', and a null ID gives ''.
            var dataset       = prod.getTimeSheet("taskID = '" + (appointmentID ?? "").Replace("'", "''") + "' " +
                                                     "and CompanyRecNo = " + Database.DatabaseHandlers.CompanyCode);

            if (dataset != null)
                if (dataset.Tables.Count > 0)
                {
                    // Only rows with Prev_Done = 0 count; each adds handlers for its own date.
                    var drc = dataset.Tables[0].Select("Prev_Done = 0");
                    
                    foreach (var row in drc)
                    {
                        var date = Utilities.SharedRoutines.ToDateTime(row["Date"]);
                        prod.FillTimeSheetHandlers(handlers, date, appointmentID, taskName, scheduleID, stockcode, personnel, costCode);
                    }
                }

            #region Additional Handlers
            
            // Always added, so handlers is never empty and the transaction below always runs.
            var duration_handler = new Database.QueryHandler("Prod_Tasks", QueryType.Update);
                duration_handler.AddWhereClause(Relation.None, Brackets.None, "CompanyRecNo", Condition.Equal, Database.DatabaseHandlers.CompanyCode, Brackets.None, FieldType.FIELD_STRING);
                duration_handler.AddWhereClause(Relation.AND,  Brackets.None, "TaskID",       Condition.Equal, appointmentID,                   Brackets.None, FieldType.FIELD_INT);
                // "[Duration]" is passed as FIELD_CUSTOMDATASTORED, not as a plain string value.
                duration_handler.AddParameter("CompletedDays", "[Duration]", FieldType.FIELD_CUSTOMDATASTORED);
            handlers.Add(duration_handler);

            #endregion

            if (handlers.Count > 0)
                if (prod.DATABASE.ExecuteTransaction(handlers))
                {
                    scheduledTasks1.DismissAppointment(appointmentID);
                    prodRemind.RemoveAppointment(appointmentID);
                    prodRemind.SelectNextRow();
                }
        }

        void selector_ValueChanged(object sender, EventArgs e)
        {
            // Stores the selector's Value each time it changes. The completion handler reads it
            // after ConfirmTrue returns.
            _dialogResult = ((Prodn_CostCode_Selector)sender).Value;
        }

        void prodRemind_TaskDismissed(object sender, WrapperLibrary2008.AppointmentEvent e)
        {
            // A null event is ignored.
            if (e == null) return;
            scheduledTasks1.DismissAppointment(e.AppointmentID);
        }

        void prodRemind_TaskSnoozed(object sender, WrapperLibrary2008.AppointmentEvent e)
        {
            // Passes the event's interval type and interval through to the calendar unchanged.
            scheduledTasks1.SnoozeAppointment(e.AppointmentID, e.ReminderIntervalType, e.ReminderInterval);
        }

        #endregion
    }
}
