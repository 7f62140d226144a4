/*
 * Edits one CRM follow-up record. On load it fills the method, assignee, shared-users and due-date
 * fields from the stored row for RecordID. On OK it validates those fields, then inserts or
 * updates the CRM_Followup row for the current company, raises RecordSaved and closes the window.
 * Callers set RecordID, ParentID and ParentType before the control loads; a blank ParentID is then
 * taken from the stored row.
 */
using System;
using System.Data;

using System.Windows.Forms;
using Utilities;
using Database;
using EventClasses;
using NortaLor.Properties;

using Library;

using FocusFAPInterfaces;


namespace NortaLor
{
	public partial class CRM_Followup : UserControl
	{
		/// <summary>
		/// One handler serves loading, the existence check and saving, and it also supplies the
		/// database that SaveRecord executes against.
		/// </summary>
		private CRM_Handler _crm;
		/// <summary>
		/// Main constructor
		/// </summary>
		public CRM_Followup()
		{
			InitializeComponent();

			_crm = new CRM_Handler();

			this.cboAssignee.CRM_CompanyUsed = "";
            // The shared-users list is filled here with the current company's team members, before
            // Load runs, so LoadFollowup can select saved values in it.
            DataSet _ds = _crm.getContactNames(CRM_ContactTypes.TEAM_MEMBERS, DatabaseHandlers.CompanyCode.ToString());
            SharedDialogs.PopulateCombo(_ds, cboShare, false, Resources.User_normal);

			this.okCloseUI1.OkButtonClicked += new EventHandler(okCloseUI1_OkButtonClicked);
		}


		/// <summary>
		/// Fires when record is saved
		/// </summary>
		public event EventHandler<Tupple> RecordSaved;


		/// <summary>
		/// Fires when the screen is loaded
		/// </summary>
		private void CRM_Followup_Load(object sender, EventArgs e)
		{
			this.LoadFollowup();
		}


		/// <summary>
		/// Loads follow-up for edit
		/// </summary>
		private void LoadFollowup()
		{
			// If no row matches, the fields keep their designer defaults, which gives a blank form
			// for a new follow-up.
			DataSet _ds = _crm.getFollowupRecord(this.RecordID);
            if(_ds != null)
			{
                if (_ds.Tables.Count > 0)
                {
                    if (_ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow _row = _ds.Tables[0].Rows[0];
                        this.cboMethod.Value = _row["Method"].ToString();
                        this.cboAssignee.Value = _row["Assignee"].ToString();
                        this.cboShare.Value = _row["SharedUsers"].ToString();
                        this.cboDueDate.Value = _row["DueDate"].ToString();
						// A ParentID already set by the caller is kept, so the stored parent is
						// used only when none was supplied.
						if(string.IsNullOrWhiteSpace(this.ParentID))
						{
							this.ParentType = (CRM_ObjectTypes)_row["ParentType"].ToString().ToInteger();
							this.ParentID = _row["ParentID"].ToString();
						}
					}
				}
			}
		}


		/// <summary>
		/// Call save method then close
		/// </summary>
		private void okCloseUI1_OkButtonClicked(object sender, EventArgs e)
		{
			// The event and the close happen only if validation passes and the query reports
			// success; a failed save leaves the window open.
			if(this.IsOkToSave())
			{
				if(this.SaveRecord())
				{
					this.RaiseRecordSaved();

					this.okCloseUI1.CloseWindow();
				}
			}
		}


		/// <summary>
		/// Saves the follow-up 
		/// </summary>
		/// <returns>True if saved</returns>
		private bool SaveRecord()
		{
			QueryHandler _qh = null;
			// An update is built only when RecordID is set and that row still exists. Otherwise a
			// new GUID replaces RecordID and an insert is built, so a stale ID produces a new
			// record.
			if(string.IsNullOrEmpty(this.RecordID) == false && _crm.FollowupExists(this.RecordID) == true)
			{
				_qh = new QueryHandler("CRM_Followup", QueryType.UPDATE);
				_qh.AddWhereClause(Relation.NULL, Brackets.NULL, "FollowupID", Condition.EQUAL_TO, this.RecordID, Brackets.NULL, FieldType.STRING);
				_qh.AddWhereClause(Relation.AND, Brackets.NULL, "CompanyRecNo", Condition.EQUAL_TO, DatabaseHandlers.CompanyCode, Brackets.NULL, FieldType.INT);
			}
			else
			{
				this.RecordID = Guid.NewGuid().ToString();
				_qh = new QueryHandler("CRM_Followup", QueryType.INSERT);
				_qh.AddParameter("FollowupID", this.RecordID, FieldType.STRING);
				_qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.INT);
				_qh.AddParameter("CreatedBy", DatabaseHandlers.USERID, FieldType.STRING);
				_qh.AddParameter("CreatedDate", DateTime.Now, FieldType.DATE);
			}
			_qh.AddParameter("UpdatedBy", DatabaseHandlers.USERID, FieldType.STRING);
			_qh.AddParameter("UpdatedDate", DateTime.Now, FieldType.DATE);
			_qh.AddParameter("ParentID", this.ParentID, FieldType.STRING);
			_qh.AddParameter("ParentType", (int)this.ParentType, FieldType.INT);
			_qh.AddParameter("Method", this.cboMethod.Value, FieldType.STRING);
			_qh.AddParameter("Assignee", this.cboAssignee.Value, FieldType.STRING);
			_qh.AddParameter("DueDate", this.cboDueDate.Value, FieldType.DATE);
			_qh.AddParameter("SharedUsers", this.cboShare.Value, FieldType.STRING);
            return _crm.DATABASE.ExecuteQuery(_qh.ToString(), false);
		}


		/// <summary>
		/// Raises the RecordSaved event
		/// </summary>
		private void RaiseRecordSaved()
		{
			if(this.RecordSaved != null)
			{
				// The saved ID is passed as both parts of the Tupple.
				this.RecordSaved(this, new Tupple(this.RecordID, this.RecordID));
			}
		}


		/// <summary>
		/// Do field checks before saving
		/// </summary>
		private bool IsOkToSave()
		{
			try
			{
				// Each check throws its own message, so the catch shows the first failing check
				// and returns false.
				if(this.cboMethod.Value.Trim() == "") throw new Exception("No specified follow-up method.");
				if(this.cboAssignee.Value.Trim() == "") throw new Exception("No specified assignee.");
				if(this.cboDueDate.DateValue <= SharedRoutines.ZeroDate) throw new Exception("No specified date.");

				return true;
			}
			catch(Exception _err)
			{
				ErrorLogger.Prompt(_err.Message);
				return false;
			}
		}

		/// <summary>
		/// RECORD_ID
		/// </summary>
		public string RecordID { get; set; }

		/// <summary>
		/// PARENT_RECORD_ID
		/// </summary>
		public string ParentID { get; set; }

		/// <summary>
		/// PARENT_TYPE
		/// </summary>
		public CRM_ObjectTypes ParentType { get; set; }
	}
}
