/*
 * Edits one contact record. A full name typed in txtName is split into title, first, middle, last
 * and suffix parts, and edits to those parts rebuild the full name; each rebuild refreshes the
 * "File as" choices. Changes to the primary phone, email and address codes or their lists are
 * copied into the summary labels beside the photo. Record_ID must be set before saving so the
 * three value lists are loaded. LoadRecord fills the fields from a DataRow, and FillQueryHandlers
 * turns them back into an update or insert for CRM_Contacts plus a delete-then-insert for each
 * child table. When the parent form is activated, the stored update date is compared with
 * _lastUpdateTime so the user can reload a record someone else changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;

using Utilities;
using Database;
using EventClasses;
using FocusFAPInterfaces;
using Library;

namespace NortaLor
{
    public partial class CRM_Contact : UserControl, ICRM_Object
    {
        /// <summary>
        /// Created in the constructor and used for contact types, dealer names, child lists,
        /// recordset queries, the existence check and the stored update date.
        /// </summary>
        private CRM_Handler _crm;
        #region Declarations

        /// <summary>
        /// Stays null until Record_ID is assigned; CRM_Contact_Load treats null as "no record
        /// given" and assigns an empty ID.
        /// </summary>
        string _contactID;
        /// <summary>
        /// Path picked by ChangePhoto. Empty means no photo change. RemovePhoto sets a single space
        /// so NewPhotoFile is non-empty and the removal is written on save.
        /// </summary>
        string _newPhoto;
        /// <summary>
        /// Set by LoadRecord and by FillQueryHandlers; CRM_Contact_Activated compares it with the
        /// stored date to detect edits by others.
        /// </summary>
        DateTime _lastUpdateTime;

        public event EventHandler ContactTypeChanged;
        /// <summary>
        /// Raised with the full name as both code and text of the Tupple.
        /// </summary>
        public event EventHandler<Tupple> RecordTitleChanged;
        /// <summary>
        /// Carries the company code and its display text.
        /// </summary>
        public event EventHandler<Tupple> CompanyValueChanged;
        /// <summary>
        /// Raised only after the user confirms a reload in CRM_Contact_Activated.
        /// </summary>
        public event EventHandler ReLoadRequested;
        #endregion

        #region Constructors

        public CRM_Contact()
		{
			_newPhoto = "";

			// Must run before any control below is touched, since the designer creates them all.
			InitializeComponent();
            _crm = new CRM_Handler();
            // The first image in imageList1 is the default photo; RemovePhoto and LoadRecord fall
            // back to the same image.
            picPhoto.Image = imageList1.Images[0];
            lblEmail.Text = "";

            // The title and suffix combos are filled before NameParts_Validated is attached, so
            // filling them cannot rebuild the full name.
            SharedRoutines.PopulateCombo(SharedRoutines.getMiscCodeList(MiscCodeTypes.AcctTitle), cboTitle);
			SharedRoutines.PopulateCombo(SharedRoutines.getMiscCodeList(MiscCodeTypes.Suffix), cboSuffix);

			// Names flow both ways: leaving txtName splits it into parts, and typing in any part
			// rebuilds txtName. txtName_Validated detaches the part handlers while it writes, to
			// break the loop.
			txtName.Validated += txtName_Validated;
			cboTitle.TextChanged += NameParts_Validated;
			txtFirst.TextChanged += NameParts_Validated;
			txtMiddle.TextChanged += NameParts_Validated;
			txtLast.TextChanged += NameParts_Validated;
			cboSuffix.TextChanged += NameParts_Validated;
			// Every full-name change, typed or assigned, clears the File As value, updates lblName
			// and raises RecordTitleChanged.
			txtName.TextChanged += cboFileAs_ValueChanged;

            cboContactType.ValueChanged += new EventHandler(cboContactType_ValueChanged);
            SharedDialogs.PopulateCombo(_crm.getContactTypes(), cboContactType, false);

            // Limits the account finder to the current company, account type SL or CT, and
            // BizRelate below 2.
            cboAcctCode.LookupFilter = String.Format("(AcctType = '{0}' or AcctType = 'CT') and BizRelate < 2 and CompanyRecNo = {1}", "SL", DatabaseHandlers.CompanyCode);
            // The finder hands its query text to cboAcctCode_QueryDatabase, which returns the
            // records through the event args.
            cboAcctCode.QueryDatabase += new EventHandler<Finder_Event>(cboAcctCode_QueryDatabase);
            cboAcctCode.ItemSelected += new EventHandler(cboAcctCode_ItemSelected);

            // Hooked on both Validated and ValueChanged so the calendar check boxes follow the
            // date while typing and after leaving the field.
            txtBirthdate.Validated += new EventHandler(txtBirthdate_ValueChanged);
            txtAnniversary.Validated += new EventHandler(txtAnniversary_ValueChanged);
            txtBirthdate.ValueChanged += new EventHandler(txtBirthdate_ValueChanged);
            txtAnniversary.ValueChanged += new EventHandler(txtAnniversary_ValueChanged);
            cboCompany.ValueChanged += new EventHandler(cboCompany_ValueChanged);

            // Each label is refreshed when either the primary code or its list changes, so a new
            // entry under the selected code shows at once.
            cboPryAddr.ValueChanged += cboPryAddr_ValueChanged;
            cboPryEmail.ValueChanged += cboPryEmail_ValueChanged;
            cboPryPhone.ValueChanged += cboPryPhone_ValueChanged;
            addressList.ValueChanged += cboPryAddr_ValueChanged;
            emailList.ValueChanged += cboPryEmail_ValueChanged;
            phoneList.ValueChanged += cboPryPhone_ValueChanged;

            lblEmail.LinkClicked += lblEmail_LinkClicked;

            picPhoto.MouseUp += new MouseEventHandler(picPhoto_MouseUp);

        }
        #endregion

        #region PRIVATE Event Responders

        /// <summary>
        /// Copies a chosen dealer account into the company and name fields. Nothing happens when
        /// the code is blank or the dealer name lookup returns blank.
        /// </summary>
        void cboAcctCode_ItemSelected(object sender, EventArgs e)
        {
            if (cboAcctCode.Value.Trim() != "")
            {
                string caption = _crm.ACCOUNT.getDealerCompanyName(cboAcctCode.Value);

                if (!string.IsNullOrWhiteSpace(caption))
                {
                    // The dealer code becomes a ContactCmp misc code, with the dealer name as its
                    // title, so cboCompany can hold it as a value.
                    if (!SharedRoutines.MiscCodeExists(cboAcctCode.Value, MiscCodeTypes.ContactCmp))
                    {
                        bool b = SharedRoutines.InsertMiscCode(MiscCodeTypes.ContactCmp, cboAcctCode.Value, caption);
                    }

                    // This assignment raises cboCompany_ValueChanged, which tells the host through
                    // CompanyValueChanged.
                    cboCompany.Value = cboAcctCode.Value;
                    // The assignment fires cboFileAs_ValueChanged through TextChanged but not
                    // Validated, so the split is run by hand next.
                    txtName.Text = caption;

                    // Splits the dealer name into parts. NameParts_Validated then rebuilds it and
                    // marks txtName modified so File As is regenerated. Example: "Acme Books Ltd"
                    // with no matching title or suffix gives First "Acme", Middle "Books", Last
                    // "Ltd".
                    txtName_Validated(txtName, EventArgs.Empty);
                    NameParts_Validated(txtLast, EventArgs.Empty);

                }
            }
        }

        private void picPhoto_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the left button opens the file picker; the right button shows the context menu
            // set on picPhoto.
            if (e.Button == MouseButtons.Left)
            {
                ChangePhoto();
            }
        }

        private void lblEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SharedDialogs.ShowEmailForm(lblEmail.Text);
        }

        void cboPryPhone_ValueChanged(object sender, EventArgs e)
        {
            // Shows the phoneList value stored under the code chosen as primary.
            lblPhone.Text = phoneList.getItemValue(cboPryPhone.Value);
        }

        void cboPryEmail_ValueChanged(object sender, EventArgs e)
        {
            lblEmail.Text = emailList.getItemValue(cboPryEmail.Value);
        }

        void cboPryAddr_ValueChanged(object sender, EventArgs e)
        {
            lblAddress.Text = addressList.getItemValue(cboPryAddr.Value);
        }

        void cboCompany_ValueChanged(object sender, EventArgs e)
        {
            // Raised only when someone is subscribed.
            if (null != CompanyValueChanged) CompanyValueChanged(this, new Tupple(cboCompany.Value, cboCompany.Text));
        }

        void txtAnniversary_ValueChanged(object sender, EventArgs e)
        {
            // The check box is usable only for a date later than ZeroDate. Otherwise it is forced
            // to "0", so no calendar flag is saved for an empty date.
            chkShowAnniv.Enabled = txtAnniversary.DateValue > SharedRoutines.ZeroDate;

            if (!chkShowAnniv.Enabled)
            {
                chkShowAnniv.Value = "0";
            }            
        }

        void txtBirthdate_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as the anniversary: no valid birthdate means the calendar flag is disabled
            // and cleared.
            chkShowBirth.Enabled = txtBirthdate.DateValue > SharedRoutines.ZeroDate;

            if (!chkShowBirth.Enabled)
            {
                chkShowBirth.Value = "0";
            }            
        }
        private void RaiseRecordTitleChanged()
        {
            if (null != this.RecordTitleChanged)
            {
                this.RecordTitleChanged(this, new Tupple(txtName.Text, txtName.Text));
            }
        }

        void cboAcctCode_QueryDatabase(object sender, Finder_Event e)
        {
            // The records are handed back to the finder through the event args.
            e.Records = this._crm.DATABASE.GetRecordset(e.QueryString);
        }

        void cboContactType_ValueChanged(object sender, EventArgs e)
        {
            RaiseContactTypeChanged();
        }

        private void RaiseContactTypeChanged()
        {
            if (null != this.ContactTypeChanged)
            {
                this.ContactTypeChanged(this, EventArgs.Empty);
            }
        }

        
        #endregion

        #region Private Properties

        /// <summary>
        /// Lets the host lock the company choice.
        /// </summary>
        public bool EnableCompany
        {
            get { return cboCompany.Enabled; }
            set { cboCompany.Enabled = value; }
        }

        public bool EnableContactType
        {
            get { return cboContactType.Enabled; }
            set { cboContactType.Enabled = value; }
        }

        #endregion

        #region Public Properties
        public CRM_ContactTypes ContactType
        {
            // The combo holds the enum's integer as its value.
            get { return (CRM_ContactTypes)cboContactType.IntegerValue; }
            // The handler is detached so a host-driven change does not raise ContactTypeChanged.
            // The value is stored as the integer text, e.g. 2 becomes "2".
            set { cboContactType.ValueChanged -= cboContactType_ValueChanged; cboContactType.Value = Convert.ToString((int)value); cboContactType.ValueChanged += cboContactType_ValueChanged; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Despite its name, this handles txtName.TextChanged. It blanks File As because the old
        /// choice may no longer match the name.
        /// </summary>
        private void cboFileAs_ValueChanged(object sender, EventArgs e)
        {
            cboFileAs.Value = "";
            lblName.Text = txtName.Text;

            RaiseRecordTitleChanged();
        }

        private void NameParts_Validated(object sender, EventArgs e)
        {
            // Joins the parts, trims, then collapses each double space once. Example: "Mr",
            // "John", "", "Smith", "" gives "Mr John  Smith " and then "Mr John Smith".
            txtName.Text = String.Format("{0} {1} {2} {3} {4}", cboTitle.Text, txtFirst.Text, txtMiddle.Text, txtLast.Text, cboSuffix.Text).Trim().Replace("  ", " ");
            // Setting Modified is what lets setupFileAsItems past its early return.
            txtName.Modified = true;
            setupFileAsItems();
        }
        
        /// <summary>
        /// Splits txtName into parts. The title and suffix are taken only when found in their combo
        /// lists; the rest fills first, last and then middle.
        /// </summary>
        void txtName_Validated(object sender, EventArgs e)
        {
            // Detached so the part assignments below do not call NameParts_Validated and rewrite
            // txtName during the split.
            cboTitle.TextChanged -= NameParts_Validated;
            txtFirst.TextChanged -= NameParts_Validated;
            txtMiddle.TextChanged -= NameParts_Validated;
            txtLast.TextChanged -= NameParts_Validated;
            cboSuffix.TextChanged -= NameParts_Validated;

            try
            {
                cboTitle.Text = "";
                txtFirst.Text = "";
                txtMiddle.Text = "";
                txtLast.Text = "";
                cboSuffix.Text = "";

                // Splits on spaces and drops empty entries, so runs of spaces do not create empty
                // parts.
                List<String> names = new List<String>(txtName.Text.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries));                

                // The first word is taken as a title only when it is one of the title combo's
                // items.
                if (names.Count > 0)
                    if (cboTitle.ComboBoxEx.Items.Contains(names[0]))
                    {
                        this.cboTitle.Text = names[0];
                        names.RemoveAt(0);
                    }


                // The last remaining word is taken as a suffix only when it is one of the suffix
                // combo's items.
                if (names.Count > 0)
                    if (cboSuffix.ComboBoxEx.Items.Contains(names[names.Count - 1]))
                    {
                        this.cboSuffix.Text = names[names.Count - 1];
                        names.RemoveAt(names.Count - 1);
                    }


                // Example: "Dr Mary Ann Lee Jr", with Dr and Jr in the lists, gives First "Mary",
                // Last "Lee", Middle "Ann". A single word goes only to First.
                if (names.Count > 0)
                {
                    this.txtFirst.Text = names[0];
                    names.RemoveAt(0);
                }

                if (names.Count > 0)
                {
                    this.txtLast.Text = names[names.Count - 1];
                    names.RemoveAt(names.Count - 1);
                }

                // Every word left between first and last becomes the middle name.
                if (names.Count > 0)
                {
                    this.txtMiddle.Text = String.Join(" ", names.ToArray());
                }

                // Does nothing unless txtName.Modified is set, e.g. by the user typing or by
                // NameParts_Validated.
                setupFileAsItems();
            }
            catch { }

            // Reattached after the try so the handlers come back even when the split throws and
            // the exception is swallowed.
            cboTitle.TextChanged += NameParts_Validated;
            txtFirst.TextChanged += NameParts_Validated;
            txtMiddle.TextChanged += NameParts_Validated;
            txtLast.TextChanged += NameParts_Validated;
            cboSuffix.TextChanged += NameParts_Validated;
        }

        /// <summary>
        /// Rebuilds the File As list from the name parts and lblCompany. When nothing was selected,
        /// the last item added becomes the choice.
        /// </summary>
        private void setupFileAsItems()
        {
            // Modified is a one-shot flag, cleared here so repeated calls do not rebuild the list.
            if (!txtName.Modified) return;

            txtName.Modified = false;
            string tmp = "";
            
            // Clearing and blanking first lets the check at the end pick a default item.
            cboFileAs.ClearItems();
            cboFileAs.Value = tmp;

            // With every part empty the list stays empty and File As stays blank, so IsOkToSave
            // rejects the record.
            if (cboSuffix.Text.Trim(  ) == "" && cboTitle.Text.Trim() == "" && txtFirst.Text.Trim() == "" && txtMiddle.Text.Trim() == "" && txtLast.Text.Trim() == "")
            {
                return;
            }

            string tmp1 = "";
            if (txtLast.Text.Trim() != "")
            {
                // Gives "Last, First Middle", e.g. "Smith, John" once trimmed; it is added only
                // when a last name exists.
                tmp1 = String.Format("{2}, {0} {1}", txtFirst.Text, txtMiddle.Text, txtLast.Text, cboSuffix.Text).Trim().Replace("  ", " ");
                cboFileAs.AddItem(tmp1);
            }

            // Gives "First Middle Last Suffix", e.g. "John Smith Jr".
            tmp = String.Format("{0} {1} {2} {3}", txtFirst.Text, txtMiddle.Text, txtLast.Text, cboSuffix.Text).Trim().Replace("  ", " ");
            cboFileAs.AddItem(tmp);

            // With a company, adds its name plus "Smith, John(Acme)" and "Acme(Smith, John)". The
            // latter, added last, becomes the default.
            if (lblCompany.Text.Trim() != "")
            {
                cboFileAs.AddItem(lblCompany.Text);

                if (tmp1.Trim() != "")
                {
                    cboFileAs.AddItem(String.Format("{0}({1})", tmp1, lblCompany.Text).Trim().Replace("  ", " "));

                    cboFileAs.AddItem(String.Format("{1}({0})", tmp1, lblCompany.Text).Trim().Replace("  ", " "));
                }
            }

            if (cboFileAs.Value.Trim() == "")
            {
                // Selects the last item; at least the plain name was added, so the index is never
                // below zero.
                cboFileAs.SelectedIndex = cboFileAs.ItemCount - 1;
            }
        }

        internal String NewPhotoFile
        {
            get { return _newPhoto; }
        }

        internal Image PhotoImage
        {
            get { return picPhoto.Image; }
        }

        #endregion


        #region ICRM_Object Members

        /// <summary>
        /// Empty for contacts; the type is set through ContactType instead.
        /// </summary>
        public void SetContactType(string contactType)
        {        
        }

        /// <summary>
        /// The handler is detached so a host-driven company change does not echo back as
        /// CompanyValueChanged. The name is marked modified so File As is rebuilt with the company
        /// title.
        /// </summary>
        public void SetCompanyCode(string companyValue)
        {
            string tmp = SharedRoutines.getMiscCodeTitle(companyValue, MiscCodeTypes.ContactCmp);
            cboCompany.ValueChanged -= cboCompany_ValueChanged;
            cboCompany.Value = companyValue;
            cboCompany.ValueChanged += cboCompany_ValueChanged;
            lblCompany.Text = tmp;

            txtName.Modified = true;
            setupFileAsItems();
        }

        /// <summary>
        /// Appointment members return fixed values and ignore sets; ApptSubject returns the full
        /// name.
        /// </summary>
        public bool RecurrenceExists
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        public string RecurrenceDescription
        {
            get
            {
                return "";
            }
            set 
            { 
            }
        }

        public string ApptSubject
        {
            get { return txtName.Text; }
            set
            {                
            }
        }

        public string ApptLocation
        {
            get { return ""; }
            set
            {
            }
        }

        /// <summary>
        /// These and every CRM_ and AllDayEvent member throw NotImplementedException on both get
        /// and set, so callers must not touch them for a contact.
        /// </summary>
        public DateTime ApptStart
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public DateTime ApptEnd
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public string ApptDescription
        {
            get { return ""; }
            set
            {
            }
        }

        /// <summary>
        /// Setting the ID loads the phone, address and email lists from _crm; FillQueryHandlers
        /// saves whatever these lists hold.
        /// </summary>
        public string Record_ID
        {
            get
            {
                return _contactID;
            }
            set
            {
                _contactID = value;
                phoneList.SetupValueList(_crm.getPhoneNumbers(_contactID));
                addressList.SetupValueList(_crm.getAddresses(_contactID));
                emailList.SetupValueList(_crm.getEmails(_contactID));
            }
        }

        public bool AllDayEvent
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public string CRM_Status
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public string CRM_Type
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public string CRM_Priority
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public string CRM_Purpose
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public string CRM_Company
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public string CRM_Tags
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public string CRM_AssignedEmployee
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public string CRM_RelatedContact
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public int CRM_Distributions
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public int CRM_Response_Budget
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public int CRM_Response_Actual
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public double CRM_Cost_Budget
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public double CRM_Cost_Actual
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public double CRM_Revenue_Budget
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public double CRM_Revenue_Actual
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public List<CRM_CampaignWave> CRM_Waves
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        public string CRM_Attendees
        {
            get { throw new NotImplementedException(); }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Checks in order: contact type, full name, File As. The first blank one prompts the user
        /// and returns false.
        /// </summary>
        public bool IsOkToSave()
        {
            if (cboContactType.Value.Trim() == "")
            {
                ErrorLogger.Prompt("Please select the contact type.");
                return false;
            }

            if (txtName.Text.Trim() == "")
            {
                ErrorLogger.Prompt("Please enter the full name.");
                return false;
            }

            if (cboFileAs.Value.Trim() == "")
            {
                ErrorLogger.Prompt("Please specify the 'File As' value.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Appends the contact's save queries to qhs: one update or insert for CRM_Contacts, then a
        /// delete-then-insert set for each of the three child tables.
        /// </summary>
        public void FillQueryHandlers(List<QueryHandler> qhs, string contactid, string company, string tags, string responsible, string sharedusers)
        {

            // Throws before anything is added, so qhs is unchanged when a required account code is
            // missing.
            if (_crm.EnforceAccount)
            {
                if (cboAcctCode.Value.Trim() == "")
                {
                    throw new Exception("No specified account code.");    
                }
            }
            
            // One timestamp serves as created and updated date and is kept for the concurrency
            // check in CRM_Contact_Activated.
            _lastUpdateTime = DateTime.Now;

            QueryHandler qh = null;

			// An existing row is updated by contact and company; a new row also gets its key and
			// creator fields.
			if (_crm.ContactExists(contactid))
			{
				qh = new QueryHandler("CRM_Contacts", QueryType.Update);
				qh.AddWhereClause(Relation.None, Brackets.None, "ContactID", Condition.Equals, contactid, Brackets.None, FieldType.Char);
                qh.AddWhereClause(Relation.And, Brackets.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Integer);
			}
			else
			{
				qh = new QueryHandler("CRM_Contacts", QueryType.Insert);                
                qh.AddParameter("ContactID", contactid, FieldType.Char);
				qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
				qh.AddParameter("CreatedBy", DatabaseHandlers.USERID, FieldType.Char);
				qh.AddParameter("CreatedDate", _lastUpdateTime, FieldType.Date);
			}


			qh.AddParameter("UpdatedBy", DatabaseHandlers.USERID, FieldType.Char);
			qh.AddParameter("UpdatedDate", _lastUpdateTime, FieldType.Date);

            qh.AddParameter("ContactType", cboContactType.Value, FieldType.Integer);
            qh.AddParameter("Responsible", responsible, FieldType.Char);
            qh.AddParameter("Tags", tags, FieldType.Char);
            qh.AddParameter("SharedUsers", sharedusers, FieldType.Char);

            qh.AddParameter("Company", company, FieldType.Char);
            // The company name is resolved from the passed company code, not from cboCompany.
            qh.AddParameter("CompanyName", SharedRoutines.getMiscCodeTitle(company, MiscCodeTypes.ContactCmp), FieldType.Char);
			qh.AddParameter("Title", cboTitle.Text, FieldType.Char);
			qh.AddParameter("FirstName", txtFirst.Text, FieldType.Char);
			qh.AddParameter("MiddleName", txtMiddle.Text, FieldType.Char);
			qh.AddParameter("LastName", txtLast.Text, FieldType.Char);
			qh.AddParameter("Suffix", cboSuffix.Text, FieldType.Char);
			qh.AddParameter("FullName", txtName.Text, FieldType.Char);
			qh.AddParameter("FileAs", cboFileAs.Value, FieldType.Char);
			qh.AddParameter("AccountCode", cboAcctCode.Value, FieldType.Char);
			qh.AddParameter("Office", txtOffice.Value, FieldType.Char);
			qh.AddParameter("Manager", txtManager.Value, FieldType.Char);
			qh.AddParameter("Assistant", txtAssistant.Value, FieldType.Char);
			qh.AddParameter("JobTitle", txtJobTitle.Value, FieldType.Char);
			qh.AddParameter("Website", txtURL.Value, FieldType.Char);
			qh.AddParameter("IM_Address", txtIM.Value, FieldType.Char);
			qh.AddParameter("Salutation", txtSalutation.Value, FieldType.Char);
			qh.AddParameter("Nickname", txtNickname.Value, FieldType.Char);
			qh.AddParameter("Spouse", txtSpouse.Value, FieldType.Char);
			qh.AddParameter("Birthday", txtBirthdate.Value, FieldType.Date);
			qh.AddParameter("Anniversary", txtAnniversary.Value, FieldType.Date);
            qh.AddParameter("OptOutOfCalls", chkOptOutCalls.Value, FieldType.Bool);
            qh.AddParameter("OptOutOfEmails", chkOptOutEmails.Value, FieldType.Bool);
            qh.AddParameter("BirthdayInCalendar", chkShowBirth.Value, FieldType.Bool);
            qh.AddParameter("AnniversaryInCalendar", chkShowAnniv.Value, FieldType.Bool);
            qh.AddParameter("Inactive", chkInactive.Value, FieldType.Bool);

            qh.AddParameter("PryPhoneCode", cboPryPhone.Value, FieldType.Char);
            qh.AddParameter("PryAddressCode", cboPryAddr.Value, FieldType.Char);
            qh.AddParameter("PryEmailCode", cboPryEmail.Value, FieldType.Char);
            // The primary entries' values are saved alongside their codes, matching what the
            // summary labels show.
            qh.AddParameter("MailingAddress", addressList.getItemValue(cboPryAddr.Value), FieldType.Char);
            qh.AddParameter("EmailAddress", emailList.getItemValue(cboPryEmail.Value), FieldType.Char);
            qh.AddParameter("PhoneNumber", phoneList.getItemValue(cboPryPhone.Value), FieldType.Char);

            // The path is written only after a photo was picked or removed in this session.
            if (!String.IsNullOrEmpty(NewPhotoFile))
            {
                qh.AddParameter("OriginalPhotoFile", NewPhotoFile, FieldType.Char);
            }

			// The main record goes first, then each child table's queries.
			qhs.Add(qh);
            FillValueListHandlers(qhs, contactid, phoneList.ValueList, "CRM_Contact_Phones");        
            FillValueListHandlers(qhs, contactid, emailList.ValueList, "CRM_Contact_Emails");   
            FillValueListHandlers(qhs, contactid, addressList.ValueList, "CRM_Contact_Addresses");        
        }

        /// <summary>
        /// Deletes every row for this contact and company, then inserts one row per Tupple with
        /// Code as Type and Text as Value. An empty list leaves only the delete, clearing the
        /// table.
        /// </summary>
        private void FillValueListHandlers(List<QueryHandler> qhs, string contactid, Tupple[] valueList, string srcTable)
        {
            QueryHandler qh;

            qh = new QueryHandler(srcTable, QueryType.Delete);
            qh.AddWhereClause(Relation.None, Brackets.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Integer);
            qh.AddWhereClause(Relation.And, Brackets.None, "ContactID", Condition.Equals, contactid, Brackets.None, FieldType.Char);
            qhs.Add(qh);

            foreach (Tupple t in valueList)
            {
                qh = new QueryHandler(srcTable, QueryType.Insert);
                qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
                qh.AddParameter("ContactID", contactid, FieldType.Char);
                qh.AddParameter("Type", t.Code, FieldType.Char);
                qh.AddParameter("Value", t.Text, FieldType.Char);
                qhs.Add(qh);
            }            
        }

        internal void LoadRecord(DataRow dataRow)
        {
            // Restored first so the next Activated check compares against this record's stored
            // date.
            _lastUpdateTime = dataRow["UpdatedDate"].ToString().ToDateTime();
            cboContactType.Value = dataRow["ContactType"].ToString();
			// Setting the parts fires NameParts_Validated. FullName is then assigned over the
			// rebuilt text, and that clears File As, so FileAs must be loaded after FullName.
			cboTitle.Text = dataRow["Title"].ToString();
			txtFirst.Text = dataRow["FirstName"].ToString();
			txtMiddle.Text = dataRow["MiddleName"].ToString();
			txtLast.Text = dataRow["LastName"].ToString();
			cboSuffix.Text = dataRow["Suffix"].ToString();
			txtName.Text = dataRow["FullName"].ToString();
			cboFileAs.Value = dataRow["FileAs"].ToString();
			cboAcctCode.Value = dataRow["AccountCode"].ToString();
			txtOffice.Value = dataRow["Office"].ToString();
			txtManager.Value = dataRow["Manager"].ToString();
			txtAssistant.Value = dataRow["Assistant"].ToString();
			txtJobTitle.Value = dataRow["JobTitle"].ToString();
			txtURL.Value = dataRow["Website"].ToString();
			txtIM.Value = dataRow["IM_Address"].ToString();
			txtSalutation.Value = dataRow["Salutation"].ToString();
			txtNickname.Value = dataRow["Nickname"].ToString();
			txtSpouse.Value = dataRow["Spouse"].ToString();
			txtBirthdate.Value = dataRow["Birthday"].ToString();
			txtAnniversary.Value = dataRow["Anniversary"].ToString();
            chkOptOutCalls.Value = dataRow["OptOutOfCalls"].ToString();
            chkOptOutEmails.Value = dataRow["OptOutOfEmails"].ToString();
            chkShowBirth.Value = dataRow["BirthdayInCalendar"].ToString();
            chkShowAnniv.Value = dataRow["AnniversaryInCalendar"].ToString();
            // Recomputed after the flags are set, since the date ValueChanged handlers ran earlier
            // and may have cleared them.
            chkShowBirth.Enabled = this.txtBirthdate.DateValue > SharedRoutines.ZeroDate;
            chkShowAnniv.Enabled = this.txtAnniversary.DateValue > SharedRoutines.ZeroDate;
            cboPryAddr.Value = dataRow["PryAddressCode"].ToString();
            cboPryEmail.Value = dataRow["PryEmailCode"].ToString();
            cboPryPhone.Value = dataRow["PryPhoneCode"].ToString();
            chkInactive.Value = dataRow["Inactive"].ToString();

            // The photo is built only when a file name was stored; if building fails, the default
            // image is shown.
            if (dataRow["OriginalPhotoFile"].ToString().Trim() != "")
            {
                Image img = SharedRoutines.BuildImageDataFile(dataRow, "ContactPhoto");
                if (img == null)
                    img = this.imageList1.Images[0];

                picPhoto.Image = img;
            }
        }
        #endregion

        #region PRIVATE Event Responders

        /// <summary>
        /// If Record_ID was never set, an empty ID still loads the value lists; otherwise the host
        /// gets the current title.
        /// </summary>
        private void CRM_Contact_Load(object sender, EventArgs e)
        {
            if (_contactID == null)
            {
                Record_ID = "";
            }
            else
            {
                this.RaiseRecordTitleChanged();
            }

            // Subscribes to the parent form's Activated event, which drives the reload check.
            this.FindForm().Activated += CRM_Contact_Activated;
        }

        /// <summary>
        /// Compares the stored update date with _lastUpdateTime and is skipped while that is still
        /// ZeroDate. The newer date is adopted before prompting, so each outside change is offered
        /// only once.
        /// </summary>
        private void CRM_Contact_Activated(object sender, EventArgs e)
        {
            DateTime d = _crm.getContactUpdateDate(_contactID);

            if (_lastUpdateTime > SharedRoutines.ZeroDate)
            {
                if (_lastUpdateTime < d)
                {
                    _lastUpdateTime = d;
                    if (ErrorLogger.ConfirmTrue("This contact has been updated by another user. \r\nWould you like to reload data?"))
                    {
                        ReLoadRequested.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }


        


        /// <summary>
        /// Contacts have no transition actions; this always returns false.
        /// </summary>
        public bool DoTransitionActions(string recordID)
        {
            return false;
        }
        
        public void SetContactPerson(string contactID)
        {
        }

        public void AfterTransitionExecuted(bool succeeded)
        {
        }
        #endregion

        /// <summary>
        /// Resets to the default image and marks the photo as changed so the save writes the
        /// removal.
        /// </summary>
        private void RemovePhoto()
        {
            picPhoto.Image = imageList1.Images[0];
            picPhoto.ImageLocation = "";
            _newPhoto = " ";
        }

        /// <summary>
        /// Shows the chosen file through ImageLocation and remembers its path for saving; a
        /// cancelled dialog changes nothing, and errors are shown to the user.
        /// </summary>
        private void ChangePhoto()
        {
            try
            {
                string filename = SharedRoutines.getFileToOpen(new string[] { "jpg", "jpeg", "emf", "ico", "icon", "gif", "png", "wmf", "tif", "tiff" });

                if (!String.IsNullOrEmpty(filename))
                {
                    picPhoto.ImageLocation = filename;
                    _newPhoto = filename;
                }
            }
            catch (Exception e)
            {
                ErrorLogger.Prompt(e.Message);
            }
        }


        private void changePictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangePhoto();
        }

        private void removePictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemovePhoto();
        }

        #region ICRM_Object Members

        /// <summary>
        /// Returns the current record ID, which is null until Record_ID is set.
        /// </summary>
        public string GetContactPerson()
        {
            return _contactID;
        }

        #endregion
    }
}
