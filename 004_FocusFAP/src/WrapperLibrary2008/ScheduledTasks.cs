/*
 * Keeps an in-memory list of appointments, filled from the first table of a DataSet or added one
 * by one, and shows the ones that fall in the selected period in a details ListView. Every change
 * to the list, the view or the calendars goes through RefreshList, which draws only what Visible
 * yields. Recurrence rules live in a dictionary keyed by appointment ID; they are changed through
 * RecurrenceDialog and reported to the host through SaveRecurrence. A one-minute timer runs
 * CheckReminders, which raises a reminder once per appointment until it is snoozed again. Printing
 * and preview page through the same Visible list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace WrapperLibrary2008
{
    /// <summary>
    /// The calendar: shows the appointments of <see cref="UserTasks"/> for the selected period,
    /// keeps their recurrences (iCalendar RRULE text) and raises a reminder when one falls due.
    /// Appointment rows are read by column name: ID, OwnerKey, Subject, Description, Location,
    /// StartDateTime, EndDateTime, AllDayEvent, ReminderInterval, ReminderIntervalType, Recurrence
    /// (common alternatives such as Start/End or AppointmentID are accepted).
    /// </summary>
    public class ScheduledTasks : UserControl
    {
        /// <summary>The period the calendar shows.</summary>
        public enum ScheduleViews
        {
            Day,
            Week,
            /// <summary>
            /// In Visible, WorkWeek covers the same seven days starting on Sunday as Week.
            /// </summary>
            WorkWeek,
            Month
        }

        private readonly Label _title = new Label();
        private readonly ListView _list = new ListView();
        private readonly Timer _reminderTimer = new Timer();
        /// <summary>
        /// All appointments, yearly entries included; each list row's Tag points into this list.
        /// </summary>
        private readonly List<AppointmentEvent> _appointments = new List<AppointmentEvent>();
        /// <summary>
        /// Appointment ID to RRULE text; only non-empty rules are stored, and a null ID is stored
        /// under the empty key.
        /// </summary>
        private readonly Dictionary<string, string> _recurrences = new Dictionary<string, string>();
        /// <summary>
        /// Appointment ID to the time a snoozed reminder is due again; it takes the place of the
        /// start-based due time in CheckReminders.
        /// </summary>
        private readonly Dictionary<string, DateTime> _snoozedUntil = new Dictionary<string, DateTime>();
        /// <summary>
        /// IDs whose reminder has already been raised or dismissed; CheckReminders skips them until
        /// SnoozeAppointment takes them out.
        /// </summary>
        private readonly HashSet<string> _dismissed = new HashSet<string>();
        /// <summary>
        /// Owner keys whose entries the Delete key may remove; every calendar not in this set
        /// counts as locked.
        /// </summary>
        private readonly HashSet<string> _unlockedCalendars = new HashSet<string>();
        /// <summary>
        /// Entries from AddAppointmentYearlyRecurrence; Visible moves them into the shown year, and
        /// CheckReminders never raises reminders for them.
        /// </summary>
        private readonly List<AppointmentEvent> _yearly = new List<AppointmentEvent>();
        private DataSet _userTasks;
        private DataSet _scheduleTypes;
        private ScheduleViews _selectedView = ScheduleViews.Month;
        /// <summary>
        /// The day the shown period is worked out from; Visible and OpenSelected read it.
        /// </summary>
        private DateTime _date = DateTime.Today;

        public ScheduledTasks()
        {
            _title.Dock = DockStyle.Top;
            _title.Height = 24;
            _title.Font = new Font(Font, FontStyle.Bold);
            _list.Dock = DockStyle.Fill;
            _list.View = View.Details;
            _list.FullRowSelect = true;
            _list.HideSelection = false;
            _list.Columns.Add("Subject", 220);
            _list.Columns.Add("Start", 130);
            _list.Columns.Add("End", 130);
            _list.Columns.Add("Location", 150);
            _list.Columns.Add("Calendar", 120);
            _list.DoubleClick += (s, e) => OpenSelected();
            _list.KeyDown += List_KeyDown;
            // The list is added before the title because docking lays out the controls added last
            // first, so the title takes the top strip and the list fills what is left.
            Controls.Add(_list);
            Controls.Add(_title);
            // One minute between reminder checks.
            _reminderTimer.Interval = 60000;
            _reminderTimer.Tick += (s, e) => CheckReminders();
            AppointmentsCanBeMoved = true;
            IncludeHeaderFooter = true;
            PrintColorStyle = ColorRenderSyle.FullColor;
        }

        #region Events

        /// <summary>The calendar wants its appointments (re)loaded into <see cref="UserTasks"/>.</summary>
        public event EventHandler UserTaskRequested;

        public event EventHandler<AppointmentEvent> AppointmentDialogOpened;

        /// <summary>An appointment's reminder has fallen due.</summary>
        public event EventHandler<AppointmentEvent> ReminderDialogOpened;

        public event EventHandler<AppointmentEvent> AppointmentEdited;

        public event EventHandler<AppointmentCancelEvent> AppointmentRemoving;

        public event EventHandler<RecurrenceEvent> RecurrenceSaved;

        public event EventHandler<RecurrenceEvent> RecurrenceRemoved;

        #endregion

        #region Properties

        public bool AppointmentsCanBeMoved { get; set; }

        public bool IncludeHeaderFooter { get; set; }

        public bool IncludeTitlePage { get; set; }

        public ColorRenderSyle PrintColorStyle { get; set; }

        public string CalendarTitle
        {
            get { return _title.Text; }
            // Null is stored as an empty string so the title Label and DocumentName never get
            // null.
            set { _title.Text = value ?? string.Empty; }
        }

        /// <summary>The calendars (owners): first column the key, second its name.</summary>
        public DataSet ScheduleTypes
        {
            get { return _scheduleTypes; }
            set { _scheduleTypes = value; RefreshList(); }
        }

        public ScheduleViews SelectedView
        {
            get { return _selectedView; }
            set { _selectedView = value; RefreshList(); }
        }

        /// <summary>The appointments; setting it replaces all those shown (yearly entries included).</summary>
        public DataSet UserTasks
        {
            get { return _userTasks; }
            set
            {
                // Yearly entries and recurrences are cleared along with the appointments, but
                // _dismissed and _snoozedUntil are kept, so reloading the same IDs does not raise
                // reminders again that were already shown.
                _userTasks = value;
                _appointments.Clear();
                _yearly.Clear();
                _recurrences.Clear();
                if (value != null && value.Tables.Count > 0)
                {
                    foreach (DataRow row in value.Tables[0].Rows)
                    {
                        AddAppointment(row);
                    }
                }
                RefreshList();
                // The timer runs only while there are appointments; the immediate check raises
                // reminders that are already due without waiting a minute.
                _reminderTimer.Enabled = _appointments.Count > 0;
                CheckReminders();
            }
        }

        #endregion

        #region Appointments

        /// <summary>Adds the appointment held in a row of the appointment table.</summary>
        public void AddAppointment(DataRow row)
        {
            if (row == null)
            {
                return;
            }
            // Each field takes the first of its column names that exists and is not DBNull, or an
            // empty string; an unparsable date becomes DateTime.MinValue.
            var appt = new AppointmentEvent
            {
                AppointmentID = Text(row, "ID", "AppointmentID", "Record_ID", "TaskID"),
                OwnerKey = Text(row, "OwnerKey", "Owner", "ScheduleType", "CalendarType"),
                Subject = Text(row, "Subject", "ApptSubject", "Title"),
                Description = Text(row, "Description", "ApptDescription", "Notes"),
                Location = Text(row, "Location", "ApptLocation"),
                StartDateTime = Date(row, "StartDateTime", "Start", "ApptStart", "StartDate"),
                EndDateTime = Date(row, "EndDateTime", "End", "ApptEnd", "EndDate"),
                AllDayEvent = Flag(row, "AllDayEvent", "AllDay"),
            };
            int interval;
            // A missing or unparsable interval leaves 0, so the reminder falls due at the start
            // time itself.
            int.TryParse(Text(row, "ReminderInterval"), out interval);
            appt.ReminderInterval = interval;
            int unit;
            // Only a number that is a defined SnoozeUnits value is used, so 7 or "Hours" leaves
            // the interval type as it is.
            if (int.TryParse(Text(row, "ReminderIntervalType"), out unit) && Enum.IsDefined(typeof(SnoozeUnits), unit))
            {
                appt.ReminderIntervalType = (SnoozeUnits)unit;
            }
            // An end before the start is moved up to the start, so no entry has a negative span.
            if (appt.EndDateTime < appt.StartDateTime)
            {
                appt.EndDateTime = appt.StartDateTime;
            }
            string rule = Text(row, "Recurrence", "RecurrencePattern");
            if (!string.IsNullOrEmpty(rule))
            {
                _recurrences[appt.AppointmentID] = rule;
            }
            appt.RecurrenceExists = !string.IsNullOrEmpty(rule);
            appt.RecurrenceDescription = Describe(rule);
            // An entry with the same non-empty ID is replaced; entries with empty IDs are never
            // replaced, so several of them can exist side by side.
            _appointments.RemoveAll(a => a.AppointmentID == appt.AppointmentID && !string.IsNullOrEmpty(a.AppointmentID));
            _appointments.Add(appt);
            // While UserTasks is being set, this runs once per row and the setter refreshes once
            // more at the end.
            RefreshList();
        }

        /// <summary>Adds an entry that recurs every year on the date given (birthdays, anniversaries).</summary>
        public void AddAppointmentYearlyRecurrence(string appointmentID, DateTime date, string subject, string ownerKey, string description, string location)
        {
            // DateTime.MinValue is what Date returns for an unreadable date, so such entries are
            // dropped.
            if (date == DateTime.MinValue)
            {
                return;
            }
            // The entry spans the whole day, and its recurrence is marked here without any rule in
            // _recurrences; its yearly showing comes from _yearly alone.
            var appt = new AppointmentEvent
            {
                AppointmentID = appointmentID,
                OwnerKey = ownerKey,
                Subject = subject,
                Description = description,
                Location = location,
                StartDateTime = date.Date,
                EndDateTime = date.Date.AddDays(1),
                AllDayEvent = true,
                RecurrenceExists = true,
                RecurrenceDescription = "Every year",
            };
            _yearly.Add(appt);
            _appointments.Add(appt);
            RefreshList();
        }

        /// <summary>Updates an appointment's details and raises AppointmentEdited.</summary>
        public void SetAppointment(string appointmentID, string subject, string description, string location, DateTime start, DateTime end)
        {
            // An unknown ID adds a new appointment; only subject, description, location and times
            // are set, so the owner and reminder keep their values or defaults.
            AppointmentEvent appt = Find(appointmentID);
            if (appt == null)
            {
                appt = new AppointmentEvent { AppointmentID = appointmentID };
                _appointments.Add(appt);
            }
            appt.Subject = subject;
            appt.Description = description;
            appt.Location = location;
            appt.StartDateTime = start;
            appt.EndDateTime = end < start ? start : end;
            RefreshList();
            AppointmentEdited?.Invoke(this, appt);
        }

        /// <summary>Removes an appointment unless a handler of AppointmentRemoving cancels.</summary>
        public void DeleteAppointment(string appointmentID)
        {
            AppointmentEvent appt = Find(appointmentID);
            if (appt == null)
            {
                return;
            }
            // Handlers get a copy, so changing the arguments does not change the stored
            // appointment; only Cancel is read back.
            var args = Copy(appt, new AppointmentCancelEvent());
            AppointmentRemoving?.Invoke(this, args);
            if (args.Cancel)
            {
                return;
            }
            _appointments.Remove(appt);
            _recurrences.Remove(appointmentID);
            RefreshList();
        }

        /// <summary>Stops the appointment's reminder.</summary>
        public void DismissAppointment(string appointmentID)
        {
            if (appointmentID != null)
            {
                _dismissed.Add(appointmentID);
                // Dropping the snooze keeps a later check from raising the reminder again.
                _snoozedUntil.Remove(appointmentID);
            }
        }

        /// <summary>Raises the appointment's reminder again after the interval given.</summary>
        public void SnoozeAppointment(string appointmentID, SnoozeUnits unit, int interval)
        {
            if (appointmentID == null)
            {
                return;
            }
            // Taking the ID out of _dismissed rearms the reminder; for example, 5 Minutes at 10:00
            // makes it due at 10:05, and the first timer tick after that raises it.
            _dismissed.Remove(appointmentID);
            _snoozedUntil[appointmentID] = Add(DateTime.Now, unit, interval);
            AppointmentEvent appt = Find(appointmentID);
            if (appt != null)
            {
                appt.ReminderInterval = interval;
                appt.ReminderIntervalType = unit;
            }
            // The timer is turned on in case the list was empty when UserTasks was set.
            _reminderTimer.Enabled = true;
        }

        /// <summary>Locks or unlocks the calendar with the key given; calendars start locked (their entries can't be removed here).</summary>
        public void LockCalendar(string ownerKey, bool locked)
        {
            if (ownerKey == null)
            {
                return;
            }
            // The set starts empty, so every calendar begins locked until it is unlocked here.
            if (locked)
            {
                _unlockedCalendars.Remove(ownerKey);
            }
            else
            {
                _unlockedCalendars.Add(ownerKey);
            }
        }

        #endregion

        #region Recurrence

        /// <summary>
        /// Lets the user set the appointment's recurrence. Returns its description, an empty string
        /// when the recurrence was removed, or null when the user cancelled.
        /// </summary>
        public string EditRecurrence(string appointmentID)
        {
            string rule;
            // rule stays null when the appointment has none, and the dialog then opens on
            // "(none)".
            _recurrences.TryGetValue(appointmentID ?? string.Empty, out rule);
            string result = RecurrenceDialog.Edit(FindForm(), rule);
            if (result == null)
            {
                return null;
            }
            // An empty result means the user chose "(none)", so the stored rule is removed.
            if (result.Length == 0)
            {
                _recurrences.Remove(appointmentID ?? string.Empty);
            }
            else
            {
                _recurrences[appointmentID ?? string.Empty] = result;
            }
            AppointmentEvent appt = Find(appointmentID);
            if (appt != null)
            {
                appt.RecurrenceExists = result.Length > 0;
                appt.RecurrenceDescription = Describe(result);
            }
            // Describe("") is "", so a removed recurrence returns an empty string, while a cancel
            // has already returned null.
            return Describe(result);
        }

        /// <summary>The appointment's recurrence as iCalendar RRULE text; startDate receives its start.</summary>
        public string get_iCalRecurrenceString(string appointmentID, ref string startDate)
        {
            AppointmentEvent appt = Find(appointmentID);
            if (appt != null)
            {
                // The start is written as year-month-day hour:minute:second in the invariant
                // culture; startDate is left untouched when the ID is unknown.
                startDate = appt.StartDateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            string rule;
            return _recurrences.TryGetValue(appointmentID ?? string.Empty, out rule) ? rule : string.Empty;
        }

        /// <summary>Raises RecurrenceSaved (or RecurrenceRemoved) with the appointment's current recurrence.</summary>
        public void SaveRecurrence(string appointmentID)
        {
            AppointmentEvent appt = Find(appointmentID);
            string rule;
            // An unknown appointment is still reported, with an empty owner key.
            string owner = appt == null ? string.Empty : appt.OwnerKey;
            if (_recurrences.TryGetValue(appointmentID ?? string.Empty, out rule) && !string.IsNullOrEmpty(rule))
            {
                RecurrenceSaved?.Invoke(this, new RecurrenceEvent(appointmentID, owner, rule));
            }
            else
            {
                // RecurrenceRemoved carries a null rule.
                RecurrenceRemoved?.Invoke(this, new RecurrenceEvent(appointmentID, owner, null));
            }
        }

        /// <summary>Plain words for an RRULE such as FREQ=WEEKLY;INTERVAL=2 ("Every 2 weeks").</summary>
        private static string Describe(string rule)
        {
            if (string.IsNullOrEmpty(rule))
            {
                return string.Empty;
            }
            // Parts are split at ';' then '=', any part not of the form key=value is dropped, and
            // keys are upper-cased for lookup.
            var parts = rule.Split(';').Select(p => p.Split('=')).Where(p => p.Length == 2)
                .ToDictionary(p => p[0].Trim().ToUpperInvariant(), p => p[1].Trim(), StringComparer.OrdinalIgnoreCase);
            string freq, interval, count, until;
            parts.TryGetValue("FREQ", out freq);
            // A missing or unparsable INTERVAL counts as 1; for example,
            // "FREQ=WEEKLY;INTERVAL=2;COUNT=5" gives "Every 2 weeks, 5 times", and "FREQ=DAILY"
            // gives "Every day".
            int n = parts.TryGetValue("INTERVAL", out interval) && int.TryParse(interval, out n) ? n : 1;
            string unit = RecurrenceDialog.UnitOf(freq);
            string text = n == 1 ? "Every " + unit : string.Format("Every {0} {1}s", n, unit);
            // COUNT wins over UNTIL when a rule has both; UNTIL text is shown as written.
            if (parts.TryGetValue("COUNT", out count))
            {
                text += string.Format(", {0} times", count);
            }
            else if (parts.TryGetValue("UNTIL", out until))
            {
                text += ", until " + until;
            }
            return text;
        }

        #endregion

        #region Printing

        public void Print()
        {
            using (PrintDocument doc = CreatePrintDocument())
            using (var dlg = new PrintDialog { Document = doc, UseEXDialog = true })
            {
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    doc.Print();
                }
            }
        }

        public void Preview()
        {
            using (PrintDocument doc = CreatePrintDocument())
            using (var dlg = new PrintPreviewDialog { Document = doc })
            {
                dlg.ShowDialog(FindForm());
            }
        }

        private PrintDocument CreatePrintDocument()
        {
            var doc = new PrintDocument { DocumentName = CalendarTitle };
            // The items are fixed when the document is made, so changes after that are not
            // printed.
            List<AppointmentEvent> items = Visible().ToList();
            int next = 0;
            bool titleDone = !IncludeTitlePage;
            // The page counter and title flag are reset at each BeginPrint, so a preview that
            // renders again, or printing after it, starts from the first item.
            doc.BeginPrint += (s, e) => { next = 0; titleDone = !IncludeTitlePage; };
            doc.PrintPage += (s, e) =>
            {
                // Only the title follows the colour setting; appointment lines are always black.
                Brush ink = PrintColorStyle == ColorRenderSyle.FullColor ? Brushes.Navy : Brushes.Black;
                float y = e.MarginBounds.Top;
                using (var bold = new Font(Font.FontFamily, 12, FontStyle.Bold))
                {
                    // The title page holds only the title; a second page is asked for only when
                    // there are items.
                    if (!titleDone)
                    {
                        e.Graphics.DrawString(CalendarTitle, bold, ink, e.MarginBounds.Left, y);
                        titleDone = true;
                        e.HasMorePages = items.Count > 0;
                        return;
                    }
                    if (IncludeHeaderFooter)
                    {
                        e.Graphics.DrawString(CalendarTitle, bold, ink, e.MarginBounds.Left, y);
                        y += bold.GetHeight(e.Graphics) * 2;
                    }
                }
                float line = Font.GetHeight(e.Graphics);
                // Lines are drawn while the next one still fits above the bottom margin, and the
                // rest go to further pages.
                while (next < items.Count && y + line < e.MarginBounds.Bottom)
                {
                    AppointmentEvent a = items[next++];
                    e.Graphics.DrawString(string.Format("{0:g} - {1:g}  {2}  {3}", a.StartDateTime, a.EndDateTime, a.Subject, a.Location),
                        Font, Brushes.Black, e.MarginBounds.Left, y);
                    y += line;
                }
                e.HasMorePages = next < items.Count;
            };
            return doc;
        }

        #endregion

        #region Display

        private void RefreshList()
        {
            // BeginUpdate and EndUpdate keep the list from redrawing while it is cleared and
            // refilled.
            _list.BeginUpdate();
            _list.Items.Clear();
            foreach (AppointmentEvent a in Visible())
            {
                var item = new ListViewItem(a.Subject ?? string.Empty) { Tag = a };
                // All-day entries show only the start date and leave the end column blank.
                item.SubItems.Add(a.AllDayEvent ? a.StartDateTime.ToShortDateString() : a.StartDateTime.ToString("g"));
                item.SubItems.Add(a.AllDayEvent ? string.Empty : a.EndDateTime.ToString("g"));
                item.SubItems.Add(a.Location ?? string.Empty);
                item.SubItems.Add(OwnerName(a.OwnerKey));
                _list.Items.Add(item);
            }
            _list.EndUpdate();
        }

        /// <summary>The appointments in the selected period, yearly entries moved to this year.</summary>
        private IEnumerable<AppointmentEvent> Visible()
        {
            DateTime from, to;
            switch (_selectedView)
            {
                case ScheduleViews.Day:
                    from = _date; to = _date.AddDays(1); break;
                case ScheduleViews.Week:
                case ScheduleViews.WorkWeek:
                    // DayOfWeek counts from Sunday as 0, so a Wednesday steps back 3 days and the
                    // week runs Sunday to Sunday.
                    from = _date.AddDays(-(int)_date.DayOfWeek); to = from.AddDays(7); break;
                default:
                    // Month and any other view show from the first of the month up to the first of
                    // the next.
                    from = new DateTime(_date.Year, _date.Month, 1); to = from.AddMonths(1); break;
            }
            // Sorting uses the stored start, so yearly entries keep their place by their original
            // date, not by the date they are moved to.
            foreach (AppointmentEvent a in _appointments.OrderBy(x => x.StartDateTime))
            {
                DateTime start = a.StartDateTime;
                if (_yearly.Contains(a))
                {
                    // The day is clamped to the length of the month in the shown year; 29 February
                    // becomes the 28th in a year that is not a leap year.
                    int day = Math.Min(start.Day, DateTime.DaysInMonth(from.Year, start.Month));
                    start = new DateTime(from.Year, start.Month, day);
                }
                // The condition reads as (recurring or yearly) ? start before the end of the
                // period : overlaps the period; recurring entries are kept once they start before
                // the period ends, since later repeats may fall in it, while others need start <
                // to and end >= from.
                if (_recurrences.ContainsKey(a.AppointmentID ?? string.Empty) || _yearly.Contains(a) ? start < to : start < to && a.EndDateTime >= from)
                {
                    yield return a;
                }
            }
        }

        private string OwnerName(string key)
        {
            // The first table's first column is the key and its second the name; without a second
            // column the key itself is shown.
            if (_scheduleTypes != null && _scheduleTypes.Tables.Count > 0 && _scheduleTypes.Tables[0].Columns.Count > 1)
            {
                foreach (DataRow row in _scheduleTypes.Tables[0].Rows)
                {
                    // Keys are compared without regard to case, and the first matching row wins.
                    if (string.Equals(Convert.ToString(row[0]), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return Convert.ToString(row[1]);
                    }
                }
            }
            return key ?? string.Empty;
        }

        private void OpenSelected()
        {
            if (_list.SelectedItems.Count == 0)
            {
                // With nothing selected, handlers get a new appointment with no ID from 9:00 to
                // 10:00 on the shown day.
                AppointmentDialogOpened?.Invoke(this, new AppointmentEvent { StartDateTime = _date.AddHours(9), EndDateTime = _date.AddHours(10) });
                return;
            }
            var appt = (AppointmentEvent)_list.SelectedItems[0].Tag;
            AppointmentDialogOpened?.Invoke(this, appt);
        }

        private void List_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                OpenSelected();
            }
            else if (e.KeyCode == Keys.Delete && _list.SelectedItems.Count > 0)
            {
                var appt = (AppointmentEvent)_list.SelectedItems[0].Tag;
                // Delete works only in unlocked calendars, and DeleteAppointment still lets
                // AppointmentRemoving cancel.
                if (_unlockedCalendars.Contains(appt.OwnerKey ?? string.Empty))
                {
                    DeleteAppointment(appt.AppointmentID);
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                // F5 asks the host to reload; the new data arrives by setting UserTasks.
                UserTaskRequested?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Reminders

        private void CheckReminders()
        {
            DateTime now = DateTime.Now;
            // The loop runs over a copy because a reminder handler may add or delete appointments,
            // and changing a List during its own foreach throws.
            foreach (AppointmentEvent a in _appointments.ToList())
            {
                string id = a.AppointmentID ?? string.Empty;
                // Entries without an ID cannot be dismissed or snoozed, so they never raise
                // reminders.
                if (id.Length == 0 || _dismissed.Contains(id) || _yearly.Contains(a))
                {
                    continue;
                }
                DateTime due;
                if (!_snoozedUntil.TryGetValue(id, out due))
                {
                    // The reminder interval is taken off the start; for example, a 14:00 start
                    // with 15 Minutes is due at 13:45.
                    due = Add(a.StartDateTime, a.ReminderIntervalType, -a.ReminderInterval);
                }
                if (due <= now)
                {
                    // The ID is marked before the event is raised, so each due reminder is raised
                    // once and a handler can snooze it at once.
                    _dismissed.Add(id);
                    ReminderDialogOpened?.Invoke(this, a);
                }
            }
        }

        #endregion

        #region Helpers

        private AppointmentEvent Find(string appointmentID)
        {
            // Matching is exact and case-sensitive, and the first match is returned.
            return _appointments.FirstOrDefault(a => a.AppointmentID == appointmentID);
        }

        private static T Copy<T>(AppointmentEvent from, T to) where T : AppointmentEvent
        {
            to.AppointmentID = from.AppointmentID;
            to.OwnerKey = from.OwnerKey;
            to.Subject = from.Subject;
            to.Description = from.Description;
            to.Location = from.Location;
            to.StartDateTime = from.StartDateTime;
            to.EndDateTime = from.EndDateTime;
            to.AllDayEvent = from.AllDayEvent;
            to.ReminderInterval = from.ReminderInterval;
            to.ReminderIntervalType = from.ReminderIntervalType;
            to.RecurrenceExists = from.RecurrenceExists;
            to.RecurrenceDescription = from.RecurrenceDescription;
            return to;
        }

        /// <summary>
        /// Intervals may be negative, as CheckReminders uses them; Weeks is seven days each, and
        /// Minutes or any undefined unit falls through to minutes.
        /// </summary>
        private static DateTime Add(DateTime when, SnoozeUnits unit, int interval)
        {
            switch (unit)
            {
                case SnoozeUnits.Hours: return when.AddHours(interval);
                case SnoozeUnits.Days: return when.AddDays(interval);
                case SnoozeUnits.Weeks: return when.AddDays(7 * interval);
                case SnoozeUnits.Months: return when.AddMonths(interval);
                default: return when.AddMinutes(interval);
            }
        }

        private static string Text(DataRow row, params string[] names)
        {
            foreach (string name in names)
            {
                // A column name is skipped when it is missing or its value is DBNull, and an empty
                // string comes back when none match.
                if (row.Table.Columns.Contains(name) && row[name] != DBNull.Value)
                {
                    return Convert.ToString(row[name]);
                }
            }
            return string.Empty;
        }

        private static DateTime Date(DataRow row, params string[] names)
        {
            DateTime value;
            // Parsing uses the current culture.
            return DateTime.TryParse(Text(row, names), out value) ? value : DateTime.MinValue;
        }

        private static bool Flag(DataRow row, params string[] names)
        {
            string text = Text(row, names);
            bool value;
            // Besides "True" or "False" in any case, only "1" counts as true.
            return bool.TryParse(text, out value) ? value : text == "1";
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is not in Controls, so it has to be disposed here, which also stops
                // further ticks.
                _reminderTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
