using System;
using FocusFAPInterfaces;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Database;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// A range of controls for data of the Opportunity object.
    /// </summary>
    public partial class CRM_Events : UserControl, ICRM_Object
    {
        #region Query handlers

        private void FillDelegatesQueryHandlers(List<QueryHandler> qhs, string opportunityID)
        {
            // erase all existing
            QueryHandler qh = new QueryHandler("CRM_Opportunity_Delegates", QueryType.Delete);
            // Every existing delegate row for this opportunity and company is deleted first, so
            // the adds below fully replace the saved list. This delete must be queued before the
            // adds.
            qh.AddWhereClause(Relation.None, Brackets.None, "OpportunityID", Condition.Equal, opportunityID, Brackets.None, FieldType.STR);
            qh.AddWhereClause(Relation.AND, Brackets.None, "CompanyRecNo", Condition.Equal, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.INT);
            qhs.Add(qh);

            // individual adds
            for (int i = 0; i < mrDelegates.RowCount; i++)
            {
                qh = new QueryHandler("CRM_Opportunity_Delegates", QueryType.Add);
                string id = mrDelegates.GetCellValue(i, "DelegateID") as string;
                // A row with no DelegateID gets a new GUID, which is written back to the grid so a
                // later save reuses the same ID.
                if (string.IsNullOrWhiteSpace(id))
                {
                    id = System.Guid.NewGuid().ToString();
                    mrDelegates.SetCellValue("DelegateID", i, id);
                }
                qh.AddParameter("DelegateID", id, FieldType.STR);
                qh.AddParameter("OpportunityID", opportunityID, FieldType.STR);
                // Columns 0 to 4 are read by position, so the grid's column order must match these
                // fields.
                qh.AddParameter("Name", mrDelegates.GetCellValue(i, 0), FieldType.STR);
                qh.AddParameter("ContactNumber", mrDelegates.GetCellValue(i, 1), FieldType.STR);
                qh.AddParameter("EmailAddress", mrDelegates.GetCellValue(i, 2), FieldType.STR);
                qh.AddParameter("DietaryRequirements", mrDelegates.GetCellValue(i, 3), FieldType.STR);
                qh.AddParameter("JobTitle", mrDelegates.GetCellValue(i, 4), FieldType.STR);
                // SortNo is the 1-based grid position, so row 0 is stored as 1.
                qh.AddParameter("SortNo", i + 1, FieldType.INT);
                qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.INT);
                qhs.Add(qh);
            }
        }

        private void FillFilesQueryHandlers(List<QueryHandler> qhs, string opportunityID)
        {
            // erase all existing
            QueryHandler fqh = new QueryHandler("CRM_Opportunity_Files", QueryType.Delete);
            fqh.AddWhereClause(Relation.None, Brackets.None, "OpportunityID", Condition.Equal, opportunityID, Brackets.None, FieldType.STR);
            fqh.AddWhereClause(Relation.AND, Brackets.None, "CompanyRecNo", Condition.Equal, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.INT);
            qhs.Add(fqh);

            // individual adds
            foreach( string f in AttachedFiles)
            {
                fqh = new QueryHandler("CRM_Opportunity_Files", QueryType.Add);
                fqh.AddParameter("OpportunityID", opportunityID, FieldType.STR);
                fqh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.INT);
                fqh.AddParameter("FileName", f, FieldType.STR);
                qhs.Add(fqh);
            }
        }
        #endregion

        /// <summary>
        /// Generates a new case id, or allows the user to type their own.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkCaseRef_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lnkCaseRef.Text[0] == '['
                && lnkCaseRef.Text[lnkCaseRef.Text.Length - 1] == ']')
            {
                // an auto-gen ID
                lnkCaseRef.Text = _crm.getNextCaseReference();
            }
            // A null event argument only fills in the reference and does not switch to edit mode.
            if (e != null)
            {
                EditCaseReference = true;
            }
        }

        /// <summary>
        /// Toggles the two states of the user input case reference.
        /// </summary>
        private bool EditCaseReference
        {
            set
            {
                // The Leave handler is detached while visibility and focus change, so the toggle
                // cannot trigger the lost-focus handler. Detaching before attaching also keeps it
                // from being hooked twice.
                txtCaseRef.Leave -= txtCaseRef_LostFocus;

                lnkCaseRef.Visible = !value;
                txtCaseRef.Visible = value;

                txtCaseRef.Value = lnkCaseRef.Text;
                txtCaseRef.Focus();

                txtCaseRef.Leave += txtCaseRef_LostFocus;
            }
        }

        /// <summary>
        /// Copy in the address details for the case capture part of the window.
        /// </summary>
        /// <param name="contactID"></param>
        public void SetContactPerson(string contactID)
        {
            try
            {
                // This is stored first so GetContactPerson can fall back to it for UI types
                // without a contact box.
                _defaultContact = contactID;

                if (EventUIType == EventUITypes.TASK)
                {
                    cboRelatedContact.Value = contactID;
                    // The box is locked when a contact is supplied and editable only when the ID
                    // is blank.
                    cboRelatedContact.Enabled = string.IsNullOrWhiteSpace(contactID);
                }
                else if (EventUIType == EventUITypes.OPPORTUNITY)
                {
                    cboAssignedContact.Value = contactID;
                    cboAssignedContact.Enabled = string.IsNullOrWhiteSpace(contactID);
                }
            }
            catch
            {
            }

        }


        #region Framework Event reload notification event

        private void RaiseReLoadRequested()
        {
            if (ReLoadRequested != null)
                ReLoadRequested(this, EventArgs.Empty);
        }
        #endregion

        /// <summary>
        /// Commits or rollsback the workflow stage, depending on whether the command
        /// actually did execute so we can reduce semantic differences between the local
        /// datastore and the runtimestore.
        /// </summary>
        /// <param name="succeeded"></param>
        public void AfterTransitionExecuted(bool succeeded)
        {
            // With no previously loaded stage there is nothing to roll back to, so the current
            // stage is committed.
            if (succeeded || string.IsNullOrWhiteSpace(_previousWorkStage))
            {
                CommitWorkflowStage();
            }
            else
            {
                RollbackWorkflowStage();
            }

            // A reload is requested after either a commit or a rollback.
            RaiseReLoadRequested();
        }
        /// <summary>
        /// Stores the new commited workflow stage.
        /// </summary>
        private void CommitWorkflowStage()
        {
            // For UI types other than these two, the stored stage is left as it was.
            switch (_uiType)
            {
                case EventUITypes.OPPORTUNITY:
                    _previousWorkStage = cboWorkflow.Value;
                    break;

                case EventUITypes.SUPPORT:
                    _previousWorkStage = case_Workflow.Value;
                    break;
            }
        }

        /// <summary>
        /// Reverts the workflow stage in the database and the UI to the
        /// most recently loaded workflow stage.
        /// </summary>
        public void RollbackWorkflowStage()
        {
            switch (_uiType)
            {
                case EventUITypes.OPPORTUNITY:
                    // The database is reverted first, then the combo box is reset to the same
                    // stage.
                    bool status = _crm.SetOpportunityWorkfowStage(_apptID, _previousWorkStage);
                    cboWorkflow.Value = _previousWorkStage;
                    break;

                case EventUITypes.SUPPORT:
                    bool result = _crm.SetSupportWorkfowStage(_apptID, _previousWorkStage);
                    case_Workflow.Value = _previousWorkStage;
                    break;
            }
        }

        private void txtCaseRef_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Add an external attendee to the list.
        /// </summary>
        /// <param name="attendeeEmails"></param>
        internal void AddToAttendees(string attendeeEmails)
        {
            if (!string.IsNullOrEmpty(attendeeEmails))
            {
                // The value is skipped if its text already appears anywhere in the field.
                if (!this.txtTo.Value.Contains(attendeeEmails))
                {
                    // A separator is added only when the field already has content, e.g. "a@x"
                    // plus "b@y" gives "a@x;b@y".
                    if (this.txtTo.Value.Trim() != "")
                    {
                        this.txtTo.Value += ";";
                    }
                    this.txtTo.Value += attendeeEmails;
                }
            }
        }

        /// <summary>
        /// Assist the CRM specific query handler to get the user chosen
        /// a single contact person.
        /// </summary>
        /// <returns></returns>
        public string GetContactPerson()
        {
            // For UI types other than these three, the contact given to SetContactPerson is
            // returned.
            string contactID = _defaultContact;
            if (EventUIType == EventUITypes.TASK)
            {
                contactID = cboRelatedContact.Value;
            }
            else if (EventUIType == EventUITypes.OPPORTUNITY)
            {
                contactID = cboAssignedContact.Value;
            }
            else if (EventUIType == EventUITypes.SUPPORT)
            {
                contactID = case_Contact.Value;
            }

            return contactID;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
