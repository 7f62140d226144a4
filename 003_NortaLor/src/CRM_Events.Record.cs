/*
 * Binds one multi-purpose CRM record form to its data. The form can act as a campaign, calendar
 * event, task, opportunity or support case, chosen by _uiType in setupUI. setupUI decides which
 * panels and combos are shown, and it re-purposes the shared purpose, priority and status combos.
 * Properties and Load methods move values between the controls and callers or DataRows.
 * IsOkToSave, the Fill*QueryHandlers methods and DoTransitionActions then validate the record,
 * build insert or update queries and fire workflow transitions. DoTransitionActions depends on
 * _previousWorkStage, so the Load method for an existing record must run before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Database;
using FocusFAPInterfaces;
using Utilities;
using Focus.FAP.Library;

namespace NortaLor
{
    public partial class CRM_Events : UserControl, ICRM_Object
    {
        /// <summary>
        /// Shows or hides controls for the current _uiType and swaps the label and code list of the
        /// shared combos. A value outside the five cases leaves every control as it was. In
        /// opportunity mode cboPriority holds the product, and in support mode it holds the
        /// severity, so later code reads those values from cboPriority.
        /// </summary>
        private void setupUI()
        {
            switch (_uiType)
            {
                // Campaign mode has no times or location, so AllDayEvent reports true here because
                // cboStartTime is hidden.
                case EventUITypes.CAMPAIGN:
                    txtLocation.Visible = false;
                    cboStartTime.Visible = false;
                    cboEndTime.Visible = false;
                    chkAllDay.Visible = false;
                    cboPriority.Visible = false;
                    pnlTask.Visible = false;
                    pnlProposal.Visible = false;
                    pnlSupportCase.Visible = false;
                    cboPurpose.Visible = false;
                    pnlCampaign.Visible = true;
                    cboStatus.CodeType = MiscCodeTypes.AppointmentStatus_Campaign;
                    break;

                // cboPurpose serves as "Purpose" only in event mode; CRM_Purpose returns it only
                // when the mode is EVENT.
                case EventUITypes.EVENT:
                    cboPriority.Visible = false;
                    pnlCampaign.Visible = false;
                    pnlTask.Visible = false;
                    pnlProposal.Visible = false;
                    pnlSupportCase.Visible = false;
                    txtLocation.Visible = true;
                    cboStartTime.Visible = true;
                    cboEndTime.Visible = true;
                    chkAllDay.Visible = true;
                    cboPurpose.LabelText = "Purpose:";
                    cboPurpose.CodeType = MiscCodeTypes.AppointmentPurpose;
                    cboStatus.CodeType = MiscCodeTypes.AppointmentStatus;
                    break;

                // The same cboPurpose combo becomes the task type; CRM_Type reads it only in TASK
                // mode.
                case EventUITypes.TASK:
                    pnlCampaign.Visible = false;
                    txtLocation.Visible = false;
                    pnlProposal.Visible = false;
                    pnlSupportCase.Visible = false;
                    cboStartTime.Visible = true;
                    cboEndTime.Visible = true;
                    chkAllDay.Visible = true;
                    cboPriority.Visible = true;
                    pnlTask.Visible = true;
                    cboPurpose.LabelText = "Type:";
                    cboPurpose.CodeType = MiscCodeTypes.TaskType;
                    cboStatus.CodeType = MiscCodeTypes.TaskStatus;
                    break;

                // The first next work stage is preselected for a new opportunity; LoadOpportunty
                // later refills the combo from the record's stored stage.
                case EventUITypes.OPPORTUNITY:
                    pnlCampaign.Visible = false;
                    txtLocation.Visible = false;
                    pnlDuration.Visible = false;
                    pnlTask.Visible = false;
                    pnlSupportCase.Visible = false;

                    pnlProposal.Visible = true;
                    cboPriority.Visible = true;
                    cboPurpose.LabelText = "Type:";
                    cboPurpose.CodeType = MiscCodeTypes.OpportunityType;
                    cboStatus.CodeType = MiscCodeTypes.OpportunityStatus;
                    cboPriority.LabelText = "Product:*";
                    cboPriority.CodeType = MiscCodeTypes.ProductType;
                    // The wave list has to be populated before LoadOpportunty assigns
                    // cboWave.Value from the stored row.
                    SharedDialogs.PopulateCombo(_crm.getCampaignWaveNames(), cboWave);
                    SharedDialogs.PopulateCombo(_crm.getNextWorkStages(CRM_WorkflowTypes.OPPORTUNITY), cboWorkflow);
                    // Guarded because setting SelectedIndex to 0 on an empty combo is not valid.
                    if (cboWorkflow.ItemCount > 0)
                    {
                        cboWorkflow.SelectedIndex = 0;
                    }
                    break;

                // Support mode does the same workflow preselection as opportunity mode, using the
                // case workflow combo and the case code lists.
                case EventUITypes.SUPPORT:
                    pnlCampaign.Visible = false;
                    txtLocation.Visible = false;
                    pnlDuration.Visible = false;
                    cboPriority.Visible = true;
                    pnlTask.Visible = false;
                    pnlProposal.Visible = false;

                    pnlSupportCase.Visible = true;
                    cboPurpose.LabelText = "Type:";
                    cboPurpose.CodeType = MiscCodeTypes.CaseType;
                    cboStatus.CodeType = MiscCodeTypes.CaseStatus;
                    cboPriority.LabelText = "Severity";
                    cboPriority.CodeType = MiscCodeTypes.CaseSeverity;
                    SharedDialogs.PopulateCombo(_crm.getNextWorkStages(CRM_WorkflowTypes.SUPPORT_CASE), case_Workflow);
                    if (case_Workflow.ItemCount > 0)
                    {
                        case_Workflow.SelectedIndex = 0;
                    }
                    break;
            }
        }
        /// <summary>
        /// Turns on the two attendee panels, which hold the To and From fields and the send button,
        /// so the record can be sent as a calendar invite.
        /// </summary>
        public bool SendAsCalendar
        {
            get { return _attendees; }
            set { _attendees = value; pnlATT1.Visible = _attendees; pnlATT2.Visible = _attendees; }
        }
        public void SetContactType(string contactType)
        {
        }
        /// <summary>
        /// Limits all three contact pickers to the given company before any default contact is
        /// applied to them. The default contact is written to all three only when _defaultContact
        /// is non-empty, so a blank default leaves the current selections unchanged.
        /// </summary>
        public void SetCompanyCode(string companyName)
        {
            case_Contact.CRM_CompanyUsed = companyName;
            cboRelatedContact.CRM_CompanyUsed = companyName;
            cboAssignedContact.CRM_CompanyUsed = companyName;
            if (!string.IsNullOrEmpty(_defaultContact))
            {
                cboAssignedContact.Value = _defaultContact;
                case_Contact.Value = _defaultContact;
                cboRelatedContact.Value = _defaultContact;
            }
        }
        public string ApptSubject
        {
            get { return cboSubject.Value; }
            set { cboSubject.Value = value; }
        }
        public string ApptLocation
        {
            get { return txtLocation.Value; }
            set { txtLocation.Value = value; }
        }
        /// <summary>
        /// The getter joins the date text and, when the time combo is visible, a space and the time
        /// text, then parses the result. For example, time "14:05" appends " 14:05" to the date
        /// text. In campaign mode the time is hidden, so only the date is parsed. The setter writes
        /// the time as 24-hour "HH:mm" and also caches it in _startTime.
        /// </summary>
        public DateTime ApptStart
        {
            get {
                string strtTime = cboStartTime.Visible ? " " + cboStartTime.Value : "";
                return SharedRoutines.ToDateTime(cboStartDate.Value + strtTime);
            }
            set {
                cboStartDate.Value = value.Date.ToString();
                string s = value.ToString("HH:mm");
                this.cboStartTime.Value = s;
                this._startTime = s;
            }
        }
        /// <summary>
        /// Mirrors ApptStart for the end date and time, caching the formatted time in _endTime.
        /// </summary>
        public DateTime ApptEnd
        {
            get
            {
                string endTime = cboEndTime.Visible ? " " + cboEndTime.Value : "";
                return SharedRoutines.ToDateTime(cboEndDate.Value + endTime);
            }
            set {
                cboEndDate.Value = value.Date.ToString();
                string s = value.ToString("HH:mm");
                this.cboEndTime.Value = s;
                this._endTime = s;
            }
        }
        public string ApptDescription
        {
            get { return txtDescription.Text; }
            set { txtDescription.Text = value; }
        }
        public string Record_ID
        {
            get { return _apptID; }
            set { _apptID = value; }
        }
        /// <summary>
        /// When the start time combo is hidden (campaign mode), the record is always treated as
        /// all-day and the checkbox is ignored.
        /// </summary>
        public bool AllDayEvent
        {
            set { chkAllDay.Value = value.ToString(); }
            get {
                if (!cboStartTime.Visible) { return true; }
                return chkAllDay.BooleanValue;
            }
        }
        public string CRM_Status
        {
            get { return cboStatus.Value; }
            set { cboStatus.Value = value; }
        }
        /// <summary>
        /// Shares cboPurpose with CRM_Purpose. It returns "" and ignores writes unless the form is
        /// in TASK mode, so the two properties never overwrite each other.
        /// </summary>
        public string CRM_Type
        {
            get { return EventUIType == EventUITypes.TASK ? cboPurpose.Value : ""; }
            set { if (EventUIType == EventUITypes.TASK) { cboPurpose.Value = value; } }
        }
        public string CRM_Priority
        {
            get { return cboPriority.Value; }
            set { cboPriority.Value = value; }
        }
        /// <summary>
        /// Reads or writes cboPurpose only in EVENT mode; in other modes it returns "" and drops
        /// the value.
        /// </summary>
        public string CRM_Purpose
        {
            get { return EventUIType == EventUITypes.EVENT ? cboPurpose.Value : ""; }
            set { if (EventUIType == EventUITypes.EVENT) { cboPurpose.Value = value; } }
        }
        /// <summary>
        /// The responsible employee is kept in a field rather than a control;
        /// FillSupportQueryHandlers and FillOpportunityQueryHandlers receive it from their caller
        /// as a parameter.
        /// </summary>
        public string CRM_AssignedEmployee
        {
            get { return _responsible; }
            set { _responsible = value; }
        }
        public string CRM_RelatedContact
        {
            get { return cboRelatedContact.Value; }
            set { cboRelatedContact.Value = value; }
        }
        public int CRM_Distributions
        {
            get { return txtDistributions.IntegerValue; }
            set { txtDistributions.Value = value.ToString(); }
        }
        public int CRM_Response_Budget
        {
            get { return txtResponse_B.IntegerValue; }
            set { txtResponse_B.Value = value.ToString(); }
        }
        public int CRM_Response_Actual
        {
            get { return txtResponse_A.IntegerValue; }
            set { txtResponse_A.Value = value.ToString(); }
        }
        public double CRM_Cost_Budget
        {
            get { return txtCost_B.NumericValue; }
            set { txtCost_B.Value = value.ToString(); }
        }
        public double CRM_Cost_Actual
        {
            get { return txtCost_A.NumericValue; }
            set { txtCost_A.Value = value.ToString(); }
        }
        public double CRM_Revenue_Budget
        {
            get { return txtRevenue_B.NumericValue; }
            set { txtRevenue_B.Value = value.ToString(); }
        }
        public double CRM_Revenue_Actual
        {
            get { return txtRevenue_A.NumericValue; }
            set { txtRevenue_A.Value = value.ToString(); }
        }
        /// <summary>
        /// Maps each wave grid row to a CRM_CampaignWave by column position. Columns 0 to 7 are
        /// name, start, end, details, budget, cost, type and group, and column 8 is the wave ID.
        /// The setter writes the array in that same order, so the two sides must be changed
        /// together.
        /// </summary>
        public List<CRM_CampaignWave> CRM_Waves
        {
            get {
                List<CRM_CampaignWave> waves = new List<CRM_CampaignWave>();
                for (int i = 0; i < mrWaves.RowCount; i++)
                {
                    string waveName = mrWaves.getRowValue(i, 0).ToString();
                    // A blank or whitespace name is replaced with "Campaign Wave" so that no wave
                    // is returned without a name.
                    if (waveName.Trim()=="") { waveName = "Campaign Wave"; }
                    waves.Add(new CRM_CampaignWave()
                    {
                        WaveID = mrWaves.getRowValue(i, 8).ToString(),
                        WaveName = waveName,
                        StartDateTime = mrWaves.getRowValue(i, 1).ToString().ToDateTime(),
                        EndDateTime = mrWaves.getRowValue(i, 2).ToString().ToDateTime(),
                        Details = mrWaves.getRowValue(i, 3).ToString(),
                        Budget = ( mrWaves.getRowValue(i, 4).ToString()).ToDouble(),
                        Cost = mrWaves.getRowValue(i, 5).ToString().ToDouble(),
                        WaveType = mrWaves.getRowValue(i, 6).ToString(),
                        WaveGroup =mrWaves.getRowValue(i, 7).ToString()
                    });
                }
                return waves;
            }
            set {
                // The grid is always cleared first, so assigning null or an empty list leaves no
                // wave rows.
                mrWaves.ClearRows();
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        foreach (CRM_CampaignWave wave in value)
                        {
                            string[] data = { wave.WaveName, 
                                              wave.StartDateTime.ToString(), 
                                              wave.EndDateTime.ToString(), 
                                              wave.Details, 
                                              wave.Budget.ToString(), 
                                              wave.Cost.ToString(), 
                                              wave.WaveType, 
                                              wave.WaveGroup,
                                              wave.WaveID
                            };
                            int idx = mrWaves.AddRow(data);
                        }
                    }
                }
            }
        }
        public string CRM_Attendees
        {
            get { return txtTo.Value; }
            set { txtTo.Value = value; }
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, which prompts the user and returns
        /// false. Subject and status are required in every mode. Opportunities also need an
        /// assigned contact and a product, and the product is read from cboPriority because of
        /// setupUI's relabelling.
        /// </summary>
        public bool IsOkToSave()
        {
            if (cboSubject.Value.Trim() == "")
            {
                ErrorLogger.Prompt("Please enter the subject.");
                return false;
            }
            if (cboStatus.Value.Trim() == "")
            {
                ErrorLogger.Prompt("Please select the status.");
                return false;
            }
            if (EventUIType == EventUITypes.OPPORTUNITY)
            {
                if (cboAssignedContact.Value.Trim() == "") { ErrorLogger.Prompt("Please assign a contact to this opportunity."); return false; }
                if (cboPriority.Value.Trim() == "") { ErrorLogger.Prompt("Please assign a product to this opportunity."); return false; }
            }
            return true;
        }
        /// <summary>
        /// Runs transition actions only for an opportunity or support case that was loaded with a
        /// stored stage and whose chosen stage is non-blank and differs from it. For a stage change
        /// from A to B, it returns ExecuteTransitionActions(recordID, type, A, B). A new record has
        /// no _previousWorkStage, so it returns false, as every other case does.
        /// </summary>
        public bool DoTransitionActions(string recordID)
        {
            switch (EventUIType)
            {
                case EventUITypes.OPPORTUNITY:
                    if (!string.IsNullOrEmpty(_previousWorkStage))
                    {
                        if (cboWorkflow.Value.Trim() != "")
                        {
                            if (cboWorkflow.Value != _previousWorkStage)
                            {
                                return _crm.ExecuteTransitionActions(recordID, CRM_ObjectTypes.OPPORTUNITY, _previousWorkStage, cboWorkflow.Value);
                            }
                        }
                    }
                    break;
                case EventUITypes.SUPPORT:
                    if (!string.IsNullOrEmpty(_previousWorkStage))
                    {
                        if (case_Workflow.Value.Trim() != "")
                        {
                            if (case_Workflow.Value != _previousWorkStage)
                            {
                                return _crm.ExecuteTransitionActions(recordID, CRM_ObjectTypes.CRM_CASE, _previousWorkStage, case_Workflow.Value);
                            }
                        }
                    }
                    break;
            }
            return false;
        }
        /// <summary>
        /// Checks for attendees, subject and status, then emails a calendar invite. Any thrown
        /// message, including those from the checks and from sending, is shown to the user, and
        /// CalendarSent is raised only when the send completes.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (CRM_Attendees.Trim() == "") { throw new Exception("No specified attendees."); }
                if (cboSubject.Value.Trim() == "") { throw new Exception("No specified subject line."); }
                if (cboStatus.Value.Trim() == "") { throw new Exception("No specified status."); }
                EmailWeb emailAssist = new EmailWeb();
                // The recurrence is fetched before the send arguments are read, because
                // getCalRecurrence may reset ApptStart. Its new value is then picked up by the
                // ApptStart argument below.
                string calRecurrence=getCalRecurrence();
                emailAssist.SendCalendar(txtFrom.Value,
                                        CRM_Attendees,
                                        ApptSubject,
                                        ApptDescription,
                                        ApptStart,
                                        ApptEnd,
                                        ApptLocation,
                                        calRecurrence);
                RaiseCalendarSent();
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
            }
        }
        /// <summary>
        /// Raised to ask the host for the iCalendar recurrence of the current record; the handler
        /// answers through the Tupple it receives.
        /// </summary>
        public event EventHandler<EventClasses.Tupple> RequestingiCalendarRecurrence;
        /// <summary>
        /// Returns null when no handler is attached or the record has no ID. Otherwise it passes a
        /// Tupple built from the record ID and an empty string, then returns whatever the handler
        /// left in Text. A non-empty Tag is parsed as a date-time and replaces ApptStart.
        /// </summary>
        private string getCalRecurrence()
        {
            if (RequestingiCalendarRecurrence != null)
            {
                if (!string.IsNullOrEmpty(_apptID))
                {
                    EventClasses.Tupple t = new EventClasses.Tupple(_apptID, "");
                    RequestingiCalendarRecurrence(this, t);
                    if (t.Tag != null)
                    {
                        if (t.Tag.ToString() != "")
                        {
                            ApptStart = t.Tag.ToString().ToDateTime();
                        }
                    }
                    return t.Text;
                }
            }
            return null;
        }
        /// <summary>
        /// Notifies listeners that an invite was sent; the null check skips the call when no
        /// handler is attached.
        /// </summary>
        private void RaiseCalendarSent()
        {
            if (CalendarSent!=null)
            {
                CalendarSent(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Opens a modal contact search prefilled with the current attendee string. Only its OK
        /// button writes the chosen values back into CRM_Attendees, so cancelling leaves the
        /// attendees unchanged.
        /// </summary>
        private void btnTO_Click(object sender, EventArgs e)
        {
            CRM_ContactSearch search = new CRM_ContactSearch();
            search.Values = this.CRM_Attendees;
            search.OkButtonClicked += (s, ee) =>
            {
                this.CRM_Attendees = search.Values;
            };
            var dr=SharedDialogs.displayPopupModal("Select Attendees: Contacts", search, null, new Size(553, 363), false, true);
        }
        /// <summary>
        /// The title-changed notice is raised on load only for an existing record, meaning one with
        /// a non-null _apptID.
        /// </summary>
        private void CRM_Events_Load(object sender, EventArgs e)
        {
            if (this._apptID != null)
            {
                RaiseRecordTitleChanged();
            }
        }
        /// <summary>
        /// Fills the opportunity controls from a stored row. The stored stage is saved first, and
        /// the workflow combo is filled with the stages that follow it, before cboWorkflow.Value is
        /// set. DoTransitionActions later compares the user's choice against that saved stage.
        /// </summary>
        internal void LoadOpportunty(DataRow row)
        {
            this._previousWorkStage = row["Workflow"].ToString();
            SharedDialogs.PopulateCombo(_crm.getNextWorkStages(CRM_WorkflowTypes.OPPORTUNITY, _previousWorkStage), cboWorkflow);
            cboStatus.Value = row["Status"].ToString();
            cboSubject.Value = row["Subject"].ToString();
            cboPurpose.Value = row["OpportunityType"].ToString();
            txtDescription.Text = row["Description"].ToString();
            cboAssignedContact.Value = row["AssignedContact"].ToString();
            cboSalesRep.Value = row["AssignedSalesRep"].ToString();
            cboTeam.Value = row["AssignedTeam"].ToString();
            // The product goes into cboPriority, which setupUI relabelled "Product:*" for
            // opportunities.
            cboPriority.Value = row["Product"].ToString();
            cboWorkflow.Value = row["Workflow"].ToString();
            cboRating.Value = row["Rating"].ToString();
            cboProbability.Value = row["Probability"].ToString();
            cboWave.Value = row["CampaignWave"].ToString();
            txtRevenue.Value = row["RevenueBudget"].ToString();
            cboCloseEarly.Value = row["EarlyCloseDate"].ToString();
            cboCloseLate.Value = row["LateCloseDate"].ToString();
            txtRequirement.Value = row["KeyRequirement"].ToString();
            txtFactorsPositive.Value = row["PositiveFactors"].ToString();
            txtFactorsNegative.Value = row["NegativeFactors"].ToString();
            txtCustRef.Value = row["CustomerRef"].ToString();
            txtTotalDelegates.Value = row["TotalDelegates"].ToString();
            // When the row is flagged as on a support contract, the notice label is shown and the
            // workflow combo is disabled, so the stage cannot be changed here.
            lblOnSupport.Visible = (row["OnSupportContract"].ToString().ToBoolean());
            cboWorkflow.Enabled = !(row["OnSupportContract"].ToString().ToBoolean());
            txtStockCode.Value = row["StockCode"].ToString();
            // The account code is not stored in the row; it is looked up from the assigned contact
            // each time the record loads.
            txtAcctCode.Value = _crm.getContactAccount(row["AssignedContact"].ToString());
        }
        /// <summary>
        /// Sizes the delegate grid to the TotalDelegates value, so LoadOpportunty must run first.
        /// Data rows beyond that count are dropped, and missing ones leave blank grid rows. For
        /// example, a total of 3 with 5 stored delegates shows only the first 3. A null DataSet or
        /// one with no tables leaves the sized grid empty.
        /// </summary>
        internal void LoadOpportuntyDelegates(DataSet ds)
        {
            mrDelegates.RowCount = txtTotalDelegates.IntegerValue;
            if (ds != null)
            {
                if (ds.Tables.Count>0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (i >= mrDelegates.RowCount) { break; }
                        DataRow row = ds.Tables[0].Rows[i];
                        mrDelegates.setRowValue(i, 0, row["Name"].ToString());
                        mrDelegates.setRowValue(i, 1, row["ContactNumber"].ToString());
                        mrDelegates.setRowValue(i, 2, row["EmailAddress"].ToString());
                        mrDelegates.setRowValue(i, 3, row["DietaryRequirements"].ToString());
                        mrDelegates.setRowValue(i, 4, row["JobTitle"].ToString());
                        // The delegate ID goes into a named column so that existing delegates keep
                        // their identity when saved.
                        mrDelegates.SetCellValue("DelegateID", i, row["DelegateID"].ToString());
                    }
                }
            }
        }
        /// <summary>
        /// The getter returns only non-blank paths from the first column, so empty grid rows are
        /// not treated as attachments. The setter clears the list first, and a null value leaves it
        /// empty.
        /// </summary>
        internal string[] AttachedFiles
        {
            get
            {
                List<string> Atts = new List<string>();
                for (int r = 0; r < lstFiles.RowCount; r++)
                {
                    string filePath = lstFiles.getRowValue(r, 0).ToString();
                    if (filePath.Trim() != "") { Atts.Add(filePath); }
                }
                return Atts.ToArray();
            }
            set
            {
                lstFiles.ClearRows();
                if (value != null)
                {
                    foreach (string file in value)
                    {
                        string[] row = { file };
                        int idx = lstFiles.AddRow(row);
                    }
                }
            }
        }
        /// <summary>
        /// Loads a support case the same way LoadOpportunty loads an opportunity. The stored stage
        /// is saved first and the next-stage list is built from it, so DoTransitionActions can
        /// detect a stage change on save.
        /// </summary>
        internal void LoadSupportCase(DataRow row)
        {
            this._previousWorkStage = row["Workflow"].ToString();
            SharedDialogs.PopulateCombo(_crm.getNextWorkStages(CRM_WorkflowTypes.SUPPORT_CASE, _previousWorkStage), case_Workflow);
            cboStatus.Value = row["Status"].ToString();
            cboSubject.Value = row["Subject"].ToString();
            cboPurpose.Value = row["ProblemType"].ToString();
            // Severity goes into cboPriority, which setupUI relabelled for support cases.
            cboPriority.Value = row["ProblemSeverity"].ToString();
            txtDescription.Text = row["Description"].ToString();
            lnkCaseRef.Text = row["ReferenceID"].ToString();
            case_Contact.Value = row["ContactPerson"].ToString();
            case_Source.Value = row["Source"].ToString();
            case_Product.Value = row["Product"].ToString();
            case_Workflow.Value = row["Workflow"].ToString();
            case_FoundIn.Value = row["FoundIn"].ToString();
            case_FixedIn.Value = row["FixedIn"].ToString();
            case_Area.Value = row["Area"].ToString();
            case_Territory.Value = row["Territory"].ToString();
            case_SLAstatus.Value = row["SLA_Status"].ToString();
            case_SLAseverity.Value = row["SLA_Severity"].ToString();
            case_CustRef.Value = row["CustomerRef"].ToString();
        }
        /// <summary>
        /// Adds one insert or update query for the support case to qhs without running it. Creation
        /// and parent fields are set only on insert, so an update keeps the original creator and
        /// parent. The fields shared by both paths are added after the branch.
        /// </summary>
        internal void FillSupportQueryHandlers(List<QueryHandler> qhs, string recordID, string company, string tags, string responsible, string sharedusers,string ParentCode,CRM_ObjectTypes ParentType)
        {
            // Runs the case-reference link handler with a null EventArgs before any field is read,
            // so lnkCaseRef.Text is read only after that handler has run and then saved as
            // ReferenceID.
            lnkCaseRef_LinkClicked(lnkCaseRef, null);
            QueryHandler qh = null;
            // Updates are scoped to both the record ID and the current company code, so a matching
            // ID under another company is not touched.
            if (_crm.SupportCaseExists(recordID))
            {
                qh = new QueryHandler("CRM_SuportCases", QueryType.UPDATE);
                qh.AddWhereClause(Relation.NONE, Brackets.NONE, 
                                  "CaseRecordID", Condition.EQUAL_TO,
                                  recordID, Brackets.NONE, FieldType.FIELD_TYPE_STRING);
                qh.AddWhereClause(Relation.AND, Brackets.NONE,
                                  "CompanyRecNo", Condition.EQUAL_TO,
                                  DatabaseHandlers.CompanyCode, Brackets.NONE, FieldType.FIELD_TYPE_NUMBER);
            }
            else
            {
                qh = new QueryHandler("CRM_SuportCases", QueryType.INSERT);
                qh.AddParameter("CaseRecordID", recordID, FieldType.FIELD_TYPE_STRING);
                qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.FIELD_TYPE_NUMBER);
                qh.AddParameter("ParentID", ParentCode, FieldType.FIELD_TYPE_STRING);
                qh.AddParameter("ParentType", (int)ParentType, FieldType.FIELD_TYPE_NUMBER);
                qh.AddParameter("CreatedBy", DatabaseHandlers.USERID, FieldType.FIELD_TYPE_STRING);
                qh.AddParameter("CreatedDate", DateTime.Now, FieldType.FIELD_TYPE_DATE);
            }
            qh.AddParameter("UpdatedBy", DatabaseHandlers.USERID, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("UpdatedDate", DateTime.Now, FieldType.FIELD_TYPE_DATE);
            qh.AddParameter("Responsible", responsible, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("Tags", tags, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("SharedUsers", sharedusers, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("CRM_Company", company, FieldType.FIELD_TYPE_STRING);
            // The company's display name is resolved from its code at save time and stored next to
            // the code.
            qh.AddParameter("CompanyName", SharedRoutines.getMiscCodeTitle(company, MiscCodeTypes.Company), FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("Subject", cboSubject.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("Status", cboStatus.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("ProblemType", cboPurpose.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("ProblemSeverity", cboPriority.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("Description", txtDescription.Text, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("ReferenceID", lnkCaseRef.Text, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("ContactPerson", case_Contact.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("Source", case_Source.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("Product", case_Product.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("Workflow", case_Workflow.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("FoundIn", case_FoundIn.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("FixedIn", case_FixedIn.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("Area", case_Area.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("Territory", case_Territory.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("SLA_Status", case_SLAstatus.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("SLA_Severity", case_SLAseverity.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("CustomerRef", case_CustRef.Value, FieldType.FIELD_TYPE_STRING);
            qhs.Add(qh);
        }
        /// <summary>
        /// Builds the opportunity insert or update the same way as FillSupportQueryHandlers. It
        /// then appends the attachment and delegate queries, so they come after the opportunity
        /// query in qhs.
        /// </summary>
        internal void FillOpportunityQueryHandlers(List<QueryHandler> qhs, string opportunityID, string company, string tags, string responsible, string sharedusers, string ParentCode, CRM_ObjectTypes ParentType)
        {
            QueryHandler qh = null;
            if (_crm.OpportunityExists(opportunityID))
            {
                qh = new QueryHandler("CRM_Opportunity", QueryType.UPDATE);
                qh.AddWhereClause(Relation.NONE, Brackets.NONE,
                                  "OpportunityID", Condition.EQUAL_TO,
                                  opportunityID, Brackets.NONE, FieldType.FIELD_TYPE_STRING);
                qh.AddWhereClause(Relation.AND, Brackets.NONE,
                                  "CompanyRecNo", Condition.EQUAL_TO,
                                  DatabaseHandlers.CompanyCode, Brackets.NONE, FieldType.FIELD_TYPE_NUMBER);
            }
            else
            {
                qh = new QueryHandler("CRM_Opportunity", QueryType.INSERT);
                qh.AddParameter("OpportunityID", opportunityID, FieldType.FIELD_TYPE_STRING);
                qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.FIELD_TYPE_NUMBER);
                qh.AddParameter("ParentID", ParentCode, FieldType.FIELD_TYPE_STRING);
                qh.AddParameter("ParentType", (int)ParentType, FieldType.FIELD_TYPE_NUMBER);
                qh.AddParameter("CreatedBy", DatabaseHandlers.USERID, FieldType.FIELD_TYPE_STRING);
                qh.AddParameter("CreatedDate", DateTime.Now, FieldType.FIELD_TYPE_DATE);
            }
            qh.AddParameter("UpdatedBy", DatabaseHandlers.USERID, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("UpdatedDate", DateTime.Now, FieldType.FIELD_TYPE_DATE);
            qh.AddParameter("Responsible", responsible, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("Tags", tags, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("SharedUsers", sharedusers, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("CRM_Company", company, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("CompanyName", SharedRoutines.getMiscCodeTitle(company, MiscCodeTypes.Company), FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("Subject", cboSubject.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("Status", cboStatus.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("OpportunityType", cboPurpose.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("Description", txtDescription.Text, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("AssignedContact", cboAssignedContact.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("AssignedSalesRep", cboSalesRep.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("AssignedTeam", cboTeam.Value, FieldType.FIELD_TYPE_STRING);
            // Product comes from cboPriority, matching setupUI's opportunity relabelling and
            // LoadOpportunty.
            qh.AddParameter("Product", cboPriority.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("Workflow", cboWorkflow.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("Rating", cboRating.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("Probability", cboProbability.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("CampaignWave", cboWave.Value, FieldType.FIELD_TYPE_STRING);
            // Revenue is saved as a number and the close dates as dates, while most other fields
            // are strings.
            qh.AddParameter("RevenueBudget", txtRevenue.Value, FieldType.FIELD_TYPE_NUMBER);
            qh.AddParameter("EarlyCloseDate", cboCloseEarly.Value, FieldType.FIELD_TYPE_DATE);
            qh.AddParameter("LateCloseDate", cboCloseLate.Value, FieldType.FIELD_TYPE_DATE);
            qh.AddParameter("KeyRequirement", txtRequirement.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("PositiveFactors", txtFactorsPositive.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("NegativeFactors", txtFactorsNegative.Value, FieldType.FIELD_TYPE_STRING);
            qh.AddParameter("CustomerRef", txtCustRef.Value, FieldType.FIELD_TYPE_STRING);
            // The integer value of the delegate count is saved; LoadOpportuntyDelegates uses the
            // same value to size the delegate grid.
            qh.AddParameter("TotalDelegates", txtTotalDelegates.IntegerValue, FieldType.FIELD_TYPE_NUMBER);
            qhs.Add(qh);
            FillFilesQueryHandlers(qhs, opportunityID);
            FillDelegatesQueryHandlers(qhs, opportunityID);
        }
    }
}
