/*
 * Hosts the CRM navigation tree on the left and shows one content view at a time in the right-hand
 * panel. On construction it hides setup branches the user may not change, makes sure the current
 * company is registered with the CRM handler, and fills lookup-driven child links under several
 * branches. Clicking a link creates a listing, calendar, designer or workflow view on first use,
 * caches it, loads it with a filter built from the node key, and resets the toolbar flags. The
 * record-browser methods act on whichever control sits first in pnlBack, chosen by its type.
 * Listing filters are read from and saved to application settings, and an optional background loop
 * syncs Outlook contacts and posts tree updates back to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NortaLor
{
    public partial class CRM_Main : UserControl, Library.RecordBrowser
    {
        /// <summary>
        /// Handler used for the company check, the lookup lists and the Outlook sync; the layout
        /// designer is given its own separate handler instance.
        /// </summary>
        private Utilities.CRM_Handler _crm;
        public event EventHandler<EventClasses.Tupple> AccountAccessed;

        /// <summary>
        /// One calendar control serves both the active-projects view and the appointments view;
        /// _calendarActiveProjects records which load ran last so ReLoadRecord repeats the same
        /// one.
        /// </summary>
        private CRM_Calendar _calendar;
        private bool _calendarActiveProjects;
        /// <summary>
        /// Each listing is created on its first click and kept, so switching away and back reuses
        /// the same control and its loaded data.
        /// </summary>
        private CRM_Listing _tasks;
        private CRM_Listing _contacts;
        private CRM_Listing _leads;
        private CRM_Listing _notes;
        private CRM_Listing _events;
        private CRM_Listing _campaigns;
        private CRM_Listing _proposals;
        private CRM_Listing _supports;
        private CRM_Listing _transactions;
        private FAP_LayoutDesigner _contactDesigner;
        private CRM_Workflow _leadFlow;
        private CRM_Workflow _opportunityFlow;
        private CRM_Workflow _supportFlow;
        private CRM_CourseAdmin _courseAdmin;
        /// <summary>
        /// Keeps the sync loop running while true; it is cleared when the parent form closes and is
        /// also copied into the cancel flag of each processed contact.
        /// </summary>
        private bool _syncOutlook;
        /// <summary>
        /// Outlook contact IDs seen during processing, passed to AddToOutlookContacts on each
        /// cycle; entries are only appended here, so the list grows across cycles.
        /// </summary>
        private List<string> _syncContactIDs;
        /// <summary>
        /// Key of the most recently clicked node; the change-marker handlers put or remove the pen
        /// image on this node, whichever view raised the event.
        /// </summary>
        private string _selectedLinkKey;

        #region Main control

        /// <summary>
        /// The flags are set before InitializeComponent, so their change events fire before any
        /// subscriber can be attached.
        /// </summary>
        public CRM_Main()
        {
            _crm = new Utilities.CRM_Handler();
            _syncContactIDs = new List<string>();
            _selectedLinkKey = "";
            SavingEnabled = true;
            CreatingEnabled = true;
            RefreshingEnabled = true;
            ContainsDataList = true;
            PrintingEnabled = true;

            // InitializeOthers must run after InitializeComponent because it works on tvCRM and
            // crm_Dashboard1, which only exist once the designer code has created them.
            InitializeComponent();
            InitializeOthers();
        }

        /// <summary>
        /// Applies permissions to the tree, wires the tree and dashboard events, ensures the
        /// company record exists and adds the lookup-driven child links.
        /// </summary>
        private void InitializeOthers()
        {
            // The layout-design and workflow-setup branches are shown only when the user may
            // update CRM setups.
            bool sCRMSet = Utilities.SharedRoutines.CanUpdateCRMsetups;
            tvCRM.SetNodeVisibility("LAYD", sCRMSet);
            tvCRM.SetNodeVisibility("WRKF", sCRMSet);
            _syncOutlook = false;
            tvCRM.SetNodeVisibility("MSO", _syncOutlook);
            // Collapsing everything and then expanding the root leaves just the top-level branches
            // visible.
            tvCRM.CollapseAll();
            tvCRM.ExpandNodeByKey("CRM");
            tvCRM.ExpandNodeByKey("MSO");
            tvCRM.NodeLinkClicked += treeViewEx1_NodeLinkClicked;
            crm_Dashboard1.GadgetActionClicked += crm_Dashboard1_GadgetActionClicked;

            // The company code is converted to text for both calls; when no record exists, one is
            // added with the code and the shared company name.
            if (!_crm.CompanyExists(Database.DatabaseHandlers.CompanyCode.ToString()))
            {
                bool answer = _crm.AddCompanyName(Database.DatabaseHandlers.CompanyCode.ToString(), Utilities.SharedRoutines.CompanyName);
            }

            // Each dataset becomes child links under the given branch; see FillTreeNodes for how
            // the child keys are formed.
            DataSet ds = _crm.getContactTypes();
            FillTreeNodes(ds, "CONT");

            ds = _crm.getNoteTypes();
            FillTreeNodes(ds, "NOTE");

            ds = Utilities.SharedRoutines.getMiscCodeList(Utilities.MiscCodeTypes.CRM_TaskStatuses);
            FillTreeNodes(ds, "TASK_STATUS");

            ds = Utilities.SharedRoutines.getMiscCodeList(Utilities.MiscCodeTypes.CRM_Source_Types);
            FillTreeNodes(ds, "LEAD");

            ds = Utilities.SharedRoutines.getMiscCodeList(Utilities.MiscCodeTypes.CRM_Event_Status);
            FillTreeNodes(ds, "EVEN");

            ds = Utilities.SharedRoutines.getMiscCodeList(Utilities.MiscCodeTypes.CRM_CampaignStatuses);
            FillTreeNodes(ds, "MARK");

            ds = Utilities.SharedRoutines.getMiscCodeList(Utilities.MiscCodeTypes.CRM_Opportunity_Types);
            FillTreeNodes(ds, "PROP");

            ds = Utilities.SharedRoutines.getMiscCodeList(Utilities.MiscCodeTypes.CRM_CaseStatuses);
            FillTreeNodes(ds, "CASE");
        }

        /// <summary>
        /// Opens a modal transition editor on the Actions part, preset with the clicked gadget's
        /// type and record filter. The title drops the "CRM_" text from the type name, so a type
        /// whose name is CRM_Lead would show "CRM Action (Lead)".
        /// </summary>
        void crm_Dashboard1_GadgetActionClicked(object sender, DashboardEvent e)
        {
            CRM_TransitionEditor crmt = new CRM_TransitionEditor();
            crmt.TransitionPart = Utilities.WF_TransitionParts.Actions;
            crmt.GadgetType = e.GadgetType;
            crmt.RecordFilter = e.GadgetFilter;

            SharedDialogs.displayPopupModal("CRM Action (" + e.GadgetType.ToString().Replace("CRM_", "") + ")", crmt, null, new Size(620, 450), false, true);
        }

        /// <summary>
        /// Adds one link node per row of the first table, taking column 1 as the text and column 0
        /// as the code; a null dataset or one without tables adds nothing. For parent "LEAD" and a
        /// row with code Web and text Website the key is "LEAD_Web". The click handler splits keys
        /// on '_' and reads single segments, so a code that itself contains '_' is only partly used
        /// as a filter.
        /// </summary>
        private void FillTreeNodes(DataSet ds, string parKey)
        {
            if (ds != null)
                if (ds.Tables.Count > 0)
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        tvCRM.AddLinkNode(parKey, dr[1].ToString(), parKey + "_" + dr[0].ToString());
                    }
        }

        /// <summary>
        /// Routes a clicked tree link to its view, loading it with a filter derived from the node
        /// key.
        /// </summary>
        void treeViewEx1_NodeLinkClicked(object sender, EventClasses.Tupple e)
        {
            // Stored before the dispatch so that change markers raised while the chosen view loads
            // land on this node.
            _selectedLinkKey = e.Key;
            this.ContainsDataList = true;
            // All toolbar flags are turned on first and each case then turns off what its view
            // does not support; a key matching no case leaves every flag on and the current view
            // unchanged.
            this.PrintingEnabled = true; SavingEnabled = true; CreatingEnabled = true; PreviewEnabled = true;
            // Fixed keys are matched in upper case, so "ActiveCal" from the designer still hits
            // "ACTIVECAL", while the composite keys in the default branch are compared
            // case-sensitively.
            switch (e.Key.ToUpperInvariant())
            {
                // A bare branch key shows the listing without setting a new filter, so it keeps
                // whatever criteria it was last loaded with; contacts never enable saving.
                case "CONT":
                    if (_contacts == null)
                        _contacts = getCRM_Listing(Utilities.CRM_ListingTypes.Contact);
                    DisplayControl(_contacts); this.SavingEnabled = false;
                    break;

                case "LEAD":
                    if (_leads == null)
                        _leads = getCRM_Listing(Utilities.CRM_ListingTypes.Lead);
                    DisplayControl(_leads);
                    break;

                case "PROP":
                    if (_proposals == null)
                        _proposals = getCRM_Listing(Utilities.CRM_ListingTypes.Opportunity);
                    DisplayControl(_proposals);
                    break;

                // Opens a new modal window on every click instead of a cached view; the panel's
                // current view stays as it is.
                case "DELEG_ATT":
                    Form frmAttendance = new Form() { Size = new Size(600, 400), StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.Sizable, MinimizeBox = false, MinimumSize = new Size(600, 400) };
                    frmAttendance.Controls.Add(new CRM_DelegateAttendance() { Dock = DockStyle.Fill });
                    frmAttendance.ShowDialog();
                    break;

                case "CASE":
                    if (_supports == null)
                        _supports = getCRM_Listing(Utilities.CRM_ListingTypes.Case);
                    DisplayControl(_supports);
                    break;

                case "NOTE":
                    if (_notes == null)
                        _notes = getCRM_Listing(Utilities.CRM_ListingTypes.Note);
                    DisplayControl(_notes); this.SavingEnabled = false;
                    break;

                case "EVEN":
                    if (_events == null)
                        _events = getCRM_Listing(Utilities.CRM_ListingTypes.Event);
                    DisplayControl(_events);
                    break;

                // Both keys show all companies' active projects; the flag makes a later reload
                // call LoadActiveProjects again.
                case "ACTIVECAL":
                case "ACTIVECAL1":
                    if (_calendar == null)
                        _calendar = new CRM_Calendar();
                    _calendar.CRM_CompanyCode = "";
                    DisplayControl(_calendar); _calendar.LoadActiveProjects(); _calendarActiveProjects = true;
                    this.ContainsDataList = false; this.SavingEnabled = false; this.CreatingEnabled = false;
                    break;

                case "CAL":
                    if (_calendar == null)
                        _calendar = new CRM_Calendar();
                    _calendar.CRM_CompanyCode = "";
                    DisplayControl(_calendar); _calendar.LoadAppointments(); _calendarActiveProjects = false;
                    this.ContainsDataList = false; this.SavingEnabled = false; this.CreatingEnabled = false;
                    break;

                case "TASK":
                    if (_tasks == null)
                        _tasks = getCRM_Listing(Utilities.CRM_ListingTypes.Task);
                    DisplayControl(_tasks);
                    break;

                case "MARK":
                    if (_campaigns == null)
                        _campaigns = getCRM_Listing(Utilities.CRM_ListingTypes.Campaign);
                    DisplayControl(_campaigns);
                    break;

                case "TRAN":
                    if (_transactions == null)
                        _transactions = getCRM_Listing(Utilities.CRM_ListingTypes.TransactionBatch);
                    DisplayControl(_transactions); this.SavingEnabled = false;
                    break;

                // The designer is given its own CRM handler, and its change events drive the same
                // pen marker on the selected node as the listings.
                case "LAY_CONT":
                    if (_contactDesigner == null)
                    {
                        _contactDesigner = new FAP_LayoutDesigner();
                        _contactDesigner.DataController = new Utilities.CRM_Handler();
                        _contactDesigner.ChangesMade += list_ValuesUpdated;
                        _contactDesigner.ChangesCleared += list_ChangesCleared;
                    }
                    DisplayControl(_contactDesigner);
                    this.ContainsDataList = false; this.PreviewEnabled = false;
                    break;

                // Each workflow type gets its own cached editor, built with its WorkflowType on
                // first use; saving and creating stay enabled, while the data list and preview are
                // turned off.
                case "FLO_LEA":
                    if (_leadFlow == null)
                    {
                        _leadFlow = new CRM_Workflow() { WorkflowType = Utilities.CRM_WorkflowTypes.Lead };
                        _leadFlow.ChangesMade += list_ValuesUpdated;
                        _leadFlow.ChangesCleared += list_ChangesCleared;
                    }
                    DisplayControl(_leadFlow);
                    this.ContainsDataList = false; this.PreviewEnabled = false;
                    break;

                case "FLO_OPP":
                    if (_opportunityFlow == null)
                    {
                        _opportunityFlow = new CRM_Workflow() { WorkflowType = Utilities.CRM_WorkflowTypes.Opportunity };
                        _opportunityFlow.ChangesMade += list_ValuesUpdated;
                        _opportunityFlow.ChangesCleared += list_ChangesCleared;
                    }
                    DisplayControl(_opportunityFlow);
                    this.ContainsDataList = false; this.PreviewEnabled = false;
                    break;

                case "FLO_SUP":
                    if (_supportFlow == null)
                    {
                        _supportFlow = new CRM_Workflow() { WorkflowType = Utilities.CRM_WorkflowTypes.Support };
                        _supportFlow.ChangesMade += list_ValuesUpdated;
                        _supportFlow.ChangesCleared += list_ChangesCleared;
                    }
                    DisplayControl(_supportFlow);
                    this.ContainsDataList = false; this.PreviewEnabled = false;
                    break;

                case "CA":
                    if (_courseAdmin == null)
                        _courseAdmin = new CRM_CourseAdmin();
                    DisplayControl(_courseAdmin);
                    this.ContainsDataList = false; this.SavingEnabled = false; this.CreatingEnabled = false;
                    break;

                // Brings back the dashboard that the designer code created, with printing, saving
                // and preview disabled.
                case "CRM":
                    DisplayControl(crm_Dashboard1); this.ContainsDataList = false; this.PrintingEnabled = false; this.SavingEnabled = false;
                    this.PreviewEnabled = false;
                    break;

                // Composite keys split on '_' into parts, for example "TASK_DUE_T" gives TASK,
                // DUE, T. Keys reaching this branch are expected to have at least two parts, and a
                // first part matching no case does nothing further.
                default:
                    string[] tsKEY = e.Key.Split('_');

                    switch (tsKEY[0])
                    {
                        // The second part is used as the calendar's company code before
                        // appointments are loaded.
                        case "CAL":
                            if (_calendar == null)
                                _calendar = new CRM_Calendar();
                            _calendar.CRM_CompanyCode = tsKEY[1];
                            DisplayControl(_calendar); _calendar.LoadAppointments(); _calendarActiveProjects = false;
                            this.ContainsDataList = false; this.SavingEnabled = false; this.CreatingEnabled = false;
                            break;

                        case "TASK":
                            if (_tasks == null)
                                _tasks = getCRM_Listing(Utilities.CRM_ListingTypes.Task);
                            // A second part of STATUS filters by task status; any other second
                            // part selects a due-date window by the third part. An unknown third
                            // part loads nothing new but still shows the tasks view with its
                            // previous filter.
                            switch (tsKEY[1])
                            {
                                case "STATUS":
                                    // Single quotes are doubled before being put in the filter, so
                                    // a status O'Neil becomes O''Neil inside the quoted literal.
                                    _tasks.LoadListing(e.Text, string.Format("Status = '{0}'", tsKEY[2].Replace("'", "''")));
                                    break;

                                default:
                                    switch (tsKEY[2])
                                    {
                                        // Every date window is half-open, from the start inclusive
                                        // to the end exclusive, so a task due exactly at midnight
                                        // belongs to the day that begins then.
                                        case "T":
                                            _tasks.LoadListing(e.Text, string.Format("EndDateTime >= '{0}' and EndDateTime < '{1}'", Utilities.SharedRoutines.ToDateTimeSQL(DateTime.Today), Utilities.SharedRoutines.ToDateTimeSQL(DateTime.Today.AddDays(1))));
                                            break;

                                        case "Y":
                                            _tasks.LoadListing(e.Text, string.Format("EndDateTime >= '{0}' and EndDateTime < '{1}'", Utilities.SharedRoutines.ToDateTimeSQL(DateTime.Today.AddDays(-1)), Utilities.SharedRoutines.ToDateTimeSQL(DateTime.Today)));
                                            break;

                                        // Weeks start on Sunday because DayOfWeek numbers Sunday
                                        // as 0; on a Wednesday (3) the start goes back three days
                                        // to Sunday and the end is seven days after it.
                                        case "TW":
                                            int todDOW = (int)(DateTime.Today.DayOfWeek);
                                            DateTime tFDOW = DateTime.Today.AddDays(-1 * todDOW);
                                            _tasks.LoadListing(e.Text, string.Format("EndDateTime >= '{0}' and EndDateTime < '{1}'", Utilities.SharedRoutines.ToDateTimeSQL(tFDOW), Utilities.SharedRoutines.ToDateTimeSQL(tFDOW.AddDays(7))));
                                            break;

                                        // The window for this week is shifted back seven days, so
                                        // on a Wednesday it runs from the Sunday ten days earlier
                                        // to the Sunday three days earlier.
                                        case "LW":
                                            int ytdDOW = (int)(DateTime.Today.DayOfWeek);
                                            DateTime ytFDOW = DateTime.Today.AddDays(-1 * ytdDOW).AddDays(-7);

                                            _tasks.LoadListing(e.Text, string.Format("EndDateTime >= '{0}' and EndDateTime < '{1}'", Utilities.SharedRoutines.ToDateTimeSQL(ytFDOW), Utilities.SharedRoutines.ToDateTimeSQL(ytFDOW.AddDays(7))));
                                            break;

                                        // From the 1st of the current month up to the 1st of the
                                        // next; on the 15th of a month the window covers that
                                        // whole month.
                                        case "TM":
                                            DateTime ctmFDOM = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                                            DateTime ntmFDOM = ctmFDOM.AddMonths(1);
                                            _tasks.LoadListing(e.Text, string.Format("EndDateTime >= '{0}' and EndDateTime < '{1}'", Utilities.SharedRoutines.ToDateTimeSQL(ctmFDOM), Utilities.SharedRoutines.ToDateTimeSQL(ntmFDOM)));
                                            break;

                                        // AddMonths handles the year boundary, so in January the
                                        // window runs from 1 December of the previous year to 1
                                        // January.
                                        case "LM":
                                            DateTime ptmFDOM = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                                            DateTime ctm2FDOM = ptmFDOM.AddMonths(1);
                                            _tasks.LoadListing(e.Text, string.Format("EndDateTime >= '{0}' and EndDateTime < '{1}'", Utilities.SharedRoutines.ToDateTimeSQL(ptmFDOM), Utilities.SharedRoutines.ToDateTimeSQL(ctm2FDOM)));
                                            break;

                                        // From 1 January of the current year up to 1 January of
                                        // the next.
                                        case "TY":
                                            DateTime cyFYOM = new DateTime(DateTime.Today.Year, 1, 1);
                                            DateTime nyFYOM = cyFYOM.AddYears(1);
                                            _tasks.LoadListing(e.Text, string.Format("EndDateTime >= '{0}' and EndDateTime < '{1}'", Utilities.SharedRoutines.ToDateTimeSQL(cyFYOM), Utilities.SharedRoutines.ToDateTimeSQL(nyFYOM)));
                                            break;

                                        // The previous calendar year, ending where the current
                                        // year's window begins.
                                        case "LY":
                                            DateTime pyFYOM = new DateTime(DateTime.Today.Year - 1, 1, 1);
                                            DateTime cy1FYOM = pyFYOM.AddYears(1);
                                            _tasks.LoadListing(e.Text, string.Format("EndDateTime >= '{0}' and EndDateTime < '{1}'", Utilities.SharedRoutines.ToDateTimeSQL(pyFYOM), Utilities.SharedRoutines.ToDateTimeSQL(cy1FYOM)));
                                            break;
                                    }
                                    break;
                            }
                            DisplayControl(_tasks);
                            break;

                        // A numeric second part filters by contact type number and is placed
                        // unquoted; otherwise CRE, UPD or SHA choose a fixed filter, and any other
                        // value keeps the previous filter.
                        case "CONT":
                            if (_contacts == null)
                                _contacts = getCRM_Listing(Utilities.CRM_ListingTypes.Contact);
                            if (Utilities.ClassExtensions.IsNumeric(tsKEY[1]))
                                _contacts.LoadListing(e.Text, string.Format("ContactType = {0}", tsKEY[1]));
                            else
                            {
                                switch (tsKEY[1])
                                {
                                    case "CRE":
                                        // Created today uses the same half-open window as the task
                                        // Today filter, from today's midnight to tomorrow's.
                                        _contacts.LoadListing(e.Text, string.Format("CreatedDate >= '{0}' and CreatedDate < '{1}'", Utilities.SharedRoutines.ToDateTimeSQL(DateTime.Today), Utilities.SharedRoutines.ToDateTimeSQL(DateTime.Today.AddDays(1))));
                                        break;

                                    case "UPD":
                                        _contacts.LoadListing(e.Text, string.Format("UpdatedDate >= '{0}' and UpdatedDate < '{1}'", Utilities.SharedRoutines.ToDateTimeSQL(DateTime.Today), Utilities.SharedRoutines.ToDateTimeSQL(DateTime.Today.AddDays(1))));
                                        break;
                                    case "SHA":
                                        // A contact counts as shared only when SharedUsers is
                                        // non-null, non-empty and not the text None.
                                        _contacts.LoadListing(e.Text, "SharedUsers <> 'None' and SharedUsers <> '' and SharedUsers is not null");
                                        break;
                                }
                            }
                            DisplayControl(_contacts); this.SavingEnabled = false;
                            break;
                        case "LEAD":
                            if (_leads == null)
                                _leads = getCRM_Listing(Utilities.CRM_ListingTypes.Lead);
                            // The source code from the key is quoted with single quotes doubled.
                            _leads.LoadListing(e.Text, string.Format("Source = '{0}'", tsKEY[1].Replace("'", "''")));
                            DisplayControl(_leads);
                            break;

                        case "NOTE":
                            if (_notes == null)
                                _notes = getCRM_Listing(Utilities.CRM_ListingTypes.Note);
                            // The note parent type from the key is placed in the filter without
                            // quotes.
                            _notes.LoadListing(e.Text, string.Format("ParentType = {0}", tsKEY[1]));
                            DisplayControl(_notes); this.SavingEnabled = false;
                            break;

                        case "EVEN":
                            if (_events == null)
                                _events = getCRM_Listing(Utilities.CRM_ListingTypes.Event);
                            // Events and campaigns use the status code from the key as the listing
                            // title instead of the node text used elsewhere.
                            _events.LoadListing(tsKEY[1], String.Format("Status = '{0}'", tsKEY[1].Replace("'", "''")));
                            DisplayControl(_events);
                            break;

                        case "MARK":
                            if (_campaigns == null)
                                _campaigns = getCRM_Listing(Utilities.CRM_ListingTypes.Campaign);
                            _campaigns.LoadListing(tsKEY[1], String.Format("Status = '{0}'", tsKEY[1].Replace("'", "''")));
                            DisplayControl(_campaigns);
                            break;

                        case "PROP":
                            if (_proposals == null)
                                _proposals = getCRM_Listing(Utilities.CRM_ListingTypes.Opportunity);
                            // Opportunities are filtered by the type code from the key, quoted
                            // with single quotes doubled.
                            _proposals.LoadListing(e.Text, string.Format("OpportunityType = '{0}'", tsKEY[1].Replace("'", "''")));
                            DisplayControl(_proposals);
                            break;

                        case "CASE":
                            if (_supports == null)
                                _supports = getCRM_Listing(Utilities.CRM_ListingTypes.Case);
                            _supports.LoadListing(e.Text, string.Format("Status = '{0}'", tsKEY[1].Replace("'", "''")));
                            DisplayControl(_supports);
                            break;

                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a listing of the given type with its saved criteria and wires its criteria-change
        /// and change-marker events. The criteria are set in the initializer before the handler is
        /// attached, so that first value is not written back to settings even if its setter raises
        /// the change event.
        /// </summary>
        private CRM_Listing getCRM_Listing(Utilities.CRM_ListingTypes LType)
        {
            var lView = new CRM_Listing() { CRM_ListingType = LType, RecordCriteria = getCriteriaSetting(LType) };
            lView.RecordCriteriaChanged += list_RecordCriteriaChanged;
            lView.ChangesMade += list_ValuesUpdated;
            lView.ChangesCleared += list_ChangesCleared;

            return lView;
        }

        /// <summary>
        /// Removes the pen marker from the selected node once the active view reports its changes
        /// cleared.
        /// </summary>
        void list_ChangesCleared(object sender, EventArgs e)
        {
            tvCRM.setNodeImage_Right(_selectedLinkKey, null);
        }

        /// <summary>
        /// Puts the first image of imageList1 (keyed Pen.png) on the right of the selected node to
        /// mark unsaved changes.
        /// </summary>
        void list_ValuesUpdated(object sender, EventArgs e)
        {
            tvCRM.setNodeImage_Right(_selectedLinkKey, this.imageList1.Images[0]);
        }

        /// <summary>
        /// Returns the saved filter for a listing type; Case and any other type not listed return
        /// an empty string.
        /// </summary>
        private string getCriteriaSetting(Utilities.CRM_ListingTypes lType)
        {
            switch (lType)
            {
                case Utilities.CRM_ListingTypes.Contact:
                    return Properties.Settings.Default.CRM_Contact_Filter;

                case Utilities.CRM_ListingTypes.Event:
                    return Properties.Settings.Default.CRM_Event_Filter;

                case Utilities.CRM_ListingTypes.Lead:
                    return Properties.Settings.Default.CRM_Leads_Filter;

                case Utilities.CRM_ListingTypes.Campaign:
                    return Properties.Settings.Default.CRM_Campaign_Filter;

                case Utilities.CRM_ListingTypes.Note:
                    return Properties.Settings.Default.CRM_Note_Filter;

                case Utilities.CRM_ListingTypes.Opportunity:
                    return Properties.Settings.Default.CRM_Opportunity_Filter;

                case Utilities.CRM_ListingTypes.Task:
                    return Properties.Settings.Default.CRM_Task_Filter;

                case Utilities.CRM_ListingTypes.TransactionBatch:
                    return Properties.Settings.Default.CRM_TX_Batch_Filter;

                case Utilities.CRM_ListingTypes.TransactionDetail:
                    return Properties.Settings.Default.CRM_TX_Detail_Filter;
            }
            return "";
        }

        /// <summary>
        /// The sender must be a CRM_Listing; this handler is only attached in getCRM_Listing.
        /// </summary>
        void list_RecordCriteriaChanged(object sender, EventArgs e)
        {
            CRM_Listing crmL = (CRM_Listing)sender;
            StoreCriteriaSetting(crmL.CRM_ListingType, crmL.RecordCriteria);
        }

        /// <summary>
        /// Writes the criteria into the setting for the type and then saves the settings; for a
        /// type with no setting, such as Case, nothing changes but Save still runs.
        /// </summary>
        private void StoreCriteriaSetting(Utilities.CRM_ListingTypes lType, string criteria)
        {
            switch (lType)
            {
                case Utilities.CRM_ListingTypes.Contact:
                    Properties.Settings.Default.CRM_Contact_Filter = criteria;
                    break;

                case Utilities.CRM_ListingTypes.Event:
                    Properties.Settings.Default.CRM_Event_Filter = criteria;
                    break;

                case Utilities.CRM_ListingTypes.Lead:
                    Properties.Settings.Default.CRM_Leads_Filter = criteria;
                    break;

                case Utilities.CRM_ListingTypes.Campaign:
                    Properties.Settings.Default.CRM_Campaign_Filter = criteria;
                    break;

                case Utilities.CRM_ListingTypes.Note:
                    Properties.Settings.Default.CRM_Note_Filter = criteria;
                    break;

                case Utilities.CRM_ListingTypes.Opportunity:
                    Properties.Settings.Default.CRM_Opportunity_Filter = criteria;
                    break;

                case Utilities.CRM_ListingTypes.Task:
                    Properties.Settings.Default.CRM_Task_Filter = criteria;
                    break;

                case Utilities.CRM_ListingTypes.TransactionBatch:
                    Properties.Settings.Default.CRM_TX_Batch_Filter = criteria;
                    break;

                case Utilities.CRM_ListingTypes.TransactionDetail:
                    Properties.Settings.Default.CRM_TX_Detail_Filter = criteria;
                    break;
            }

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Replaces the panel's content only when ctrl is not already first. Controls.Clear removes
        /// the old view without disposing it, so the cached views and the dashboard can be shown
        /// again later.
        /// </summary>
        private void DisplayControl(Control ctrl)
        {
            if (pnlBack.Controls.Count == 0 || pnlBack.Controls[0] != ctrl)
            {
                pnlBack.Controls.Clear();
                ctrl.Dock = DockStyle.Fill;
                pnlBack.Controls.Add(ctrl);
            }
        }

        #endregion Main control

        #region RecordBrowser

        /// <summary>
        /// Sends New to the current view; the calendar and course views ignore it. Listings are
        /// matched by exact type, so a subclass of CRM_Listing would not be handled here.
        /// </summary>
        public void NewRecord()
        {
            if (pnlBack.Controls.Count > 0)
            {
                Control ctl = pnlBack.Controls[0];
                if (ctl.GetType() == typeof(CRM_Listing))
                    ((CRM_Listing)ctl).AddNewRecord();
                else if (ctl is Dashboard)
                    ((Dashboard)ctl).CreateNewDashboard();
                else if (ctl is FAP_LayoutDesigner)
                    ((FAP_LayoutDesigner)ctl).CreateNew();
                else if (ctl is CRM_Workflow)
                    ((CRM_Workflow)ctl).CreateStage();
            }
        }

        /// <summary>
        /// Sends Save to listings, the layout designer or a workflow; listings are passed true, and
        /// other views ignore the call.
        /// </summary>
        public void SaveRecord()
        {
            if (pnlBack.Controls.Count > 0)
            {
                Control ctl = pnlBack.Controls[0];
                if (ctl is CRM_Listing)
                    ((CRM_Listing)ctl).SaveUpdates(true);
                else if (ctl is FAP_LayoutDesigner)
                    ((FAP_LayoutDesigner)ctl).SaveUpdates();
                else if (ctl is CRM_Workflow)
                    ((CRM_Workflow)ctl).SaveWorkLayout();
            }
        }

        /// <summary>
        /// The active-projects calendar check must stay ahead of the plain calendar check, or a
        /// reload would switch that view to appointments.
        /// </summary>
        public void ReLoadRecord()
        {
            if (pnlBack.Controls.Count > 0)
            {
                Control ctl = pnlBack.Controls[0];
                if (ctl is CRM_Listing)
                    ((CRM_Listing)ctl).ReLoadListing();
                else if (ctl is FAP_LayoutDesigner)
                    ((FAP_LayoutDesigner)ctl).LoadLayout();
                else if (ctl is CRM_Workflow)
                    ((CRM_Workflow)ctl).LoadWorkLayout();
                else if (ctl is CRM_Calendar && _calendarActiveProjects)
                    ((CRM_Calendar)ctl).LoadActiveProjects();
                else if (ctl is CRM_Calendar)
                    ((CRM_Calendar)ctl).LoadAppointments();
                else if (ctl is Dashboard)
                    ((Dashboard)ctl).ReLoadListings();
            }
        }

        /// <summary>
        /// The delete and navigation calls are empty here; DeletionEnabled and BrowsingEnabled
        /// report false.
        /// </summary>
        public void DeleteRecord()
        {
        }

        public void FirstRecord()
        {
        }

        public void PreviousRecord()
        {
        }

        public void NextRecord()
        {
        }

        public void LastRecord()
        {
        }

        /// <summary>
        /// Printing reaches listings, the calendar, the layout designer and workflows; the
        /// dashboard and course views ignore it.
        /// </summary>
        public void Print_DataList()
        {
            if (pnlBack.Controls.Count > 0)
            {
                Control ctl = pnlBack.Controls[0];
                if (ctl is CRM_Listing)
                    ((CRM_Listing)ctl).Print_DataList();
                else if (ctl is CRM_Calendar)
                    ((CRM_Calendar)ctl).Print();
                else if (ctl is FAP_LayoutDesigner)
                    ((FAP_LayoutDesigner)ctl).Print();
                else if (ctl is CRM_Workflow)
                    ((CRM_Workflow)ctl).Print();
            }
        }

        /// <summary>
        /// Preview reaches only listings and the calendar.
        /// </summary>
        public void Preview_DataList()
        {
            if (pnlBack.Controls.Count > 0)
            {
                Control ctl = pnlBack.Controls[0];
                if (ctl is CRM_Listing)
                    ((CRM_Listing)ctl).Preview_DataList();
                else if (ctl is CRM_Calendar)
                    ((CRM_Calendar)ctl).Preview();
            }
        }

        /// <summary>
        /// PDF, Excel, CSV and share exports reach only listings.
        /// </summary>
        public void PDF_DataList()
        {
            if (pnlBack.Controls.Count > 0)
            {
                Control ctl = pnlBack.Controls[0];
                if (ctl is CRM_Listing)
                    ((CRM_Listing)ctl).PDF_DataList();
            }
        }

        public void Excel_DataList()
        {
            if (pnlBack.Controls.Count > 0)
            {
                Control ctl = pnlBack.Controls[0];
                if (ctl is CRM_Listing)
                    ((CRM_Listing)ctl).Excel_DataList();
            }
        }

        public void CSV_DataList()
        {
            if (pnlBack.Controls.Count > 0)
            {
                Control ctl = pnlBack.Controls[0];
                if (ctl is CRM_Listing)
                    ((CRM_Listing)ctl).CSV_DataList();
            }
        }

        public void Share_DataList()
        {
            if (pnlBack.Controls.Count > 0)
            {
                Control ctl = pnlBack.Controls[0];
                if (ctl is CRM_Listing)
                    ((CRM_Listing)ctl).Share_DataList();
            }
        }

        /// <summary>
        /// Fixed at false, as the navigation methods are empty.
        /// </summary>
        public bool BrowsingEnabled
        {
            get { return false; }
        }

        public bool DeletionEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Each flag setter raises PropertyValueChanged with its name and value on every
        /// assignment, even when the value is unchanged.
        /// </summary>
        private bool _SavingEnabled;
        public bool SavingEnabled
        {
            get { return _SavingEnabled; }
            set { _SavingEnabled = value; RaisePropertyValueChanged("SavingEnabled", value); }
        }

        private bool _CreatingEnabled;
        public bool CreatingEnabled
        {
            get { return _CreatingEnabled; }
            set { _CreatingEnabled = value; RaisePropertyValueChanged("CreatingEnabled", value); }
        }

        private bool _RefreshingEnabled;
        public bool RefreshingEnabled
        {
            get { return _RefreshingEnabled; }
            set { _RefreshingEnabled = value; RaisePropertyValueChanged("RefreshingEnabled", value); }
        }

        /// <summary>
        /// Always returns an empty string and ignores assignments.
        /// </summary>
        public string AccountCode
        {
            get { return ""; }
            set { }
        }

        private bool _containsDataList;
        public bool ContainsDataList
        {
            get { return _containsDataList; }
            set { _containsDataList = value; RaisePropertyValueChanged("ContainsDataList", value); }
        }

        private bool _PrintingEnabled;
        public bool PrintingEnabled
        {
            get { return _PrintingEnabled; }
            set { _PrintingEnabled = value; RaisePropertyValueChanged("PrintingEnabled", value); }
        }

        private bool _previewEnabled;
        public bool PreviewEnabled
        {
            get { return _previewEnabled; }
            set { _previewEnabled = value; RaisePropertyValueChanged("PreviewEnabled", value); }
        }

        #endregion RecordBrowser

        /// <summary>
        /// The dashboard is the first view, so list, print and save are turned off here. FindForm
        /// is null while the control has no parent form, in which case no closing handler is
        /// attached.
        /// </summary>
        private void CRM_Main_Load(object sender, EventArgs e)
        {
            this.ContainsDataList = false; this.PrintingEnabled = false; this.SavingEnabled = false;
            if (FindForm() != null)
                FindForm().FormClosing += CRM_Main_FormClosing;
            if (_syncOutlook)
            {
                // The loop sleeps for minutes at a time, so it runs on a task rather than the UI
                // thread.
                Task t = Task.Factory.StartNew(() => { StartOutlookSync(); });
            }
        }

        /// <summary>
        /// Clearing the flag stops the loop at its next check and cancels the contact being
        /// processed.
        /// </summary>
        void CRM_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            _syncOutlook = false;
        }

        /// <summary>
        /// Runs read, push and wait cycles until _syncOutlook is cleared. The interval is in
        /// minutes and falls back to 2 when the handler's value is zero or negative. Any exception
        /// ends the loop and is passed to the common error handler.
        /// </summary>
        private void StartOutlookSync()
        {
            try
            {
                int syncInterval = _crm.Sync_Interval <= 0 ? 2 : _crm.Sync_Interval;
                Utilities.OutlookInterop mso = new Utilities.OutlookInterop();
                mso.Process_Ended += mso_Process_Ended;
                mso.Process_Started += mso_Process_Started;
                mso.Processing += mso_Processing;

                while (_syncOutlook)
                {
                    mso.Read_Contacts();
                    _crm.AddToOutlookContacts(mso, _syncContactIDs);
                    // The label shows the time of the next cycle, which is the current time plus
                    // the interval.
                    SetTreeValue("MSO_LABEL", string.Format("Next sync @ {0}", DateTime.Now.AddMinutes(syncInterval).ToString("t")));
                    // Because the wait is a single sleep, a close request is noticed only after
                    // the remaining interval has passed.
                    System.Threading.Thread.Sleep(new TimeSpan(0, syncInterval, 0));
                }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// Called for each contact during a read. The percentage is the value over the maximum
        /// times 100, truncated, so 25 of 200 gives 12. A contact whose import yields no value is
        /// exported to Outlook instead, and its ID is recorded either way.
        /// </summary>
        void mso_Processing(object sender, Utilities.ContactProgressEvent e)
        {
            int percentageProgress = (int)(((double)e.Value / (double)e.Maximum) * 100.0);
            SetTreeValue("MSO_BAR", percentageProgress.ToString());
            if (!_crm.ImportOutlookContact(e.ContactItem, e.PhotoFileName).HasValue)
            {
                _crm.ExportToOutlookContact(e.ContactItem);
            }
            _syncContactIDs.Add(Utilities.CRM_Handler.getOutlookContactID(e.ContactItem));
            // Setting Cancel from the flag lets a form close stop the current read partway
            // through.
            e.Cancel = !_syncOutlook;
        }

        void mso_Process_Started(object sender, EventClasses.Tupple e)
        {
            SetTreeValue("MSO_LABEL", string.Format("Started @ {0}", DateTime.Now.ToString("t")));
        }

        void mso_Process_Ended(object sender, EventClasses.Tupple e)
        {
            SetTreeValue("MSO_LABEL", string.Format("Finished @ {0}", DateTime.Now.ToString("t")));
        }

        /// <summary>
        /// Sync callbacks arrive on the background thread, so the tree update is marshalled to the
        /// UI thread with Invoke, which waits until the update has run.
        /// </summary>
        private void SetTreeValue(string nodeKey, string nodeValue)
        {
            if (tvCRM.InvokeRequired)
            {
                SetTreeValue_Callback _del = new SetTreeValue_Callback(SetTreeValue_Called);
                tvCRM.Invoke(_del, nodeKey, nodeValue);
            }
            else
                SetTreeValue_Called(nodeKey, nodeValue);
        }

        delegate void SetTreeValue_Callback(string nodeKey, string nodeValue);

        void SetTreeValue_Called(string nodeKey, string nodeValue)
        {
            tvCRM.setNodeText(nodeKey, nodeValue);
        }

        /// <summary>
        /// Carries a NameValueEvent with the flag name and value to whatever hosts this record
        /// browser.
        /// </summary>
        public event EventHandler PropertyValueChanged;
        private void RaisePropertyValueChanged(string name, bool value)
        {
            if (PropertyValueChanged != null)
                PropertyValueChanged(this, new EventClasses.NameValueEvent(name, value));
        }
    }
}
