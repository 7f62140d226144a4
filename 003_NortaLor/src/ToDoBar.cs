using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EventClasses;

namespace NortaLor
{
    /// <summary>
    /// Carries INSERT text to an ExecuteQuery handler; InsertToDoTask reads QueryFailed back from
    /// the same instance after the handler returns.
    /// </summary>
    public class Query_Event : EventArgs
    {
        /// <summary>
        /// Starts false, so a handler that never sets it counts as a successful save.
        /// </summary>
        public bool QueryFailed = false;
        private string sqlUpdate = "";

        public Query_Event(string sql)
        {
            sqlUpdate = sql;
        }

        public string QueryString
        {
            get { return sqlUpdate; }
        }
    }

    public partial class ToDoBar : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The handler runs synchronously and must put its result into the argument's Records; if
        /// no one subscribes, getToDoList returns null and the list stays empty.
        /// </summary>
        public event EventHandler<Finder_Event> GetRecordSet;
        /// <summary>
        /// Without a subscriber InsertToDoTask returns false, so every newly typed item is removed
        /// again and an error is shown.
        /// </summary>
        public event EventHandler<Query_Event> ExecuteQuery;

        /// <summary>
        /// Stays 0 until Load; month 0 makes the DateTime built in LastMonthSelected throw, and
        /// that setter's catch then skips the relabel and reload.
        /// </summary>
        private int LastMonthSel = 0;
        private int LastYearSel = 0;
        /// <summary>
        /// Width restored when the panel expands again.
        /// </summary>
        private int defaultWidth = 250;

        private ToDoProperty Prop = new ToDoProperty();
        private string settingsID = "";
        string _todoTitle = "To-Do";
        private bool _canSendEmail = true;

        public ToDoBar()
        {
            InitializeComponent();

            ultraCalendarInfo1.AfterActiveDayChanged += new Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventHandler(ultraCalendarInfo1_AfterActiveDayChanged);
            ultraCalendarInfo1.ActiveDay.Selected = true;

            taskSchedule1.AllowInsert = true;
            this.SizeChanged += new System.EventHandler(ToDoBar_SizeChanged);
            pnlToDo.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(pnlToDo_ExpandedChanged);

            // The group code is the date itself, so items typed into the list land under the
            // active day's group.
            taskSchedule1.DefaultGroupCode = ultraCalendarInfo1.ActiveDay.Date;
            taskSchedule1.DefaultGroupTitle = ultraCalendarInfo1.ActiveDay.Date.ToString("ddd dd MMMM yyyy");
            taskSchedule1.TaskItemAdded += new EventHandler<Tupple>(taskSchedule1_TaskItemAdded);

            taskSchedule1.NewTaskButtonClicked += new EventHandler<TuppleCancel>(taskSchedule1_NewTaskButtonClicked);
            taskSchedule1.TaskItemOpened += new EventHandler<Tupple>(taskSchedule1_TaskItemOpened);
        }

        public int MaxTextLength
        {
            get
            {
                return taskSchedule1.MaxTextLength;
            }
            set
            {
                taskSchedule1.MaxTextLength = value;
            }
        }
        /// <summary>
        /// Cancels the insertion first and lifts the cancel only if the dialog raises TaskUpdated,
        /// copying the edited text back into e; closing without updating, or any exception, leaves
        /// the item uninserted. Deletion is off because the task does not exist yet.
        /// </summary>
        private void taskSchedule1_NewTaskButtonClicked(object sender, TuppleCancel e)
        {
            try
            {
                e.Cancel = true;
                ToDoTools tool = new ToDoTools();
                Prop.SelectedDate = ultraCalendarInfo1.ActiveDay.Date;
                tool.Property = Prop;
                tool.TaskID = e.Key;
                tool.CanSendEmails = _canSendEmail;
                tool.CanDeleteRecord = false;
                tool.MaxTextLength = this.MaxTextLength;
                tool.Value = e.Text;
                // Runs while the modal dialog is still open, so e is updated before the caller
                // reads Cancel.
                tool.TaskUpdated += delegate(object s, EventArgs ev)
                {
                    e.Text = tool.Value;
                    e.Cancel = false;
                };
                DialogResult rs = SharedDialogs.displayPopupModal(_todoTitle + " Task", tool, null, new Size(382, 300));
            }
            catch { }
        }

        public bool CanSendEmail
        {
            get
            {
                return _canSendEmail;
            }
            set
            {
                _canSendEmail = value;
            }
        }

        /// <summary>
        /// Opens an existing item keyed by its code; the two handlers below keep the list in step
        /// with edits and deletions made in the dialog.
        /// </summary>
        private void taskSchedule1_TaskItemOpened(object sender, Tupple e)
        {
            try
            {
                ToDoTools tool = new ToDoTools();
                Prop.SelectedDate = ultraCalendarInfo1.ActiveDay.Date;
                tool.Property = Prop;
                tool.TaskID = e.Code.ToString();
                tool.CanSendEmails = _canSendEmail;
                tool.MaxTextLength = this.MaxTextLength;
                tool.TaskUpdated += new System.EventHandler(tool_TaskUpdated2);
                tool.TaskDeleted += new System.EventHandler(tool_TaskDeleted);
                DialogResult rs = SharedDialogs.displayPopupModal(_todoTitle + " Item", tool, null, new Size(382, 300));
            }
            catch { }
        }

        private void tool_TaskDeleted(object sender, EventArgs e)
        {
            // The sender is the dialog that raised the event, so its TaskID is the code set when
            // it was opened.
            taskSchedule1.RemoveTask(((ToDoTools)sender).TaskID);
        }

        private void tool_TaskUpdated2(object sender, EventArgs e)
        {
            // Only the label changes; the item stays in its current date group.
            taskSchedule1.SetTaskLabel(((ToDoTools)sender).TaskID, ((ToDoTools)sender).TaskTitle);
        }

        public string DataTableName
        {
            get { return Prop.DataTableName; }
            set { Prop.DataTableName = value; }
        }

        public string DataFieldName_Date
        {
            get { return Prop.DataFieldName_Date; }
            set { Prop.DataFieldName_Date = value; }
        }

        public string DataFieldName_ID
        {
            get { return Prop.DataFieldName_ID; }
            set { Prop.DataFieldName_ID = value; }
        }

        public string DataFieldName_Task
        {
            get { return Prop.DataFieldName_Task; }
            set { Prop.DataFieldName_Task = value; }
        }

        public string DataFieldName_User
        {
            get { return Prop.DataFieldName_User; }
            set { Prop.DataFieldName_User = value; }
        }

        public string DataFieldName_Extra1
        {
            get { return Prop.DataFieldName_Extra1; }
            set { Prop.DataFieldName_Extra1 = value; }
        }

        public string DataFieldName_Extra2
        {
            get { return Prop.DataFieldName_Extra2; }
            set { Prop.DataFieldName_Extra2 = value; }
        }

        public string DataFieldValue_User
        {
            get { return Prop.DataFieldValue_User; }
            set { Prop.DataFieldValue_User = value; }
        }

        public object DataFieldValue_Extra1
        {
            get { return Prop.DataFieldValue_Extra1; }
            set { Prop.DataFieldValue_Extra1 = value; }
        }

        public object DataFieldValue_Extra2
        {
            get { return Prop.DataFieldValue_Extra2; }
            set { Prop.DataFieldValue_Extra2 = value; }
        }

        /// <summary>
        /// Reassigning LastMonthSelected to its own value reruns the setter so the header shows the
        /// new title and the list reloads. For example, the title "Reminder" gives the panel
        /// "Reminder Bar" and the insertion hint "Type a new reminder item."
        /// </summary>
        public string ToDo_Title
        {
            get
            {
                return this._todoTitle;
            }
            set
            {
                this._todoTitle = value;
                this.LastMonthSelected = this.LastMonthSel;
                this.pnlToDo.TitlePanel.Text = this._todoTitle + " Bar";
                this.taskSchedule1.InsertionLabel = string.Format("Type a new {0} item.", this._todoTitle.ToString().ToLowerInvariant()); ;
            }
        }

        /// <summary>
        /// Moving within the same month only retargets the default group; a reload happens only
        /// when month or year differs, e.g. going from the 31st of month 1 to the 1st of month 2.
        /// </summary>
        private void ultraCalendarInfo1_AfterActiveDayChanged(object sender, Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventArgs e)
        {
            taskSchedule1.DefaultGroupCode = ultraCalendarInfo1.ActiveDay.Date;
            taskSchedule1.DefaultGroupTitle = ultraCalendarInfo1.ActiveDay.Date.ToString("ddd dd MMMM yyyy");

            if (this.LastMonthSelected != ultraCalendarInfo1.ActiveDay.Date.Month || this.LastYearSel != ultraCalendarInfo1.ActiveDay.Date.Year)
            {
                // Year must be set before month, because the month setter builds the header and
                // query from LastYearSel.
                this.LastYearSel = ultraCalendarInfo1.ActiveDay.Date.Year;
                this.LastMonthSelected = ultraCalendarInfo1.ActiveDay.Date.Month;
            }
        }

        /// <summary>
        /// Creates the date's group on first use, so rows sharing a date collect under one group.
        /// </summary>
        private void AddToDoTask(DateTime date, string id, string task)
        {
            if (!taskSchedule1.GroupExists(date))
            {
                int gid = taskSchedule1.AddGroup(date, date.ToString("ddd dd MMMM yyyy"), true);
            }
            taskSchedule1.AddGroupTasks(date, id, task, true, null);
            taskSchedule1.ExpandGroup(date);
        }
       
        /// <summary>
        /// The row is stored against the calendar's active day; if saving fails, the item just
        /// shown is removed again so the list never shows unsaved items.
        /// </summary>
        void taskSchedule1_TaskItemAdded(object sender, Tupple e)
        {
           bool rs= InsertToDoTask(ultraCalendarInfo1.ActiveDay.Date, e.Code.ToString(), e.Text);
           if (!rs)
           {
               taskSchedule1.RemoveTask(e.Code.ToString());
               Utilities.ErrorLogger.Prompt("The " + _todoTitle + " item could not be saved.");
           }
        }

        /// <summary>
        /// Builds a SELECT covering the whole month, first day to DaysInMonth inclusive; for
        /// February of a leap year the bounds are the 1st and the 29th, written as yyyy-MM-dd.
        /// Returns null when no one subscribes or anything throws.
        /// </summary>
        private DataSet getToDoList(int LastMonthSel)
        {
            try
            {
                if (GetRecordSet != null)
                {
                    DateTime start = new DateTime(this.LastYearSel, LastMonthSel, 1);
                    DateTime end = new DateTime(this.LastYearSel, LastMonthSel, DateTime.DaysInMonth(this.LastYearSel, LastMonthSel));
                    // {0} date column, {1} task, {8} ID, {2} table, {3}/{4} month bounds, {5} user
                    // filter, {6}/{7} optional extra filters.
                    string sql = "Select {0}, {1}, {8} from {2} where {0} >= '{3}' and {0} <= '{4}' {5} {6} {7}";

                    // The user filter is always added, so DataFieldValue_User must be non-null or
                    // Replace throws and the method returns null. An extra filter is added only
                    // when its field name is non-blank and its value non-null; single quotes in
                    // values are doubled.
                    sql = String.Format(sql, 
                        Prop.DataFieldName_Date, 
                        Prop.DataFieldName_Task, 
                        Prop.DataTableName, 
                        start.ToString("yyyy-MM-dd"), 
                        end.ToString("yyyy-MM-dd"),
                        "And " + Prop.DataFieldName_User + " = '" + Prop.DataFieldValue_User.Replace("'", "''") + "'",
                        Prop.DataFieldName_Extra1.Trim()==""?"":(Prop.DataFieldValue_Extra1==null?"":"And " + Prop.DataFieldName_Extra1 + " = '" + Prop.DataFieldValue_Extra1.ToString().Replace("'", "''")+"'"),
                        Prop.DataFieldName_Extra2.Trim()==""?"":(Prop.DataFieldValue_Extra2==null?"":"And " + Prop.DataFieldName_Extra2 + " = '" + Prop.DataFieldValue_Extra2.ToString().Replace("'", "''")+"'"),
                        Prop.DataFieldName_ID
                        );
                    
                    Finder_Event arg = new Finder_Event();
                    arg.QueryString = sql;
                    GetRecordSet(this, arg);
                    return arg.Records;
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Column and value lists are built side by side under identical conditions so that each
        /// value lines up with its column.
        /// </summary>
        private bool InsertToDoTask(DateTime date, string taskID, string task)
        {
            if (ExecuteQuery != null)
            {
                string fld = string.Format("{0}, {1}, {2}", Prop.DataFieldName_Date, Prop.DataFieldName_Task, Prop.DataFieldName_ID);
                string val = string.Format("'{0}', '{1}', '{2}'", date.ToString("yyyy-MM-dd"), task.Replace("'", "''"), taskID.Replace("'", "''"));

                // The user column is always included, paired with the user value added below.
                fld += ", " + Prop.DataFieldName_User.Trim();
                fld += (Prop.DataFieldName_Extra1.Trim() == "" ? "" : (Prop.DataFieldValue_Extra1 == null ? "" : ", " + Prop.DataFieldName_Extra1));
                fld += (Prop.DataFieldName_Extra2.Trim() == "" ? "" : (Prop.DataFieldValue_Extra2 == null ? "" : ", " + Prop.DataFieldName_Extra2));

                val += ", '" + Prop.DataFieldValue_User.Replace("'", "''") + "'";
                val += (Prop.DataFieldName_Extra1.Trim() == "" ? "" : (Prop.DataFieldValue_Extra1 == null ? "" : ", '" + Prop.DataFieldValue_Extra1.ToString().Replace("'", "''") + "'"));
                val += (Prop.DataFieldName_Extra2.Trim() == "" ? "" : (Prop.DataFieldValue_Extra2 == null ? "" : ", '" + Prop.DataFieldValue_Extra2.ToString().Replace("'", "''") + "'"));

                Query_Event arg = new Query_Event(String.Format("Insert Into {2} ({0}) Values({1})", fld, val, Prop.DataTableName));

                ExecuteQuery(this, arg);

                // Success is whatever the handler left in QueryFailed, inverted.
                return !arg.QueryFailed;
            }
            
            return false;
        }

        /// <summary>
        /// Remembers the width only while expanded and wider than 150, so the 27-pixel collapsed
        /// width and small interim sizes never replace it.
        /// </summary>
        void ToDoBar_SizeChanged(object sender, EventArgs e)
        {
            if (pnlToDo.Expanded)
            {
                if (this.Width > 150) defaultWidth = this.Width;
            }
        }

        /// <summary>
        /// Switches between the remembered width and a 27-pixel strip, then persists the state to
        /// user settings, except in the designer.
        /// </summary>
        void pnlToDo_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            if (pnlToDo.Expanded)
            {
                this.Width = defaultWidth;
            }
            else
            {
                this.Width = 27;
            }

            if (!this.DesignMode)
            {
                NortaLor.Properties.Settings sett = NortaLor.Properties.Settings.Default;
                sett.ToDoExpand = pnlToDo.Expanded;
                sett.Save();
            }
        }

        public string SettingsKey
        {
            get { return this.settingsID; }
            set { this.settingsID = value; }
        }

        public bool Expanded
        {
            get
            {
                return this.pnlToDo.Expanded;
            }
            set
            {
                this.pnlToDo.Expanded = value;
            }
        }

        /// <summary>
        /// Setting this relabels the header with the current year and refills the list; any
        /// failure, such as month 0 before Load or a failing query, is swallowed.
        /// </summary>
        private int LastMonthSelected
        {
            get { return this.LastMonthSel; }
            set
            {
                this.LastMonthSel = value;
                try
                {
                    lblToDo.Text = this._todoTitle + " List for " + new DateTime(LastYearSel, LastMonthSel, 1).ToString("MMMM, yyyy").ToUpperInvariant();

                    RefreshList();
                }
                catch { }
            }
        }

        /// <summary>
        /// Clears first, so a null result or a result with no tables leaves an empty list. Each row
        /// of the first table needs date, ID and task columns named as in Prop.
        /// </summary>
        internal void RefreshList()
        {
            taskSchedule1.Clear();
            DataSet ds = this.getToDoList(this.LastMonthSel);

            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        this.AddToDoTask(Convert.ToDateTime(item[this.Prop.DataFieldName_Date]), item[this.Prop.DataFieldName_ID].ToString(), item[this.Prop.DataFieldName_Task].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Sets the year before the month so the first load queries the right month, then expands
        /// every group.
        /// </summary>
        private void ToDoBar_Load(object sender, EventArgs e)
        {
            LastYearSel = ultraCalendarInfo1.ActiveDay.Date.Year;
            LastMonthSelected = ultraCalendarInfo1.ActiveDay.Date.Month;
            taskSchedule1.ExpandAll();
        }
    }
}
