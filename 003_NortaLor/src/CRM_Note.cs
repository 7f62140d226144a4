/*
 * Edits one CRM_Notes row. On load it reads the note for RecordID and fills the subject and
 * details, plus the reference type and value when no ParentID was preset. On OK it validates,
 * updates or inserts the row, raises RecordSaved and closes. ParentID and ParentType read and
 * write the two reference dropdowns. The checkbox enables those dropdowns, and the type dropdown
 * sets which list the value dropdown shows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Database;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;
using Library;

namespace NortaLor
{
    public partial class CRM_Note : UserControl
    {
        private CRM_Handler _crm;
        public event EventHandler<Tupple> RecordSaved;

        public string ParentID { get { return cboRefValue.Value; } 
                                 set 
                                 {
                                     // Setting Checked can fire chkRefTo_CheckedChanged, which
                                     // enables both dropdowns and clears the value. The lines
                                     // below then disable them again and write the value. A
                                     // non-empty ParentID therefore leaves the reference locked.
                                     chkRefTo.Checked = (string.IsNullOrEmpty(value) ? false : true);
                                     chkRefTo.Enabled = (string.IsNullOrEmpty(value));
                                     if (chkRefTo.Checked) 
                                     {
                                         cboRefType.Enabled = (string.IsNullOrEmpty(value));
                                         cboRefValue.Value = value; 
                                         cboRefValue.Enabled = (cboRefValue.Value.Trim() == "");
                                     } 
                                 } 
                               }
        public CRM_Object_DropdownTypes ParentType
        {
            // The type is stored as the dropdown item's integer key. For example, choosing
            // "Opportunities" (key "3") reads back as the enum value 3, and setting that value
            // writes "3".
            get { return (CRM_Object_DropdownTypes)cboRefType.IntegerValue; }
            set { cboRefType.Value = Convert.ToString((int)value); }
        }
        public string RecordID { get; set; }

        public CRM_Note()
        {
            InitializeComponent();
            _crm = new Utilities.CRM_Handler();

            cboRefType.ValueChanged += new EventHandler(cboRefType_ValueChanged);
            okCloseUI1.OkButtonClicked += new EventHandler(okCloseUI1_OkButtonClicked);
        }

        private void CRM_Note_Load(object sender, EventArgs e)
        {
            LoadNote();
        }

        private void okCloseUI1_OkButtonClicked(object sender, EventArgs e)
        {
            // The window only closes after validation passes and the query reports success.
            // Otherwise it stays open with the user's input intact.
            if (IsOkToSave()) { if (SaveRecord()) { RaiseRecordSaved();  okCloseUI1.CloseWindow(); } }
        }

        private bool SaveRecord() 
        {
            Database.QueryHandler _query = null;
            // A note with no RecordID yet (a new one) is inserted under a new GUID.
            {
                // The existence check, not an empty RecordID, decides between update and insert.
                // An unknown or empty id gets a fresh GUID and an insert.
                if (_crm.NoteExists(RecordID)) 
                {
                    _query = new QueryHandler("CRM_Notes", QueryType.Update_);
                    _query.AddWhereClause(Relation.NULL, Brackets.NONE, "NoteID", Condition.EqualsTo, RecordID, Brackets.NONE, FieldType._String);
                    _query.AddWhereClause(Relation.AND, Brackets.NONE, "CompanyRecNo", Condition.EqualsTo, DatabaseHandlers.CompanyCode, Brackets.NONE, FieldType._Integer);
                } 
                else 
                {
                    // RecordID is replaced here so that RaiseRecordSaved and any later save use
                    // the new key. A second save then becomes an update.
                    RecordID = Guid.NewGuid().ToString();
                    _query = new QueryHandler("CRM_Notes", QueryType.Insert_);
                    _query.AddParameter("NoteID", RecordID, FieldType._String);
                    _query.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType._Integer);
                    _query.AddParameter("CreatedBy", DatabaseHandlers.USERID, FieldType._String);
                    _query.AddParameter("CreatedDate", DateTime.Now, FieldType._Date);
                }

                _query.AddParameter("UpdatedBy", DatabaseHandlers.USERID, FieldType._String);
                _query.AddParameter("UpdatedDate", DateTime.Now, FieldType._Date);
                _query.AddParameter("ParentID", ParentID, FieldType._String);
                // An unchecked reference is saved as type -1. ParentID is then empty, because
                // unchecking clears the value dropdown.
                _query.AddParameter("ParentType", chkRefTo.Checked ? (int)ParentType : -1, FieldType._Integer);
                _query.AddParameter("Subject", txtSubject.Value, FieldType._String);
                _query.AddParameter("Details", txtDetails.Value, FieldType._String);

                return _crm.DATABASE.ExecuteQuery(_query.ToString(), false);
            }

            return false;
        }

        /// <summary>
        /// Subscribers receive the note id as both key and text of the Tupple.
        /// </summary>
        private void RaiseRecordSaved() { if (RecordSaved != null) RecordSaved(this, new Tupple(RecordID, RecordID)); }

        /// <summary>
        /// Each check throws on failure, and the catch shows that message and returns false. Only
        /// the first failing check is reported, in this order: reference value, subject, details.
        /// </summary>
        private bool IsOkToSave() 
        {
            try
            {
                if (chkRefTo.Checked) 
                {
                    if (cboRefValue.Value.Trim() == "") 
                    { throw new Exception(string.Format("No specified reference value for {0}.", cboRefType.Text)); }   
                }

                if (txtSubject.Text.Trim() == "") { throw new Exception("No specified subject."); }
                if (txtDetails.Text.Trim() == "") { throw new Exception("No specified details."); }
                return true;
            }
            catch (Exception ex) 
            {
                ErrorLogger.Prompt(ex.Message);
                return false;
            }
        }

        private void cboRefType_ValueChanged(object sender, EventArgs e)
        {
            // The selected item's key becomes the value dropdown's list type. For example, "Tasks"
            // (key "1") switches it to the type with value 1.
            cboRefValue.DropdownType = (CRM_Object_DropdownTypes)cboRefType.IntegerValue;
        }

        private void chkRefTo_CheckedChanged(object sender, EventArgs e)
        { 
            cboRefType.Enabled = chkRefTo.Checked; 
            cboRefValue.Enabled = chkRefTo.Checked;
            // The value is cleared on every toggle, so a reference chosen for one state never
            // carries over into the other.
            cboRefValue.Value = "";
        }

        private void LoadNote() 
        {
            DataSet _data =_crm.getNoteRecord(RecordID);

            if (_data != null)
            {
                if (_data.Tables.Count > 0)
                {
                    if (_data.Tables[0].Rows.Count > 0) 
                    { 
                        DataRow _row = _data.Tables[0].Rows[0];
                        txtSubject.Value = _row["Subject"].ToString();
                        txtDetails.Value = _row["Details"].ToString();
                        // A ParentID set by the caller before load wins over the stored one.
                        // ParentType is assigned first so that the value dropdown is showing the
                        // right list when ParentID writes into it.
                        if (ParentID.Trim() == "") 
                        {
                            ParentType = (CRM_Object_DropdownTypes)_row["ParentType"].ToString().ToInteger();
                            ParentID = _row["ParentID"].ToString();
                        }
                    }
                }
            }
        }
    }
}
