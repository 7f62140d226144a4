/*
 * Hosts one CRM record editor (support case, campaign, opportunity, prospect, reference, event or
 * task) inside a ribbon-topped tabbed panel, with a contact side panel on the right. Setting
 * CRMObjectType builds the matching detail control and stores it in _ctrlUI. Only after that does
 * setting Record_ID load data, so callers must set the type first. Company, responsible user,
 * shared users and tags live on the ribbon and are merged into the detail control's queries at
 * save time, while secondary tabs are filled lazily on first selection. Appointment types hand
 * saving and deleting to the parent through events; contacts, opportunities and support cases are
 * written here in a single database transaction.
 */
using Library;
using System;
using Utilities;
using System.Data;
using Commons;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Focus.FAP.CRM.Courses.Interfaces;
using Focus.FAP.CRM.Courses.Model;
using EventClasses;
using Database;
using FocusFAPInterfaces;

namespace NortaLor
{
    public partial class CRM_Object : UserControl, IContactPanelViewer, ICrmHost
    {
        /// <summary>
        /// Data access object created in InitializeOthers; every load, save, delete and lookup in
        /// this control goes through it.
        /// </summary>
        private CRM_Handler _crm;
        /// <summary>
        /// Kind of record being edited; written only through CRMObjectType, whose setter rebuilds
        /// the detail area.
        /// </summary>
        private CRM_ObjectTypes _objType;
        /// <summary>
        /// The detail editor created by setupUI for the current object type and docked into
        /// pnlSpecial. It is null until a type is set, and most pass-through properties fall back
        /// to defaults while it is null.
        /// </summary>
        private ICRM_Object _ctrlUI;
        /// <summary>
        /// Created the first time the Classification tab is opened. While it is null, saving a
        /// contact skips classification queries and may seed a workflow stage instead.
        /// </summary>
        private CRM_Contact_Classification cRM_Contact_Classification1;
        /// <summary>
        /// Created on first opening of the Details tab; when present, SaveContact lets it add its
        /// fields to the first query.
        /// </summary>
        private FAP_LayoutForm fap_LayoutForm1;
        /// <summary>
        /// Parent object type, filled from the ParentType column on load and passed back into the
        /// support case and opportunity save queries.
        /// </summary>
        private CRM_ObjectTypes _parentType;
        /// <summary>
        /// Parent record ID. Opportunities and tasks pass it to SetContactPerson when their editor
        /// is built, so it must be set before CRMObjectType for that to take effect.
        /// </summary>
        private string _parentCode;

        #region Constructors

        /// <summary>
        /// Designer controls must exist before InitializeOthers, which reads and wires them.
        /// </summary>
        public CRM_Object()
        {
            InitializeComponent();

            InitializeOthers();
        }

        /// <summary>
        /// Runs the default constructor first, so the company default from InitializeOthers is
        /// already in place. Host values override the ribbon fields only when they are not blank or
        /// whitespace.
        /// </summary>
        public CRM_Object(ICrmHost responseHost) : this()
        {
            if (responseHost != null)
            {
                string value = responseHost.GetCompanyValue();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    cboCompany.Value = value;
                }

                value = responseHost.GetResponsibleUser();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    cboUsers.Value = value;
                }

                value = responseHost.GetSharedUsers();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    cboShare.Value = value;
                }
            }
        }
        #endregion

        #region Events to call on Parents

        /// <summary>
        /// Raised from btnRecurr_Click with the record ID as both key and text. Whether anyone has
        /// subscribed also decides, at load time, whether the Recurrence button is shown.
        /// </summary>
        public event EventHandler<EventClasses.Tupple> RecurrenceClicked;
        public event EventHandler SnoozeReminder;
        /// <summary>
        /// Raised when a new appointment-type record should be saved, and from the recurrence flow;
        /// the subscriber performs the actual save.
        /// </summary>
        public event EventHandler AppointmentAdded;
        /// <summary>
        /// Raised instead of AppointmentAdded when an appointment-type record already has an ID.
        /// </summary>
        public event EventHandler AppointmentUpdated;
        public event EventHandler RecordDeleted;                          //Call for parent to removed UI
        public event CancelEventHandler AppointmentDeleted;               //makes a last chance for parent to delete entry
        public event EventHandler<AppointmentCopyEvent> AppointmentCopied;//copy this as a template: event, task, campaign
        public event EventHandler<EventClasses.Tupple> RecordSaved;       //record saved. Give the ID and Desc
        #endregion

        #region General CRM_Object methods

        /// <summary>
        /// Sets up what the designer does not: the data handler, a default company, event wiring,
        /// the share list, the contact panel link and the Copy menu.
        /// </summary>
        private void InitializeOthers()
        {
            _crm = new CRM_Handler();
            // Falls back to the current company only when blank. This happens before the
            // ValueChanged handler is attached, so the default is not pushed to any editor from
            // here.
            if (cboCompany.Value.Trim() == "")
                cboCompany.Value = DatabaseHandlers.CompanyCode.ToString();
            pnlSpecial.ControlAdded += new ControlEventHandler(pnlSpecial_ControlAdded);
            cboCompany.ValueChanged += new EventHandler(cboCompany_ValueChanged);
            ultraTabControl1.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(ultraTabControl1_SelectedTabChanging);
            ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(ultraTabControl1_SelectedTabChanged);

            // The share list is populated from employee contacts, each shown with the normal-user
            // image.
            DataSet ds = _crm.getContactNames(CRM_ContactTypes.employee, "");
            SharedDialogs.PopulateCombo(ds, cboShare, false, Properties.Resources.User_normal);

            cboUsers.CRM_CompanyUsed = "";

            v_ContactPanel1.PanelViewer = this;//To enable operations to be handled in ViewModel

            // Each calendar type row becomes a Copy-to submenu entry labelled by its first column;
            // btnCopyTo_Click later maps that label back to a calendar type.
            ds = _crm.getCalendarTypes();
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        ButtonItem item = new ButtonItem("", dr[0].ToString());
                        item.Click += new EventHandler(btnCopyTo_Click);
                        btnCopy.SubItems.Add(item);
                    }
                }
            }

            // Contacts start as prospects. setupUI reads this when it builds a CRM_Contact, so it
            // must be set before CRMObjectType.
            ContactType = CRM_ContactTypes.prospect;
        }

        /// <summary>
        /// Parent object type of the record; kept here and passed into support case and opportunity
        /// save queries.
        /// </summary>
        internal CRM_ObjectTypes ParentType
        {
            get
            {
                return _parentType;
            }
            set
            {
                _parentType = value;
            }
        }

        internal string ParentCode
        {
            get
            {
                return _parentCode;
            }
            set
            {
                _parentCode = value;
            }
        }

        /// <summary>
        /// Copies only when the detail editor accepts its current input and the user confirms. The
        /// label is matched case-insensitively: 'Events' gives events, 'Tasks' gives tasks, and any
        /// other label falls through to campaigns. Nothing is saved here; the subscriber to
        /// AppointmentCopied receives the target type.
        /// </summary>
        private void btnCopyTo_Click(object sender, EventArgs e)
        {
            if (_ctrlUI.IsOkToSave())
            {
                ButtonItem bi = sender as ButtonItem;
                if (ErrorLogger.ConfirmTrue(string.Format("About to copy to '{0}'. Please confirm." , bi.Text)))
                    RaiseAppointmentCopied(bi.Text.ToUpperInvariant() == "EVENTS" ? CRM_CalendarTypes.events : bi.Text.ToUpperInvariant() == "TASKS" ? CRM_CalendarTypes.tasks : CRM_CalendarTypes.campaigns);
            }
        }

        /// <summary>
        /// Wraps the target calendar type in an AppointmentCopyEvent; nothing happens without
        /// subscribers.
        /// </summary>
        private void RaiseAppointmentCopied(CRM_CalendarTypes copyTo)
        {
            if (AppointmentCopied != null)
                AppointmentCopied(this, new AppointmentCopyEvent(copyTo));
        }

        /// <summary>
        /// Shared user IDs as held by the share list. The loaders write through this property,
        /// while the save methods read cboShare directly.
        /// </summary>
        private string SharedUsers
        {
            get { return cboShare.Value; }
            set { cboShare.Value = value; }
        }

        #endregion

        #region Event handlers
        /// <summary>
        /// Any tab after the first needs a saved record, because its content is keyed by Record_ID.
        /// With a detail editor present and no ID yet, the user is offered a save. The switch is
        /// cancelled if the record still has no ID afterwards, whether the user declined or the
        /// save failed. Nothing is checked when no detail editor exists.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            if ((_ctrlUI != null) && (e.Tab.Index > 0) && string.IsNullOrEmpty(_ctrlUI.Record_ID))
            {
                if (ErrorLogger.ConfirmTrue("Inorder to access the selected tab, you must save the new record.\r\nWould you like to save now?"))
                {
                    bool saved = SaveRecord();
                }
                e.Cancel = string.IsNullOrEmpty(_ctrlUI.Record_ID);
            }
        }

        /// <summary>
        /// Builds a tab's content the first time it is shown, choosing it by the lowercase tab key,
        /// so later visits keep the control already loaded. The Sales tab is the exception: its
        /// report is re-queried on every visit. The cursor is reset after the try block, so errors
        /// reported by HandleError do not leave the wait cursor set.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (e.Tab.TabPage.Controls.Count == 0)
                {
                    string key = e.Tab.Key.ToLowerInvariant();
                    switch (key)
                    {
                        case "classification":
                            cRM_Contact_Classification1 = new CRM_Contact_Classification();
                            cRM_Contact_Classification1.ContactTypeChanged += new EventHandler(cRM_Contact_Classification1_ContactTypeChanged);
                            // Classification gets the current company and contact type before it
                            // loads the record row. It is kept in a field so that company changes,
                            // contact type changes and SaveContact can reach it later.
                            cRM_Contact_Classification1.SetCompanyCode(cboCompany.Value);
                            cRM_Contact_Classification1.ContactType = ContactType;
                            cRM_Contact_Classification1.Dock = DockStyle.Fill;
                            e.Tab.TabPage.Controls.Add(cRM_Contact_Classification1);
                            DataSet ds = _crm.getContactRecord(Record_ID);
                            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                DataRow dr = ds.Tables[0].Rows[0];
                                cRM_Contact_Classification1.LoadRecord(dr);
                            }
                            break;
                        case "details":
                            fap_LayoutForm1 = new FAP_LayoutForm();
                            fap_LayoutForm1.Dock = DockStyle.Fill;
                            // The layout form gets its own handler instance and is loaded with the
                            // whole contact data set rather than a single row.
                            fap_LayoutForm1.DataController = new CRM_Handler();
                            fap_LayoutForm1.LoadRecord(_crm.getContactRecord(Record_ID));
                            e.Tab.TabPage.Controls.Add(fap_LayoutForm1);
                            break;
                        case "follow-up":
                            // Listing tabs share one pattern: a CRM_Listing of the matching type,
                            // tied to this record through ParentCode and ParentType, with the
                            // filter bar hidden and the list loaded immediately.
                            CRM_Listing cf = new CRM_Listing();
                            cf.CRM_ListingType = CRM_ListingTypes.EmailInHouse;
                            cf.Dock = DockStyle.Fill;
                            cf.ParentCode = Record_ID;
                            cf.ParentType = _objType;
                            cf.FilterVisible = false;
                            cf.LoadListing(null, "");
                            e.Tab.TabPage.Controls.Add(cf);
                            break;
                        case "tasks":
                            CRM_Listing f = new CRM_Listing();
                            f.CRM_ListingType = CRM_ListingTypes.tasks;
                            f.Dock = DockStyle.Fill;
                            f.ParentCode = Record_ID;
                            f.ParentType = _objType;
                            f.FilterVisible = false;
                            f.LoadListing(null, "");
                            e.Tab.TabPage.Controls.Add(f);
                            break;
                        case "notes":
                            CRM_Listing cl = new CRM_Listing();
                            cl.CRM_ListingType = CRM_ListingTypes.documents;
                            cl.Dock = DockStyle.Fill;
                            cl.ParentCode = Record_ID;
                            cl.ParentType = _objType;
                            cl.FilterVisible = false;
                            cl.LoadListing(null, "");
                            e.Tab.TabPage.Controls.Add(cl);
                            break;
                        case "history":
                            CRM_Listing ch = new CRM_Listing();
                            ch.CRM_ListingType = CRM_ListingTypes.ActivityHistory;
                            ch.Dock = DockStyle.Fill;
                            ch.ParentCode = Record_ID;
                            ch.ParentType = _objType;
                            ch.FilterVisible = false;
                            ch.LoadListing(null, "");
                            e.Tab.TabPage.Controls.Add(ch);
                            break;
                        case "opportunities":
                            CRM_Listing cpo = new CRM_Listing();
                            cpo.CRM_ListingType = CRM_ListingTypes.opportunities;
                            cpo.Dock = DockStyle.Fill;
                            cpo.ParentCode = Record_ID;
                            cpo.ParentType = _objType;
                            cpo.FilterVisible = false;
                            // Only the opportunities listing receives this control as its host.
                            // That lets it read company, responsible and shared users through the
                            // ICrmHost getters at the end of this class.
                            cpo.ParentHost = this;
                            cpo.LoadListing(null, "");
                            e.Tab.TabPage.Controls.Add(cpo);
                            break;
                        case "sales":
                            GridReport cs = new GridReport();
                            cs.DocumentTitle = "Sales By Title";
                            cs.Dock = DockStyle.Fill;
                            cs.Visible_ToolBar = true;
                            // Sales are looked up through the account linked to the contact. With
                            // a blank account the report gets a null data source instead of
                            // running the query.
                            string contactAccount = _crm.getContactAccount(Record_ID);
                            DataSet rpt = (contactAccount.Trim() == "") ? null : _crm.ACCOUNT.getProfile_SalesByTitle(contactAccount);
                            cs.DataSource = rpt;
                            e.Tab.TabPage.Controls.Add(cs);
                            break;
                    }
                }
                else
                {
                    // For a tab already built, only Sales refreshes, reusing the report control at
                    // index 0 of its page.
                    switch (e.Tab.Key.ToLowerInvariant())
                    {
                        case "sales":
                            GridReport cs = (GridReport)e.Tab.TabPage.Controls[0];
                            string contactAccount = _crm.getContactAccount(Record_ID);
                            DataSet rpt = (contactAccount.Trim() == "") ? null : _crm.ACCOUNT.getProfile_SalesByTitle(contactAccount);
                            cs.DataSource = rpt;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Keeps ContactType and the main contact editor in step with the classification tab. The
        /// cast assumes the detail editor is a CRM_Contact, which holds for the prospect and
        /// reference types that show this tab.
        /// </summary>
        private void cRM_Contact_Classification1_ContactTypeChanged(object sender, EventArgs e)
        {
            ContactType = cRM_Contact_Classification1.ContactType;
            ((CRM_Contact)_ctrlUI).ContactType = ContactType;
        }

        /// <summary>
        /// Blank values are ignored, so clearing the company box leaves the editors on their
        /// previous company.
        /// </summary>
        private void cboCompany_ValueChanged(object sender, EventArgs e)
        {
            if (cboCompany.Value.Trim() != "")
            {
                if (_ctrlUI != null)
                    _ctrlUI.SetCompanyCode(cboCompany.Value);
                if (cRM_Contact_Classification1 != null)
                    cRM_Contact_Classification1.SetCompanyCode(cboCompany.Value);
            }
        }
        private void cboContactType_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Contact type used when a CRM_Contact is built and when the classification tab is
        /// created. The setter only stores the value and pushes it nowhere.
        /// </summary>
        public CRM_ContactTypes ContactType
        {
            get { return _cType; }
            set
            {
                _cType = value;
            }
        }

        CRM_ContactTypes _cType;

        /// <summary>
        /// Passed to CRM_Contact in setupUI, so changing it after CRMObjectType has been set has no
        /// effect until the type is set again.
        /// </summary>
        public bool EnableContactType
        {
            get { return _enableContactTpe; }
            set { _enableContactTpe = value; }
        }

        bool _enableContactTpe = true;

        /// <summary>
        /// Every control placed in pnlSpecial, including the detail editor from setupUI, is docked
        /// to fill the panel.
        /// </summary>
        private void pnlSpecial_ControlAdded(object sender, ControlEventArgs e)
        {
            e.Control.Dock = DockStyle.Fill;
        }
        #endregion

        #region Grid methods
        /// <summary>
        /// Setting this rebuilds the whole detail area through setupUI, even when the value is
        /// unchanged, and the previous editor is discarded.
        /// </summary>
        public CRM_ObjectTypes CRMObjectType
        {
            get
            {
                return _objType;
            }
            set
            {
                _objType = value;
                setupUI();
            }
        }

        /// <summary>
        /// First resets to a baseline: only the first tab visible, the share and responsible
        /// pickers hidden, and no editor. Then, for each object type, it titles the first tab,
        /// shows the ribbon groups that type needs and creates its detail editor. Prospects and
        /// references are the only types that re-show the secondary tabs. Types not listed leave
        /// _ctrlUI null, so no editor is docked and Record_ID stays empty.
        /// </summary>
        private void setupUI()
        {
            _ctrlUI = null;
            // Starts at 1 because the first tab always holds the detail editor.
            for (int i = 1; i < ultraTabControl1.Tabs.Count; i++)
                ultraTabControl1.Tabs[i].Visible = false;
            icShare.Visible = false;
            icUsers.Visible = false;

            switch (_objType)
            {
                case CRM_ObjectTypes.supportCase:
                    ultraTabControl1.Tabs[0].Text = "Support Case detail";
                    rbCalendar.Visible = false;
                    rbInvites.Visible = false;
                    CRM_Events crm_Events2 = new CRM_Events();
                    crm_Events2.EventUIType = EventUITypes.SUPPORT;
                    _ctrlUI = crm_Events2;
                    icShare.Visible = true;
                    icUsers.Visible = true;
                    break;
                case CRM_ObjectTypes.campaigns:        //Campaign
                    ultraTabControl1.Tabs[0].Text = "Campaign detail";
                    rbInvites.Visible = false;
                    CRM_Events crm_Events = new CRM_Events();
                    crm_Events.EventUIType = EventUITypes.CAMPAIGN;
                    _ctrlUI = crm_Events;
                    break;
                case CRM_ObjectTypes.opportunities:        //Opportunitty
                    ultraTabControl1.Tabs[0].Text = "Opportunity detail";
                    rbCalendar.Visible = false;
                    rbInvites.Visible = false;
                    CRM_Events crm_Events1 = new CRM_Events();
                    crm_Events1.EventUIType = EventUITypes.OPPORTUNITY;
                    // ParentCode has to be set beforehand for the opportunity to start with a
                    // contact person.
                    crm_Events1.SetContactPerson(ParentCode);
                    _ctrlUI = crm_Events1;
                    icShare.Visible = true;
                    icUsers.Visible = true;
                    break;
                case CRM_ObjectTypes.prospects:
                case CRM_ObjectTypes.references:
                    // The tab title is derived from the enum name of the object type rather than
                    // from a fixed string.
                    ultraTabControl1.Tabs[0].Text = (_objType.ToString().Mid(0, _objType.ToString().Length - 1)).ToSentenceCase();
                    CRM_Contact crm_Contact = new CRM_Contact();
                    crm_Contact.ContactType = this.ContactType;
                    crm_Contact.EnableContactType = _enableContactTpe;
                    // The editor copies the enabled state of the ribbon company box when it is
                    // created.
                    crm_Contact.EnableCompany = CRM_CompanyEnabled;
                    crm_Contact.ContactTypeChanged += new EventHandler(crm_Contact1_ContactTypeChanged);
                    _ctrlUI = crm_Contact;
                    for (int i = 1; i < ultraTabControl1.Tabs.Count; i++)
                        ultraTabControl1.Tabs[i].Visible = true;
                    icShare.Visible = true;
                    icUsers.Visible = true;
                    break;
                case CRM_ObjectTypes.events:
                    ultraTabControl1.Tabs[0].Text = "Event detail";
                    rbCalendar.Visible = true;
                    rbInvites.Visible = true;
                    CRM_Events crm_Events5 = new CRM_Events();
                    // Events and tasks forward a sent calendar to Save & Close; only events also
                    // pass recurrence requests up.
                    crm_Events5.CalendarSent += new EventHandler(crm_Events1_CalendarSent);
                    crm_Events5.RequestingiCalendarRecurrence += new EventHandler<EventClasses.Tupple>(crm_Events1_RequestingiCalendarRecurrence);
                    crm_Events5.EventUIType = EventUITypes.EVENT;
                    _ctrlUI = crm_Events5;
                    break;
                case CRM_ObjectTypes.tasks:
                    ultraTabControl1.Tabs[0].Text = "Task detail";
                    rbInvites.Visible = true;
                    CRM_Events crm_Events4 = new CRM_Events();
                    crm_Events4.CalendarSent += new EventHandler(crm_Events1_CalendarSent);
                    crm_Events4.EventUIType = EventUITypes.TASK;
                    crm_Events4.SetContactPerson(ParentCode);
                    _ctrlUI = crm_Events4;
                    icShare.Visible = true;
                    icUsers.Visible = true;
                    break;
            }

            //Dispose existing ctrl_UI
            if (pnlSpecial.Controls.Count > 0)
            {
                // Only the control at index 0 is disposed. The Clear call then empties the panel,
                // so the new editor becomes its only child.
                pnlSpecial.Controls[0].Dispose();
                pnlSpecial.Controls.Clear();
            }
            if (_ctrlUI != null)
            {
                // These handlers are attached to each newly created editor instance, so the
                // ribbon, form title and reload logic follow whichever editor is current.
                _ctrlUI.RecordTitleChanged += new EventHandler<EventClasses.Tupple>(_ctrlUI_RecordTitleChanged);
                _ctrlUI.CompanyValueChanged += new EventHandler<Tupple>(_ctrlUI_CompanyValueChanged);
                _ctrlUI.ReLoadRequested += new EventHandler(_ctrlUI_ReLoadRequested);
                // The new editor starts on the company currently shown in the ribbon.
                _ctrlUI.SetCompanyCode(cboCompany.Value);
                if (_ctrlUI is CRM_Events)
                    ((CRM_Events)_ctrlUI).ContactPersonChanged += new EventHandler(ce_ContactPersonChanged);
                pnlSpecial.Controls.Add((Control)_ctrlUI);
            }
            // Every rebuild ends with the detail tab selected.
            ultraTabControl1.Tabs[0].Selected = true;
        }

        /// <summary>
        /// Keeps the contact side panel showing the editor's current contact person.
        /// </summary>
        private void ce_ContactPersonChanged(object sender, EventArgs e)
        {
            v_ContactPanel1.ContactId = _ctrlUI.GetContactPerson();
        }

        /// <summary>
        /// Re-reads the current record from the database into the ribbon and the editor.
        /// </summary>
        private void _ctrlUI_ReLoadRequested(object sender, EventArgs e)
        {
            LoadRecords();
        }

        /// <summary>
        /// Company changes made in the editor flow back to the ribbon box. Its ValueChanged handler
        /// then pushes non-blank values to the editors again.
        /// </summary>
        private void _ctrlUI_CompanyValueChanged(object sender, Tupple e)
        {
            cboCompany.Value = e.Key;
        }

        public event EventHandler<EventClasses.Tupple> RequestingiCalendarRecurrence;

        /// <summary>
        /// Re-raised with this control as sender and the editor's payload unchanged.
        /// </summary>
        private void crm_Events1_RequestingiCalendarRecurrence(object sender, EventClasses.Tupple e)
        {
            if (RequestingiCalendarRecurrence != null)
                RequestingiCalendarRecurrence(this, e);
        }

        /// <summary>
        /// Replaces the part of the form caption after the first hyphen with the new record title.
        /// For 'Contact - Old' the split gives 'Contact ' and ' Old', and the join yields 'Contact
        /// - New'. Captions without a hyphen are left alone, and anything after a second hyphen is
        /// dropped.
        /// </summary>
        private void _ctrlUI_RecordTitleChanged(object sender, EventClasses.Tupple e)
        {
            if (this.FindForm() != null)
            {
                string title = this.FindForm().Text;
                string[] parts = title.Split(new char[] { '-' });
                if (parts.Length > 1)
                {
                    parts[1] = e.Text;
                    title = string.Join("- ", new string[] { parts[0], parts[1] });
                    this.FindForm().Text = title;
                }
            }
        }

        /// <summary>
        /// A sent calendar follows the same path as the Save &amp; Close button and closes the form
        /// if the save succeeds.
        /// </summary>
        private void crm_Events1_CalendarSent(object sender, EventArgs e)
        {
            btnSaveClose_Click(btnSaveClose, EventArgs.Empty);
        }

        /// <summary>
        /// Copies the contact editor's type into this control and, if it has already been created,
        /// into the classification tab.
        /// </summary>
        private void crm_Contact1_ContactTypeChanged(object sender, EventArgs e)
        {
            ContactType = ((CRM_Contact)sender).ContactType;
            if (cRM_Contact_Classification1 != null)
            {
                cRM_Contact_Classification1.ContactType = ContactType;
            }
        }

        /// <summary>
        /// Toggles invite mode: the editor is told to send as a calendar and gets the responsible
        /// and shared users' emails as attendees. While checked, Save &amp; Close is hidden and the
        /// Operation ribbon bar shrinks by 34 pixels; unchecking reverses both, so the width stays
        /// balanced across toggles. The casts assume a CRM_Events editor, which events and tasks,
        /// the only types that show the Invites bar, both use.
        /// </summary>
        private void btnInvite_Click(object sender, EventArgs e)
        {
            ((CRM_Events)_ctrlUI).SendAsCalendar = btnInvite.Checked;
            ((CRM_Events)_ctrlUI).AddToAttendees(ResponsibilityEmails);
            btnSaveClose.Visible = !btnInvite.Checked;
            ribbonBar1.Width += (btnInvite.Checked ? -34 : 34);
            ultraTabControl1.Tabs[0].Selected = true;
        }
        #endregion

        #region Control Events handlers
        /// <summary>
        /// The Recurrence button shows only if a RecurrenceClicked handler was attached before the
        /// control loads. For a new record the editor is refreshed with the current company, and
        /// the hosting form is given a minimum size.
        /// </summary>
        private void CRM_Object_Load(object sender, EventArgs e)
        {
            btnRecurr.Visible = (RecurrenceClicked != null);
            if (_ctrlUI != null)
            {
                if (Record_ID == "")
                    _ctrlUI.SetCompanyCode(cboCompany.Value);
                this.FindForm().MinimumSize = new Size(857, 460);
            }

        }
        #endregion

        #region Recurrence
        /// <summary>
        /// A recurrence needs a saved appointment. For a new one, the user may ask for a save,
        /// which is done by raising AppointmentAdded. The flow continues only if Record_ID is set
        /// once the subscribers return, and Delete is enabled to match.
        /// </summary>
        private void btnRecurr_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Record_ID))
            {
                if (Utilities.ErrorLogger.ConfirmTrue("To create a recurrence, the appointment must first be saved.\r\nWould you like to save now?", csMessageButtons.YesNo))
                {
                    RaiseAppointmentAdded();
                }
                btnDelAppt.Enabled = !string.IsNullOrEmpty(Record_ID);
                if (string.IsNullOrEmpty(Record_ID))
                    return;
            }
            RaiseRecurrenceClicked();
        }

        /// <summary>
        /// Sends the record ID as both key and text; nothing happens without subscribers.
        /// </summary>
        private void RaiseRecurrenceClicked()
        {
            if (RecurrenceClicked != null)
            {
                RecurrenceClicked(this, new Tupple(Record_ID, Record_ID));
            }
        }

        /// <summary>
        /// The Recurrence button's checked state holds the stored value; setting it also informs
        /// the editor when one exists.
        /// </summary>
        internal bool RecurrenceExists
        {
            set
            {
                btnRecurr.Checked = value;
                if (_ctrlUI != null)
                    _ctrlUI.RecurrenceExists = value;
            }
            get
            {
                return btnRecurr.Checked;
            }
        }

        /// <summary>
        /// Kept only in the editor; without one the setter does nothing and the getter returns an
        /// empty string.
        /// </summary>
        internal string RecurrenceDescription
        {
            set
            {
                if (_ctrlUI != null)
                    _ctrlUI.RecurrenceDescription = value;
            }
            get
            {
                if (_ctrlUI != null)
                    return _ctrlUI.RecurrenceDescription;
                else return "";
            }
        }
        #endregion

        #region Appointments
        /// <summary>
        /// Picks the calendar table from the object type: campaigns and events map directly, and
        /// every other type reads tasks. Common fields go to the editor and the ribbon, then the
        /// switch fills the type-specific columns. Nothing changes when the query returns no data
        /// set, no table or no row.
        /// </summary>
        private void LoadAppointment()
        {
            CRM_CalendarTypes ct = (_objType == CRM_ObjectTypes.campaigns) ? CRM_CalendarTypes.campaigns :
              (_objType == CRM_ObjectTypes.events) ? CRM_CalendarTypes.events : CRM_CalendarTypes.tasks;
            DataSet ds = _crm.getAppointment(Record_ID, ct);
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = ds.Tables[0].Rows[0];
                        _ctrlUI.ApptSubject = dr["Subject"].ToString();
                        _ctrlUI.ApptLocation = dr["Location"].ToString();
                        _ctrlUI.ApptStart = dr["StartDateTime"].ToString().ToDateTime();
                        _ctrlUI.ApptEnd = dr["EndDateTime"].ToString().ToDateTime();
                        _ctrlUI.AllDayEvent = dr["AllDayEvent"].ToString().ToBoolean();
                        _ctrlUI.ApptDescription = dr["Description"].ToString();
                        // Created and updated stamps are shown on two lines each, with dates
                        // reformatted to day, short month name, year and 24-hour time.
                        lblCreated.Text = string.Format("Created by {0} \r\non {1}", dr["CreatedBy"].ToString(), dr["CreatedDate"].ToString().ToDateTime().ToString("dd MMM yyyy HH:mm:ss"));
                        lblUpdated.Text = string.Format("Updated by {0} \r\non {1}", dr["UpdatedBy"].ToString(), dr["UpdatedDate"].ToString().ToDateTime().ToString("dd MMM yyyy HH:mm:ss"));
                        cboCompany.Value = dr["CRM_Company"].ToString();
                        txtTags.Text = dr["Tags"].ToString();

                        switch (ct)
                        {
                            case CRM_CalendarTypes.events:
                                _ctrlUI.CRM_Attendees = dr["Attendees"].ToString();
                                _ctrlUI.CRM_Status = dr["Status"].ToString();
                                _ctrlUI.CRM_Purpose = dr["Purpose"].ToString();
                                break;
                            case CRM_CalendarTypes.tasks:
                                _ctrlUI.CRM_Attendees = dr["Attendees"].ToString();
                                _ctrlUI.CRM_Status = dr["Status"].ToString();
                                _ctrlUI.CRM_Type = dr["TaskType"].ToString();
                                _ctrlUI.CRM_Priority = dr["Priority"].ToString();
                                _ctrlUI.CRM_AssignedEmployee = dr["AssignToEmployee"].ToString();
                                cboUsers.Value = "";         //this is to ensure the event is fired agin, the refresh does not seem to be always refreshing
                                cboUsers.Value = _ctrlUI.CRM_AssignedEmployee;
                                cboShare.Value = dr["SharedUsers"].ToString();
                                _ctrlUI.CRM_RelatedContact = dr["RelatedToContact"].ToString();
                                // Tasks carry their parent link, restored into ParentCode and
                                // ParentType. The stored type is read as an integer and cast to
                                // the enum.
                                ParentCode = dr["ParentID"].ToString();
                                ParentType = (CRM_ObjectTypes)dr["ParentType"].ToString().ToInteger();
                                break;
                            case CRM_CalendarTypes.campaigns:
                                _ctrlUI.CRM_Status = dr["Status"].ToString();
                                _ctrlUI.CRM_Distributions = dr["Distributions"].ToString().ToInteger();
                                _ctrlUI.CRM_Response_Budget = dr["Response_Budget"].ToString().ToInteger();
                                _ctrlUI.CRM_Response_Actual = dr["Response_Actuals"].ToString().ToInteger();
                                _ctrlUI.CRM_Cost_Budget = dr["Cost_Budget"].ToString().ToDouble();
                                _ctrlUI.CRM_Cost_Actual = dr["Cost_Actuals"].ToString().ToDouble();
                                _ctrlUI.CRM_Revenue_Budget = dr["Revenue_Budget"].ToString().ToDouble();
                                _ctrlUI.CRM_Revenue_Actual = dr["Revenue_Actuals"].ToString().ToDouble();
                                // Campaign waves come from a separate query keyed by the record ID
                                // rather than from the appointment row.
                                _ctrlUI.CRM_Waves = _crm.getCampaignWaves(Record_ID);
                                break;
                        }
                    }
                }
            }
        }
        #endregion

        #region Reloading

        /// <summary>
        /// Reads and writes the editor's ID, so it is empty while no editor exists. Setting it does
        /// nothing without an editor; otherwise it reloads the record and points the contact panel
        /// at the editor's contact person and object type. The save methods set it after inserting
        /// a new record, which triggers that reload.
        /// </summary>
        public string Record_ID
        {
            get
            {
                return _ctrlUI == null ? "" : _ctrlUI.Record_ID;
            }
            set
            {
                if (_ctrlUI != null)
                {
                    _ctrlUI.Record_ID = value;
                    LoadRecords();
                    v_ContactPanel1.ContactId = _ctrlUI.GetContactPerson();
                    v_ContactPanel1.ObjectType = CRMObjectType;
                }
            }
        }

        /// <summary>
        /// Dispatches to the loader that matches the current object type; unlisted types load
        /// nothing.
        /// </summary>
        private void LoadRecords()
        {
            switch (_objType)
            {
                case CRM_ObjectTypes.campaigns:         //Campaign
                case CRM_ObjectTypes.events:           //Event
                case CRM_ObjectTypes.tasks: //Task
                    LoadAppointment();
                    break;
                case CRM_ObjectTypes.prospects:
                case CRM_ObjectTypes.references:
                    LoadContact();
                    break;
                case CRM_ObjectTypes.opportunities:        //Opportunitty
                    LoadOpportunity();
                    break;
                case CRM_ObjectTypes.supportCase:          //Support Case
                    LoadSupportCase();
                    break;
            }
        }

        /// <summary>
        /// Reads the support case row, fills the ribbon fields and parent link, then hands the
        /// whole row to the editor. Errors are reported through HandleError rather than propagated
        /// to the caller.
        /// </summary>
        private void LoadSupportCase()
        {
            try
            {
                DataSet ds = _crm.getSupportCase(Record_ID);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            DataRow dr = ds.Tables[0].Rows[0];
                            cboUsers.Value = dr["Responsible"].ToString();
                            txtTags.Text = dr["Tags"].ToString();
                            SharedUsers = dr["SharedUsers"].ToString();
                            cboCompany.Value = dr["CRM_Company"].ToString();
                            ParentCode = dr["ParentID"].ToString();
                            ParentType = (CRM_ObjectTypes)dr["ParentType"].ToString().ToInteger();
                            lblCreated.Text = string.Format("Created by {0} \r\non {1}", dr["CreatedBy"].ToString(), dr["CreatedDate"].ToString().ToDateTime().ToString("dd MMM yyyy HH:mm:ss"));
                            lblUpdated.Text = string.Format("Updated by {0} \r\non {1}", dr["UpdatedBy"].ToString(), dr["UpdatedDate"].ToString().ToDateTime().ToString("dd MMM yyyy HH:mm:ss"));
                            ((CRM_Events)_ctrlUI).LoadSupportCase(dr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// Same flow as for support cases, plus attached files and delegates fetched by the record
        /// ID.
        /// </summary>
        private void LoadOpportunity()
        {
            try
            {
                DataSet ds = _crm.getOpportunity(Record_ID);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            DataRow dr = ds.Tables[0].Rows[0];
                            cboUsers.Value = dr["Responsible"].ToString();
                            txtTags.Text = dr["Tags"].ToString();
                            SharedUsers = dr["SharedUsers"].ToString();
                            cboCompany.Value = dr["CRM_Company"].ToString();
                            ParentCode = dr["ParentID"].ToString();
                            ParentType = (CRM_ObjectTypes)dr["ParentType"].ToString().ToInteger();
                            lblCreated.Text = string.Format("Created by {0} \r\non {1}", dr["CreatedBy"].ToString(), dr["CreatedDate"].ToString().ToDateTime().ToString("dd MMM yyyy HH:mm:ss"));
                            lblUpdated.Text = string.Format("Updated by {0} \r\non {1}", dr["UpdatedBy"].ToString(), dr["UpdatedDate"].ToString().ToDateTime().ToString("dd MMM yyyy HH:mm:ss"));
                            ((CRM_Events)_ctrlUI).LoadOpportunty(dr);
                            ((CRM_Events)_ctrlUI).AttachedFiles = _crm.getAttachedOpportunityFiles(Record_ID);
                            ((CRM_Events)_ctrlUI).LoadOpportuntyDelegates(_crm.getOpportunityDelegates(Record_ID));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        /// <summary>
        /// Contacts read their company from a 'Company' column rather than 'CRM_Company'. The row
        /// also goes to the classification tab when it has been opened.
        /// </summary>
        private void LoadContact()
        {
            try
            {
                DataSet ds = _crm.getContactRecord(Record_ID);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            DataRow dr = ds.Tables[0].Rows[0];
                            cboUsers.Value = dr["Responsible"].ToString();
                            txtTags.Text = dr["Tags"].ToString();
                            SharedUsers = dr["SharedUsers"].ToString();
                            cboCompany.Value = dr["Company"].ToString();
                            lblCreated.Text = string.Format("Created by {0} \r\non {1}", dr["CreatedBy"].ToString(), dr["CreatedDate"].ToString().ToDateTime().ToString("dd MMM yyyy HH:mm:ss"));
                            lblUpdated.Text = string.Format("Updated by {0} \r\non {1}", dr["UpdatedBy"].ToString(), dr["UpdatedDate"].ToString().ToDateTime().ToString("dd MMM yyyy HH:mm:ss"));
                            ((CRM_Contact)_ctrlUI).LoadRecord(dr);
                            if (cRM_Contact_Classification1 != null)
                                cRM_Contact_Classification1.LoadRecord(dr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, false);
            }
        }

        #endregion

        #region Communication with controls

        /// <summary>
        /// Pass-through properties to the detail editor. Setters are ignored while no editor
        /// exists, and getters then return empty text, ZeroDate, false or zero.
        /// </summary>
        public string ApptDescription
        {
            set
            {
                if (_ctrlUI != null)
                    _ctrlUI.ApptDescription = value;
            }
            get
            {
                if (_ctrlUI != null)
                    return _ctrlUI.ApptDescription;
                else return "";
            }
        }

        public DateTime ApptEnd
        {
            set
            {
                if (_ctrlUI != null)
                    _ctrlUI.ApptEnd = value;
            }
            get
            {
                if (_ctrlUI != null)
                    return _ctrlUI.ApptEnd;
                else return Utilities.SharedRoutines.ZeroDate;
            }
        }

        public DateTime ApptStart
        {
            set
            {
                if (_ctrlUI != null)
                    _ctrlUI.ApptStart = value;
            }
            get
            {
                if (_ctrlUI != null)
                    return _ctrlUI.ApptStart;
                else return Utilities.SharedRoutines.ZeroDate;
            }
        }

        public string ApptLocation
        {
            set
            {
                if (_ctrlUI != null)
                    _ctrlUI.ApptLocation = value;
            }
            get
            {
                if (_ctrlUI != null)
                    return _ctrlUI.ApptLocation;
                else return "";
            }
        }

        public string ApptSubject
        {
            set
            {
                if (_ctrlUI != null)
                    _ctrlUI.ApptSubject = value;
            }
            get
            {
                if (_ctrlUI != null)
                    return _ctrlUI.ApptSubject;
                else return "";
            }
        }

        public bool AllDayEvent
        {
            set
            {
                if (_ctrlUI != null)
                    _ctrlUI.AllDayEvent = value;
            }
            get
            {
                if (_ctrlUI != null)
                    return _ctrlUI.AllDayEvent;
                else return false;
            }
        }

        public string CRM_Status
        {
            get
            {
                if (_ctrlUI != null)
                    return _ctrlUI.CRM_Status;
                else return "";
            }
        }

        public string CRM_Type
        {
            get
            {
                if (_ctrlUI != null)
                    return _ctrlUI.CRM_Type;
                else return "";
            }
        }

        public string CRM_Priority
        {
            get
            {
                if (_ctrlUI != null)
                    return _ctrlUI.CRM_Priority;
                else return "";
            }
        }

        public string CRM_Purpose
        {
            get
            {
                if (_ctrlUI != null)
                    return _ctrlUI.CRM_Purpose;
                else return "";
            }
        }

        /// <summary>
        /// Enables or disables the ribbon company box; setupUI copies this state into a new
        /// CRM_Contact.
        /// </summary>
        internal bool CRM_CompanyEnabled
        {
            set { cboCompany.Enabled = value; }
            get { return cboCompany.Enabled; }
        }

        /// <summary>
        /// Setting the company also pushes it to the editor directly, even when blank, unlike the
        /// ValueChanged path.
        /// </summary>
        public string CRM_Company
        {
            internal set
            {
                cboCompany.Value = value;
                if (_ctrlUI != null)
                    _ctrlUI.SetCompanyCode(cboCompany.Value);
            }
            get { return cboCompany.Value; }
        }

        public string CRM_Tags
        {
            get { return txtTags.Text; }
        }

        public string CRM_AssignedEmployee
        {
            get { return cboUsers.Value; }
        }

        public string CRM_SharedUsers
        {
            get { return cboShare.Value; }
        }

        /// <summary>
        /// Attendees are reported only while invite mode is on.
        /// </summary>
        public string CRM_Attendees
        {
            get { return (btnInvite.Checked && _ctrlUI != null) ? _ctrlUI.CRM_Attendees : ""; }
        }

        public string CRM_RelatedContact
        {
            get { return _ctrlUI == null ? "" : _ctrlUI.CRM_RelatedContact; }
        }

        public int CRM_Distributions
        {
            get { return (_ctrlUI == null) ? 0 : _ctrlUI.CRM_Distributions; }
        }

        /// <summary>
        /// Returns null, not an empty list, when no editor exists.
        /// </summary>
        public List<CRM_CampaignWave> CRM_Waves
        {
            get { return (_ctrlUI == null) ? null : _ctrlUI.CRM_Waves; }
        }

        public int CRM_Response_Actual
        {
            get { return (_ctrlUI == null) ? 0 : _ctrlUI.CRM_Response_Actual; }
        }

        public int CRM_Response_Budget
        {
            get { return (_ctrlUI == null) ? 0 : _ctrlUI.CRM_Response_Budget; }
        }

        public double CRM_Cost_Budget
        {
            get { return (_ctrlUI == null) ? 0.0 : _ctrlUI.CRM_Cost_Budget; }
        }

        public double CRM_Cost_Actual
        {
            get { return (_ctrlUI == null) ? 0.0 : _ctrlUI.CRM_Cost_Actual; }
        }

        public double CRM_Revenue_Actual
        {
            get { return (_ctrlUI == null) ? 0.0 : _ctrlUI.CRM_Revenue_Actual; }
        }

        public double CRM_Revenue_Budget
        {
            get { return (_ctrlUI == null) ? 0.0 : _ctrlUI.CRM_Revenue_Budget; }
        }

        #endregion

        #region Event handlers
        /// <summary>
        /// Closes the form only after a successful save.
        /// </summary>
        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            if (SaveRecord())
                CloseWindow();
        }

        /// <summary>
        /// After a successful save, the selected tab is refreshed by calling the changed handler
        /// directly. On a tab that is already built, only Sales reloads.
        /// </summary>
        private void btnSaveAppt_Click(object sender, EventArgs e)
        {
            if (SaveRecord())
            {
                ultraTabControl1_SelectedTabChanged(ultraTabControl1, new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs(ultraTabControl1.SelectedTab, null));
                ErrorLogger.ShowTip("Finished saving...", cboCompany);
            }
        }

       private void btnClose_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        private void CloseWindow()
        {
            this.FindForm().Close();
        }

        /// <summary>
        /// Nothing happens without subscribers; the subscriber is expected to persist the new
        /// appointment.
        /// </summary>
        private void RaiseAppointmentAdded()
        {
            if (AppointmentAdded != null)
                AppointmentAdded(this, EventArgs.Empty);
        }

        private void RaiseAppointmentUpdated()
        {
            if (AppointmentUpdated != null)
                AppointmentUpdated(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns true when a subscriber set Cancel. With no subscribers it returns false, so the
        /// caller goes on to close the window.
        /// </summary>
        private bool RaiseAppointmentDeleted()
        {
            if (AppointmentDeleted != null)
            {
                CancelEventArgs cea = new CancelEventArgs();
                AppointmentDeleted(this, cea);
                return cea.Cancel;
            }
            return false;
        }

        /// <summary>
        /// Appointment types leave deletion to the parent through AppointmentDeleted and close the
        /// form unless it cancels. Other types close without asking when never saved. Otherwise,
        /// after confirmation, the record is deleted by ID, RecordDeleted is raised and the form
        /// closes. A failed delete or a declined prompt keeps the form open.
        /// </summary>
        private void btnDelAppt_Click(object sender, EventArgs e)
        {
            switch (_objType)
            {
                case CRM_ObjectTypes.events:           //Event
                case CRM_ObjectTypes.tasks://Task
                case CRM_ObjectTypes.campaigns:        //Campaign
                    if (!RaiseAppointmentDeleted())
                        CloseWindow();
                    break;
                default:
                    if (string.IsNullOrEmpty(Record_ID))
                        CloseWindow();
                    else
                    {
                        if (ErrorLogger.ConfirmTrue("About to delete this record. Are you sure about this?"))
                        {
                            if (_crm.DeleteCRMobjects(_objType, new string[] { Record_ID }))
                            {
                                RaiseRecordDeleted();
                                CloseWindow();
                            }
                        }
                    }
                    break;
            }
        }

        private void RaiseRecordDeleted()
        {
            if (RecordDeleted != null)
                RecordDeleted(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns true on success, and the editor's IsOkToSave gate runs first. Appointment types
        /// only raise AppointmentUpdated or AppointmentAdded, depending on whether an ID exists,
        /// and report success without writing anything here. The other types save through their own
        /// method and, on success, log a system action.
        /// </summary>
        private bool SaveRecord()
        {
           bool valid =  this.Validate();
            if (_ctrlUI.IsOkToSave())
            {
                bool result = false;
                switch (_objType)
                {
                    case CRM_ObjectTypes.events:           //Event
                    case CRM_ObjectTypes.tasks://Task
                    case CRM_ObjectTypes.campaigns:        //Campaign
                        if (!string.IsNullOrEmpty(Record_ID))
                            RaiseAppointmentUpdated();
                        else
                            RaiseAppointmentAdded();
                        return true;
                    case CRM_ObjectTypes.prospects:
                    case CRM_ObjectTypes.references:
                        result = SaveContact();
                        break;
                    case CRM_ObjectTypes.opportunities:        //Opportunitty
                        result = SaveOpportunity();
                        break;
                    case CRM_ObjectTypes.supportCase:          //Support Case
                        result = SaveSupportCase();
                        break;
                }
                if (result)
                {
                    string formTitle = this.FindForm().Text;
                    // The form caption, minus its last hyphen-separated part, becomes the logged
                    // action's title, and the message names the object type.
                    formTitle = formTitle.StripLastPart("-"); 
                    bool log = _crm.AddSystemAction(Record_ID, _objType, formTitle, string.Format("Updated record in {0}.", _objType.ToString().Left(_objType.ToString().Length-1).ToSentenceCase()));
                }
                return result;
            }
            return false;
        }

        /// <summary>
        /// The save methods share one shape: reuse the current ID or create a new GUID, let the
        /// editor fill the queries with the ribbon values and parent link, then run them as one
        /// transaction. After commit the editor's transition actions run and RecordSaved is raised
        /// with the ID. A new ID is then stored in Record_ID, which reloads the record.
        /// </summary>
        private bool SaveSupportCase()
        {
            if (_ctrlUI != null)
            {
                List<Database.QueryHandler> queries = new List<Database.QueryHandler>();
                string _id = Record_ID;
                if (string.IsNullOrEmpty(_id))
                    _id = Guid.NewGuid().ToString();
                ((CRM_Events)_ctrlUI).FillSupportQueryHandlers(queries, _id, cboCompany.Value, txtTags.Text, cboUsers.Value, cboShare.Value, ParentCode, ParentType);
                if (_crm.DATABASE.ExecuteTransaction(queries))
                {
                    _ctrlUI.AfterTransitionExecuted(_ctrlUI.DoTransitionActions(_id));
                    RaiseRecordSaved(_id);
                    if (Record_ID == "")
                        Record_ID = _id;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same sequence as SaveSupportCase, using the opportunity query builder.
        /// </summary>
        private bool SaveOpportunity()
        {
            if (_ctrlUI != null)
            {
                List<Database.QueryHandler> queries = new List<Database.QueryHandler>();
                string _id = Record_ID;
                if (string.IsNullOrEmpty(_id))
                    _id = Guid.NewGuid().ToString();
                ((CRM_Events)_ctrlUI).FillOpportunityQueryHandlers(queries, _id, cboCompany.Value, txtTags.Text, cboUsers.Value, cboShare.Value, ParentCode, ParentType);
                if (_crm.DATABASE.ExecuteTransaction(queries))
                {
                    _ctrlUI.AfterTransitionExecuted(_ctrlUI.DoTransitionActions(_id));
                    RaiseRecordSaved(_id);
                    if (Record_ID == "")
                        Record_ID = _id;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds classification queries if that tab was opened. For a brand-new account with no
        /// classification tab, an extra update sets WorkflowStage to the first value returned for
        /// the general workflow. The Details form, if opened, adds its fields to the first query.
        /// After commit a new photo is uploaded, classification transition actions run and the ID
        /// is published. Exceptions are shown to the user and the method returns false.
        /// </summary>
        private bool SaveContact()
        {
            try
            {
                if (_ctrlUI != null)
                {
                    List<Database.QueryHandler> queries = new List<Database.QueryHandler>();
                    string _id = Record_ID;
                    if (string.IsNullOrEmpty(_id))
                        _id = Guid.NewGuid().ToString();
                    ((CRM_Contact)_ctrlUI).FillQueryHandlers(queries, _id, cboCompany.Value, txtTags.Text, cboUsers.Value, cboShare.Value);
                    if (cRM_Contact_Classification1 != null)
                    {
                        cRM_Contact_Classification1.FillQueryHandlers(queries, _id);
                    }
                    else if (string.IsNullOrEmpty(Record_ID))
                    {//new contact creation
                        if (((CRM_Contact)_ctrlUI).ContactType == CRM_ContactTypes.account)
                        {//accounts are customers by default - active customer
                            DataSet ds = _crm.getNextWorkStages(CRM_WorkflowTypes.General, null);
                            if (ds != null)
                            {
                                if (ds.Tables.Count > 0)
                                {
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        QueryHandler q_v = new QueryHandler("CRM_Contacts", FocusFAPInterfaces.QueryType.UPDATE);
                                        q_v.AddWhereClause(Relation.NIL, Brackets.NONE, "ContactID", Condition.Equals, _id);
                                        // The update matches both the new contact ID and the
                                        // current company code.
                                        q_v.AddWhereClause(Relation.AND, Brackets.NONE, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, fieldType: FieldType.CharNull);
                                        q_v.AddParameter("WorkflowStage", ds.Tables[0].Rows[0][0].ToString());
                                        queries.Add(q_v);
                                    }
                                }
                            }
                        }
                    }
                    if (fap_LayoutForm1 != null)
                        fap_LayoutForm1.FillQueryHandler(queries[0]);                //the first query handler is the one that updates or creates CRM_Contacts
                    if (_crm.DATABASE.ExecuteTransaction(queries))
                    {
                        // The photo is written after the transaction, and only when the editor
                        // reports a new photo file.
                        if (!string.IsNullOrEmpty(((CRM_Contact)_ctrlUI).NewPhotoFile))
                        {
                            _crm.UpdateContactPhoto(_id, ((CRM_Contact)_ctrlUI).PhotoImage);
                        }
                        if (cRM_Contact_Classification1 != null)
                        {
                            cRM_Contact_Classification1.DoTransitionActions(_id);
                        }
                        RaiseRecordSaved(_id);
                        if (Record_ID == "")
                            Record_ID = _id;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Pairs the saved ID with ApptSubject, which is empty when no editor exists.
        /// </summary>
        private void RaiseRecordSaved(string id)
        {
            if (RecordSaved != null)
                RecordSaved(this, new Tupple(id, ApptSubject));
        }
        /// <summary>
        /// Looks up the contact's company and sets it on the ribbon, then passes the contact to the
        /// editor.
        /// </summary>
        internal void SetContactPerson(string contactID)
        {
            cboCompany.Value = _crm.getObjectFieldValue(contactID, CRM_ObjectTypes.prospects, "Company");
            if (_ctrlUI != null)
                _ctrlUI.SetContactPerson(contactID);
        }
        #endregion

        #region auto invitee
        /// <summary>
        /// Builds a list only when both pickers are visible. The share and responsible values are
        /// joined and split on semicolons, and each non-blank ID is resolved to an email address.
        /// Addresses that come back blank are skipped, and each kept address is followed by a
        /// semicolon.
        /// </summary>
        public string ResponsibilityEmails
        {
            get
            {
                if (icShare.Visible && icUsers.Visible)
                {
                    StringBuilder sb = new StringBuilder();
                    string[] sIDs = (cboShare.Value + cboUsers.Value).Split(new char[] { ';' });
                    foreach (string s in sIDs)
                    {
                        if (s.Trim() != "")
                        {
                            string em = _crm.getContactEmailAddress(s);
                            if (em.Trim() != "")
                                sb.Append(em + ";");
                        }
                    }
                    return sb.ToString();
                }
                return "";
            }
        }
        #endregion

        /// <summary>
        /// Adding from the contact panel needs a saved record, so without an ID it returns false at
        /// once. Each panel group maps to a listing type, and the shared dialog is called with this
        /// record as parent. Any other group returns false.
        /// </summary>
        public bool AddNewRecord(PanelGroupType objectType, ICrmHost responseHost, Form owner)
        {
            bool cancelEdit = false;
            if (string.IsNullOrWhiteSpace(Record_ID))
                return false;

            switch (objectType)
            {
                case PanelGroupType.Doc:
                    cancelEdit = SharedDialogs.CRMListHandler_AddNewRecord(CRM_ListingTypes.documents, Record_ID, _objType, responseHost, owner);
                    break;

                case PanelGroupType.Events:
                    cancelEdit = SharedDialogs.CRMListHandler_AddNewRecord(CRM_ListingTypes.tasks, Record_ID, _objType, responseHost, owner);
                    break;

                case PanelGroupType.Opp:
                    cancelEdit = SharedDialogs.CRMListHandler_AddNewRecord(CRM_ListingTypes.ActivityHistory, Record_ID, _objType, responseHost, owner);
                    break;
            }

            return cancelEdit;
        }

        /// <summary>
        /// Editing uses the same mapping as AddNewRecord, passing the selected item's ID and this
        /// control's form as the dialog parent.
        /// </summary>
        public bool EditRecord(PanelGroupType objectType, string objectTypeId, ICrmHost responseHost, Form owner)
        {
            bool cancelEdit = false;
            if (string.IsNullOrWhiteSpace(Record_ID))
                return false;

            switch (objectType)
            {
                case PanelGroupType.Doc:
                    cancelEdit = SharedDialogs.CRMListHandler_EditSelectedAsync(this.FindForm(), CRM_ListingTypes.documents, objectTypeId, Record_ID, _objType, responseHost, owner);
                    break;

                case PanelGroupType.Events:
                    cancelEdit = SharedDialogs.CRMListHandler_EditSelectedAsync(this.FindForm(), CRM_ListingTypes.tasks, objectTypeId, Record_ID, _objType, responseHost, owner);
                    break;

                case PanelGroupType.Opp:
                    cancelEdit = SharedDialogs.CRMListHandler_EditSelectedAsync(this.FindForm(), CRM_ListingTypes.ActivityHistory, objectTypeId, Record_ID, _objType, responseHost, owner);
                    break;
            }

            return cancelEdit;
        }

        /// <summary>
        /// These overloads default the owner to the hosting form.
        /// </summary>
        public bool AddNewRecord(PanelGroupType objectType, ICrmHost responseHost)
        {
            return this.AddNewRecord(objectType, responseHost, this.FindForm());
        }

        public bool EditRecord(PanelGroupType ObjectType, string recordId, ICrmHost responseHost)
        {
            return this.EditRecord(ObjectType, recordId, responseHost, this.FindForm());
        }

        public void RespondToSave(object value)
        {

        }

        /// <summary>
        /// The ICrmHost getters expose the ribbon values so that child dialogs can copy them, as
        /// the host-taking constructor does.
        /// </summary>
        public string GetCompanyValue()
        {
            return cboCompany.Value;
        }

        public string GetResponsibleUser()
        {
            return cboUsers.Value;
        }

        public string GetSharedUsers()
        {
            return cboShare.Value;
        }
    }
}
