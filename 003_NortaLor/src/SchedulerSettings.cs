/*
 * A user control that edits one scheduled job: its title, a start time picked from quarter-hour
 * slots, either a repeat frequency or one specific date, a delete-after-run flag, a system-date
 * flag and a list of email recipients. Assigning ScheduledJobID loads a stored job through
 * Scheduler and writes each field through the public properties. SaveNewJob and UpdateJob read the
 * controls back and hand them to Scheduler. UpdateJob runs OkToSave itself, but SaveNewJob does
 * not, so callers check OkToSave before saving a new job.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utilities;
using Commons;

namespace NortaLor
{
    public partial class SchedulerSettings : UserControl
    {
        /// <summary>
        /// Backing delegate for ExistingJobUpdated; UpdateJob raises it only after the store
        /// reports success.
        /// </summary>
        EventHandler ExistingJobUpdatedEvent;
        public event EventHandler ExistingJobUpdated
        {
            add { ExistingJobUpdatedEvent += value; }
            remove { ExistingJobUpdatedEvent -= value; }
        }

        /// <summary>
        /// Set only through ScheduledJobID; UpdateJob sends this key to Scheduler, so it must be
        /// assigned before an update.
        /// </summary>
        private object _jobID;

        public SchedulerSettings()
        {
            InitializeComponent();

            // Builds 96 slots from "00:00" to "23:45"; the loop ends when adding 15 minutes to
            // 23:45 reaches 1.00:00:00 and Days becomes 1.
            TimeSpan time = new TimeSpan(0, 0, 0);
            do
            {
                cboTime.AddItem(time.ToString().Substring(0, 5));
                time = time.Add(new TimeSpan(0, 15, 0));
            } while (time.Days == 0);

            // Produces entries such as "Every Hour" and "Every End of Month"; index 0 ("Every
            // Hour") is the default.
            foreach (string day in days)
                cboDate.AddItem("Every " + day);

            cboDate.SelectedIndex = 0;

            this.chkDate.ValueChanged += new System.EventHandler(this.chkDate_ValueChanged);

            mrEmails.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(mrEmails_LineValidating);
        }

        /// <summary>
        /// Blank cells pass unchecked; for an invalid address the user may keep it, and declining
        /// clears the cell.
        /// </summary>
        private void mrEmails_LineValidating(object sender, EventClasses.RecLine_CancelEvent e)
        {
            if (e.ColumnValue.ToString().Trim() != "")
                if (!EmailWeb.isValidEmail(e.ColumnValue.ToString()))
                    if (!ErrorLogger.ConfirmTrue(e.ColumnValue + "\r\n\r\nInvalid Email Address.\r\n\r\nProceed anyway?"))
                        e.ColumnValue = "";
        }

        /// <summary>
        /// Checked turns cboDate into a date editor set to today; unchecked returns it to free text
        /// on "Every Hour".
        /// </summary>
        private void chkDate_ValueChanged(object sender, EventArgs e)
        {
            if (chkDate.BooleanValue)
            {
                cboDate.FieldType = InputPrompt.EntryType.Date;
                cboDate.Value = DateTime.Today.ToString();
            }
            else
            {
                cboDate.FieldType = InputPrompt.EntryType.FreeText;
                cboDate.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Defaults the time to 15 minutes ahead, rounded down to the quarter hour: at 10:07 this
        /// gives 10:22, then "10:15"; at 23:50 it wraps to 00:05 and gives "00:00".
        /// </summary>
        private void SchedulerSettings_Load(object sender, EventArgs e)
        {
            TimeSpan time = DateTime.Now.AddMinutes(15).TimeOfDay;
            int minutes = time.Minutes;
            minutes = minutes - minutes % 15;

            // Zero-padding makes the text match the "HH:mm" form of the cboTime items.
            string t = string.Format("{0}:{1}", time.Hours >= 10 ? time.Hours.ToString() : "0" + time.Hours.ToString(), minutes < 10 ? "0" + minutes.ToString() : minutes.ToString());
            cboTime.Value = t;
        }

        public string JobTitle
        {
            get { return txtJobTitle.Text; }
            set { txtJobTitle.Text = value; }
        }

        public object ScheduledJobID
        {
            get
            {
                return _jobID;
            }
            // The id is stored before loading; a blank id, or a missing table or row, leaves the
            // fields unchanged, and errors go to HandleError instead of being thrown.
            set
            {
                try
                {
                    _jobID = value;
                    if (_jobID != null && _jobID.ToString().Trim() != "")
                    {
                        DataSet dsJob = new Scheduler().getJobRecord(_jobID);
                        if (dsJob != null)
                            if (dsJob.Tables.Count > 0)
                                if (dsJob.Tables[0].Rows.Count > 0)
                                {
                                    DataRow jobRow = dsJob.Tables[0].Rows[0];
                                    JobTitle = jobRow["ScheduleName"].ToString();
                                    ScheduleFrequency = jobRow["Frequency"].ToString();
                                    ScheduleTime = jobRow["ScheduleTime"].ToString();
                                    chkDel.Value = jobRow["DeleteAfter"].ToString();
                                    EmailAddresses = jobRow["Emails"].ToString();
                                    chkSysDate.Value = jobRow["UseSystemDate"].ToString();
                                }
                    }
                }
                catch (Exception error)
                {
                    CommonRoutines.HandleError(error, false);
                }
            }
        }

        public string EmailAddresses
        {
            get
            {
                string lineEmails = "";
                for (int row = 0; row < mrEmails.RowCount; row++)
                {
                    string email = mrEmails.getRowValue(row, 0).ToString();
                    if (email.Trim() != "")
                        lineEmails += email + ";";
                }
                return lineEmails;
            }
            // Null is ignored; otherwise the grid is rebound to a new one-column table, so earlier
            // rows are replaced. The trailing ';' from the getter yields an empty piece that is
            // skipped.
            set
            {
                if (value == null) return;
                string[] emails = value.Split(new char[]{';'});

                DataSet dsMaillist = new DataSet();
                DataTable dtMaillist = dsMaillist.Tables.Add();
                DataColumn rowEmail = dtMaillist.Columns.Add();

                foreach (string email in emails)
                    if (email.Trim() != "")
                        dtMaillist.Rows.Add(new object[]{email});

                mrEmails.DataSource = dsMaillist;
            }
        }

        public string ScheduleFrequency
        {
            get
            {
                return cboDate.Value;
            }
            // Any text that parses as a date ticks chkDate; cboDate.Value is written last so the
            // stored value stays in place after the mode change.
            set
            {
                 DateTime isDate;
                if (DateTime.TryParse(value, out isDate))
                    chkDate.Value = "1";
                else
                    chkDate.Value = "0";

                cboDate.Value = value;
            }
        }

        public string ScheduleTime
        {
            get
            {
                return cboTime.Value;
            }
            // Chooses the first slot not earlier than the given HH:mm; the string comparison works
            // because both sides are zero-padded, so "10:07:30" becomes "10:15". A time after
            // 23:45 matches no slot and leaves the value as it was.
            set
            {
                string withoutSeconds = Utilities.SharedRoutines.Mid(value, 0, 5);
                for (int i = 0; i < cboTime.Items.Length; i++)
                    if (cboTime.Items[i].DataValue.ToString().Substring(0, 5).CompareTo(withoutSeconds) >= 0)
                    {
                        cboTime.Value = cboTime.Items[i].DataValue.ToString();
                        break;
                    }
            }
        }

        /// <summary>
        /// Outside design mode, this prompts the user and returns false when the title is blank or
        /// when a specific date is before today.
        /// </summary>
        public bool OkToSave
        {
            get
            {
                if (SharedDialogs.DesignMode) return false;

                if (JobTitle.Trim() == "")
                {
                    ErrorLogger.Prompt("You must enter the job title.");
                    return false;
                }

                if (chkDate.BooleanValue)
                    if (cboDate.DateValue < DateTime.Today)
                    {
                        ErrorLogger.Prompt("The scheduled date can not preceed today's date.");
                        return false;
                    }

                return true;
            }
        }

        /// <summary>
        /// A license check comes first, then the user confirms date, time and the delete setting;
        /// an AddNewJob result above zero counts as saved and clears the form.
        /// </summary>
        public bool SaveNewJob(string newJob)
        {
            Scheduler sc = new Scheduler();
            if (!sc.LicensedProcess(newJob))
            {
                ErrorLogger.Prompt("Sorry, you do not have the license to schedule this process.");
                return false;
            }

            if (ErrorLogger.ConfirmTrue(string.Format("You have specified to schedule a new job<br/> to be run on <b>{0}</b> from the time <b>{1}</b>.<br/>After execution, the job will <b>{2}</b>be deleted.<br/><br/>Would you like to proceed?", cboDate.Value, cboTime.Value, !chkDel.BooleanValue ? "NOT " : "")))
                if (sc.AddNewJob(JobTitle, cboDate.Value, cboTime.Value, chkDel.BooleanValue, EmailAddresses, newJob, chkSysDate.BooleanValue) > 0)
                {
                    Reset();
                    return true;
                }
            return false;
        }
            
        /// <summary>
        /// Leaves the title and the system-date flag as they are; the time goes through
        /// ScheduleTime, so it snaps to a quarter-hour slot.
        /// </summary>
        internal void Reset()
        {
            mrEmails.ClearRows();
            chkDate.Value = "0";
            chkDel.Value = "0";
            this.ScheduleTime = System.DateTime.Now.ToLongTimeString().Substring(0, 5); ;
        }

        /// <summary>
        /// Returns false without touching the store when validation fails.
        /// </summary>
        internal bool UpdateJob(string jobContent)
        {
            if(!OkToSave) return false;
            if (new Scheduler().UpdateJob(_jobID, JobTitle, cboDate.Value, cboTime.Value, chkDel.BooleanValue, EmailAddresses, chkSysDate.BooleanValue, jobContent))
            {
                if (ExistingJobUpdatedEvent != null)
                    ExistingJobUpdatedEvent(this, EventArgs.Empty);
                return true;
            }

            return false;
        }
    }
}
