/*
 * Shows a production appointment in one of two modes, chosen in ProductionAppointment_Load from
 * AppointmentID, so the host must set that ID before the form loads. In to-do mode the header,
 * dates and times can be edited, and Save, Delete, Copy and Recurrence only raise events; the form
 * writes no appointment data itself. In task mode the fields are read-only and the Action tab
 * lists past days that have no timesheet yet; btnOk_Click saves the chosen days in one database
 * transaction. After that save, the static TimeSheetSaved event tells every other open instance
 * for the same ID to reload its day list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinTabControl;
using System.Windows;
using FocusFAPInterfaces;
using Condition = FocusFAPInterfaces.Condition;
using Database;

namespace NortaLor
{
    public partial class ProductionAppointment : Office2007RibbonForm
    {
        #region Delegates

        /// <summary>
        /// Static, so one instance's save reaches every instance; each subscribes in the
        /// constructor.
        /// </summary>
        internal static event EventHandler<EventClasses.Tupple> TimeSheetSaved = delegate { };
        /// <summary>
        /// Every event starts with an empty delegate, so the Raise methods can call it without a
        /// null check.
        /// </summary>
        public event EventHandler<EventClasses.Tupple> RecurrenceClicked = delegate { };
        public event EventHandler<EventClasses.Tupple> CopyClicked = delegate { };
        public event EventHandler SnoozeReminder = delegate { };
        public event EventHandler AppointmentAdded = delegate { };
        public event EventHandler AppointmentUpdated = delegate { };
        public event EventHandler AppointmentDeleted = delegate { };

        #endregion

        #region Attributes

        /// <summary>
        /// Empty means the appointment has not been saved yet; Load, the Delete button state and
        /// btnRecurr_Click all test this.
        /// </summary>
        private string _apptID = "";
        Utilities.Production prod = new Utilities.Production();
        #endregion

        public ProductionAppointment()
        {
            InitializeComponent();

            // Stays disabled until listDays_SelectedIndexChanged sees at least one selected day.
            btnOk.Enabled = false;
            chkAllDay.ValueChanged += new EventHandler(chkAllDay_ValueChanged);
            ProductionAppointment.TimeSheetSaved += ProductionAppointment_TimeSheetSaved;
            // Validated fires when focus leaves a field, so the end is corrected only after the
            // user finishes typing.
            txtStart.Validated += Dates_ValueChanged;
            txtStartT.Validated += Dates_ValueChanged;
            txtEnd.Validated += Dates_ValueChanged;
            txtEndT.Validated += Dates_ValueChanged;

            // Set after the handler above is attached, so chkAllDay_ValueChanged can disable and
            // zero both time fields for a new form.
            chkAllDay.Value = "1";
        }

        /// <summary>
        /// Keeps the end from falling before the start by moving it up to the start. For example,
        /// start 09:00 and end 08:00 on the same day sets the end to 09:00.
        /// </summary>
        private void Dates_ValueChanged(object sender, EventArgs e)
        {
            if (ApptStart > ApptEnd)
            {
                ApptEnd = ApptStart;
            }
        }

        /// <summary>
        /// Checking all-day gives both times 00:00 and locks them; unchecking restores the 08:00 to
        /// 08:30 default slot.
        /// </summary>
        private void chkAllDay_ValueChanged(object sender, EventArgs e)
        {
            txtStartT.Enabled = !chkAllDay.BooleanValue;
            txtEndT.Enabled = !chkAllDay.BooleanValue;
            txtStartT.Value = (chkAllDay.BooleanValue) ? "00:00" : "08:00";
            txtEndT.Value = (chkAllDay.BooleanValue) ? "00:00" : "08:30";
        }

        /// <summary>
        /// Reloads only when the save was for this appointment and came from another instance; the
        /// saving instance closes itself.
        /// </summary>
        private void ProductionAppointment_TimeSheetSaved(object sender, EventClasses.Tupple e)
        {
            if (e.Text == _apptID)
                if (sender != this)
                    LoadActionData();
        }

        #region Properties

        internal string AppointmentID
        {
            get { return _apptID; }
            set { _apptID = value; }
        }

        internal string ApptSubject
        {
            get { return txtSubject.Text; }
            set { txtSubject.Text = value; }
        }

        internal string ApptLocation
        {
            get { return txtLocation.Text; }
            set { txtLocation.Text = value; }
        }

        internal DateTime ApptStart
        {
            // Joins the date text and time text, for example "<day text> 09:00", and parses the
            // result with the current culture.
            get { return System.DateTime.Parse(string.Format("{0} {1}", txtStart.Value, txtStartT.Value)); }
            set { txtStart.Value = value.ToString("dd MMMM yyyy");
                  // Setting chkAllDay below runs chkAllDay_ValueChanged, which overwrites both
                  // time fields, so the end time is kept here and put back. A 00:00 start marks
                  // the event as all-day.
                  var endT = txtEndT.Value;
                  chkAllDay.Value = value.ToString("HH:mm") == "00:00" ? "1" : "0";
                  txtEndT.Value = endT;
                  txtStartT.Value = value.ToString("HH:mm"); }
        }

        internal DateTime ApptEnd
        {
            get { return System.DateTime.Parse(string.Format("{0} {1}", txtEnd.Value, txtEndT.Value)); }
            set { txtEnd.Value = value.ToString("dd MMMM yyyy");
                  // Mirror of ApptStart: the start time is kept across the chkAllDay change, and a
                  // 00:00 end turns all-day on.
                  var startT = txtStartT.Value;
                  chkAllDay.Value = value.ToString("HH:mm") == "00:00" ? "1" : "0";
                  txtStartT.Value = startT;
                  txtEndT.Value = value.ToString("HH:mm");
            }
        }

        internal string ApptDescription
        {
            get { return txtDescription.Text; }
            set { txtDescription.Text = value; }
        }

        /// <summary>
        /// Swaps the single-date panel for the recurrence text panel, so only one of the two shows.
        /// </summary>
        internal bool RecurrenceExists
        {
            get { return btnRecurr.Checked; }
            set
            {
                btnRecurr.Checked = value;
                pnlSingle.Visible = !value;
                pnlRecurr.Visible = value;
            }
        }

        internal string RecurrenceDescription
        {
            get { return txtRecurr.Text; }
            set { txtRecurr.Text = value; }
        }

        internal bool AllDayEvent
        {
            get { return chkAllDay.BooleanValue; }
        }

        #endregion

        private void btnMark_Click(object sender, EventArgs e)
        {
            if (true == Utilities.ErrorLogger.ConfirmTrue("About to mark this production task as completed. Proceed?"))
                Utilities.ErrorLogger.Prompt(_apptID);
        }

        /// <summary>
        /// True is the editable to-do layout and false is the read-only task layout. The getter
        /// reads pnlAppt.Visible, which WinForms reports as false while the form itself is hidden.
        /// </summary>
        internal bool ToDo_Mode { 
            get { return pnlAppt.Visible; }
            set {
                pnlAppt.Visible = value;
                txtStart.FieldType = !value ? InputPrompt.EntryType.Free : InputPrompt.EntryType.FullDate;
                txtEnd.FieldType = value ? InputPrompt.EntryType.FullDate : InputPrompt.EntryType.Free;
                txtSubject.ReadOnly = !value;
                txtStart.ReadOnly = !value;
                txtEnd.ReadOnly = !value;
                txtDescription.ReadOnly = !value;
                // Tab 1 is the Action tab; it is shown only for production tasks.
                ultraTabControl1.Tabs[1].Visible = !value;
                ultraTabControl1.TabIndex = value? 2:4;
                btnSaveAppt.Enabled = value;
                // Deleting is offered only for an appointment that already has an ID.
                btnDelAppt.Enabled = value && !string.IsNullOrEmpty(_apptID);
                btnCopy.Enabled = value;
                btnRecurr.Enabled = value;
            }
        }

        private void ProductionAppointment_Load(object sender, EventArgs e)
        {
            // A new appointment, or one the production data treats as a to-do, gets the editable
            // layout with the company name as its location.
            if (string.IsNullOrEmpty(_apptID) || prod.IsToDoTask(_apptID))
            {
                txtLocation.Value = Utilities.SharedRoutines.CompanyName;
                ToDo_Mode = true;
            }
            else
            {
                ToDo_Mode = false;
                LoadActionData();
                // Pressing Enter triggers btnOk, the save-days button.
                if (FindForm() != null) FindForm().AcceptButton = btnOk;
            }
        }

        /// <summary>
        /// Fills listDays with days that still need a timesheet. It takes rows with Prev_Done = 0
        /// whose date is already past and for which prod finds no timesheet yet. The "ddd dd MMMM
        /// yyyy" text is parsed back into a date in btnOk_Click. Any exception is passed to
        /// HandleError and the list keeps whatever it had.
        /// </summary>
        private void LoadActionData()
        {
            try
            {
                btnOk.Enabled = false;
                string TaskCode = prod.getTaskName(_apptID);
                string CostCode = prod.getTaskCostCode(TaskCode);
                prodn_CostCode_Selector1.Value = CostCode;
                // The selector is editable only when the task has no cost code; btnOk_Click writes
                // a code back only in that case.
                prodn_CostCode_Selector1.Enabled = CostCode.Trim() == "";
                // Single quotes in the ID are doubled so the filter's string literal stays intact.
                DataSet ReportDataSet = prod.getTimeSheet(string.Format("taskID = '{0}' and CompanyRecNo = {1}", (_apptID ?? "").Replace("'", "''"), Database.DatabaseHandlers.CompanyCode));
                if (ReportDataSet != null)
                {
                    if (ReportDataSet.Tables.Count > 0)
                    {
                        // Cleared only when a table comes back, so a null result leaves the
                        // earlier list in place.
                        listDays.Items.Clear();
                        foreach (DataRow rw in ReportDataSet.Tables[0].Select("Prev_Done = 0"))
                        {
                            DateTime st = Utilities.SharedRoutines.ToDateTime(rw["Date"]);
                            if (DateTime.Now > st)
                            {
                                if (!prod.TimesheetExists(_apptID, st)) //dont save task if already saved
                                {
                                    int indx = listDays.Items.Add(st.ToString("ddd dd MMMM yyyy"));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// Guards against re-entry, because ClearSelected and SelectedItems.Add raise
        /// SelectedIndexChanged again.
        /// </summary>
        bool _ignore = false;
        private void listDays_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_ignore)
            {
                _ignore = true;

                int SelId = listDays.SelectedIndex;
                int topid = listDays.TopIndex;

                // Forces a block starting at the first item, so days must be completed in order.
                // For example, SelectedIndex 2 selects items 0, 1 and 2. With no selection
                // SelectedIndex is -1, the loop does nothing, and btnOk is disabled.
                listDays.ClearSelected();
                for (int i = 0; i <= SelId; i++) listDays.SelectedItems.Add(listDays.Items[i]);
                // Restores the scroll position that reselecting would otherwise change.
                listDays.TopIndex = topid;

                _ignore = false;

                btnOk.Enabled = listDays.SelectedItems.Count > 0;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // A cost code is required, since every timesheet row below is written with it.
                if (prodn_CostCode_Selector1.Value.Trim() == "")
                {
                    Utilities.ErrorLogger.Prompt("Sorry, no specified cost code.");
                    return;
                }

                string TaskCode = prod.getTaskName(_apptID);
                string Schedule = prod.getTaskSchedule(_apptID);
                string StockCode = prod.getTaskStockCode(_apptID);
                string Personnel = prod.getTaskPersonnel(_apptID);
                List<QueryHandler> Qs = new List<QueryHandler>();

                // Enabled means the task had no cost code, so the chosen one is saved onto the
                // task in the same transaction.
                if (prodn_CostCode_Selector1.Enabled)
                {
                    QueryHandler q = new QueryHandler("TaskCostCodes", QueryType.Update);
                    q.AddWhereClause(Relation.NONE, Brackets.NONE, "CompanyRecNo", Condition.Equals, Database.DatabaseHandlers.CompanyCode, Brackets.NONE, FieldType.Number);
                    q.AddWhereClause(Relation.AND, Brackets.NONE, "TaskCode", Condition.Equals, TaskCode, Brackets.NONE, FieldType.Text);
                    q.AddParameter("CostCode", prodn_CostCode_Selector1.Value, FieldType.Text);
                    Qs.Add(q);
                }

                for (int i = 0; i < listDays.SelectedIndices.Count; i++)
                {
                    int _i = listDays.SelectedIndices[i];
                    DateTime dte = System.Convert.ToDateTime(listDays.Items[_i]);

                    // Adds the timesheet queries for this day to the shared list; nothing is
                    // written until the transaction below runs.
                    prod.FillTimeSheetHandlers(Qs, dte, _apptID, TaskCode, Schedule, StockCode, Personnel, prodn_CostCode_Selector1.Value);
                }
                if (Qs.Count > 0)
                {
                    // If the transaction reports failure, the form stays open with the selection
                    // intact.
                    if (prod.DATABASE.ExecuteTransaction(Qs)) //batch saved
                    {
                        // Raises SnoozeReminder only when every listed day was selected, meaning
                        // no pending days remain.
                        if (listDays.Items.Count == listDays.SelectedItems.Count) RaiseSnoozeReminder();
                        RaiseTimeSheetSaved();
                        FindForm().Close();
                    }
                }
                else if (Qs.Count == 0)
                {
                    FindForm().Close();
                }
            }
            catch (Exception ex) { Utilities.ErrorLogger.Prompt(ex.Message); }
        }

        private void RaiseTimeSheetSaved()
        {
            TimeSheetSaved(this, new EventClasses.Tupple(_apptID, _apptID));
        }

        private void RaiseSnoozeReminder()
        {
            SnoozeReminder(this, EventArgs.Empty);
        }

        private void txtSubject_ValueChanged(object sender, EventArgs e)
        {

        }

        private void CloseWindow()
        {
            this.Close();
        }

        private void RaiseAppointmentAdded()
        {
            AppointmentAdded(this, EventArgs.Empty);
        }

        private void RaiseAppointmentUpdated()
        {
            AppointmentUpdated(this, EventArgs.Empty);
        }

        private void RaiseAppointmentDeleted()
        {
            AppointmentDeleted(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises the delete event and closes without asking; any confirmation is left to the
        /// handler.
        /// </summary>
        private void btnDelAppt_Click(object sender, EventArgs e)
        {
            RaiseAppointmentDeleted();
            CloseWindow();
        }

        private void btnSaveAppt_Click(object sender, EventArgs e)
        {
            SaveAppointment();
            CloseWindow();
        }

        private void SaveAppointment()
        {
            // Validate runs the active control's Validated handler, so Dates_ValueChanged corrects
            // the dates before handlers read them.
            bool b = Validate();
            // The ID decides whether this is an update or a first add.
            if (!string.IsNullOrEmpty(_apptID))
                RaiseAppointmentUpdated();
            else
                RaiseAppointmentAdded();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        /// <summary>
        /// A recurrence needs a saved appointment. A handler of AppointmentAdded may set
        /// AppointmentID, so the ID is checked again afterwards. If it is still empty, nothing is
        /// raised.
        /// </summary>
        private void btnRecurr_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_apptID))
            {
                if (Utilities.ErrorLogger.ConfirmTrue
                    ("To create a recurrence, the appointment must first be saved." +
                     "\r\nWould you like to save now?", Utilities.csMessageButtons.YesNo))
                    RaiseAppointmentAdded();
                // The ID may have been set just now, so the Delete button is re-evaluated.
                btnDelAppt.Enabled = ToDo_Mode && !string.IsNullOrEmpty(_apptID);
                if (string.IsNullOrEmpty(_apptID)) return;
            }
            RaiseRecurrenceClicked();
        }

        private void RaiseRecurrenceClicked()
        {
            RecurrenceClicked(this, new EventClasses.Tupple(_apptID, _apptID));
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Saves first so that CopyClicked carries the ID from the save.
            SaveAppointment();
            RaiseCopyClicked();
            CloseWindow();
        }

        private void RaiseCopyClicked()
        {
            CopyClicked(this, new EventClasses.Tupple(_apptID, _apptID));
        }
    }
}
