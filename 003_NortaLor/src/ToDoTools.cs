using System;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;
using Database;
using Utilities;

using System.Data.OleDb;

namespace NortaLor
{
    public partial class ToDoTools : UserControl 
    {
        #region "Local Declarations"
        private ToDoProperty Prop;
        private string idTask = "";
        private DatabaseHandlers db = new DatabaseHandlers();
        private DataSet dsTask;
        private bool _canSendEmail = true;
        #endregion
        #region "Local Events"
        /// <summary>
        /// Raises an event when the browse is refreshed
        /// The subscriber can use it to refresh other controls.
        /// </summary>
        public event EventHandler TaskUpdated;

        /// <summary>
        /// Raises an event when an item is deleted
        /// The subscriber can use it to refresh other controls.
        /// </summary>
        public event EventHandler TaskDeleted;
        #endregion

        public ToDoTools() 
        {
            InitializeComponent();

            #region "Set column dropdown values"
            // Fills the user-name dropdown in column 0.
            mrUsers.setDropdownValues(0, SharedRoutines.getUserList());
            #endregion

            //
            // Wire up the Linevalidating event
            //
            mrUsers.LineValidating += new EventHandler<RecLine_CancelEvent>(mrUsers_LineValidating);
            mrUsers.LineRemoving += new EventHandler<RecLine_CancelEvent>(mrUsers_LineRemoving);
            mrUsers.AfterNewLineAdded += new EventHandler<LineAdded_Event>(mrUsers_AfterNewLineAdded);
            mrUsers.DropDownSelected += new EventHandler<RecLine_Event>(mrUsers_DropDownSelected);
        }

        #region "Properties"
        
        ///<summary>
        ///Stores the Value entered
        ///</summary>
        internal string Value
        {
            get
            {
                return txtTask.Text;
            }
            set
            {
                txtTask.Text = value;
            }
        }
        public bool CanDeleteRecord
        {
            set
            {
                btnDel.Visible = value;
            }
            get
            {
                return btnDel.Visible;
            }
        }

        public bool CanSendEmails
        {
            get { return _canSendEmail; }
            set { _canSendEmail = value;
                  btnSaveSend.Visible = _canSendEmail;
                  // Tabs[1] is the "Send to User(s)" tab.
                  ultraTabControl1.Tabs[1].Visible = _canSendEmail; }
        }
        #endregion
        #region "Local Methods"
        /// <summary>
        /// Perform tasks after user has tabbed out.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void mrUsers_DropDownSelected(object sender, RecLine_Event e)
        {
            //Activate validation and line editor tasks.
            this.FindForm().Validate();
        }

        void mrUsers_AfterNewLineAdded(object sender, LineAdded_Event e)
        {
            
        }

        void mrUsers_LineRemoving(object sender, RecLine_CancelEvent e)
        {
            
        }

        /// <summary>
        /// Column 0 is the user name and column 1 is its e-mail address. Choosing a user fills in
        /// the stored address. Editing the address stores it for that user right away, even if the
        /// task is never saved.
        /// </summary>
        void mrUsers_LineValidating(object sender, RecLine_CancelEvent e)
        {
            switch (e.ColumnIndex)
            {
                case 0:
                    //Retrieve user email address based on lookup
                    this.mrUsers.setRowValue(e.RowIndex, 1, SharedRoutines.getUserEmail(e.ColumnValue.ToString()));
                    break;
                case 1:
                    //Store the email address for that Username
                    SharedRoutines.UpdateUserEmail(this.mrUsers.getRowValue(e.RowIndex, 0).ToString(), e.ColumnValue.ToString()); //1 is the email address field
                    break;
            }
        }

        /// <summary>
        /// The task key field as required by the data table.
        /// </summary>
        public string TaskID
        {
            set
            {
                // A null or blank ID is ignored, so the previous ID stays and nothing is reloaded.
                // Property must be set up before TaskID, because loading reads the table and
                // column names from it.
                if (value != null)
                {
                    if (value.Trim() != "")
                    {
                        idTask = value;
                        LoadTaskRecord();
                    }
                }
            }
            get
            {
                return idTask;
            }
        }
        /// <summary>
        /// The task title (as described when the task was saved).
        /// </summary>
        public string TaskTitle
        {
            get { return this.txtTask.Text; }
        }

        #region "Design Time Properties"
        /// <summary>
        /// Properties of the data dictionary for the object to be instantiated.
        /// </summary>
        public ToDoProperty Property
        {
            get
            {
                // Created on first read, so callers and the designer never get null.
                if (Prop == null)
                {
                    Prop = new ToDoProperty();
                }
                return Prop;
            }
            set
            {
                Prop = value;
            }
        }
        #endregion
        #region "File Manipulation Methods (Add, Edit, Load and Save)"
        /// <summary>
        /// Method for loading an object.
        /// </summary>
        private void LoadTaskRecord()
        {
            string tSQL = "Select * from {0} where {1} = '{2}' and CompanyRecNo = {3} Order By RecNo";
            // Single quotes in the ID are doubled, so O'Neil becomes 'O''Neil'. Table and column
            // names are inserted as given.
            tSQL = string.Format(tSQL, Property.DataTableName, Property.DataFieldName_ID, idTask.Replace("'", "''"), DatabaseHandlers.CompanyCode);
            dsTask = db.GetRecordset(tSQL);
            if (dsTask != null)
            {
                if (dsTask.Tables.Count > 0)
                {
                    if (dsTask.Tables[0].Rows.Count > 0)
                    {
                        // The text of the first row by RecNo is used. If no row matches, the
                        // existing text is left unchanged.
                        this.txtTask.Text = dsTask.Tables[0].Rows[0][Property.DataFieldName_Task].ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Method for deleting the task or activity from the table.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Deletes only when the user answers OK.
            if (ErrorLogger.Confirm("This task and its user group will be deleted. Proceed?") == DialogResult.OK)
            {
                string tSQL = "Delete from {0} where {1} = '{2}' and CompanyRecNo = {3}";
                tSQL = string.Format(tSQL, Property.DataTableName, Property.DataFieldName_ID, idTask.Replace("'", "''"), DatabaseHandlers.CompanyCode);
                if (db.ExecuteQuery(tSQL,false))
                {
                    // TaskDeleted is raised only when the delete succeeds, and before the host
                    // form closes.
                    if (TaskDeleted != null)
                    {
                        TaskDeleted(this, EventArgs.Empty);
                    }
                    this.FindForm().Close();
                }
            }
        }
        /// <summary>
        /// Save the record, with any relevant event triggerings.
        /// </summary>
        private void SaveTask()
        {
            // Blank or whitespace-only text saves nothing: no event is raised and the form stays
            // open.
            if (txtTask.Text.Trim() == "") { return; }
            QueryHandler oQry = new QueryHandler(Property.DataTableName,QueryType.UPDATE);
            oQry.AddWhereClause(Relation.fsNONE, Brackets.fsNONE, "CompanyRecNo", Condition.fsEQUALTO, DatabaseHandlers.CompanyCode,Brackets.fsNONE,FieldType.INTEGER);
            oQry.AddWhereClause(Relation.fsAND, Brackets.fsNONE, Property.DataFieldName_ID, Condition.fsEQUALTO, idTask,Brackets.fsNONE, FieldType.STRING);
            oQry.AddParameter(Property.DataFieldName_Task, txtTask.Text, FieldType.STRING);
            string tSQL = oQry.ToString();
            if (db.ExecuteQuery(tSQL, false))
            {
                if (DatabaseHandlers.RowsAffected == 0)
                {
                    // Update-then-insert. Zero rows updated means no row exists for this company
                    // and ID, so the same query object is switched to an insert. The task text
                    // parameter added for the update carries over, and the key columns are added
                    // as values below.
                    oQry.QueryType = QueryType.INSERT;
                    oQry.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.INTEGER);
                    oQry.AddParameter(Property.DataFieldName_ID, idTask, FieldType.STRING);
                    if (!string.IsNullOrEmpty(Property.DataFieldName_Date))
                    {
                        // The date column is written only on insert, so saving an existing task
                        // never changes its date.
                        oQry.AddParameter(Property.DataFieldName_Date, Property.SelectedDate, FieldType.DATE);
                    } 
                    if (!string.IsNullOrEmpty(Property.DataFieldName_Extra1))
                    {
                        // CompanyRecNo is already set a few lines above. A configured extra column
                        // with that name (compared case-insensitively) is skipped so the insert
                        // does not list the column twice.
                        if (Property.DataFieldName_Extra1.ToLowerInvariant() != "companyrecno")
                        {
                            oQry.AddParameter(Property.DataFieldName_Extra1, Property.DataFieldValue_Extra1, FieldType.STRING);
                        }
                    }
                    if (!string.IsNullOrEmpty(Property.DataFieldName_Extra2))
                    {
                        if (Property.DataFieldName_Extra2.ToLowerInvariant() != "companyrecno")
                        {
                            oQry.AddParameter(Property.DataFieldName_Extra2, Property.DataFieldValue_Extra2, FieldType.STRING);
                        }
                    }
                    if (!string.IsNullOrEmpty(Property.DataFieldName_User))
                    {
                        if (Property.DataFieldName_User.ToLowerInvariant() != "companyrecno")
                        {
                            oQry.AddParameter(Property.DataFieldName_User, Property.DataFieldValue_User, FieldType.STRING);
                        }
                    }
                    tSQL = oQry.ToString();
                    if (!db.ExecuteQuery(tSQL, false))
                    {
                        // A failed insert stops here. TaskUpdated is not raised and the form stays
                        // open.
                        ErrorLogger.Prompt("Sorry, could not save the entry.");
                        return;
                    }
                }
                //
                //If we have reached here, then all able.
                //
                if (TaskUpdated != null)
                {
                    TaskUpdated(this, EventArgs.Empty);
                }
                // FindForm is null when the control is not on a form, so this control must be
                // hosted on a form before saving or deleting.
                this.FindForm().Close();
            }
        }

        private void SaveNemail()
        {
            try
            {
                if (txtTask.Text.Trim() == "") { return; }
                // Every row is validated before the addresses are read, so the address lookups in
                // LineValidating have run.
                mrUsers.ValidateAll();
                // Check by email
                string testExp = "";
                // Joins the address column with ";". For example, rows "a@x" and "b@y" give
                // "a@x;b@y". Blank rows before the first address add no separator.
                for (int i = 0; i < mrUsers.RowCount; i++)
                {
                    if (testExp.Trim() != "") { testExp += ";"; }
                    testExp += mrUsers.getRowValue(i, 1).ToString().Trim();
                }
                if (testExp.Trim() == "") { ErrorLogger.Prompt("Sorry, no specified email recipients."); return; }
                if (ErrorLogger.Confirm("About to send calendar event to users on the list.\r\n\r\nProceed?")
                    == DialogResult.Cancel) { return; }
                EmailWeb mail = new EmailWeb();
                mail.SendCalendar("",testExp, this.FindForm().Text,
                    TaskTitle,Property.SelectedDate,Property.SelectedDate.AddDays(1).AddSeconds(-1),"OFFICE");
                // Saving runs only after sending returns. If sending throws, the catch below shows
                // the message and nothing is saved.
                SaveTask();
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
            }
        }

        #endregion

        private void buttonItem1_Click(object sender, EventArgs e)
        {

        }

        private void buttonX1_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveTask();
        }

        private void btnSaveSend_Click(object sender, EventArgs e)
        {
            SaveNemail();
        }

        /// <summary>
        /// Defaults to 500 characters, as set in the designer.
        /// </summary>
        public int MaxTextLength
        {
            get { return txtTask.MaxLength; }
            set { txtTask.MaxLength = value; }
        } 
        #endregion
    }
    
#if false // repeat of ToDoProperty (ToDoProperty.cs is the copy built)
    /// <summary>
    /// Table and column names plus values for one task. DataTableName, DataFieldName_ID and
    /// DataFieldName_Task are used in every load, save and delete. The other column names are
    /// optional and are skipped when empty.
    /// </summary>
    public class ToDoProperty
    {
        #region "Constructors"
        /// <summary>
        /// Initializes the class with default values.
        /// </summary>
        public ToDoProperty()
        {

        }
        #endregion
        /// <summary>
        /// //Name of the field where the Task primary key will be stored OR the Primary Key field name
        /// </summary>
        public string DataFieldName_ID { get; set; }
        /// <summary>
        /// //Name of the field where the Task will be stored
        /// </summary>
        public string DataFieldName_Task { get; set; }
        /// <summary>
        /// //Name of the field where the Task date will be stored
        /// </summary>
        public string DataFieldName_Date { get; set; }
        /// <summary>
        /// //Name of an extra field where any variable will be stored/
        /// </summary>
        public string DataFieldName_Extra1 { get; set; }
        /// <summary>
        /// Value of The Extra Field to be stored
        /// </summary>
        public string DataFieldValue_Extra1 { get; set; }
        /// <summary>
        /// //Name of an extra field 2 where any variable will be stored/
        /// </summary>
        public string DataFieldName_Extra2 { get; set; }
        /// <summary>
        /// Value of the Extra2 Field to be stored
        /// </summary>
        public string DataFieldValue_Extra2 { get; set; }
        /// <summary>
        /// THe date on which the task is scheduled/
        /// </summary>
        public DateTime SelectedDate { get; set; } = DateTime.Now;
        /// <summary>
        /// The User to which the Task is scheduled/
        /// </summary>
        public string DataFieldName_User { get; set; }
        /// <summary>
        /// Value of the User Field to be stored
        /// </summary>
        public string DataFieldValue_User { get; set; }

        /// <summary>
        /// //Name of the data table from which the records are to be retrieved/saved/
        /// </summary>
        public string DataTableName { get; set; }
        /// <summary>
        /// //Extension is optional. Defaults to *.xml./
        /// </summary>
        public string FileExtension { get; set; } = "*.xml";
        
    }
#endif
}
