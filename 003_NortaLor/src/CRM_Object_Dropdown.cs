/*
 * Wraps an entry field as a drop-down of CRM records (contacts, campaigns, events, opportunities,
 * tasks or support items), chosen by DropdownType, with a side button to create a new record. The
 * list loads lazily: until the first drop-down calls FillCombo, setting Value adds just that one
 * item with its looked-up title, so the field can show a value without a full query. All instances
 * share the static LoadRequested event, so saving a new record refills every live drop-down and
 * then selects the new code. _preLoaded, _objType and _companyInUse together decide what the next
 * refill loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using Infragistics.Win;
using Focus.FAP.Utilities;
using Utilities;
using NortaLor;
using Focus.FAP.CRM.Courses;
using Focus.FAP.CRM.Courses.Interfaces;

namespace NortaLor
{
    public partial class CRM_Object_Dropdown : Library.EntryPack, Focus.FAP.CRM.Courses.Interfaces.ICrmHost 
    {
        /// <summary>
        /// Data access used both for full list loads in FillCombo and for single-title lookups in
        /// getRecordTitle.
        /// </summary>
        private Utilities.CRM_Handler _crm;
                
        /// <summary>
        /// Company code used for contact queries; it starts as the database's current company and
        /// can be changed through CRM_CompanyUsed.
        /// </summary>
        private string _companyInUse;

        /// <summary>
        /// Static, so one raise reaches every instance that has subscribed, including the one that
        /// raised it.
        /// </summary>
        internal static event EventHandler LoadRequested;

        private CRM_Object_DropdownTypes _objType;

        /// <summary>
        /// False means the items hold at most the current value, and the next drop-down must run
        /// FillCombo.
        /// </summary>
        private bool _preLoaded; 
        public CRM_Object_Dropdown()
        {
            // Set before InitializeComponent so the company is known before any property setter in
            // the designer code runs.
            _companyInUse = Database.DatabaseHandlers.CompanyCode.ToString();

            InitializeComponent();
            _crm = new Utilities.CRM_Handler();
            this.FieldType = InputPrompt.EntryType.Custom;
            this.DropDownStyle = DropDownStyle.DropDownList;
            // Assigning through the property also clears Value, resets _preLoaded and picks the
            // button image for contacts.
            DropdownType = CRM_Object_DropdownTypes.Contacts;
            this.Load += new EventHandler(CRM_Contact_Dropdown_Load);
            this.ComboButtonClick += new EventHandler<EventClasses.Tupple>(CRM_Contact_Dropdown_ComboButtonClick);
            // Every instance subscribes here; the Disposed handler undoes this.
            CRM_Object_Dropdown.LoadRequested += new EventHandler(CRM_Contact_Dropdown_LoadRequested);
            this.Disposed += new EventHandler(CRM_Contact_Dropdown_Disposed);
            this.BeforeDropDown += new System.ComponentModel.CancelEventHandler(cboEditor_BeforeDropDown);
        }

        void CRM_Contact_Dropdown_LoadRequested(object sender, EventArgs e)
        {
            this.FillCombo();
        }

        private void CRM_Contact_Dropdown_Disposed(object sender, EventArgs e)
        {
            // Removing a new delegate works because it compares equal to the one added, having the
            // same target and method. Without this, the static event would keep the disposed
            // control alive and refill it on each raise.
            CRM_Object_Dropdown.LoadRequested -= new EventHandler(CRM_Contact_Dropdown_LoadRequested);
        }

        internal string CRM_CompanyUsed
        {
            get { return _companyInUse; }
            set 
            {
                // When the company changes, only a contact list is reset, because only contact
                // queries use the company. For example, moving from company A to B empties the
                // value, and the next drop-down reloads contacts for B.
                if (_companyInUse == null || _companyInUse != value)
                {
                    _companyInUse = value;
                    if (_objType == CRM_Object_DropdownTypes.Contacts)
                    {
                        _preLoaded = false;
                        this.Value = "";
                    }
                }
            }
        }

        private CRM_ContactTypes _cType;
        public CRM_ContactTypes ContactTypeDefault
        {
            get { return _cType; }
            set { _cType = value; }
        }

        private bool _restrictContactTpe;
        public bool ContactTypeRestricted
        {
            get { return _restrictContactTpe; }
            set { _restrictContactTpe = value; }
        }

        void CRM_Contact_Dropdown_ComboButtonClick(object sender, EventClasses.Tupple e)
        {
            // Shows a wait cursor while the dialog is prepared; it goes back to default once the
            // dialog has been shown or has returned.
            this.Cursor = Cursors.WaitCursor; 
            string CRM_Code = "";

            switch (_objType)
            {
                case CRM_Object_DropdownTypes.Contacts:
                    CRM_Object CRM = new CRM_Object();
                    // Falls back to the database's current company when none is set, e.g. after
                    // CRM_CompanyUsed was set to an empty string.
                    CRM.CRM_Company = ((!string.IsNullOrEmpty(_companyInUse))) ? _companyInUse : Database.DatabaseHandlers.CompanyCode.ToString();
                    CRM.CRM_CompanyEnabled = true; 
                    // When the list is restricted to one contact type, the popup fixes that type
                    // too, so a new contact matches the list.
                    CRM.EnableContactType = !_restrictContactTpe;
                    CRM.ContactType = this._cType; 
                    
                    CRM.CRMObjectType = CRM_ObjectTypes.Contact;
                    CRM.RecordSaved += new EventHandler<EventClasses.Tupple>(pa_RecordSaved);
                    
                    SharedDialogs.displayPopupNonModal("New record - Contact", CRM, null, new System.Drawing.Size(1070, 550));
                    
                    break;
                case CRM_Object_DropdownTypes.Campaigns:
                    // The other types pass this control as the ICrmHost, whose RespondToSave leads
                    // to pa_RecordSaved.
                    SharedDialogs.displayCRMobject(ref CRM_Code, CRM_ObjectTypes.Campaign, this, this.FindForm());
                    break;
                case CRM_Object_DropdownTypes.Events:
                    SharedDialogs.displayCRMobject(ref CRM_Code, CRM_ObjectTypes.Event, this, this.FindForm());
                    break;
                case CRM_Object_DropdownTypes.Opportunities:
                    SharedDialogs.displayCRMobject(ref CRM_Code, CRM_ObjectTypes.Opportunity, this, this.FindForm());
                    break;
                case CRM_Object_DropdownTypes.Tasks:
                    SharedDialogs.displayCRMobject(ref CRM_Code, CRM_ObjectTypes.Task, this, this.FindForm());
                    break;
                case CRM_Object_DropdownTypes.Support:
                    SharedDialogs.displayCRMobject(ref CRM_Code, CRM_ObjectTypes.Support, this, this.FindForm());
                    break;
            }
            this.Cursor = Cursors.Default; 
        }

        private void pa_RecordSaved(string crmCode)
        {
            // Wraps a bare code into a Tupple whose code and text are both that code, so both save
            // paths share one handler.
            this.pa_RecordSaved(this, new EventClasses.Tupple(crmCode, crmCode)); 
        }

        private void pa_RecordSaved(object sender, EventClasses.Tupple e)
        {
            // The refill comes first: it reaches this instance too and sets _preLoaded, so the
            // next line selects the new code from the full list rather than adding a lone item.
            this.RaiseLoadRequested();
            this.Value = e.Code.ToString();
        }

        private void RaiseLoadRequested()
        {
            if (LoadRequested != null)
                LoadRequested(null, EventArgs.Empty);
        }

        private void CRM_Contact_Dropdown_Load(object sender, EventArgs e)
        {
            this.AddComboButton("new", getComboImage(), true);
            this.TooltipText = "To add a new CRM record, click on the image button on the right."; 
        }

        private Image getComboImage()
        {
            // Uses the enum's integer value as the index into the image list, so the type order
            // must match the order of the images.
            return this.imageList1.Images[(int)_objType];
        }

        private void cboEditor_BeforeDropDown(object sender, CancelEventArgs e)
        {
            // Loads only the first time the list opens after a reset.
            if (!_preLoaded)
                FillCombo();
        }


        private void FillCombo()
        {
            // Saved because PopulateCombo replaces the items; the value is set again after
            // _preLoaded is true, so the setter keeps the full list.
            string current = this.Value;
            DataSet ds = null; 
            switch( _objType )
            {
                case CRM_Object_DropdownTypes.Contacts:
                    if (_restrictContactTpe)
                    {
                        // A restricted list queries only the default contact type within the
                        // company.
                        ds = _crm.getContactNames(_cType, _companyInUse);
                    }
                    else
                    {
                        ds = _crm.getContactNames(_companyInUse);
                    }
                    break;
                case CRM_Object_DropdownTypes.Campaigns:
                    ds = _crm.getCampaignNames();
                    break;
                case CRM_Object_DropdownTypes.Events:
                    ds = _crm.getEventNames();
                    break;
                case CRM_Object_DropdownTypes.Opportunities:
                    ds = _crm.getOpportunityNames();
                    break;
                case CRM_Object_DropdownTypes.Tasks:
                    ds = _crm.getTaskNames();
                    break;
                case CRM_Object_DropdownTypes.Support:
                    ds = _crm.getSupportNames();
                    break;
            }
            SharedDialogs.PopulateCombo(ds, this);
            _preLoaded = true;
            this.Value = current; 
        }

        public CRM_Object_DropdownTypes DropdownType
        {
            set 
            { 
                // The order matters: Value is cleared while _preLoaded still has its old value,
                // then the flag is reset, so the next drop-down loads the new type.
                _objType = value;
                this.SetComboButtonImage("new", getComboImage());
                this.Value = ""; 
                _preLoaded = false; 
            }
            get { return _objType; }
        }

        public Infragistics.Win.DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle; }
            // Ignores the value given and always keeps DropDownList.
            set { base.DropDownStyle = DropDownStyle.DropDownList; }
        }

        public string Value
        {
            get { return base.Value; }
            set 
            {
                // Before a full load, the items are replaced by just the new value with its title,
                // so the field can show text without loading the list; an empty value leaves no
                // items.
                if (!_preLoaded)
                {
                    this.ClearItems();
                    if(!string.IsNullOrEmpty(value))
                        this.AddItem(value, getRecordTitle(value));
                }
                base.Value = value; 
            }
        }

        private string getRecordTitle(string id)
        {
            switch(_objType )
            {
                case CRM_Object_DropdownTypes.Contacts:
                    return this._crm.getContactName(id);
                case CRM_Object_DropdownTypes.Campaigns:
                    return this._crm.getCampaignName(id);
                case CRM_Object_DropdownTypes.Events:
                    return this._crm.getEventName(id);
                case CRM_Object_DropdownTypes.Opportunities:
                    return this._crm.getOpportunityName(id);
                case CRM_Object_DropdownTypes.Tasks:
                    return this._crm.getTaskName(id);
                case CRM_Object_DropdownTypes.Support:
                    return this._crm.getSupportName(id);
                default:
                    return "";
            }
        }

        public override string Text
        {
            get { return base.Text; }
            // Routes text through Value, so it gets the same single-item handling.
            set { this.Value = value; }
        }


        #region Crm_Interfaces
        /// <summary>
        /// Satisfies the Crm_Client_Interface for ICrmHost
        /// </summary>
        /// <param name="value">The new object sent back from the intermediate crm popup</param>
        public void RespondToSave(object value)
        {
            // A value that is not a string becomes null before it is passed on.
            pa_RecordSaved(value as string);
        }



        /// <summary>
        /// This host supplies no company, responsible user or shared users; each method returns
        /// null.
        /// </summary>
        public string GetCompanyValue()
        {
            return null;
        }

        public string GetResponsibleUser()
        {
            return null;
        }

        public string GetSharedUsers()
        {
            return null;
        }
        #endregion

    }
}
