/*
 * Shows reminders for appointments in a grid and turns the user's button clicks into TaskOpened,
 * TaskCompleted, TaskDismissed and TaskSnoozed events for the host. Appointments enter through
 * AddAppointment, which fills two parallel stores: the _appts list holds the appointment objects,
 * and a one-table DataSet bound to the grid holds one Subject/Due/ID row per appointment. A
 * selected grid row is mapped to a table row by position and then to an appointment by ID, so
 * RemoveAppointment takes an item out of both stores. Dismiss and snooze state is saved through
 * the Production object, and the parent form closes once the table is empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NortaLor { partial class ProductionReminder : System.Windows.Forms.UserControl
{
    /// <summary>
    /// Holds a single table with Subject, Due and ID columns that is bound to lvItems; grid rows
    /// are read back by their index in this table.
    /// </summary>
    System.Data.DataSet _source;
    /// <summary>
    /// Appointment objects matching the table rows, looked up by AppointmentID in getAppointment.
    /// </summary>
    List<WrapperLibrary2008.AppointmentEvent> _appts = new List<WrapperLibrary2008.AppointmentEvent>();
    /// <summary>
    /// Queried for whether a task was dismissed and when its snooze ends, and updated when the user
    /// dismisses or snoozes.
    /// </summary>
    Utilities.Production prod = new Utilities.Production();
    /// <summary>
    /// Index of the first selected grid row, or -1 before anything has been selected.
    /// </summary>
    int _LastSelIndex = -1;

    public ProductionReminder()
    {
        InitializeComponent();
        // Nothing is selected yet, so every action button and the snooze list start disabled.
        EnableButtons(false);
        // The table must be bound before the grid events are hooked, because the selection
        // handlers read rows from _source.
        PrepareDataSource();
        lvItems.RowDoubleClick += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridRowDoubleClickEventArgs>(lvItems_RowDoubleClick);
        lvItems.SelectionChanged += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridEventArgs>(lvItems_SelectionChanged);
        lvItems.DoubleClick += new EventHandler(lvItems_DoubleClick);
        try
        {
            // Starts on the second tab page, whose label reads "0 reminders selected.", rather
            // than on the single-item details page.
            tabSelected.Tabs[1].Selected = true;
        }
        catch { }
    }

    /// <summary>
    /// The Task Completed event handler.
    /// </summary>
    internal event EventHandler<WrapperLibrary2008.AppointmentEvent> TaskCompleted;

    /// <summary>
    /// The Task Opened event handler.
    /// </summary>
    internal event EventHandler<WrapperLibrary2008.AppointmentEvent> TaskOpened;

    /// <summary>
    /// The Task Dismissed event handler.
    /// </summary>
    internal event EventHandler<WrapperLibrary2008.AppointmentEvent> TaskDismissed;

    /// <summary>
    /// The Task Snoozed event handler.
    /// </summary>
    internal event EventHandler<WrapperLibrary2008.AppointmentEvent> TaskSnoozed;

    private void lvItems_RowDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridRowDoubleClickEventArgs e)
    {
        // A double-click on a row behaves like pressing Open item for the current selection.
        btnOpen.PerformClick();
    }
    private void lvItems_SelectionChanged(object sender, DevComponents.DotNetBar.SuperGrid.GridEventArgs e)
    {
        try
        {
            int SelCount = e.GridPanel.SelectedRowCount;
            lblMultiSel.Text = string.Format("{0} reminders selected.", SelCount);
            // Resets to the multi-selection page and disables the buttons, so a selection that
            // ends up empty leaves nothing enabled.
            tabSelected.Tabs[1].Selected = true;
            EnableButtons(false);
            if (SelCount > 0)
            {
                DevComponents.DotNetBar.SuperGrid.GridElement sel = e.GridPanel.SelectedRows.Cast<DevComponents.DotNetBar.SuperGrid.GridElement>().FirstOrDefault();
                // The grid row's position is used as the index into the bound table, which assumes
                // the grid shows the rows in table order.
                _LastSelIndex = lvItems.PrimaryGrid.Rows.IndexOf(sel);
                // One selected row shows the details page (index 0); two or more show the count
                // page (index 1).
                tabSelected.Tabs[(SelCount == 1 ? 0 : 1)].Selected = true;
                string id = _source.Tables[0].Rows[_LastSelIndex]["ID"].ToString();
                WrapperLibrary2008.AppointmentEvent appt = getAppointment(id);
                if (appt != null)
                {
                    lblLocation.Text = appt.Location;
                    lblStart.Text = appt.StartDateTime.ToString("dd MMMM yyyy");
                    lblSubject.Text = appt.Subject;
                    EnableButtons(true);
                    string due = _source.Tables[0].Rows[_LastSelIndex]["Due"].ToString();
                    // Complete is enabled only for one selected row whose Due text holds "overdue"
                    // or "today"; a row reading "due in 2 day(s)" contains neither, so it stays
                    // disabled.
                    btnComplete.Enabled = ((due.IndexOf("overdue") >= 0 || due.IndexOf("today") >= 0) && SelCount == 1);
                }
                else
                {
                    // With no matching appointment object, only the dismiss buttons are offered,
                    // so the stray row can still be removed.
                    btnDismiss.Enabled = true;
                    btnDismissAll.Enabled = true;
                }
                // Clears TopMost on the parent form once the user has picked something.
                if (this.FindForm() != null)
                    this.FindForm().TopMost = false;
            }
        }
        catch { }
    }
    private void lvItems_DoubleClick(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Maps each selected grid row to the table row at the same index.
    /// </summary>
    System.Data.DataRow[] SelectedRows
    {
        get
        {
            return lvItems.PrimaryGrid.SelectedRows.Cast<DevComponents.DotNetBar.SuperGrid.GridElement>().Select(x =>
            {
                int ndx = lvItems.PrimaryGrid.Rows.IndexOf(x);
                return _source.Tables[0].Rows[ndx];
            }).ToArray();
        }
    }
    void PrepareDataSource()
    {
        _source = new System.Data.DataSet();
        System.Data.DataTable tbl = _source.Tables.Add();
        tbl.Columns.AddRange(new System.Data.DataColumn[] { 
            new System.Data.DataColumn("Subject"),
            new System.Data.DataColumn("Due"),
            new System.Data.DataColumn("ID")
        });
        _source.Tables[0].RowChanged += new System.Data.DataRowChangeEventHandler(ProductionReminder_RowChanged);
        _source.Tables[0].RowDeleted += new System.Data.DataRowChangeEventHandler(ProductionReminder_RowDeleted);
        lvItems.PrimaryGrid.DataSource = tbl;
    }

    void ProductionReminder_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
    {
    }

    void ProductionReminder_RowDeleted(object sender, System.Data.DataRowChangeEventArgs e)
    {
    }

    void ProductionReminder_TableNewRow(object sender, System.Data.DataTableNewRowEventArgs e)
    {
    }
    private void lvItems_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
    {
    }
    /// <summary>
    /// Gets the list of appointments contained in this reminder.
    /// </summary>
    internal List<WrapperLibrary2008.AppointmentEvent> Appointments
    {
        get
        {
            return _appts;
        }
    }
    WrapperLibrary2008.AppointmentEvent getAppointment(string id)
    {
        foreach(WrapperLibrary2008.AppointmentEvent item in _appts)
        {
            if(item.AppointmentID == id)
                return item;
        }
        return null;
    }
    private void EnableButtons(bool flag)
    {
        this.btnComplete.Enabled = flag;
        this.btnDismiss.Enabled = flag;
        this.btnDismissAll.Enabled = flag;
        this.btnOpen.Enabled = flag;
        this.btnSnooze.Enabled = flag;
        this.cboSnooze.Enabled = flag;
    }
    private void panelEx1_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Adds an appointment. Returns FALSE if an appointment with the same ID already exists
    /// in this reminder.
    /// </summary>
    public bool AddAppointment(WrapperLibrary2008.AppointmentEvent appt)
    {
        if (!IDExists(appt.AppointmentID))
        {
            AddAppointment_Called(appt);
            return true;
        }
        return false;
    }
    bool IDExists(string id)
    {
        // Single quotes are doubled to escape them inside the DataTable.Select filter, so an ID of
        // O'Neil becomes the filter ID = 'O''Neil'.
        System.Data.DataRow[] rows = ((_source != null && _source.Tables.Count > 0) ? _source.Tables[0].Select(string.Format("ID = '{0}'", id.Replace("'", "''"))) : null);
        if (rows == null || rows.Length == 0)
            return false;
        else
            return true;
    }
    private void AddAppointment_Async(WrapperLibrary2008.AppointmentEvent appt)
    {
        // Adds the appointment from a background thread; AddAppointment_Thread marshals the call
        // back onto the grid's UI thread.
        System.Threading.Thread newThread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(AddAppointment_Thread));
        newThread.IsBackground = true;
        newThread.Start(appt);
    }
    delegate void AddAppointment_CallBack(WrapperLibrary2008.AppointmentEvent appt);
    void AddAppointment_Thread(object arg)
    {
        if (this.lvItems.InvokeRequired)
        {
            AddAppointment_CallBack cb = new AddAppointment_CallBack(AddAppointment_Called);
            // Invoke runs AddAppointment_Called on the thread that owns lvItems and waits for it
            // to finish.
            this.lvItems.Invoke(cb, (WrapperLibrary2008.AppointmentEvent)arg);
            return;
        }
        AddAppointment_Called((WrapperLibrary2008.AppointmentEvent)arg);
    }
    /// <summary>
    /// The thread-safe procedure that adds an event to the dialog's list.
    /// </summary>
    /// <param name="appt"></param>
    void AddAppointment_Called(WrapperLibrary2008.AppointmentEvent appt)
    {
        try
        {
            // Dismissed tasks are never listed, and a snoozed task is listed only once its saved
            // snooze time has passed.
            if (!prod.TaskIsDismissed(appt.AppointmentID))
            {
                DateTime snooze = prod.getTaskSnoozeTime(appt.AppointmentID);
                if (DateTime.Now > snooze)
                {
                    // Today is midnight, and TimeSpan.Days truncates toward zero: an end date
                    // three days ago gives "3 day(s) overdue", an end at 15:00 today gives -15
                    // hours, so Days is 0 and "due today", and an end at 10:00 tomorrow gives -34
                    // hours, so "due in 1 day(s)".
                    TimeSpan ts = DateTime.Today - appt.EndDateTime;
                    string due = ts.Days > 0 ? string.Format("{0} day(s) overdue", ts.Days) : ts.Days == 0 ? "due today" : string.Format("due in {0} day(s)", Math.Abs(ts.Days));
                    // IDExists is checked again here because this method is also reached from the
                    // background thread path, which skips the check in AddAppointment.
                    if (!IDExists(appt.AppointmentID))
                    {
                        _appts.Add(appt);
                        System.Data.DataRow r = _source.Tables[0].Rows.Add(new object[] { appt.Subject, due, appt.AppointmentID });
                    }
                }
            }
        }
        catch { }
    }
    private void lvItems_ItemActivated(object sender, Infragistics.Win.UltraWinListView.ItemActivatedEventArgs e)
    {
    }
    private void ProductionReminder_Load(object sender, EventArgs e)
    {
        try
        {
            if (this.FindForm() != null)
            {
                // Pressing Enter on the parent form triggers Snooze.
                this.FindForm().AcceptButton = this.btnSnooze;
                // The caption is refreshed each time the form is activated, so it shows the
                // current reminder count.
                this.FindForm().Activated += new EventHandler(ProductionReminder_Activated);
                this.FindForm().FormClosing += new System.Windows.Forms.FormClosingEventHandler(ProductionReminder_FormClosing);
                this.FindForm().FormClosed += new System.Windows.Forms.FormClosedEventHandler(ProductionReminder_FormClosed);
            }
            // These columns come from the bound table; if any is missing, the lookup fails and the
            // catch ignores it.
            lvItems.PrimaryGrid.Columns["Subject"].Width = 300;
            lvItems.PrimaryGrid.Columns["Due"].Width = 120;
            // ID is kept in the table for lookups but hidden from the user.
            lvItems.PrimaryGrid.Columns["ID"].Visible = false;
        }
        catch
        {
        }
    }
    private void ProductionReminder_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
    }
    private void ProductionReminder_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
    {
    }
    private void ProductionReminder_Activated(object sender, EventArgs e)
    {
        SetFormCaption();
    }
    private void SetFormCaption()
    {
        if (this.FindForm() != null)
        {
            // Pluralises the count, for example "1 Reminder", "3 Reminders" or "0 Reminders".
            this.FindForm().Text = string.Format("{0} Reminder{1}", lvItems.PrimaryGrid.Rows.Count, lvItems.PrimaryGrid.Rows.Count != 1 ? "s" : "");
        }
    }
    /// <summary>
    /// Method to open all the selected appointments.
    /// </summary>
    private void btnOpen_Click(object sender, EventArgs e)
    {
        foreach (string id in SelectedIDs)
            RaiseTaskOpened(id);
    }
    /// <summary>
    /// Raises the Task Opened event.
    /// </summary>
    private void RaiseTaskOpened(string id)
    {
        if (TaskOpened != null)
            TaskOpened(this, getAppointment(id));
    }
    private string[] SelectedIDs
    {
        get
        {
            System.Data.DataRow[] selected = SelectedRows;
            // IDs are copied into an array, so handlers that remove rows while looping over the
            // result do not change the sequence being looped.
            return selected.Select(x => x["ID"].ToString()).ToArray();
        }
    }
    private void btnDismiss_Click(object sender, EventArgs e)
    {
        foreach (string id in SelectedIDs)
            DismissItem(id);
        CloseForm();
    }
    /// <summary>
    /// Method to dismiss a task with the specified ID.
    /// </summary>
    private void DismissItem(string id)
    {
        try
        {
            // The event is raised and the row removed only when the dismissal was saved; otherwise
            // the reminder stays in the list.
            if (prod.UpdateTaskDismissed(id, true))
            {
                // The event is raised before RemoveAppointment, because getAppointment returns
                // null once the item has left _appts.
                RaiseTaskDismissed(id);
                RemoveAppointment(id);
            }
        }
        catch
        {
        }
    }
    internal void RemoveAppointment(string id)
    {
        try
        {
            WrapperLibrary2008.AppointmentEvent item = getAppointment(id);
            if (item != null)
                _appts.Remove(item);
            // Searches for the row by value rather than by index, so it works whatever the current
            // selection is.
            System.Data.DataRow row = _source.Tables[0].Rows.Cast<System.Data.DataRow>().FirstOrDefault(x => x.Field<string>("ID") == id);
            if (row != null)
                _source.Tables[0].Rows.Remove(row);
            // Keeps the form caption's count in line with the rows that remain.
            SetFormCaption();
        }
        catch { }
    }
    internal void SelectNextRow()
    {
    }
    /// <summary>
    /// Raises the Task Dismissed event.
    /// </summary>
    private void RaiseTaskDismissed(string id)
    {
        if (TaskDismissed != null)
            TaskDismissed(this, getAppointment(id));
    }
    private void btnComplete_Click(object sender, EventArgs e)
    {
        // Shows the wait cursor while handlers run for each selected ID, and restores it even when
        // a handler throws, because the catch swallows the exception.
        this.Cursor = Cursors.WaitCursor;
        try
        {
            foreach (string id in SelectedIDs)
            {
                RaiseTaskCompleted(id);
                bool ok = this.btnComplete.Focus();
            }
        }
        catch { }
        this.Cursor = Cursors.Default;
    }
    /// <summary>
    /// Raises the Task Completed event.
    /// </summary>
    private void RaiseTaskCompleted(string id)
    {
        if (TaskCompleted != null)
            TaskCompleted(this, getAppointment(id));
    }
    private void btnSnooze_Click(object sender, EventArgs e)
    {
        try
        {
            // Where runs lazily, so each ID's snooze time is saved and its event raised before the
            // next ID is handled, and only IDs whose save succeeded raise TaskSnoozed. An unknown
            // unit in cboSnooze makes SnoozeUnit throw, which is reported here.
            foreach (string id in SelectedIDs.Where(id => prod.UpdateTaskSnoozeTime(id, SnoozeDateTime)))
            {
                RaiseTaskSnoozed(id);
            }
            CloseForm();
        }
        catch (Exception x)
        {
            Utilities.ErrorLogger.Prompt(x.Message);
        }
    }
    /// <summary>
    /// Raises the Task Snoozed event.
    /// </summary>
    private void RaiseTaskSnoozed(string id)
    {
        if (TaskSnoozed != null)
        {
            try
            {
                WrapperLibrary2008.AppointmentEvent appt = getAppointment(id);
                // The chosen interval and unit are written onto the appointment before handlers
                // see it; the item is removed only afterwards, since getAppointment needs it in
                // _appts.
                appt.ReminderInterval = SnoozeInterval;
                appt.ReminderIntervalType = SnoozeUnit;
                TaskSnoozed(this, appt);
                RemoveAppointment(id);
            }
            catch { }
        }
    }
    /// <summary>
    /// Adds the interval from cboSnooze to the current time in its unit, so "30 minutes" gives now
    /// plus 30 minutes and "2 hours" gives now plus 2 hours.
    /// </summary>
    DateTime SnoozeDateTime
    {
        get
        {
            switch (SnoozeUnit)
            {
                case WrapperLibrary2008.SnoozeUnits.Minutes: return DateTime.Now.AddMinutes(SnoozeInterval);
                case WrapperLibrary2008.SnoozeUnits.Hours: return DateTime.Now.AddHours(SnoozeInterval);
                case WrapperLibrary2008.SnoozeUnits.Days: return DateTime.Now.AddDays(SnoozeInterval);
                case WrapperLibrary2008.SnoozeUnits.Months: return DateTime.Now.AddMonths(SnoozeInterval);
            }
            return DateTime.Now;
        }
    }
    WrapperLibrary2008.SnoozeUnits SnoozeUnit
    {
        get
        {
            // Reads the unit from the second word of the combo text, so "1 hour" gives Hours and
            // "4 hrs" also gives Hours.
            string[] s = cboSnooze.Text.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
            if (s.Length > 1)
            {
                switch (s[1].ToLowerInvariant())
                {
                    case "day":
                    case "days":
                        return WrapperLibrary2008.SnoozeUnits.Days;
                    case "hr":
                    case "hrs":
                    case "hour":
                    case "hours":
                        return WrapperLibrary2008.SnoozeUnits.Hours;
                    case "min":
                    case "mins":
                    case "minute":
                    case "minutes":
                        return WrapperLibrary2008.SnoozeUnits.Minutes;
                    case "month":
                    case "months":
                        return WrapperLibrary2008.SnoozeUnits.Months;
                    default:
                        break;
                }
                // A text such as "3 weeks" reaches here and throws; btnSnooze_Click shows the
                // message to the user.
                throw new Exception("Sorry. Only minutes, hours, days and months are allowed for snoozing.");
            }
            else
            {
                // Text with no unit word, such as "5", is reset to "5 minutes" and treated as
                // minutes.
                cboSnooze.Text = "5 minutes";
                return WrapperLibrary2008.SnoozeUnits.Minutes;
            }
        }
    }
    int SnoozeInterval
    {
        get
        {
            string[] s = cboSnooze.Text.Split(new char[] { ' ' });
            // The first word is the count; any value of zero or below falls back to 5, keeping the
            // typed unit, so "0 hours" becomes "5 hours".
            int i = Utilities.SharedRoutines.ToInteger(s[0]);
            if (i <= 0)
            {
                i = 5;
                cboSnooze.Text = string.Format("{0} {1}", i, (s.Length > 1 ? s[1] : "minutes"));
            }
            return i;
        }
    }
    private void btnDismissAll_Click(object sender, EventArgs e)
    {
        // Takes all IDs once up front, so a row that cannot be dismissed stays listed and the
        // loop still ends.
        foreach (string id in _source.Tables[0].Rows.Cast<System.Data.DataRow>().Select(x => x["ID"].ToString()).ToArray())
        {
            DismissItem(id);
        }
        // Closes the form when every row was dismissed; otherwise the remaining rows stay visible.
        CloseForm();
    }

    private void CloseForm()
    {
        // The parent form is closed only when no rows remain; otherwise the control moves on to
        // SelectNextRow.
        if (_source == null || _source.Tables.Count == 0 || _source.Tables[0].Rows.Count == 0)
        {
            if (this.FindForm() != null)
            {
                this.FindForm().Close();
                return;
            }
        }
        SelectNextRow();
    }


    /// <summary>
    /// Gets a boolean value that indicates whether this dialogbox should be shown or not.
    /// </summary>
    public bool HideDialog
    {
        get
        {
            // Reports whether the user chose to hide the dialog.
            return chkHide.Checked;
        }
    }

    private void chkHide_CheckedChanged(object sender, EventArgs e)
    {
        if (chkHide.Checked)
        {
            // The parent form is hidden only after the user confirms.
            if (Utilities.ErrorLogger.ConfirmTrue("This reminder dialog box will no longer be shown...\r\nuntill you close and re-open the parent window.\r\n\r\nProceed?"))
            {
                this.FindForm().Hide();
            }
            else
            {
                // Unchecking raises CheckedChanged again, but with Checked false it does nothing.
                chkHide.Checked = false;
            }
        }
    }
} }
