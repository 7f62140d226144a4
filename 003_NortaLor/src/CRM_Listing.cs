/*
 * A Windows Forms control that lists CRM records of one selected kind in a grid, filters them
 * through a criteria pack, and lets the user edit, add, delete, export and bulk-update them.
 * Setting CRM_ListingType configures the title, buttons, source table and property editor.
 * LoadListing then asks the handler for data and binds it to the grid. When the property editor
 * reports edits, the selected row IDs go into an observable set, and every change to that set
 * raises ChangesMade or ChangesCleared; SaveUpdates later walks that set and calls one update
 * method per list type. The control also answers the quick search box with a top-100 query and
 * forwards company and user lookups to a parent host.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Library;
using Utilities;
using Database;
using DraraNo;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Linq;

namespace NortaLor
{
    public partial class CRM_Listing : UserControl, Focus.FAP.CRM.Courses.Interfaces.IResultBuilder, Focus.FAP.CRM.Courses.Interfaces.ICrmHost
    {
        /// <summary>
        /// Shared handler used for every database read, dropdown list, update, delete and action
        /// call in this control.
        /// </summary>
        private CRM_Handler _crm;
        /// <summary>
        /// Host that GetCompanyValue, GetResponsibleUser and GetSharedUsers forward to; when it is
        /// null those methods return null.
        /// </summary>
        public Focus.FAP.CRM.Courses.Interfaces.ICrmHost ParentHost { get; set; }

        /// <summary>
        /// Backing delegates for the three custom event accessors below; they are invoked only from
        /// RaiseValuesUpdated and RaiseRecordCriteriaChanged.
        /// </summary>
        private EventHandler RecordCriteriaChanged_Event;
        private EventHandler ChangesMade_Event;
        private EventHandler ChangesCleared_Event;

        public event EventHandler RecordCriteriaChanged
        {
            add { RecordCriteriaChanged_Event += value; }
            remove { RecordCriteriaChanged_Event -= value; }
        }

        public event EventHandler ChangesMade
        {
            add { ChangesMade_Event += value; }
            remove { ChangesMade_Event -= value; }
        }

        public event EventHandler ChangesCleared
        {
            add { ChangesCleared_Event += value; }
            remove { ChangesCleared_Event -= value; }
        }

        /// <summary>
        /// Replaced each time CRM_ListingType is set, and left null for Contacts, History,
        /// Followup, Notes and Uploads, so those lists show nothing in the property grid and record
        /// no edits.
        /// </summary>
        CRM_Property_Editor _propertyEditor;

        CRM_ListingTypes _listType;
        /// <summary>
        /// Mirrors the closed state of the first two dock panes, as set through FilterVisible.
        /// </summary>
        bool _visibleDocks = true;
        /// <summary>
        /// Caption and extra filter from the last LoadListing call, kept so ReLoadListing can
        /// repeat the same load.
        /// </summary>
        string _internalFilter;
        string _extraCaption;
        /// <summary>
        /// ID text of the first selected top-level row; LoadListing uses it to select that row
        /// again after the grid is rebound.
        /// </summary>
        string _selectedID;

        CRM_ObjectTypes _parentType;
        string _parentCode;
        /// <summary>
        /// Distinct IDs of grid rows with unsaved property edits. Any add, remove or clear fires
        /// CollectionChanged, which drives ChangesMade and ChangesCleared.
        /// </summary>
        ObservableCollection<string> _updatedIDs;
        Focus.FAP.CRM.Courses.Model.M_AutoFillResult _selectedSingle;

        /// <summary>
        /// _crm and _updatedIDs are created first, so the designer-built controls and the list-type
        /// setter below can rely on them.
        /// </summary>
        public CRM_Listing()
        {
            _crm = new CRM_Handler();
            _updatedIDs = new ObservableCollection<string>();

            InitializeComponent();

            this.criteria_Pack1.DropDownDataRequest += new EventHandler<EventClasses.Finder_Event>(criteria_Pack1_DropDownDataRequest);
            this.criteria_Pack1.ValueChanged += new EventHandler(criteria_Pack1_ValueChanged);

            this.gridReport1.DoubleClickRow += new EventHandler(gridReport1_DoubleClickRow);
            this.gridReport1.RowSelectionChanged += new EventHandler(gridReport1_RowSelectionChanged);
            this.gridReport1.SelectionCleared += new EventHandler(gridReport1_SelectionCleared);
            this.gridReport1.InitializeRow += new InitializeRowEventHandler(gridReport1_InitializeRow);

            // Contacts is the default list type. The setter touches designer controls, so it must
            // run after InitializeComponent.
            CRM_ListingType = CRM_ListingTypes.Contacts;
            simpleSearchBox1.SetResultBuilder(this);

            // The change subscription is attached last; the set is empty at this point, so
            // construction raises no change events.
            _updatedIDs.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(_updatedIDs_CollectionChanged);
        }

        void gridReport1_InitializeRow(object sender, InitializeRowEventArgs e)
        {

        }

        void _updatedIDs_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            RaiseValuesUpdated();
        }

        /// <summary>
        /// The event follows the current count. For example, clearing a set of three IDs leaves a
        /// count of 0 and raises ChangesCleared, while the first Add raises ChangesMade.
        /// </summary>
        void RaiseValuesUpdated()
        {
            if (_updatedIDs.Count > 0)
            {
                if (ChangesMade_Event != null)
                    ChangesMade_Event(this, EventArgs.Empty);
            }
            else
                if (ChangesCleared_Event != null)
                    ChangesCleared_Event(this, EventArgs.Empty);
        }

        /// <summary>
        /// With an empty selection, the edit button is disabled, the editor is reset from the empty
        /// row collection and the property grid is emptied.
        /// </summary>
        void gridReport1_SelectionCleared(object sender, EventArgs e)
        {
            ButtonsEnabled = gridReport1.SelectedRows.Count > 0;

            if (_propertyEditor != null)
            {
                _propertyEditor.InitializeFromRows(gridReport1.SelectedRows);
                propertyGrid1.SelectedObject = null;
            }
        }

        /// <summary>
        /// Enables the edit button, loads the selected rows into the property editor and records
        /// the first row's ID. Any exception is swallowed, so a row without an ID cell fails
        /// quietly.
        /// </summary>
        void gridReport1_RowSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                ButtonsEnabled = gridReport1.SelectedRows.Count > 0;

                if (_propertyEditor != null)
                {
                    switch (CRM_ListingType)
                    {
                        // This is the only branch, so the check applies to every list type. Rows
                        // from a child band (Band.Index > 0) empty the property grid and return
                        // early, which leaves _selectedID unchanged.
                        default:
                            if (gridReport1.SelectedRows.Count > 0)
                                if (gridReport1.SelectedRows[0].Band.Index > 0)
                                {
                                    propertyGrid1.SelectedObject = null;
                                    return;
                                }
                            break;
                    }

                    _propertyEditor.InitializeFromRows(gridReport1.SelectedRows);
                    propertyGrid1.SelectedObject = gridReport1.SelectedRows.Count == 0 ? null : _propertyEditor;
                }

                // SelectedRow's ID text is what LoadListing looks up to select the same record
                // again after a reload.
                if (gridReport1.SelectedRows.Count > 0)
                    _selectedID = gridReport1.SelectedRow.Cells["ID"].Text;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The criteria pack's value is the base WHERE text that LoadListing combines with its
        /// extra filter.
        /// </summary>
        internal string RecordCriteria
        {
            get { return criteria_Pack1.Value; }
            set { criteria_Pack1.Value = value; }
        }

        void criteria_Pack1_ValueChanged(object sender, EventArgs e)
        {
            RaiseRecordCriteriaChanged();
        }

        void RaiseRecordCriteriaChanged()
        {
            if (RecordCriteriaChanged_Event != null)
                RecordCriteriaChanged_Event(this, EventArgs.Empty);
        }

        /// <summary>
        /// A double-click goes through the edit button's click, so it follows the same path as
        /// pressing Edit.
        /// </summary>
        void gridReport1_DoubleClickRow(object sender, EventArgs e)
        {
            btnEdit.RaiseClick();
        }

        internal CRM_ObjectTypes ParentType
        {
            get { return _parentType; }
            set { _parentType = value; }
        }

        internal string ParentCode
        {
            get { return _parentCode; }
            set { _parentCode = value; }
        }

        /// <summary>
        /// The criteria pack supplies its own query text for dropdown values, and this handler
        /// answers it straight from the handler's DATABASE.
        /// </summary>
        void criteria_Pack1_DropDownDataRequest(object sender, EventClasses.Finder_Event e)
        {
            e.Records = _crm.DATABASE.GetRecordset(e.QueryString);
        }

        /// <summary>
        /// Setting this opens or closes dock panes 0 and 1 together.
        /// </summary>
        public bool FilterVisible
        {
            get { return _visibleDocks; }
            set
            {
                _visibleDocks = value;
                ultraDockManager1.ControlPanes[0].Closed = !_visibleDocks;
                ultraDockManager1.ControlPanes[1].Closed = !_visibleDocks;
            }
        }

        /// <summary>
        /// The setter stores the value; a null value stops there, and any other value opens the
        /// editor for that record's Code.
        /// </summary>
        public Focus.FAP.CRM.Courses.Model.M_AutoFillResult SelectedRecord
        {
            get { return _selectedSingle; }
            set
            {
                _selectedSingle = value;

                if (_selectedSingle == null)
                    return;

                PerformSelection_Async(_selectedSingle.Code);
            }
        }

        /// <summary>
        /// The worker has no DoWork handler, so it only defers the editor call. BackgroundWorker
        /// raises RunWorkerCompleted through the synchronization context captured at
        /// RunWorkerAsync, which is the UI thread when this is called from it.
        /// </summary>
        void PerformSelection_Async(string code)
        {
            BackgroundWorker bkSelect = new BackgroundWorker();
            bkSelect.RunWorkerCompleted += (s, e) =>
            {
                SharedDialogs.CRMListHandler_EditSelectedAsync(FindForm(), _listType, code, ParentCode, ParentType, this, FindForm());
            };
            bkSelect.RunWorkerAsync();
        }

        /// <summary>
        /// Turns the first three columns of each row (ID, title, short description) into autofill
        /// results. It returns an empty list when the DataSet is null, has no tables or has no
        /// rows.
        /// </summary>
        public System.Collections.Generic.List<Focus.FAP.CRM.Courses.Model.M_AutoFillResult> FindRecords(string filter)
        {
            DataSet dsResults = GetSearchRecords(filter);
            if (dsResults != null)
            {
                if (dsResults.Tables.Count > 0)
                {
                    if (dsResults.Tables[0].Rows.Count > 0)
                    {
                        return (from row in dsResults.Tables[0].Rows.Cast<DataRow>() select new Focus.FAP.CRM.Courses.Model.M_AutoFillResult(row[0].ToString(), row[1].ToString(), row[2].ToString())).ToList<Focus.FAP.CRM.Courses.Model.M_AutoFillResult>();
                    }
                }
            }

            return new System.Collections.Generic.List<Focus.FAP.CRM.Courses.Model.M_AutoFillResult>();
        }

        /// <summary>
        /// Builds one SELECT per list type. For Events with filter O'Neil the result is "Select
        /// top(100) EventID, Subject, 'Location: ' + ... from CRM_Events where CompanyRecNo =
        /// &lt;company code&gt; and Subject Like '%O''Neil%'".
        /// </summary>
        DataSet GetSearchRecords(string filter)
        {
            string strTable = "";
            string strID = "";
            string strTitle = "";
            string strShortDesc = "";
            // Each query is limited to the current company code before the type-specific condition
            // is appended.
            string strFilter = string.Format("CompanyRecNo = {0}", Database.DatabaseHandlers.CompanyCode);

            // Doubling single quotes keeps the search text inside the LIKE string literal. A null
            // filter formats as empty text, giving Like '%%'.
            if (filter != null)
                filter = filter.Replace("'", "''");

            #region Table & Field Names
            // Each case sets the table, the ID column, a title expression and a description
            // expression. FindRecords reads these by position, so their order in the SELECT
            // matters.
            switch (_listType)
            {
                case CRM_ListingTypes.Prospective:
                    strTable = "CRM_Contacts";
                    strID = "ContactID";
                    strTitle = "FullName";
                    strShortDesc = "'Company: ' + CompanyName + ', Email: ' + EmailAddress";
                    // Prospective searches the same table as Contacts but also requires
                    // ContactType = 6.
                    strFilter += string.Format(" and FullName Like '%{0}%' and ContactType = {1}", filter, 6);
                    break;
                case CRM_ListingTypes.Contacts:
                    strTable = "CRM_Contacts";
                    strID = "ContactID";
                    strTitle = "FullName";
                    strShortDesc = "'Company: ' + CompanyName + ', Email: ' + EmailAddress";
                    strFilter += string.Format(" and FullName Like '%{0}%'", filter);
                    break;
                case CRM_ListingTypes.Events:
                    strTable = "CRM_Events";
                    strID = "EventID";
                    strTitle = "Subject";
                    strShortDesc = "'Location: ' + Location + ', From: ' + CONVERT(VARCHAR(19),StartDateTime) + ', To: ' +CONVERT(VARCHAR(19), EndDateTime)";
                    strFilter += string.Format(" and Subject Like '%{0}%'", filter);
                    break;
                case CRM_ListingTypes.Campaigns:
                    strTable = "CRM_Campaigns";
                    strID = "CampaignID";
                    strTitle = "Subject";
                    strShortDesc = "'Location: ' + Location + ', From: ' + CONVERT(VARCHAR(19),StartDateTime) + ', To: ' + CONVERT(VARCHAR(19),EndDateTime)";
                    strFilter += string.Format(" and Subject Like '%{0}%'", filter);
                    break;
                case CRM_ListingTypes.Tasks:
                    strTable = "CRM_Tasks";
                    strID = "TaskID";
                    strTitle = "Subject";
                    strShortDesc = "'Location: ' + Location + ', From: ' + CONVERT(VARCHAR(19),StartDateTime) + ', To: ' + CONVERT(VARCHAR(19),EndDateTime)";
                    strFilter += string.Format(" and Subject Like '%{0}%'", filter);
                    break;
                case CRM_ListingTypes.History:
                    strTable = "CRM_History";
                    strID = "ActionID";
                    strTitle = "Action";
                    strShortDesc = "'Type: ' + Type + ', By: ' + ActionBy + ', On: ' + CONVERT(VARCHAR(19),ActionDate)";
                    strFilter += string.Format(" and Action Like '%{0}%'", filter);
                    break;
                case CRM_ListingTypes.Opportunities:
                    strTable = "CRM_Opportunity";
                    strID = "OpportunityID";
                    strTitle = "Subject";
                    strShortDesc = "'Status: ' + Status + ', Product: ' + Product";
                    strFilter += string.Format(" and Subject Like '%{0}%'", filter);
                    break;
                case CRM_ListingTypes.Support:
                    strTable = "CRM_SuportCases";
                    strID = "CaseRecordID";
                    strTitle = "Subject";
                    strShortDesc = "'Status: ' + Status";
                    strFilter += string.Format(" and Subject Like '%{0}%'", filter);
                    break;
                case CRM_ListingTypes.Followup:
                    strTable = "CRM_Followup";
                    strID = "FollowupID";
                    strTitle = "Method";
                    strShortDesc = "'Due Date: ' + CONVERT(VARCHAR(19),DueDate)";
                    strFilter += string.Format(" and Method Like '%{0}%'", filter);
                    break;
                case CRM_ListingTypes.Notes:
                    strTable = "CRM_Notes";
                    strID = "NoteID";
                    strTitle = "Subject";
                    strShortDesc = "SUBSTRING(Details, 0, 100)";
                    strFilter += string.Format(" and Subject Like '%{0}%'", filter);
                    break;
                case CRM_ListingTypes.Uploads:
                    strTable = "CRM_Trans_Batch";
                    strID = "Batch_ID";
                    // Uploads has no title column, so the title and description are both cut from
                    // FileDataErrors at different lengths.
                    strTitle = "SUBSTRING(FileDataErrors, 0, 50)";
                    strShortDesc = "SUBSTRING(FileDataErrors, 0, 100)";
                    strFilter += string.Format(" and FileDataErrors Like '%{0}%'", filter);
                    break;
            }
            #endregion

            // top(100) caps the number of search results returned to the search box.
            string strQUERY = string.Format("Select top(100) {0}, {1}, {2} from {3} where {4}",
                strID, strTitle, strShortDesc, strTable, strFilter);

            return _crm.DATABASE.GetRecordset(strQUERY);
        }

        /// <summary>
        /// The setter resets the whole layout for the new type. In order, it sets the title, clears
        /// the criteria sources, sets button visibility, shows the default pane, swaps the property
        /// editor and empties the property grid.
        /// </summary>
        public CRM_ListingTypes CRM_ListingType
        {
            get { return _listType; }
            set
            {
                _listType = value;

                // Underscores in the enum name become spaces before sentence-casing; the same text
                // is copied to the label.
                this.gridReport1.DocumentTitle = _listType.ToString().Replace("_", " ").ToSentenceCase();
                this.lblTitle.Text = this.gridReport1.DocumentTitle;

                this.criteria_Pack1.ClearSourceTables();

                // The Actions button exists only for Opportunities, and Edit is hidden for
                // Uploads.
                this.btnActions.Visible = (_listType == CRM_ListingTypes.Opportunities);
                this.btnEdit.Visible = _listType != CRM_ListingTypes.Uploads;

                //default controls
                this.ultraDockManager1.ControlPanes[1].Show();

                // The old editor is unhooked first, so its RowsUpdated can no longer add IDs once
                // a different list type is shown. Removal matches because the new delegate has the
                // same target and method.
                if (_propertyEditor != null)
                    this._propertyEditor.RowsUpdated -= new EventHandler(_propertyEditor_RowsUpdated);
                _propertyEditor = null;

                switch (_listType)
                {
                    case CRM_ListingTypes.Prospective:
                        criteria_Pack1.AddSourceTable("CRM_Contacts");
                        _propertyEditor = new CRM_Property_Lead();
                        break;

                    case CRM_ListingTypes.Contacts:
                        criteria_Pack1.AddSourceTable("CRM_Contacts");
                        // Contacts, Notes and Uploads close the pane that was shown above.
                        this.ultraDockManager1.ControlPanes[1].Close();
                        break;

                    case CRM_ListingTypes.Events:
                        criteria_Pack1.AddSourceTable("CRM_Events");
                        _propertyEditor = new CRM_Property_Events();
                        break;

                    case CRM_ListingTypes.Campaigns:
                        criteria_Pack1.AddSourceTable("CRM_Campaigns");
                        _propertyEditor = new CRM_Property_Campaign();
                        break;

                    case CRM_ListingTypes.Tasks:
                        criteria_Pack1.AddSourceTable("CRM_Tasks");
                        _propertyEditor = new CRM_Property_Task();
                        break;

                    case CRM_ListingTypes.History:
                        criteria_Pack1.AddSourceTable("CRM_History");
                        break;

                    case CRM_ListingTypes.Opportunities:
                        criteria_Pack1.AddSourceTable("CRM_Opportunity");
                        _propertyEditor = new CRM_Property_Opportunity();
                        break;

                    case CRM_ListingTypes.Support:
                        criteria_Pack1.AddSourceTable("CRM_SuportCases");
                        _propertyEditor = new CRM_Property_Support();
                        break;

                    case CRM_ListingTypes.Followup:
                        criteria_Pack1.AddSourceTable("CRM_Followup");
                        break;

                    case CRM_ListingTypes.Notes:
                        criteria_Pack1.AddSourceTable("CRM_Notes");
                        this.ultraDockManager1.ControlPanes[1].Close();
                        break;

                    case CRM_ListingTypes.Uploads:
                        criteria_Pack1.AddSourceTable("CRM_Trans_Batch");
                        this.ultraDockManager1.ControlPanes[1].Close();
                        break;
                }

                // Only types that got an editor subscribe, so edits are tracked only for them.
                if (_propertyEditor != null)
                    this._propertyEditor.RowsUpdated += new EventHandler(_propertyEditor_RowsUpdated);

                propertyGrid1.SelectedObject = null;
            }
        }

        /// <summary>
        /// Adds the ID of each selected row once. Because of the Contains check, editing the same
        /// rows again leaves the set and its events unchanged.
        /// </summary>
        void _propertyEditor_RowsUpdated(object sender, EventArgs e)
        {
            foreach (UltraGridRow curRow in this.gridReport1.SelectedRows)
            {
                string id = curRow.Cells["ID"].Text;
                if (!_updatedIDs.Contains(id))
                    _updatedIDs.Add(id);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            AddNewRecord();
        }

        private void CRM_Listing_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pending edits trigger a save prompt. The set is cleared whichever answer is chosen, so
        /// declining discards the tracked IDs before the grid is rebound.
        /// </summary>
        internal void LoadListing(string caption, string additionalFilter)
        {
            // Checking optCriteria also brings the criteria tab forward through
            // optCriteria_CheckedChanged.
            optCriteria.Checked = true;
            if (_updatedIDs.Count > 0)
            {
                if (ErrorLogger.ConfirmTrue(string.Format("\"{0}\" property values were modified...\r\n would you like to save before re-loading data?", lblTitle.Text), csMessageButtons.YesNo))                
                    SaveUpdates(false);
                _updatedIDs.Clear();
            }

            this.propertyGrid1.SelectedObject = null;
            _extraCaption = caption;
            _internalFilter = additionalFilter;

            // ID and SharedUsers are hidden from view, but the ID cell is still read by selection,
            // save and delete code.
            this.gridReport1.HiddenColumns = new string[] { "ID", "SharedUsers" };

            string strQuery = criteria_Pack1.Value;

            // Combines the two filters. Criteria "Status = 'Open'" with extra filter "ParentID =
            // 5" gives "Status = 'Open' And (ParentID = 5)". A blank criteria uses the extra
            // filter alone, and an empty extra filter leaves the criteria unchanged.
            if (!string.IsNullOrEmpty(additionalFilter))
            {
                if (strQuery.Trim() == "")
                    strQuery = additionalFilter;
                else
                    strQuery += " And (" + additionalFilter + ")";
            }

            DataSet dsData = _crm.getListingDatasource(_listType, this._parentCode, this._parentType, strQuery);
            this.gridReport1.DataSource = dsData;

            // Dropdown lists are attached by column name after binding, so each column's editor is
            // set on the freshly bound data.
            this.gridReport1.SetDropdown("Company", SharedRoutines.getMiscCodeList(MiscCodeTypes.Companies));
            this.gridReport1.SetDropdown("ContactType", _crm.getContactTypes());
            this.gridReport1.SetDropdown("Note Type", _crm.getNoteTypes());

            this.gridReport1.SetDropdown("CampaignWave", _crm.getCampaignWaveNames());

            // dsData is reused here for the employee contact names behind the Responsible column.
            dsData = _crm.getContactNames(CRM_ContactTypes.Employee, "");
            this.gridReport1.SetDropdown("Responsible", dsData);

            // The caption is appended in parentheses; for example, caption "Acme" gives "<title>
            // (Acme)".
            this.gridReport1.DocumentTitle = _listType.ToString().Replace("_", " ").ToSentenceCase();
            if (!string.IsNullOrEmpty(caption))
                this.gridReport1.DocumentTitle += string.Format(" ({0})", caption);

            this.lblTitle.Text = this.gridReport1.DocumentTitle;

            try
            {
                // Selects the previously selected record again by its ID. Failures are swallowed,
                // so a record that no longer appears just leaves nothing selected.
                if (_selectedID != null)
                {
                    UltraGridRow foundRow = getGridRow(_selectedID);
                    if (foundRow != null)
                    {
                        this.gridReport1.GRID.ActiveRow = foundRow;
                        this.gridReport1.GRID.Selected.Rows.Add(foundRow);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// For each tracked ID whose row is still in the grid, it calls the update method for the
        /// current list type. Types without a case, or with an empty case, leave bSuccessful false,
        /// so nothing is written or logged.
        /// </summary>
        internal void SaveUpdates(bool reLoadAfterSaving)
        {
            foreach (string strID in _updatedIDs)
            {
                // A tracked ID with no matching top-level row is skipped but stays in the set.
                UltraGridRow curRow = getGridRow(strID);

                if (curRow != null)
                {
                    bool bSuccessful = false;
                    switch (_listType)
                    {
                        case CRM_ListingTypes.Prospective:
                            bSuccessful = _crm.UpdateLeadsRecord(strID, curRow.Cells["ReferredBy"].Text,
                                curRow.Cells["Status"].Text, curRow.Cells["Source"].Text, curRow.Cells["Rating"].Text,
                                curRow.Cells["Industry"].Text, curRow.Cells["DecisionTimeframe"].Text,
                                curRow.Cells["NumOfEmployees"].Text, curRow.Cells["RevenueEstimate"].Text);
                            break;

                        case CRM_ListingTypes.Events:
                            bSuccessful = _crm.UpdateEventRecord(strID, curRow.Cells["Subject"].Text,
                                curRow.Cells["Status"].Text, curRow.Cells["Location"].Text, curRow.Cells["Purpose"].Text);
                            break;

                        case CRM_ListingTypes.Campaigns:
                            bSuccessful = _crm.UpdateCampaignRecord(strID, curRow.Cells["Subject"].Text,
                                curRow.Cells["Status"].Text, curRow.Cells["Distributions"].Text.ToInteger(),
                                curRow.Cells["Response_Actuals"].Text.ToInteger(), curRow.Cells["Cost_Actuals"].Text.ToDouble(), 
                                curRow.Cells["Revenue_Actuals"].Text.ToDouble());
                            break;

                        case CRM_ListingTypes.Tasks:
                            bSuccessful = _crm.UpdateTaskRecord(strID, curRow.Cells["Subject"].Text,
                                curRow.Cells["Status"].Text, curRow.Cells["TaskType"].Text, curRow.Cells["Priority"].Text);
                            break;

                        case CRM_ListingTypes.Opportunities:
                            bSuccessful = _crm.UpdateOpportunityRecord(strID, curRow.Cells["Subject"].Text,
                                curRow.Cells["Status"].Text, curRow.Cells["OpportunityType"].Text,
                                curRow.Cells["Rating"].Text, curRow.Cells["Probability"].Text,
                                curRow.Cells["KeyRequirement"].Text, curRow.Cells["PositiveFactors"].Text,
                                curRow.Cells["NegativeFactors"].Text, curRow.Cells["CustomerRef"].Text,
                                curRow.Cells["RevenueBudget"].Text.ToDouble(), curRow.Cells["EarlyCloseDate"].Text.ToDateTime(),
                                curRow.Cells["LateCloseDate"].Text.ToDateTime());
                            break;

                        case CRM_ListingTypes.Support:
                            bSuccessful = _crm.UpdateSupportRecord(strID, curRow.Cells["Subject"].Text,
                                curRow.Cells["Status"].Text, curRow.Cells["ProblemType"].Text, curRow.Cells["ProblemSeverity"].Text,
                                curRow.Cells["Product"].Text, curRow.Cells["FoundIn"].Text, curRow.Cells["FixedIn"].Text);
                            break;
                        case CRM_ListingTypes.Contacts:
                            break;
                        case CRM_ListingTypes.Notes:
                            break;
                    }

                    // A successful update also records a system action. Its label is FullName for
                    // Prospective and Subject for every other type, so the grid must have that
                    // column.
                    if (bSuccessful)
                        _crm.AddSystemAction(strID, this._listType.ToCRMobjectType(),
                            (_listType == CRM_ListingTypes.Prospective ? curRow.Cells["FullName"].Text : curRow.Cells["Subject"].Text),
                            "Updated record.");
                }
            }

            // The set is cleared only when reloading. With false, the caller (LoadListing) clears
            // it afterwards.
            if (reLoadAfterSaving)
            {
                _updatedIDs.Clear();
                ReLoadListing();
            }
        }

        /// <summary>
        /// Linear scan of the top-level rows comparing the hidden ID cell's text. It returns the
        /// first match, or null when no row has that ID.
        /// </summary>
        UltraGridRow getGridRow(string id)
        {
            foreach (UltraGridRow curRow in this.gridReport1.GRID.Rows)
            {
                if (curRow.Cells["ID"].Text == id)
                    return curRow;
            }
            return null;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ReLoadListing();
        }

        /// <summary>
        /// Repeats the last caption and extra filter, while the criteria pack's current value is
        /// read again inside LoadListing.
        /// </summary>
        internal void ReLoadListing()
        {
            LoadListing(_extraCaption, _internalFilter);
        }

        /// <summary>
        /// Requires a selected row, confirms using the selected row count, and reloads only when
        /// the handler reports a successful delete.
        /// </summary>
        internal void DeleteSelected()
        {
            if (gridReport1.SelectedRow == null)
            {
                ErrorLogger.Prompt("Please select an item from the list to delete.");
                return;
            }

            string strMessage = string.Format("About to delete {0} row(s). Are you sure about this?", gridReport1.SelectedRows.Count);

            if (!ErrorLogger.ConfirmTrue(strMessage))
                return;

            if (_crm.DeleteCRMobjects(this._listType, this.SelectedIDs))
                ReLoadListing();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditSelected();
        }

        /// <summary>
        /// Shows the wait cursor, opens the editor for the selected row's ID value and restores the
        /// cursor in finally, including after the early return. Exceptions are swallowed and the
        /// dialog's result is not used.
        /// </summary>
        private void EditSelected()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (gridReport1.SelectedRow == null)
                {
                    ErrorLogger.Prompt("Please select an item from the list to edit.");
                    return;
                }

                var foundRow = gridReport1.SelectedRow.Cells["ID"].Value.ToString();

                bool success = SharedDialogs.CRMListHandler_EditSelectedAsync(this.FindForm(), this._listType, foundRow, ParentCode, ParentType, this, this.FindForm());
            }
            catch
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The menu is cancelled when no row is selected. New support case, new opportunity and the
        /// first item appear only for Contacts and Prospective, and Edit and Delete are hidden for
        /// Uploads.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (gridReport1.SelectedRow == null)
            {
                e.Cancel = true;
                return;
            }

            bool bEnabled = CRM_ListingType == CRM_ListingTypes.Contacts || CRM_ListingType == CRM_ListingTypes.Prospective;

            this.toolStripMenuItem1.Visible = bEnabled;
            this.newSupportCaseToolStripMenuItem.Visible = bEnabled;
            this.newOpportunityToolStripMenuItem.Visible = bEnabled;
            this.editToolStripMenuItem.Visible = this.CRM_ListingType != CRM_ListingTypes.Uploads;
            this.deleteToolStripMenuItem.Visible = this.CRM_ListingType != CRM_ListingTypes.Uploads;
        }

        private void addNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewRecord();
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditSelected();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteSelected();
        }

        /// <summary>
        /// Uses the first selected ID as the contact, which the menu guarantees exists. The subject
        /// and title are built from the object type name with its final character dropped through
        /// Left(length - 1).
        /// </summary>
        private void newSupportCaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Size popupSize = new Size(870, 525);
            CRM_Object crmPad = new CRM_Object();
            crmPad.CRMObjectType = CRM_ObjectTypes.Support;
            crmPad.SetContactPerson(SelectedIDs[0]);
            crmPad.Record_ID = "";
            crmPad.ApptSubject = "New " + crmPad.CRMObjectType.ToString().ToSentenceCase().Left(crmPad.CRMObjectType.ToString().Length - 1);
            SharedDialogs.displayPopupModal(string.Format("New {0} - {0}", crmPad.CRMObjectType.ToString().ToSentenceCase().Replace("_", " ").Left(crmPad.CRMObjectType.ToString().Length - 1)), crmPad, null, popupSize, false, true, false, false, false, false);
        }

        /// <summary>
        /// Same steps as the support case handler but for an Opportunity; the returned DialogResult
        /// is not used.
        /// </summary>
        private void newOpportunityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Size popupSize = new Size(870, 525);
            CRM_Object crmPad = new CRM_Object();
            crmPad.CRMObjectType = CRM_ObjectTypes.Opportunity;
            crmPad.SetContactPerson(SelectedIDs[0]);
            crmPad.Record_ID = "";
            crmPad.ApptSubject = "New " + crmPad.CRMObjectType.ToString().ToSentenceCase().Left(crmPad.CRMObjectType.ToString().Length - 1);
            DialogResult dr = SharedDialogs.displayPopupModal(string.Format("New {0} - {0}", crmPad.CRMObjectType.ToString().ToSentenceCase().Replace("_", " ").Left(crmPad.CRMObjectType.ToString().Length - 1)), crmPad, null, popupSize, false, true, false, false, false, false);
        }

        /// <summary>
        /// The export and print methods below hand the grid's current contents to the grid's own
        /// routines.
        /// </summary>
        public void Print_DataList()
        {
            this.gridReport1.PrintList();
        }

        public void Preview_DataList()
        {
            this.gridReport1.PreviewList();
        }

        public void PDF_DataList()
        {
            this.gridReport1.SaveDataToPDF();
        }

        public void Excel_DataList()
        {
            this.gridReport1.SaveDataToExcel();
        }

        public void CSV_DataList()
        {
            this.gridReport1.SaveDataToCSV();
        }

        /// <summary>
        /// Always true, so every host treats this control as having a data list to export.
        /// </summary>
        public bool ContainsDataList
        {
            get { return true; }
        }

        public void Share_DataList()
        {
            SharedDialogs.ShareGridData(this.gridReport1);
        }

        /// <summary>
        /// Reads the ID cell value of each selected row in selection order. Read it only when
        /// something is selected, since newSupportCase and newOpportunity index the first entry.
        /// </summary>
        string[] SelectedIDs
        {
            get
            {
                List<string> lstValues = new List<string>();
                for (int i = 0; i < gridReport1.SelectedRows.Count; i++)
                    lstValues.Add(gridReport1.SelectedRows[i].Cells["ID"].Value.ToString());

                return lstValues.ToArray();
            }
        }

        /// <summary>
        /// Fetches all opportunity record IDs before the dialog opens, so each execution uses that
        /// list. A blank ConditionID means the action applies to all those records, so the user
        /// must confirm first.
        /// </summary>
        private void btnActions_Click(object sender, EventArgs e)
        {
            var dsData = _crm.getListingRecordIDs(CRM_ObjectTypes.Opportunity);
            var xImplementation = new global::NortaLor.Implementations.TransitionMgr_CRM(1);
            WF_WorkActions xAction = new WF_WorkActions(xImplementation);
            xAction.Actions = null;
            xAction.ExecutionRequested += (s, ev) =>
            {
                if (string.IsNullOrWhiteSpace(ev.ConditionID))
                {
                    if (!ErrorLogger.ConfirmTrue(string.Format("All records will be used for executing '{0}'.\r\nProceed?", ev.Description)))
                        return;
                }

                _crm.ExecuteTransitionAction(dsData, CRM_ObjectTypes.Opportunity, ev.ActionID, ev.ConditionID);
            };

            SharedDialogs.displayPopupModal("CRM Action...", xAction, null, new Size(573, 353), false, true);
        }

        /// <summary>
        /// Write-only and limited to the Edit button; other buttons are not affected.
        /// </summary>
        public bool ButtonsEnabled
        {
            set
            {
                btnEdit.Enabled = value;
            }
        }

        /// <summary>
        /// The two option buttons switch tabs: Lookup selects tab 0 and Criteria selects tab 1.
        /// </summary>
        private void optLookup_CheckedChanged(object sender, EventArgs e)
        {
            this.tabSearch.Tabs[0].Selected = true;
        }

        private void optCriteria_CheckedChanged(object sender, EventArgs e)
        {
            this.tabSearch.Tabs[1].Selected = true;
        }

        /// <summary>
        /// Passes this control as the host, so a saved record comes back through RespondToSave and
        /// reloads the list. The returned result is not used.
        /// </summary>
        public void AddNewRecord()
        {
            var result = NortaLor.SharedDialogs.CRMListHandler_AddNewRecord(this._listType, this._parentCode, this._parentType, this, this.FindForm());
        }

        /// <summary>
        /// Any save callback reloads the listing with the last caption and filter, whatever value
        /// is passed.
        /// </summary>
        public void RespondToSave(object value)
        {
            ReLoadListing();
        }

        /// <summary>
        /// Forwards to ParentHost when one is set and returns null otherwise; the next two methods
        /// follow the same pattern.
        /// </summary>
        public string GetCompanyValue()
        {
            if (ParentHost != null)
                return this.ParentHost.GetCompanyValue();

            return null;
        }

        public string GetResponsibleUser()
        {
            if (ParentHost != null)
                return this.ParentHost.GetResponsibleUser();

            return null;
        }

        public string GetSharedUsers()
        {
            if (ParentHost != null)
                return this.ParentHost.GetSharedUsers();

            return null;
        }
    }
}
