/*
 * Shows and edits the classification fields of one CRM contact, choosing which fields are visible
 * and which code lists they draw on from the selected contact type. The constructor fills the
 * fixed lists, and setting ContactType (from code or from the contact-type combo) runs setupUI,
 * which clears and hides every field in the panel and then reveals the set for that type.
 * LoadRecord fills the fields from a data row and remembers the stored workflow stage;
 * FillQueryHandlers turns the current values back into an update query, and DoTransitionActions
 * runs the workflow transition from the remembered stage to the chosen one. UI_Settings saves and
 * restores the same values as one XML element. Because setupUI wipes values, the contact type must
 * be set before any values are loaded or restored.
 */
namespace NortaLor
{
    using Commons;
    using Database;
    using FocusFAPInterfaces;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Library;
    using Utilities;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    public partial class CRM_Contact_Classification : UserControl
    {
        /// <summary>
        /// Source of the campaign waves, contact types, workflow stages and transition titles, and
        /// the object that runs transition actions; created once in the constructor.
        /// </summary>
        private CRM_Handler _crm;
        /// <summary>
        /// Current contact type; only written through the ContactType setter, so every change also
        /// reruns setupUI.
        /// </summary>
        private CRM_ContactTypes _cType;
        /// <summary>
        /// Workflow stage read by LoadRecord, used as the starting point of a transition; stays
        /// null until a record is loaded, which turns off both the transition prompt and
        /// DoTransitionActions.
        /// </summary>
        private string _previousWorkStage;
        private IContainer components;
        private UltraExpandableGroupBox gbContact;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private EntryPack cboGroup;
        private MiscCode_ComboBox cboDepartment;
        private MiscCode_ComboBox cboLocation;
        private MiscCode_ComboBox cboPositions;
        private MiscCode_ComboBox cboLegalStatus;
        private EntryPack txtReferredBy;
        private MiscCode_ComboBox cboEstimate;
        private MiscCode_ComboBox cboEmployees;
        private MiscCode_ComboBox cboIndustry;
        private MiscCode_ComboBox cboSource;
        private MiscCode_ComboBox cboRating;
        private MiscCode_ComboBox cboStatus;
        private MiscCode_ComboBox cboType;
        private CRM_Object_Dropdown cboAcctExec;
        private CRM_Object_Dropdown cboOwner;
        private CRM_Object_Dropdown cboSupervisor;
        private EntryPack cboWave;
        private MiscCode_ComboBox cboTimeframe;
        private EntryPack cboWorkflow;
        private EntryPack cboContactType;

        // Events
        public event EventHandler ContactTypeChanged;

        /// <summary>
        /// Wires up the control and fills the lists that don't depend on the contact type; the
        /// workflow list starts as the stages reachable from no prior stage.
        /// </summary>
        public CRM_Contact_Classification()
        {
            this.InitializeComponent();
            this._crm = new CRM_Handler();
            SharedDialogs.PopulateCombo(this._crm.getCampaignWaveNames(), this.cboWave);
            SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList(MiscCodeTypes.CRM_Contact_Groups), this.cboGroup);
            SharedDialogs.PopulateCombo(this._crm.getNextWorkStages(CRM_WorkflowTypes.Contact, null), this.cboWorkflow, false);
            // Selecting index 0 on an empty list is avoided; the workflow handler is attached only
            // after this, so the default selection never prompts.
            if (this.cboWorkflow.ItemCount > 0)
            {
                this.cboWorkflow.SelectedIndex = 0;
            }
            this.cboWorkflow.ValueChanged += new EventHandler(this.cboWorkflow_ValueChanged);
            // The handler is attached before the contact-type list is filled, so if filling
            // changes the combo's value, ContactType is set and setupUI runs as part of
            // construction.
            this.cboContactType.ValueChanged += new EventHandler(this.cboContactType_ValueChanged);
            SharedDialogs.PopulateCombo(this._crm.getContactTypes(), this.cboContactType, false);
        }

        /// <summary>
        /// Converts the combo's integer value to the enum, applies it through ContactType (which
        /// redraws the fields and clears their values), then raises ContactTypeChanged for
        /// listeners.
        /// </summary>
        private void cboContactType_ValueChanged(object sender, EventArgs e)
        {
            this.ContactType = (CRM_ContactTypes)this.cboContactType.IntegerValue;
            if (this.ContactTypeChanged != null)
            {
                this.ContactTypeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Warns the user, before saving, which actions the chosen workflow transition will run.
        /// </summary>
        private void cboWorkflow_ValueChanged(object sender, EventArgs e)
        {
            // Prompts only when a stored stage exists, a non-blank stage is chosen and it differs
            // from the stored one; reselecting the stored stage shows nothing.
            if (!string.IsNullOrEmpty(this._previousWorkStage) && (this.cboWorkflow.Value.Trim() != "") && (this.cboWorkflow.Value != this._previousWorkStage))
            {
                string actionTitles = this._crm.getTransitionActionTitles(this._previousWorkStage, this.cboWorkflow.Value);
                if (!string.IsNullOrEmpty(actionTitles))
                {
                    // The titles come back separated by CRLF and are turned into <br/> breaks so
                    // each action shows on its own line in the markup prompt.
                    ErrorLogger.Prompt(string.Format("<b><u>The action(s) below will be executed when you save:</u></b><br/><br/>{0}", actionTitles.Replace("\r\n", "<br/>")));
                }
            }
        }

        /// <summary>
        /// Setting this always runs setupUI, even when the value is unchanged, so every field in
        /// the panel is cleared each time.
        /// </summary>
        public CRM_ContactTypes ContactType
        {
            get
            {
                return this._cType;
            }
            set
            {
                this._cType = value;
                this.setupUI();
            }
        }

        /// <summary>
        /// Syncs the contact-type combo and group box title with _cType, hides and empties every
        /// panel field, then shows the fields for that type and points the shared type, status and
        /// rating combos at that type's code lists.
        /// </summary>
        private void setupUI()
        {
            CRM_ContactTypes ct = this._cType;
            // The handler is detached while the combo is set, because otherwise the change would
            // call back into ContactType and run setupUI again.
            this.cboContactType.ValueChanged -= new EventHandler(this.cboContactType_ValueChanged);
            this.cboContactType.Value = Convert.ToString((int)ct);
            this.cboContactType.ValueChanged += new EventHandler(this.cboContactType_ValueChanged);
            // Underscores in the enum name become spaces, so a member named Buyer gives the title
            // "Buyer" contact in quotes.
            this.gbContact.Text = string.Format("\"{0}\" contact", ct.ToString().Replace("_", " "));
            // Every control in the panel is taken as an EntryPack; the contact-type combo sits
            // outside the panel and is not cleared.
            foreach (EntryPack pack in this.ultraExpandableGroupBoxPanel1.Controls)
            {
                pack.Visible = false;
                pack.Value = "";
            }
            switch (ct)
            {
                case CRM_ContactTypes.Buyer:
                    this.cboType.CodeType = MiscCodeTypes.CRM_Buyer_Types;
                    this.cboRating.CodeType = MiscCodeTypes.CRM_Buyer_Priority;
                    this.cboOwner.Visible = true;
                    this.cboType.Visible = true;
                    this.cboRating.Visible = true;
                    this.txtReferredBy.Visible = true;
                    this.cboGroup.Visible = true;
                    return;

                case CRM_ContactTypes.Campaign:
                    this.cboType.CodeType = MiscCodeTypes.CRM_Campaign_Types;
                    this.cboRating.CodeType = MiscCodeTypes.CRM_Campaign_Priority;
                    this.cboStatus.CodeType = MiscCodeTypes.CRM_Campaign_Status;
                    this.cboOwner.Visible = true;
                    this.cboType.Visible = true;
                    this.cboStatus.Visible = true;
                    this.cboRating.Visible = true;
                    this.txtReferredBy.Visible = true;
                    this.cboGroup.Visible = true;
                    return;

                // Client, Customer and Prospect share one field set; only the status and rating
                // code lists differ, and cboType's code list is left as it was.
                case CRM_ContactTypes.Client:
                case CRM_ContactTypes.Customer:
                case CRM_ContactTypes.Prospect:
                    if (ct == CRM_ContactTypes.Client)
                    {
                        this.cboStatus.CodeType = MiscCodeTypes.CRM_Client_Status;
                        this.cboRating.CodeType = MiscCodeTypes.CRM_Client_Priority;
                    }
                    else if (ct == CRM_ContactTypes.Customer)
                    {
                        this.cboStatus.CodeType = MiscCodeTypes.CRM_Client_Status;
                        this.cboRating.CodeType = MiscCodeTypes.CRM_Client_Priority;
                        // Workflow, wave and timeframe fields are shown for Customer only,
                        // matching the Customer-only check in DoTransitionActions.
                        this.cboWorkflow.Visible = true;
                        this.cboWave.Visible = true;
                        this.cboTimeframe.Visible = true;
                    }
                    else if (ct == CRM_ContactTypes.Prospect)
                    {
                        this.cboStatus.CodeType = MiscCodeTypes.CRM_Prospect_Status;
                        this.cboRating.CodeType = MiscCodeTypes.CRM_Prospect_Priority;
                    }
                    this.cboAcctExec.Visible = true;
                    this.cboStatus.Visible = true;
                    this.cboRating.Visible = true;
                    this.cboSource.Visible = true;
                    this.txtReferredBy.Visible = true;
                    this.cboIndustry.Visible = true;
                    this.cboEmployees.Visible = true;
                    this.cboEstimate.Visible = true;
                    this.cboGroup.Visible = true;
                    return;

                case CRM_ContactTypes.Distributor:
                    this.cboType.CodeType = MiscCodeTypes.CRM_Distributor_Types;
                    this.cboRating.CodeType = MiscCodeTypes.CRM_Distributor_Priority;
                    this.cboOwner.Visible = true;
                    this.cboType.Visible = true;
                    this.cboRating.Visible = true;
                    this.txtReferredBy.Visible = true;
                    this.cboGroup.Visible = true;
                    return;

                // Employee shows its own personnel fields and changes no code list.
                case CRM_ContactTypes.Employee:
                    this.cboOwner.Visible = true;
                    this.cboLegalStatus.Visible = true;
                    this.cboPositions.Visible = true;
                    this.cboLocation.Visible = true;
                    this.cboDepartment.Visible = true;
                    this.cboSupervisor.Visible = true;
                    this.txtReferredBy.Visible = true;
                    this.cboGroup.Visible = true;
                    return;

                case CRM_ContactTypes.Lead:
                    this.cboType.CodeType = MiscCodeTypes.CRM_Lead_Types;
                    this.cboRating.CodeType = MiscCodeTypes.CRM_Lead_Priority;
                    this.cboStatus.CodeType = MiscCodeTypes.CRM_Lead_Status;
                    this.cboOwner.Visible = true;
                    this.cboType.Visible = true;
                    this.cboStatus.Visible = true;
                    this.cboRating.Visible = true;
                    this.txtReferredBy.Visible = true;
                    this.cboGroup.Visible = true;
                    return;

                // Partner and Vendor show only the groups list.
                case CRM_ContactTypes.Partner:
                    this.cboGroup.Visible = true;
                    return;

                case CRM_ContactTypes.Publisher:
                    this.cboType.CodeType = MiscCodeTypes.CRM_Pubsupply_Types;
                    this.cboRating.CodeType = MiscCodeTypes.CRM_Pubsupply_Priority;
                    this.cboOwner.Visible = true;
                    this.cboType.Visible = true;
                    this.cboRating.Visible = true;
                    this.txtReferredBy.Visible = true;
                    this.cboGroup.Visible = true;
                    return;

                case CRM_ContactTypes.NA:
                    this.cboOwner.Visible = true;
                    this.txtReferredBy.Visible = true;
                    this.cboGroup.Visible = true;
                    return;

                case CRM_ContactTypes.Vendor:
                    this.cboGroup.Visible = true;
                    return;

                case CRM_ContactTypes.Supplier:
                    this.cboType.CodeType = MiscCodeTypes.CRM_Supplier_Types;
                    this.cboRating.CodeType = MiscCodeTypes.CRM_Supplier_Priority;
                    this.cboOwner.Visible = true;
                    this.cboType.Visible = true;
                    this.cboRating.Visible = true;
                    this.txtReferredBy.Visible = true;
                    this.cboGroup.Visible = true;
                    return;
            }
        }

        /// <summary>
        /// Runs the transition actions for the given record when the type is Customer and the
        /// chosen stage is non-blank and differs from the loaded one; in any other case nothing is
        /// executed.
        /// </summary>
        internal void DoTransitionActions(string recordID)
        {
            if (((this._cType == CRM_ContactTypes.Customer) && !string.IsNullOrEmpty(this._previousWorkStage)) && ((this.cboWorkflow.Value.Trim() != "") && (this.cboWorkflow.Value != this._previousWorkStage)))
            {
                // The object type passed is Campaign, while the workflow list itself was filled
                // with Contact stages.
                this._crm.ExecuteTransitionActions(recordID, CRM_ObjectTypes.Campaign, this._previousWorkStage, this.cboWorkflow.Value);
            }
        }

        /// <summary>
        /// Adds one update on CRM_Contacts, matched on the contact id and the current company code,
        /// to the caller's list without running it.
        /// </summary>
        internal void FillQueryHandlers(List<QueryHandler> qhs, string contactid)
        {
            QueryHandler handler1 = new QueryHandler("CRM_Contacts", QueryType.Update);
            handler1.AddWhereClause(Relation.AND, Brackets.None, "ContactID", Condition.Equals, contactid, Brackets.None, FieldType.String_Type);
            handler1.AddWhereClause(Relation.AND, Brackets.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Double_Type);
            // All 19 fields are written whatever the contact type, so fields hidden by setupUI,
            // which were cleared there, are saved as empty strings.
            handler1.AddParameter("AccountExecutive", this.cboAcctExec.Value, FieldType.String_Type);
            handler1.AddParameter("ContactSubType", this.cboType.Value, FieldType.String_Type);
            handler1.AddParameter("Status", this.cboStatus.Value, FieldType.String_Type);
            handler1.AddParameter("Rating", this.cboRating.Value, FieldType.String_Type);
            handler1.AddParameter("Source", this.cboSource.Value, FieldType.String_Type);
            handler1.AddParameter("Industry", this.cboIndustry.Value, FieldType.String_Type);
            handler1.AddParameter("NumOfEmployees", this.cboEmployees.Value, FieldType.String_Type);
            handler1.AddParameter("RevenueEstimate", this.cboEstimate.Value, FieldType.String_Type);
            handler1.AddParameter("ReferredBy", this.txtReferredBy.Value, FieldType.String_Type);
            handler1.AddParameter("LegalStatus", this.cboLegalStatus.Value, FieldType.String_Type);
            handler1.AddParameter("Position", this.cboPositions.Value, FieldType.String_Type);
            handler1.AddParameter("Location", this.cboLocation.Value, FieldType.String_Type);
            handler1.AddParameter("Department", this.cboDepartment.Value, FieldType.String_Type);
            handler1.AddParameter("Supervisor", this.cboSupervisor.Value, FieldType.String_Type);
            handler1.AddParameter("ContactOwner", this.cboOwner.Value, FieldType.String_Type);
            handler1.AddParameter("WaveActivity", this.cboWave.Value, FieldType.String_Type);
            handler1.AddParameter("DecisionTimeframe", this.cboTimeframe.Value, FieldType.String_Type);
            handler1.AddParameter("WorkflowStage", this.cboWorkflow.Value, FieldType.String_Type);
            handler1.AddParameter("Groups", this.cboGroup.Value, FieldType.String_Type);
            qhs.Add(handler1);
        }

        /// <summary>
        /// Fills the fields from a contact row; it does not set the contact type, so ContactType
        /// must be set before this, because setting it afterwards would clear everything loaded
        /// here.
        /// </summary>
        internal void LoadRecord(DataRow dataRow)
        {
            // The stage must be stored before cboWorkflow.Value is set below; the change handler
            // then sees the same stage and stays silent.
            this._previousWorkStage = dataRow["WorkflowStage"].ToString();
            // The workflow list is refilled with the stages reachable from the stored stage, which
            // replaces the choices made in the constructor.
            SharedDialogs.PopulateCombo(this._crm.getNextWorkStages(CRM_WorkflowTypes.Contact, this._previousWorkStage), this.cboWorkflow, false);
            this.cboAcctExec.Value = dataRow["AccountExecutive"].ToString();
            this.cboType.Value = dataRow["ContactSubType"].ToString();
            this.cboStatus.Value = dataRow["Status"].ToString();
            this.cboRating.Value = dataRow["Rating"].ToString();
            this.cboSource.Value = dataRow["Source"].ToString();
            this.cboIndustry.Value = dataRow["Industry"].ToString();
            this.cboEmployees.Value = dataRow["NumOfEmployees"].ToString();
            this.cboEstimate.Value = dataRow["RevenueEstimate"].ToString();
            this.txtReferredBy.Value = dataRow["ReferredBy"].ToString();
            this.cboLegalStatus.Value = dataRow["LegalStatus"].ToString();
            this.cboPositions.Value = dataRow["Position"].ToString();
            this.cboLocation.Value = dataRow["Location"].ToString();
            this.cboDepartment.Value = dataRow["Department"].ToString();
            this.cboSupervisor.Value = dataRow["Supervisor"].ToString();
            this.cboOwner.Value = dataRow["ContactOwner"].ToString();
            this.cboWave.Value = dataRow["WaveActivity"].ToString();
            this.cboTimeframe.Value = dataRow["DecisionTimeframe"].ToString();
            this.cboWorkflow.Value = dataRow["WorkflowStage"].ToString();
            this.cboGroup.Value = dataRow["Groups"].ToString();
        }

        /// <summary>
        /// Only the account-executive dropdown is pointed at the given company.
        /// </summary>
        internal void SetCompanyCode(string companyCode)
        {
            this.cboAcctExec.CRM_CompanyUsed = companyCode;
        }

        /// <summary>
        /// Saves and restores the current contact type and field values as one Classifications
        /// element.
        /// </summary>
        internal string UI_Settings
        {
            get
            {
                // The contact type is stored by its integer value, which the setter casts back to
                // the enum.
                StringBuilder builder1 = new StringBuilder(string.Format("<Classifications contacttype=\"{0}\" ", (int)this.ContactType));
                // Each value is passed through HTMLEncode before being placed between double
                // quotes as an attribute.
                builder1.Append(string.Format("AccountExecutive=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboAcctExec.Value)));
                builder1.Append(string.Format("ContactSubType=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboType.Value)));
                builder1.Append(string.Format("Status=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboStatus.Value)));
                builder1.Append(string.Format("Rating=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboRating.Value)));
                builder1.Append(string.Format("Source=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboSource.Value)));
                builder1.Append(string.Format("Industry=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboIndustry.Value)));
                builder1.Append(string.Format("NumOfEmployees=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboEmployees.Value)));
                builder1.Append(string.Format("RevenueEstimate=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboEstimate.Value)));
                builder1.Append(string.Format("ReferredBy=\"{0}\" ", SharedRoutines.HTMLEncode(this.txtReferredBy.Value)));
                builder1.Append(string.Format("LegalStatus=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboLegalStatus.Value)));
                builder1.Append(string.Format("Position=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboPositions.Value)));
                builder1.Append(string.Format("Location=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboLocation.Value)));
                builder1.Append(string.Format("Department=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboDepartment.Value)));
                builder1.Append(string.Format("Supervisor=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboSupervisor.Value)));
                builder1.Append(string.Format("ContactOwner=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboOwner.Value)));
                builder1.Append(string.Format("WaveActivity=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboWave.Value)));
                builder1.Append(string.Format("DecisionTimeframe=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboTimeframe.Value)));
                builder1.Append(string.Format("WorkflowStage=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboWorkflow.Value)));
                builder1.Append(string.Format("Groups=\"{0}\" ", SharedRoutines.HTMLEncode(this.cboGroup.Value)));
                builder1.Append(" />");
                return builder1.ToString();
            }
            set
            {
                try
                {
                    // A null or empty string leaves the control exactly as it is.
                    if (string.IsNullOrEmpty(value))
                    {
                        return;
                    }
                    XmlElement element1 = value.ToXmlDocument().DocumentElement;
                    // The contact type is applied first because it clears and reconfigures all
                    // fields; applying it last would wipe the restored values.
                    this.ContactType = (CRM_ContactTypes)element1.Attributes["contacttype"].Value.ToInteger();
                    // A missing attribute makes the indexer return null, so the .Value access
                    // throws; the catch below reports it, and fields set before the failure keep
                    // their new values.
                    this.cboAcctExec.Value = element1.Attributes["AccountExecutive"].Value;
                    this.cboType.Value = element1.Attributes["ContactSubType"].Value;
                    this.cboStatus.Value = element1.Attributes["Status"].Value;
                    this.cboRating.Value = element1.Attributes["Rating"].Value;
                    this.cboSource.Value = element1.Attributes["Source"].Value;
                    this.cboIndustry.Value = element1.Attributes["Industry"].Value;
                    this.cboEmployees.Value = element1.Attributes["NumOfEmployees"].Value;
                    this.cboEstimate.Value = element1.Attributes["RevenueEstimate"].Value;
                    this.txtReferredBy.Value = element1.Attributes["ReferredBy"].Value;
                    this.cboLegalStatus.Value = element1.Attributes["LegalStatus"].Value;
                    this.cboPositions.Value = element1.Attributes["Position"].Value;
                    this.cboLocation.Value = element1.Attributes["Location"].Value;
                    this.cboDepartment.Value = element1.Attributes["Department"].Value;
                    this.cboSupervisor.Value = element1.Attributes["Supervisor"].Value;
                    this.cboOwner.Value = element1.Attributes["ContactOwner"].Value;
                    this.cboWave.Value = element1.Attributes["WaveActivity"].Value;
                    this.cboTimeframe.Value = element1.Attributes["DecisionTimeframe"].Value;
                    // Unlike LoadRecord, this does not update the stored stage, so the transition
                    // prompt and actions still compare against the last loaded stage.
                    this.cboWorkflow.Value = element1.Attributes["WorkflowStage"].Value;
                    this.cboGroup.Value = element1.Attributes["Groups"].Value;
                }
                catch (Exception ex)
                {
                    // Errors are passed to the shared handler rather than thrown to the caller.
                    CommonRoutines.HandleError(ex, false);
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container when present, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the contact-type combo sits on the control itself, and the group box
        /// holds a panel of fields docked to the top. Docked controls are placed from the last one
        /// added, so cboAcctExec ends up at the top and cboGroup, docked to fill, takes the
        /// remaining space at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CRM_Contact_Classification));
            this.gbContact = new UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new UltraExpandableGroupBoxPanel();
            this.cboGroup = new EntryPack();
            this.cboWorkflow = new EntryPack();
            this.cboTimeframe = new MiscCode_ComboBox();
            this.cboWave = new EntryPack();
            this.cboOwner = new CRM_Object_Dropdown();
            this.cboSupervisor = new CRM_Object_Dropdown();
            this.cboDepartment = new MiscCode_ComboBox();
            this.cboLocation = new MiscCode_ComboBox();
            this.cboPositions = new MiscCode_ComboBox();
            this.cboLegalStatus = new MiscCode_ComboBox();
            this.txtReferredBy = new EntryPack();
            this.cboEstimate = new MiscCode_ComboBox();
            this.cboEmployees = new MiscCode_ComboBox();
            this.cboIndustry = new MiscCode_ComboBox();
            this.cboSource = new MiscCode_ComboBox();
            this.cboRating = new MiscCode_ComboBox();
            this.cboStatus = new MiscCode_ComboBox();
            this.cboType = new MiscCode_ComboBox();
            this.cboAcctExec = new CRM_Object_Dropdown();
            this.cboContactType = new EntryPack();
            ((ISupportInitialize)this.gbContact).BeginInit();
            this.gbContact.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbContact
            // 
            this.gbContact.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.gbContact.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.gbContact.ExpandedSize = new Size(352, 543);
            this.gbContact.ExpansionIndicator = GroupBoxExpansionIndicator.Near;
            this.gbContact.HeaderClickAction = GroupBoxHeaderClickAction.ToggleExpansion;
            this.gbContact.Location = new Point(3, 28);
            this.gbContact.Name = "gbContact";
            this.gbContact.Size = new Size(352, 543);
            this.gbContact.TabIndex = 9;
            this.gbContact.Text = "contact";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboGroup);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboWorkflow);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboTimeframe);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboWave);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboOwner);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboSupervisor);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboDepartment);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboLocation);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboPositions);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboLegalStatus);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.txtReferredBy);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboEstimate);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboEmployees);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboIndustry);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboSource);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboRating);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboStatus);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboType);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cboAcctExec);
            this.ultraExpandableGroupBoxPanel1.Dock = DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new Point(3, 16);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Padding = new Padding(0, 3, 0, 0);
            this.ultraExpandableGroupBoxPanel1.Size = new Size(346, 524);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // cboGroup
            // 
            this.cboGroup.AutoSizeBox = true;
            this.cboGroup.AutoSort = true;
            this.cboGroup.BackColor = Color.Transparent;
            this.cboGroup.Canceled = false;
            this.cboGroup.CheckList = true;
            this.cboGroup.Customizable = false;
            this.cboGroup.DataFieldName = "";
            this.cboGroup.DataFieldType = FieldType.String_Type;
            this.cboGroup.DataTableName = "";
            this.cboGroup.DecimalPlaces = 2;
            this.cboGroup.Dock = DockStyle.Fill;
            this.cboGroup.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboGroup.DropDownWidth = 0;
            this.cboGroup.EditorLeftMargin = 100;
            this.cboGroup.EditorTopMargin = 15;
            this.cboGroup.FieldType = InputPrompt.EntryType.ListBox;
            this.cboGroup.FileFilter = "All File (*.*)|*.*";
            this.cboGroup.FileSelectionType = FileSelectorType.OpenFile;
            this.cboGroup.FinderCriteriaFieldNames = null;
            this.cboGroup.FinderType = EventClasses.FinderPadType.None;
            this.cboGroup.InitialFolder = "C:\\";
            this.cboGroup.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboGroup.Items = new EventClasses.Tupple[0];
            this.cboGroup.Key = null;
            this.cboGroup.LabelText = "Groups:";
            this.cboGroup.LabelVisible = true;
            this.cboGroup.ListColumnSortable = false;
            this.cboGroup.ListColumnTitle = "Description";
            this.cboGroup.ListColumnWidth = 300;
            this.cboGroup.ListItemImage = (Image)resources.GetObject("cboGroup.ListItemImage");
            this.cboGroup.ListMultiSelection = true;
            this.cboGroup.ListOnlyView = false;
            this.cboGroup.Location = new Point(0, 435);
            this.cboGroup.LookupAutoSearchFields = new string[0];
            this.cboGroup.LookupCanCreate = false;
            this.cboGroup.LookupField1 = "";
            this.cboGroup.LookupField2 = "";
            this.cboGroup.LookupFilter = "";
            this.cboGroup.LookupOtherFields = null;
            this.cboGroup.LookupTable = "";
            this.cboGroup.MaximumLength = 50;
            this.cboGroup.MultiLineText = false;
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.NumericMask = "";
            this.cboGroup.NumericMaximum = 2147483647L;
            this.cboGroup.NumericMinimum = -2147483647L;
            this.cboGroup.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboGroup.Orientation = Library.Orientation.Vertical;
            this.cboGroup.Padding = new Padding(0, 0, 0, 3);
            this.cboGroup.ReadOnly = false;
            this.cboGroup.RestrictedChars = "";
            this.cboGroup.SelectedIndex = -1;
            this.cboGroup.Size = new Size(346, 89);
            this.cboGroup.TabIndex = 18;
            this.cboGroup.TooltipText = "";
            this.cboGroup.TreeItems = null;
            this.cboGroup.Value = "";
            this.cboGroup.Visible_FileBox_AddButton = false;
            // 
            // cboWorkflow
            // 
            this.cboWorkflow.AutoSizeBox = true;
            this.cboWorkflow.AutoSort = true;
            this.cboWorkflow.BackColor = Color.Transparent;
            this.cboWorkflow.Canceled = false;
            this.cboWorkflow.CheckList = false;
            this.cboWorkflow.Customizable = false;
            this.cboWorkflow.DataFieldName = "";
            this.cboWorkflow.DataFieldType = FieldType.String_Type;
            this.cboWorkflow.DataTableName = "";
            this.cboWorkflow.DecimalPlaces = 2;
            this.cboWorkflow.Dock = DockStyle.Top;
            this.cboWorkflow.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboWorkflow.DropDownWidth = 0;
            this.cboWorkflow.EditorLeftMargin = 110;
            this.cboWorkflow.EditorTopMargin = 15;
            this.cboWorkflow.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboWorkflow.FileFilter = "All File (*.*)|*.*";
            this.cboWorkflow.FileSelectionType = FileSelectorType.OpenFile;
            this.cboWorkflow.FinderCriteriaFieldNames = null;
            this.cboWorkflow.FinderType = EventClasses.FinderPadType.None;
            this.cboWorkflow.InitialFolder = "C:\\";
            this.cboWorkflow.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboWorkflow.Items = new EventClasses.Tupple[0];
            this.cboWorkflow.Key = null;
            this.cboWorkflow.LabelText = "Workflow Stage:";
            this.cboWorkflow.LabelVisible = true;
            this.cboWorkflow.ListColumnSortable = false;
            this.cboWorkflow.ListColumnTitle = "";
            this.cboWorkflow.ListColumnWidth = 0;
            this.cboWorkflow.ListItemImage = (Image)resources.GetObject("cboWorkflow.ListItemImage");
            this.cboWorkflow.ListMultiSelection = true;
            this.cboWorkflow.ListOnlyView = false;
            this.cboWorkflow.Location = new Point(0, 411);
            this.cboWorkflow.LookupAutoSearchFields = new string[0];
            this.cboWorkflow.LookupCanCreate = false;
            this.cboWorkflow.LookupField1 = "";
            this.cboWorkflow.LookupField2 = "";
            this.cboWorkflow.LookupFilter = "";
            this.cboWorkflow.LookupOtherFields = null;
            this.cboWorkflow.LookupTable = "";
            this.cboWorkflow.MaximumLength = 50;
            this.cboWorkflow.MultiLineText = false;
            this.cboWorkflow.Name = "cboWorkflow";
            this.cboWorkflow.NumericMask = "";
            this.cboWorkflow.NumericMaximum = 2147483647L;
            this.cboWorkflow.NumericMinimum = -2147483647L;
            this.cboWorkflow.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboWorkflow.Orientation = Library.Orientation.Horizontal;
            this.cboWorkflow.Padding = new Padding(0, 0, 0, 3);
            this.cboWorkflow.ReadOnly = false;
            this.cboWorkflow.RestrictedChars = "";
            this.cboWorkflow.SelectedIndex = -1;
            this.cboWorkflow.Size = new Size(346, 24);
            this.cboWorkflow.TabIndex = 17;
            this.cboWorkflow.TooltipText = "";
            this.cboWorkflow.TreeItems = null;
            this.cboWorkflow.Value = "";
            this.cboWorkflow.Visible_FileBox_AddButton = false;
            // 
            // cboTimeframe
            // 
            this.cboTimeframe.AutoSizeBox = true;
            this.cboTimeframe.AutoSort = true;
            this.cboTimeframe.BackColor = Color.Transparent;
            this.cboTimeframe.Canceled = false;
            this.cboTimeframe.CheckList = false;
            this.cboTimeframe.CodeType = MiscCodeTypes.CRM_Decision_Timeframe;
            this.cboTimeframe.Customizable = false;
            this.cboTimeframe.DataFieldName = "";
            this.cboTimeframe.DataFieldType = FieldType.String_Type;
            this.cboTimeframe.DataTableName = "";
            this.cboTimeframe.DecimalPlaces = 2;
            this.cboTimeframe.Dock = DockStyle.Top;
            this.cboTimeframe.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboTimeframe.DropDownWidth = 0;
            this.cboTimeframe.EditorLeftMargin = 110;
            this.cboTimeframe.EditorTopMargin = 15;
            this.cboTimeframe.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboTimeframe.FileFilter = "All File (*.*)|*.*";
            this.cboTimeframe.FileSelectionType = FileSelectorType.OpenFile;
            this.cboTimeframe.FinderCriteriaFieldNames = null;
            this.cboTimeframe.FinderType = EventClasses.FinderPadType.None;
            this.cboTimeframe.InitialFolder = "C:\\";
            this.cboTimeframe.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboTimeframe.Items = new EventClasses.Tupple[0];
            this.cboTimeframe.Key = null;
            this.cboTimeframe.LabelText = "Decision Timeframe";
            this.cboTimeframe.LabelVisible = true;
            this.cboTimeframe.ListColumnSortable = false;
            this.cboTimeframe.ListColumnTitle = "";
            this.cboTimeframe.ListColumnWidth = 0;
            this.cboTimeframe.ListItemImage = (Image)resources.GetObject("cboTimeframe.ListItemImage");
            this.cboTimeframe.ListMultiSelection = true;
            this.cboTimeframe.ListOnlyView = false;
            this.cboTimeframe.Location = new Point(0, 387);
            this.cboTimeframe.LookupAutoSearchFields = new string[0];
            this.cboTimeframe.LookupCanCreate = false;
            this.cboTimeframe.LookupField1 = "";
            this.cboTimeframe.LookupField2 = "";
            this.cboTimeframe.LookupFilter = "";
            this.cboTimeframe.LookupOtherFields = null;
            this.cboTimeframe.LookupTable = "";
            this.cboTimeframe.MaximumLength = 50;
            this.cboTimeframe.MultiLineText = false;
            this.cboTimeframe.Name = "cboTimeframe";
            this.cboTimeframe.NumericMask = "";
            this.cboTimeframe.NumericMaximum = 2147483647L;
            this.cboTimeframe.NumericMinimum = -2147483647L;
            this.cboTimeframe.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboTimeframe.Orientation = Library.Orientation.Horizontal;
            this.cboTimeframe.Padding = new Padding(0, 0, 0, 3);
            this.cboTimeframe.ReadOnly = false;
            this.cboTimeframe.RestrictedChars = "";
            this.cboTimeframe.SelectedIndex = -1;
            this.cboTimeframe.Size = new Size(346, 24);
            this.cboTimeframe.TabIndex = 16;
            this.cboTimeframe.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboTimeframe.TreeItems = null;
            this.cboTimeframe.Value = "";
            this.cboTimeframe.Visible_FileBox_AddButton = false;
            // 
            // cboWave
            // 
            this.cboWave.AutoSizeBox = true;
            this.cboWave.AutoSort = true;
            this.cboWave.BackColor = Color.Transparent;
            this.cboWave.Canceled = false;
            this.cboWave.CheckList = false;
            this.cboWave.Customizable = false;
            this.cboWave.DataFieldName = "";
            this.cboWave.DataFieldType = FieldType.String_Type;
            this.cboWave.DataTableName = "";
            this.cboWave.DecimalPlaces = 2;
            this.cboWave.Dock = DockStyle.Top;
            this.cboWave.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboWave.DropDownWidth = 0;
            this.cboWave.EditorLeftMargin = 110;
            this.cboWave.EditorTopMargin = 15;
            this.cboWave.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboWave.FileFilter = "All File (*.*)|*.*";
            this.cboWave.FileSelectionType = FileSelectorType.OpenFile;
            this.cboWave.FinderCriteriaFieldNames = null;
            this.cboWave.FinderType = EventClasses.FinderPadType.None;
            this.cboWave.InitialFolder = "C:\\";
            this.cboWave.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboWave.Items = new EventClasses.Tupple[0];
            this.cboWave.Key = null;
            this.cboWave.LabelText = "Wave Activity:";
            this.cboWave.LabelVisible = true;
            this.cboWave.ListColumnSortable = false;
            this.cboWave.ListColumnTitle = "";
            this.cboWave.ListColumnWidth = 0;
            this.cboWave.ListItemImage = (Image)resources.GetObject("cboWave.ListItemImage");
            this.cboWave.ListMultiSelection = true;
            this.cboWave.ListOnlyView = false;
            this.cboWave.Location = new Point(0, 363);
            this.cboWave.LookupAutoSearchFields = new string[0];
            this.cboWave.LookupCanCreate = false;
            this.cboWave.LookupField1 = "";
            this.cboWave.LookupField2 = "";
            this.cboWave.LookupFilter = "";
            this.cboWave.LookupOtherFields = null;
            this.cboWave.LookupTable = "";
            this.cboWave.MaximumLength = 50;
            this.cboWave.MultiLineText = false;
            this.cboWave.Name = "cboWave";
            this.cboWave.NumericMask = "";
            this.cboWave.NumericMaximum = 2147483647L;
            this.cboWave.NumericMinimum = -2147483647L;
            this.cboWave.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboWave.Orientation = Library.Orientation.Horizontal;
            this.cboWave.Padding = new Padding(0, 0, 0, 3);
            this.cboWave.ReadOnly = false;
            this.cboWave.RestrictedChars = "";
            this.cboWave.SelectedIndex = -1;
            this.cboWave.Size = new Size(346, 24);
            this.cboWave.TabIndex = 15;
            this.cboWave.TooltipText = "";
            this.cboWave.TreeItems = null;
            this.cboWave.Value = "";
            this.cboWave.Visible_FileBox_AddButton = false;
            // 
            // cboOwner
            // 
            this.cboOwner.AutoSizeBox = true;
            this.cboOwner.AutoSort = true;
            this.cboOwner.BackColor = Color.Transparent;
            this.cboOwner.Canceled = false;
            this.cboOwner.CheckList = false;
            this.cboOwner.ContactTypeDefault = CRM_ContactTypes.Client;
            this.cboOwner.ContactTypeRestricted = false;
            this.cboOwner.Customizable = false;
            this.cboOwner.DataFieldName = "";
            this.cboOwner.DataFieldType = FieldType.String_Type;
            this.cboOwner.DataTableName = "";
            this.cboOwner.DecimalPlaces = 2;
            this.cboOwner.Dock = DockStyle.Top;
            this.cboOwner.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboOwner.DropdownType = CRM_Object_DropdownTypes.Contacts;
            this.cboOwner.DropDownWidth = 0;
            this.cboOwner.EditorLeftMargin = 110;
            this.cboOwner.EditorTopMargin = 15;
            this.cboOwner.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboOwner.FileFilter = "All File (*.*)|*.*";
            this.cboOwner.FileSelectionType = FileSelectorType.OpenFile;
            this.cboOwner.FinderCriteriaFieldNames = null;
            this.cboOwner.FinderType = EventClasses.FinderPadType.None;
            this.cboOwner.InitialFolder = "C:\\";
            this.cboOwner.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboOwner.Items = new EventClasses.Tupple[0];
            this.cboOwner.Key = null;
            this.cboOwner.LabelText = "Contact Owner:";
            this.cboOwner.LabelVisible = true;
            this.cboOwner.ListColumnSortable = false;
            this.cboOwner.ListColumnTitle = "";
            this.cboOwner.ListColumnWidth = 0;
            this.cboOwner.ListItemImage = (Image)resources.GetObject("cboOwner.ListItemImage");
            this.cboOwner.ListMultiSelection = true;
            this.cboOwner.ListOnlyView = false;
            this.cboOwner.Location = new Point(0, 339);
            this.cboOwner.LookupAutoSearchFields = new string[0];
            this.cboOwner.LookupCanCreate = false;
            this.cboOwner.LookupField1 = "";
            this.cboOwner.LookupField2 = "";
            this.cboOwner.LookupFilter = "";
            this.cboOwner.LookupOtherFields = null;
            this.cboOwner.LookupTable = "";
            this.cboOwner.MaximumLength = 50;
            this.cboOwner.MultiLineText = false;
            this.cboOwner.Name = "cboOwner";
            this.cboOwner.NumericMask = "";
            this.cboOwner.NumericMaximum = 2147483647L;
            this.cboOwner.NumericMinimum = -2147483647L;
            this.cboOwner.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboOwner.Orientation = Library.Orientation.Horizontal;
            this.cboOwner.ReadOnly = false;
            this.cboOwner.RestrictedChars = "";
            this.cboOwner.SelectedIndex = -1;
            this.cboOwner.Size = new Size(346, 24);
            this.cboOwner.TabIndex = 14;
            this.cboOwner.TooltipText = "To add a new CRM record, click on the image button on the right.";
            this.cboOwner.TreeItems = null;
            this.cboOwner.Value = "";
            this.cboOwner.Visible_FileBox_AddButton = false;
            // 
            // cboSupervisor
            // 
            this.cboSupervisor.AutoSizeBox = true;
            this.cboSupervisor.AutoSort = true;
            this.cboSupervisor.BackColor = Color.Transparent;
            this.cboSupervisor.Canceled = false;
            this.cboSupervisor.CheckList = false;
            this.cboSupervisor.ContactTypeDefault = CRM_ContactTypes.Employee;
            this.cboSupervisor.ContactTypeRestricted = true;
            this.cboSupervisor.Customizable = false;
            this.cboSupervisor.DataFieldName = "";
            this.cboSupervisor.DataFieldType = FieldType.String_Type;
            this.cboSupervisor.DataTableName = "";
            this.cboSupervisor.DecimalPlaces = 2;
            this.cboSupervisor.Dock = DockStyle.Top;
            this.cboSupervisor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboSupervisor.DropdownType = CRM_Object_DropdownTypes.Contacts;
            this.cboSupervisor.DropDownWidth = 0;
            this.cboSupervisor.EditorLeftMargin = 110;
            this.cboSupervisor.EditorTopMargin = 15;
            this.cboSupervisor.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboSupervisor.FileFilter = "All File (*.*)|*.*";
            this.cboSupervisor.FileSelectionType = FileSelectorType.OpenFile;
            this.cboSupervisor.FinderCriteriaFieldNames = null;
            this.cboSupervisor.FinderType = EventClasses.FinderPadType.None;
            this.cboSupervisor.InitialFolder = "C:\\";
            this.cboSupervisor.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboSupervisor.Items = new EventClasses.Tupple[0];
            this.cboSupervisor.Key = null;
            this.cboSupervisor.LabelText = "Supervisor:";
            this.cboSupervisor.LabelVisible = true;
            this.cboSupervisor.ListColumnSortable = false;
            this.cboSupervisor.ListColumnTitle = "";
            this.cboSupervisor.ListColumnWidth = 0;
            this.cboSupervisor.ListItemImage = (Image)resources.GetObject("cboSupervisor.ListItemImage");
            this.cboSupervisor.ListMultiSelection = true;
            this.cboSupervisor.ListOnlyView = false;
            this.cboSupervisor.Location = new Point(0, 315);
            this.cboSupervisor.LookupAutoSearchFields = new string[0];
            this.cboSupervisor.LookupCanCreate = false;
            this.cboSupervisor.LookupField1 = "";
            this.cboSupervisor.LookupField2 = "";
            this.cboSupervisor.LookupFilter = "";
            this.cboSupervisor.LookupOtherFields = null;
            this.cboSupervisor.LookupTable = "";
            this.cboSupervisor.MaximumLength = 50;
            this.cboSupervisor.MultiLineText = false;
            this.cboSupervisor.Name = "cboSupervisor";
            this.cboSupervisor.NumericMask = "";
            this.cboSupervisor.NumericMaximum = 2147483647L;
            this.cboSupervisor.NumericMinimum = -2147483647L;
            this.cboSupervisor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboSupervisor.Orientation = Library.Orientation.Horizontal;
            this.cboSupervisor.ReadOnly = false;
            this.cboSupervisor.RestrictedChars = "";
            this.cboSupervisor.SelectedIndex = -1;
            this.cboSupervisor.Size = new Size(346, 24);
            this.cboSupervisor.TabIndex = 13;
            this.cboSupervisor.TooltipText = "To add a new CRM record, click on the image button on the right.";
            this.cboSupervisor.TreeItems = null;
            this.cboSupervisor.Value = "";
            this.cboSupervisor.Visible_FileBox_AddButton = false;
            // 
            // cboDepartment
            // 
            this.cboDepartment.AutoSizeBox = true;
            this.cboDepartment.AutoSort = true;
            this.cboDepartment.BackColor = Color.Transparent;
            this.cboDepartment.Canceled = false;
            this.cboDepartment.CheckList = false;
            this.cboDepartment.CodeType = MiscCodeTypes.CRM_Departments;
            this.cboDepartment.Customizable = false;
            this.cboDepartment.DataFieldName = "";
            this.cboDepartment.DataFieldType = FieldType.String_Type;
            this.cboDepartment.DataTableName = "";
            this.cboDepartment.DecimalPlaces = 2;
            this.cboDepartment.Dock = DockStyle.Top;
            this.cboDepartment.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboDepartment.DropDownWidth = 0;
            this.cboDepartment.EditorLeftMargin = 110;
            this.cboDepartment.EditorTopMargin = 15;
            this.cboDepartment.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboDepartment.FileFilter = "All File (*.*)|*.*";
            this.cboDepartment.FileSelectionType = FileSelectorType.OpenFile;
            this.cboDepartment.FinderCriteriaFieldNames = null;
            this.cboDepartment.FinderType = EventClasses.FinderPadType.None;
            this.cboDepartment.InitialFolder = "C:\\";
            this.cboDepartment.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboDepartment.Items = new EventClasses.Tupple[0];
            this.cboDepartment.Key = null;
            this.cboDepartment.LabelText = "Department:";
            this.cboDepartment.LabelVisible = true;
            this.cboDepartment.ListColumnSortable = false;
            this.cboDepartment.ListColumnTitle = "";
            this.cboDepartment.ListColumnWidth = 0;
            this.cboDepartment.ListItemImage = (Image)resources.GetObject("cboDepartment.ListItemImage");
            this.cboDepartment.ListMultiSelection = true;
            this.cboDepartment.ListOnlyView = false;
            this.cboDepartment.Location = new Point(0, 291);
            this.cboDepartment.LookupAutoSearchFields = new string[0];
            this.cboDepartment.LookupCanCreate = false;
            this.cboDepartment.LookupField1 = "";
            this.cboDepartment.LookupField2 = "";
            this.cboDepartment.LookupFilter = "";
            this.cboDepartment.LookupOtherFields = null;
            this.cboDepartment.LookupTable = "";
            this.cboDepartment.MaximumLength = 50;
            this.cboDepartment.MultiLineText = false;
            this.cboDepartment.Name = "cboDepartment";
            this.cboDepartment.NumericMask = "";
            this.cboDepartment.NumericMaximum = 2147483647L;
            this.cboDepartment.NumericMinimum = -2147483647L;
            this.cboDepartment.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDepartment.Orientation = Library.Orientation.Horizontal;
            this.cboDepartment.Padding = new Padding(0, 0, 0, 3);
            this.cboDepartment.ReadOnly = false;
            this.cboDepartment.RestrictedChars = "";
            this.cboDepartment.SelectedIndex = -1;
            this.cboDepartment.Size = new Size(346, 24);
            this.cboDepartment.TabIndex = 12;
            this.cboDepartment.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboDepartment.TreeItems = null;
            this.cboDepartment.Value = "";
            this.cboDepartment.Visible_FileBox_AddButton = false;
            // 
            // cboLocation
            // 
            this.cboLocation.AutoSizeBox = true;
            this.cboLocation.AutoSort = true;
            this.cboLocation.BackColor = Color.Transparent;
            this.cboLocation.Canceled = false;
            this.cboLocation.CheckList = false;
            this.cboLocation.CodeType = MiscCodeTypes.CRM_Locations;
            this.cboLocation.Customizable = false;
            this.cboLocation.DataFieldName = "";
            this.cboLocation.DataFieldType = FieldType.String_Type;
            this.cboLocation.DataTableName = "";
            this.cboLocation.DecimalPlaces = 2;
            this.cboLocation.Dock = DockStyle.Top;
            this.cboLocation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboLocation.DropDownWidth = 0;
            this.cboLocation.EditorLeftMargin = 110;
            this.cboLocation.EditorTopMargin = 15;
            this.cboLocation.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboLocation.FileFilter = "All File (*.*)|*.*";
            this.cboLocation.FileSelectionType = FileSelectorType.OpenFile;
            this.cboLocation.FinderCriteriaFieldNames = null;
            this.cboLocation.FinderType = EventClasses.FinderPadType.None;
            this.cboLocation.InitialFolder = "C:\\";
            this.cboLocation.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboLocation.Items = new EventClasses.Tupple[0];
            this.cboLocation.Key = null;
            this.cboLocation.LabelText = "Location:";
            this.cboLocation.LabelVisible = true;
            this.cboLocation.ListColumnSortable = false;
            this.cboLocation.ListColumnTitle = "";
            this.cboLocation.ListColumnWidth = 0;
            this.cboLocation.ListItemImage = (Image)resources.GetObject("cboLocation.ListItemImage");
            this.cboLocation.ListMultiSelection = true;
            this.cboLocation.ListOnlyView = false;
            this.cboLocation.Location = new Point(0, 267);
            this.cboLocation.LookupAutoSearchFields = new string[0];
            this.cboLocation.LookupCanCreate = false;
            this.cboLocation.LookupField1 = "";
            this.cboLocation.LookupField2 = "";
            this.cboLocation.LookupFilter = "";
            this.cboLocation.LookupOtherFields = null;
            this.cboLocation.LookupTable = "";
            this.cboLocation.MaximumLength = 50;
            this.cboLocation.MultiLineText = false;
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.NumericMask = "";
            this.cboLocation.NumericMaximum = 2147483647L;
            this.cboLocation.NumericMinimum = -2147483647L;
            this.cboLocation.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboLocation.Orientation = Library.Orientation.Horizontal;
            this.cboLocation.Padding = new Padding(0, 0, 0, 3);
            this.cboLocation.ReadOnly = false;
            this.cboLocation.RestrictedChars = "";
            this.cboLocation.SelectedIndex = -1;
            this.cboLocation.Size = new Size(346, 24);
            this.cboLocation.TabIndex = 11;
            this.cboLocation.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboLocation.TreeItems = null;
            this.cboLocation.Value = "";
            this.cboLocation.Visible_FileBox_AddButton = false;
            // 
            // cboPositions
            // 
            this.cboPositions.AutoSizeBox = true;
            this.cboPositions.AutoSort = true;
            this.cboPositions.BackColor = Color.Transparent;
            this.cboPositions.Canceled = false;
            this.cboPositions.CheckList = false;
            this.cboPositions.CodeType = MiscCodeTypes.CRM_Positions;
            this.cboPositions.Customizable = false;
            this.cboPositions.DataFieldName = "";
            this.cboPositions.DataFieldType = FieldType.String_Type;
            this.cboPositions.DataTableName = "";
            this.cboPositions.DecimalPlaces = 2;
            this.cboPositions.Dock = DockStyle.Top;
            this.cboPositions.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboPositions.DropDownWidth = 0;
            this.cboPositions.EditorLeftMargin = 110;
            this.cboPositions.EditorTopMargin = 15;
            this.cboPositions.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboPositions.FileFilter = "All File (*.*)|*.*";
            this.cboPositions.FileSelectionType = FileSelectorType.OpenFile;
            this.cboPositions.FinderCriteriaFieldNames = null;
            this.cboPositions.FinderType = EventClasses.FinderPadType.None;
            this.cboPositions.InitialFolder = "C:\\";
            this.cboPositions.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboPositions.Items = new EventClasses.Tupple[0];
            this.cboPositions.Key = null;
            this.cboPositions.LabelText = "Position:";
            this.cboPositions.LabelVisible = true;
            this.cboPositions.ListColumnSortable = false;
            this.cboPositions.ListColumnTitle = "";
            this.cboPositions.ListColumnWidth = 0;
            this.cboPositions.ListItemImage = (Image)resources.GetObject("cboPositions.ListItemImage");
            this.cboPositions.ListMultiSelection = true;
            this.cboPositions.ListOnlyView = false;
            this.cboPositions.Location = new Point(0, 243);
            this.cboPositions.LookupAutoSearchFields = new string[0];
            this.cboPositions.LookupCanCreate = false;
            this.cboPositions.LookupField1 = "";
            this.cboPositions.LookupField2 = "";
            this.cboPositions.LookupFilter = "";
            this.cboPositions.LookupOtherFields = null;
            this.cboPositions.LookupTable = "";
            this.cboPositions.MaximumLength = 50;
            this.cboPositions.MultiLineText = false;
            this.cboPositions.Name = "cboPositions";
            this.cboPositions.NumericMask = "";
            this.cboPositions.NumericMaximum = 2147483647L;
            this.cboPositions.NumericMinimum = -2147483647L;
            this.cboPositions.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboPositions.Orientation = Library.Orientation.Horizontal;
            this.cboPositions.Padding = new Padding(0, 0, 0, 3);
            this.cboPositions.ReadOnly = false;
            this.cboPositions.RestrictedChars = "";
            this.cboPositions.SelectedIndex = -1;
            this.cboPositions.Size = new Size(346, 24);
            this.cboPositions.TabIndex = 10;
            this.cboPositions.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboPositions.TreeItems = null;
            this.cboPositions.Value = "";
            this.cboPositions.Visible_FileBox_AddButton = false;
            // 
            // cboLegalStatus
            // 
            this.cboLegalStatus.AutoSizeBox = true;
            this.cboLegalStatus.AutoSort = true;
            this.cboLegalStatus.BackColor = Color.Transparent;
            this.cboLegalStatus.Canceled = false;
            this.cboLegalStatus.CheckList = false;
            this.cboLegalStatus.CodeType = MiscCodeTypes.CRM_Legal_Status;
            this.cboLegalStatus.Customizable = false;
            this.cboLegalStatus.DataFieldName = "";
            this.cboLegalStatus.DataFieldType = FieldType.String_Type;
            this.cboLegalStatus.DataTableName = "";
            this.cboLegalStatus.DecimalPlaces = 2;
            this.cboLegalStatus.Dock = DockStyle.Top;
            this.cboLegalStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboLegalStatus.DropDownWidth = 0;
            this.cboLegalStatus.EditorLeftMargin = 110;
            this.cboLegalStatus.EditorTopMargin = 15;
            this.cboLegalStatus.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboLegalStatus.FileFilter = "All File (*.*)|*.*";
            this.cboLegalStatus.FileSelectionType = FileSelectorType.OpenFile;
            this.cboLegalStatus.FinderCriteriaFieldNames = null;
            this.cboLegalStatus.FinderType = EventClasses.FinderPadType.None;
            this.cboLegalStatus.InitialFolder = "C:\\";
            this.cboLegalStatus.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboLegalStatus.Items = new EventClasses.Tupple[0];
            this.cboLegalStatus.Key = null;
            this.cboLegalStatus.LabelText = "Legal Status:";
            this.cboLegalStatus.LabelVisible = true;
            this.cboLegalStatus.ListColumnSortable = false;
            this.cboLegalStatus.ListColumnTitle = "";
            this.cboLegalStatus.ListColumnWidth = 0;
            this.cboLegalStatus.ListItemImage = (Image)resources.GetObject("cboLegalStatus.ListItemImage");
            this.cboLegalStatus.ListMultiSelection = true;
            this.cboLegalStatus.ListOnlyView = false;
            this.cboLegalStatus.Location = new Point(0, 219);
            this.cboLegalStatus.LookupAutoSearchFields = new string[0];
            this.cboLegalStatus.LookupCanCreate = false;
            this.cboLegalStatus.LookupField1 = "";
            this.cboLegalStatus.LookupField2 = "";
            this.cboLegalStatus.LookupFilter = "";
            this.cboLegalStatus.LookupOtherFields = null;
            this.cboLegalStatus.LookupTable = "";
            this.cboLegalStatus.MaximumLength = 50;
            this.cboLegalStatus.MultiLineText = false;
            this.cboLegalStatus.Name = "cboLegalStatus";
            this.cboLegalStatus.NumericMask = "";
            this.cboLegalStatus.NumericMaximum = 2147483647L;
            this.cboLegalStatus.NumericMinimum = -2147483647L;
            this.cboLegalStatus.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboLegalStatus.Orientation = Library.Orientation.Horizontal;
            this.cboLegalStatus.Padding = new Padding(0, 0, 0, 3);
            this.cboLegalStatus.ReadOnly = false;
            this.cboLegalStatus.RestrictedChars = "";
            this.cboLegalStatus.SelectedIndex = -1;
            this.cboLegalStatus.Size = new Size(346, 24);
            this.cboLegalStatus.TabIndex = 9;
            this.cboLegalStatus.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboLegalStatus.TreeItems = null;
            this.cboLegalStatus.Value = "";
            this.cboLegalStatus.Visible_FileBox_AddButton = false;
            // 
            // txtReferredBy
            // 
            this.txtReferredBy.AutoSizeBox = true;
            this.txtReferredBy.AutoSort = true;
            this.txtReferredBy.BackColor = Color.Transparent;
            this.txtReferredBy.Canceled = false;
            this.txtReferredBy.CheckList = false;
            this.txtReferredBy.Customizable = false;
            this.txtReferredBy.DataFieldName = "";
            this.txtReferredBy.DataFieldType = FieldType.String_Type;
            this.txtReferredBy.DataTableName = "";
            this.txtReferredBy.DecimalPlaces = 2;
            this.txtReferredBy.Dock = DockStyle.Top;
            this.txtReferredBy.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtReferredBy.DropDownWidth = 0;
            this.txtReferredBy.EditorLeftMargin = 110;
            this.txtReferredBy.EditorTopMargin = 15;
            this.txtReferredBy.FieldType = InputPrompt.EntryType.TextBox;
            this.txtReferredBy.FileFilter = "All File (*.*)|*.*";
            this.txtReferredBy.FileSelectionType = FileSelectorType.OpenFile;
            this.txtReferredBy.FinderCriteriaFieldNames = null;
            this.txtReferredBy.FinderType = EventClasses.FinderPadType.None;
            this.txtReferredBy.InitialFolder = "C:\\";
            this.txtReferredBy.ISBN_Type = ISBN_Types.ISBN_13;
            this.txtReferredBy.Items = new EventClasses.Tupple[0];
            this.txtReferredBy.Key = null;
            this.txtReferredBy.LabelText = "Referred By:";
            this.txtReferredBy.LabelVisible = true;
            this.txtReferredBy.ListColumnSortable = false;
            this.txtReferredBy.ListColumnTitle = "";
            this.txtReferredBy.ListColumnWidth = 0;
            this.txtReferredBy.ListItemImage = (Image)resources.GetObject("txtReferredBy.ListItemImage");
            this.txtReferredBy.ListMultiSelection = true;
            this.txtReferredBy.ListOnlyView = false;
            this.txtReferredBy.Location = new Point(0, 195);
            this.txtReferredBy.LookupAutoSearchFields = new string[0];
            this.txtReferredBy.LookupCanCreate = false;
            this.txtReferredBy.LookupField1 = "";
            this.txtReferredBy.LookupField2 = "";
            this.txtReferredBy.LookupFilter = "";
            this.txtReferredBy.LookupOtherFields = null;
            this.txtReferredBy.LookupTable = "";
            this.txtReferredBy.MaximumLength = 255;
            this.txtReferredBy.MultiLineText = false;
            this.txtReferredBy.Name = "txtReferredBy";
            this.txtReferredBy.NumericMask = "";
            this.txtReferredBy.NumericMaximum = 2147483647L;
            this.txtReferredBy.NumericMinimum = -2147483647L;
            this.txtReferredBy.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtReferredBy.Orientation = Library.Orientation.Horizontal;
            this.txtReferredBy.Padding = new Padding(0, 0, 0, 3);
            this.txtReferredBy.ReadOnly = false;
            this.txtReferredBy.RestrictedChars = "";
            this.txtReferredBy.SelectedIndex = -1;
            this.txtReferredBy.Size = new Size(346, 24);
            this.txtReferredBy.TabIndex = 8;
            this.txtReferredBy.TooltipText = "";
            this.txtReferredBy.TreeItems = null;
            this.txtReferredBy.Value = "";
            this.txtReferredBy.Visible_FileBox_AddButton = false;
            // 
            // cboEstimate
            // 
            this.cboEstimate.AutoSizeBox = true;
            this.cboEstimate.AutoSort = true;
            this.cboEstimate.BackColor = Color.Transparent;
            this.cboEstimate.Canceled = false;
            this.cboEstimate.CheckList = false;
            this.cboEstimate.CodeType = MiscCodeTypes.CRM_Revenue_Estimates;
            this.cboEstimate.Customizable = false;
            this.cboEstimate.DataFieldName = "";
            this.cboEstimate.DataFieldType = FieldType.String_Type;
            this.cboEstimate.DataTableName = "";
            this.cboEstimate.DecimalPlaces = 2;
            this.cboEstimate.Dock = DockStyle.Top;
            this.cboEstimate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboEstimate.DropDownWidth = 0;
            this.cboEstimate.EditorLeftMargin = 110;
            this.cboEstimate.EditorTopMargin = 15;
            this.cboEstimate.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboEstimate.FileFilter = "All File (*.*)|*.*";
            this.cboEstimate.FileSelectionType = FileSelectorType.OpenFile;
            this.cboEstimate.FinderCriteriaFieldNames = null;
            this.cboEstimate.FinderType = EventClasses.FinderPadType.None;
            this.cboEstimate.InitialFolder = "C:\\";
            this.cboEstimate.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboEstimate.Items = new EventClasses.Tupple[0];
            this.cboEstimate.Key = null;
            this.cboEstimate.LabelText = "Revenue Estimate";
            this.cboEstimate.LabelVisible = true;
            this.cboEstimate.ListColumnSortable = false;
            this.cboEstimate.ListColumnTitle = "";
            this.cboEstimate.ListColumnWidth = 0;
            this.cboEstimate.ListItemImage = (Image)resources.GetObject("cboEstimate.ListItemImage");
            this.cboEstimate.ListMultiSelection = true;
            this.cboEstimate.ListOnlyView = false;
            this.cboEstimate.Location = new Point(0, 171);
            this.cboEstimate.LookupAutoSearchFields = new string[0];
            this.cboEstimate.LookupCanCreate = false;
            this.cboEstimate.LookupField1 = "";
            this.cboEstimate.LookupField2 = "";
            this.cboEstimate.LookupFilter = "";
            this.cboEstimate.LookupOtherFields = null;
            this.cboEstimate.LookupTable = "";
            this.cboEstimate.MaximumLength = 50;
            this.cboEstimate.MultiLineText = false;
            this.cboEstimate.Name = "cboEstimate";
            this.cboEstimate.NumericMask = "";
            this.cboEstimate.NumericMaximum = 2147483647L;
            this.cboEstimate.NumericMinimum = -2147483647L;
            this.cboEstimate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboEstimate.Orientation = Library.Orientation.Horizontal;
            this.cboEstimate.Padding = new Padding(0, 0, 0, 3);
            this.cboEstimate.ReadOnly = false;
            this.cboEstimate.RestrictedChars = "";
            this.cboEstimate.SelectedIndex = -1;
            this.cboEstimate.Size = new Size(346, 24);
            this.cboEstimate.TabIndex = 7;
            this.cboEstimate.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboEstimate.TreeItems = null;
            this.cboEstimate.Value = "";
            this.cboEstimate.Visible_FileBox_AddButton = false;
            // 
            // cboEmployees
            // 
            this.cboEmployees.AutoSizeBox = true;
            this.cboEmployees.AutoSort = true;
            this.cboEmployees.BackColor = Color.Transparent;
            this.cboEmployees.Canceled = false;
            this.cboEmployees.CheckList = false;
            this.cboEmployees.CodeType = MiscCodeTypes.CRM_Number_Of_Employees;
            this.cboEmployees.Customizable = false;
            this.cboEmployees.DataFieldName = "";
            this.cboEmployees.DataFieldType = FieldType.String_Type;
            this.cboEmployees.DataTableName = "";
            this.cboEmployees.DecimalPlaces = 2;
            this.cboEmployees.Dock = DockStyle.Top;
            this.cboEmployees.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboEmployees.DropDownWidth = 0;
            this.cboEmployees.EditorLeftMargin = 110;
            this.cboEmployees.EditorTopMargin = 15;
            this.cboEmployees.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboEmployees.FileFilter = "All File (*.*)|*.*";
            this.cboEmployees.FileSelectionType = FileSelectorType.OpenFile;
            this.cboEmployees.FinderCriteriaFieldNames = null;
            this.cboEmployees.FinderType = EventClasses.FinderPadType.None;
            this.cboEmployees.InitialFolder = "C:\\";
            this.cboEmployees.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboEmployees.Items = new EventClasses.Tupple[0];
            this.cboEmployees.Key = null;
            this.cboEmployees.LabelText = "No. of Employees";
            this.cboEmployees.LabelVisible = true;
            this.cboEmployees.ListColumnSortable = false;
            this.cboEmployees.ListColumnTitle = "";
            this.cboEmployees.ListColumnWidth = 0;
            this.cboEmployees.ListItemImage = (Image)resources.GetObject("cboEmployees.ListItemImage");
            this.cboEmployees.ListMultiSelection = true;
            this.cboEmployees.ListOnlyView = false;
            this.cboEmployees.Location = new Point(0, 147);
            this.cboEmployees.LookupAutoSearchFields = new string[0];
            this.cboEmployees.LookupCanCreate = false;
            this.cboEmployees.LookupField1 = "";
            this.cboEmployees.LookupField2 = "";
            this.cboEmployees.LookupFilter = "";
            this.cboEmployees.LookupOtherFields = null;
            this.cboEmployees.LookupTable = "";
            this.cboEmployees.MaximumLength = 50;
            this.cboEmployees.MultiLineText = false;
            this.cboEmployees.Name = "cboEmployees";
            this.cboEmployees.NumericMask = "";
            this.cboEmployees.NumericMaximum = 2147483647L;
            this.cboEmployees.NumericMinimum = -2147483647L;
            this.cboEmployees.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboEmployees.Orientation = Library.Orientation.Horizontal;
            this.cboEmployees.Padding = new Padding(0, 0, 0, 3);
            this.cboEmployees.ReadOnly = false;
            this.cboEmployees.RestrictedChars = "";
            this.cboEmployees.SelectedIndex = -1;
            this.cboEmployees.Size = new Size(346, 24);
            this.cboEmployees.TabIndex = 6;
            this.cboEmployees.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboEmployees.TreeItems = null;
            this.cboEmployees.Value = "";
            this.cboEmployees.Visible_FileBox_AddButton = false;
            // 
            // cboIndustry
            // 
            this.cboIndustry.AutoSizeBox = true;
            this.cboIndustry.AutoSort = true;
            this.cboIndustry.BackColor = Color.Transparent;
            this.cboIndustry.Canceled = false;
            this.cboIndustry.CheckList = false;
            this.cboIndustry.CodeType = MiscCodeTypes.CRM_Industries;
            this.cboIndustry.Customizable = false;
            this.cboIndustry.DataFieldName = "";
            this.cboIndustry.DataFieldType = FieldType.String_Type;
            this.cboIndustry.DataTableName = "";
            this.cboIndustry.DecimalPlaces = 2;
            this.cboIndustry.Dock = DockStyle.Top;
            this.cboIndustry.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboIndustry.DropDownWidth = 0;
            this.cboIndustry.EditorLeftMargin = 110;
            this.cboIndustry.EditorTopMargin = 15;
            this.cboIndustry.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboIndustry.FileFilter = "All File (*.*)|*.*";
            this.cboIndustry.FileSelectionType = FileSelectorType.OpenFile;
            this.cboIndustry.FinderCriteriaFieldNames = null;
            this.cboIndustry.FinderType = EventClasses.FinderPadType.None;
            this.cboIndustry.InitialFolder = "C:\\";
            this.cboIndustry.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboIndustry.Items = new EventClasses.Tupple[0];
            this.cboIndustry.Key = null;
            this.cboIndustry.LabelText = "Industry";
            this.cboIndustry.LabelVisible = true;
            this.cboIndustry.ListColumnSortable = false;
            this.cboIndustry.ListColumnTitle = "";
            this.cboIndustry.ListColumnWidth = 0;
            this.cboIndustry.ListItemImage = (Image)resources.GetObject("cboIndustry.ListItemImage");
            this.cboIndustry.ListMultiSelection = true;
            this.cboIndustry.ListOnlyView = false;
            this.cboIndustry.Location = new Point(0, 123);
            this.cboIndustry.LookupAutoSearchFields = new string[0];
            this.cboIndustry.LookupCanCreate = false;
            this.cboIndustry.LookupField1 = "";
            this.cboIndustry.LookupField2 = "";
            this.cboIndustry.LookupFilter = "";
            this.cboIndustry.LookupOtherFields = null;
            this.cboIndustry.LookupTable = "";
            this.cboIndustry.MaximumLength = 50;
            this.cboIndustry.MultiLineText = false;
            this.cboIndustry.Name = "cboIndustry";
            this.cboIndustry.NumericMask = "";
            this.cboIndustry.NumericMaximum = 2147483647L;
            this.cboIndustry.NumericMinimum = -2147483647L;
            this.cboIndustry.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboIndustry.Orientation = Library.Orientation.Horizontal;
            this.cboIndustry.Padding = new Padding(0, 0, 0, 3);
            this.cboIndustry.ReadOnly = false;
            this.cboIndustry.RestrictedChars = "";
            this.cboIndustry.SelectedIndex = -1;
            this.cboIndustry.Size = new Size(346, 24);
            this.cboIndustry.TabIndex = 5;
            this.cboIndustry.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboIndustry.TreeItems = null;
            this.cboIndustry.Value = "";
            this.cboIndustry.Visible_FileBox_AddButton = false;
            // 
            // cboSource
            // 
            this.cboSource.AutoSizeBox = true;
            this.cboSource.AutoSort = true;
            this.cboSource.BackColor = Color.Transparent;
            this.cboSource.Canceled = false;
            this.cboSource.CheckList = false;
            this.cboSource.CodeType = MiscCodeTypes.CRM_Sources;
            this.cboSource.Customizable = false;
            this.cboSource.DataFieldName = "";
            this.cboSource.DataFieldType = FieldType.String_Type;
            this.cboSource.DataTableName = "";
            this.cboSource.DecimalPlaces = 2;
            this.cboSource.Dock = DockStyle.Top;
            this.cboSource.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboSource.DropDownWidth = 0;
            this.cboSource.EditorLeftMargin = 110;
            this.cboSource.EditorTopMargin = 15;
            this.cboSource.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboSource.FileFilter = "All File (*.*)|*.*";
            this.cboSource.FileSelectionType = FileSelectorType.OpenFile;
            this.cboSource.FinderCriteriaFieldNames = null;
            this.cboSource.FinderType = EventClasses.FinderPadType.None;
            this.cboSource.InitialFolder = "C:\\";
            this.cboSource.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboSource.Items = new EventClasses.Tupple[0];
            this.cboSource.Key = null;
            this.cboSource.LabelText = "Source";
            this.cboSource.LabelVisible = true;
            this.cboSource.ListColumnSortable = false;
            this.cboSource.ListColumnTitle = "";
            this.cboSource.ListColumnWidth = 0;
            this.cboSource.ListItemImage = (Image)resources.GetObject("cboSource.ListItemImage");
            this.cboSource.ListMultiSelection = true;
            this.cboSource.ListOnlyView = false;
            this.cboSource.Location = new Point(0, 99);
            this.cboSource.LookupAutoSearchFields = new string[0];
            this.cboSource.LookupCanCreate = false;
            this.cboSource.LookupField1 = "";
            this.cboSource.LookupField2 = "";
            this.cboSource.LookupFilter = "";
            this.cboSource.LookupOtherFields = null;
            this.cboSource.LookupTable = "";
            this.cboSource.MaximumLength = 50;
            this.cboSource.MultiLineText = false;
            this.cboSource.Name = "cboSource";
            this.cboSource.NumericMask = "";
            this.cboSource.NumericMaximum = 2147483647L;
            this.cboSource.NumericMinimum = -2147483647L;
            this.cboSource.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboSource.Orientation = Library.Orientation.Horizontal;
            this.cboSource.Padding = new Padding(0, 0, 0, 3);
            this.cboSource.ReadOnly = false;
            this.cboSource.RestrictedChars = "";
            this.cboSource.SelectedIndex = -1;
            this.cboSource.Size = new Size(346, 24);
            this.cboSource.TabIndex = 4;
            this.cboSource.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboSource.TreeItems = null;
            this.cboSource.Value = "";
            this.cboSource.Visible_FileBox_AddButton = false;
            // 
            // cboRating
            // 
            this.cboRating.AutoSizeBox = true;
            this.cboRating.AutoSort = true;
            this.cboRating.BackColor = Color.Transparent;
            this.cboRating.Canceled = false;
            this.cboRating.CheckList = false;
            this.cboRating.CodeType = MiscCodeTypes.CRM_Client_Priority;
            this.cboRating.Customizable = false;
            this.cboRating.DataFieldName = "";
            this.cboRating.DataFieldType = FieldType.String_Type;
            this.cboRating.DataTableName = "";
            this.cboRating.DecimalPlaces = 2;
            this.cboRating.Dock = DockStyle.Top;
            this.cboRating.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboRating.DropDownWidth = 0;
            this.cboRating.EditorLeftMargin = 110;
            this.cboRating.EditorTopMargin = 15;
            this.cboRating.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboRating.FileFilter = "All File (*.*)|*.*";
            this.cboRating.FileSelectionType = FileSelectorType.OpenFile;
            this.cboRating.FinderCriteriaFieldNames = null;
            this.cboRating.FinderType = EventClasses.FinderPadType.None;
            this.cboRating.InitialFolder = "C:\\";
            this.cboRating.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboRating.Items = new EventClasses.Tupple[0];
            this.cboRating.Key = null;
            this.cboRating.LabelText = "Priority Rating";
            this.cboRating.LabelVisible = true;
            this.cboRating.ListColumnSortable = false;
            this.cboRating.ListColumnTitle = "";
            this.cboRating.ListColumnWidth = 0;
            this.cboRating.ListItemImage = (Image)resources.GetObject("cboRating.ListItemImage");
            this.cboRating.ListMultiSelection = true;
            this.cboRating.ListOnlyView = false;
            this.cboRating.Location = new Point(0, 75);
            this.cboRating.LookupAutoSearchFields = new string[0];
            this.cboRating.LookupCanCreate = false;
            this.cboRating.LookupField1 = "";
            this.cboRating.LookupField2 = "";
            this.cboRating.LookupFilter = "";
            this.cboRating.LookupOtherFields = null;
            this.cboRating.LookupTable = "";
            this.cboRating.MaximumLength = 50;
            this.cboRating.MultiLineText = false;
            this.cboRating.Name = "cboRating";
            this.cboRating.NumericMask = "";
            this.cboRating.NumericMaximum = 2147483647L;
            this.cboRating.NumericMinimum = -2147483647L;
            this.cboRating.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboRating.Orientation = Library.Orientation.Horizontal;
            this.cboRating.Padding = new Padding(0, 0, 0, 3);
            this.cboRating.ReadOnly = false;
            this.cboRating.RestrictedChars = "";
            this.cboRating.SelectedIndex = -1;
            this.cboRating.Size = new Size(346, 24);
            this.cboRating.TabIndex = 3;
            this.cboRating.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboRating.TreeItems = null;
            this.cboRating.Value = "";
            this.cboRating.Visible_FileBox_AddButton = false;
            // 
            // cboStatus
            // 
            this.cboStatus.AutoSizeBox = true;
            this.cboStatus.AutoSort = true;
            this.cboStatus.BackColor = Color.Transparent;
            this.cboStatus.Canceled = false;
            this.cboStatus.CheckList = false;
            this.cboStatus.CodeType = MiscCodeTypes.CRM_Client_Status;
            this.cboStatus.Customizable = false;
            this.cboStatus.DataFieldName = "";
            this.cboStatus.DataFieldType = FieldType.String_Type;
            this.cboStatus.DataTableName = "";
            this.cboStatus.DecimalPlaces = 2;
            this.cboStatus.Dock = DockStyle.Top;
            this.cboStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboStatus.DropDownWidth = 0;
            this.cboStatus.EditorLeftMargin = 110;
            this.cboStatus.EditorTopMargin = 15;
            this.cboStatus.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboStatus.FileFilter = "All File (*.*)|*.*";
            this.cboStatus.FileSelectionType = FileSelectorType.OpenFile;
            this.cboStatus.FinderCriteriaFieldNames = null;
            this.cboStatus.FinderType = EventClasses.FinderPadType.None;
            this.cboStatus.InitialFolder = "C:\\";
            this.cboStatus.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboStatus.Items = new EventClasses.Tupple[0];
            this.cboStatus.Key = null;
            this.cboStatus.LabelText = "Status";
            this.cboStatus.LabelVisible = true;
            this.cboStatus.ListColumnSortable = false;
            this.cboStatus.ListColumnTitle = "";
            this.cboStatus.ListColumnWidth = 0;
            this.cboStatus.ListItemImage = (Image)resources.GetObject("cboStatus.ListItemImage");
            this.cboStatus.ListMultiSelection = true;
            this.cboStatus.ListOnlyView = false;
            this.cboStatus.Location = new Point(0, 51);
            this.cboStatus.LookupAutoSearchFields = new string[0];
            this.cboStatus.LookupCanCreate = false;
            this.cboStatus.LookupField1 = "";
            this.cboStatus.LookupField2 = "";
            this.cboStatus.LookupFilter = "";
            this.cboStatus.LookupOtherFields = null;
            this.cboStatus.LookupTable = "";
            this.cboStatus.MaximumLength = 50;
            this.cboStatus.MultiLineText = false;
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.NumericMask = "";
            this.cboStatus.NumericMaximum = 2147483647L;
            this.cboStatus.NumericMinimum = -2147483647L;
            this.cboStatus.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboStatus.Orientation = Library.Orientation.Horizontal;
            this.cboStatus.Padding = new Padding(0, 0, 0, 3);
            this.cboStatus.ReadOnly = false;
            this.cboStatus.RestrictedChars = "";
            this.cboStatus.SelectedIndex = -1;
            this.cboStatus.Size = new Size(346, 24);
            this.cboStatus.TabIndex = 2;
            this.cboStatus.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboStatus.TreeItems = null;
            this.cboStatus.Value = "";
            this.cboStatus.Visible_FileBox_AddButton = false;
            // 
            // cboType
            // 
            this.cboType.AutoSizeBox = true;
            this.cboType.AutoSort = true;
            this.cboType.BackColor = Color.Transparent;
            this.cboType.Canceled = false;
            this.cboType.CheckList = false;
            this.cboType.CodeType = MiscCodeTypes.CRM_Buyer_Types;
            this.cboType.Customizable = false;
            this.cboType.DataFieldName = "";
            this.cboType.DataFieldType = FieldType.String_Type;
            this.cboType.DataTableName = "";
            this.cboType.DecimalPlaces = 2;
            this.cboType.Dock = DockStyle.Top;
            this.cboType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboType.DropDownWidth = 0;
            this.cboType.EditorLeftMargin = 110;
            this.cboType.EditorTopMargin = 15;
            this.cboType.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboType.FileFilter = "All File (*.*)|*.*";
            this.cboType.FileSelectionType = FileSelectorType.OpenFile;
            this.cboType.FinderCriteriaFieldNames = null;
            this.cboType.FinderType = EventClasses.FinderPadType.None;
            this.cboType.InitialFolder = "C:\\";
            this.cboType.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboType.Items = new EventClasses.Tupple[0];
            this.cboType.Key = null;
            this.cboType.LabelText = "Type:";
            this.cboType.LabelVisible = true;
            this.cboType.ListColumnSortable = false;
            this.cboType.ListColumnTitle = "";
            this.cboType.ListColumnWidth = 0;
            this.cboType.ListItemImage = (Image)resources.GetObject("cboType.ListItemImage");
            this.cboType.ListMultiSelection = true;
            this.cboType.ListOnlyView = false;
            this.cboType.Location = new Point(0, 27);
            this.cboType.LookupAutoSearchFields = new string[0];
            this.cboType.LookupCanCreate = false;
            this.cboType.LookupField1 = "";
            this.cboType.LookupField2 = "";
            this.cboType.LookupFilter = "";
            this.cboType.LookupOtherFields = null;
            this.cboType.LookupTable = "";
            this.cboType.MaximumLength = 50;
            this.cboType.MultiLineText = false;
            this.cboType.Name = "cboType";
            this.cboType.NumericMask = "";
            this.cboType.NumericMaximum = 2147483647L;
            this.cboType.NumericMinimum = -2147483647L;
            this.cboType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboType.Orientation = Library.Orientation.Horizontal;
            this.cboType.Padding = new Padding(0, 0, 0, 3);
            this.cboType.ReadOnly = false;
            this.cboType.RestrictedChars = "";
            this.cboType.SelectedIndex = -1;
            this.cboType.Size = new Size(346, 24);
            this.cboType.TabIndex = 1;
            this.cboType.TooltipText = "To add a new code, click on the image button on the right.";
            this.cboType.TreeItems = null;
            this.cboType.Value = "";
            this.cboType.Visible_FileBox_AddButton = false;
            // 
            // cboAcctExec
            // 
            this.cboAcctExec.AutoSizeBox = true;
            this.cboAcctExec.AutoSort = true;
            this.cboAcctExec.BackColor = Color.Transparent;
            this.cboAcctExec.Canceled = false;
            this.cboAcctExec.CheckList = false;
            this.cboAcctExec.ContactTypeDefault = CRM_ContactTypes.Employee;
            this.cboAcctExec.ContactTypeRestricted = true;
            this.cboAcctExec.Customizable = false;
            this.cboAcctExec.DataFieldName = "";
            this.cboAcctExec.DataFieldType = FieldType.String_Type;
            this.cboAcctExec.DataTableName = "";
            this.cboAcctExec.DecimalPlaces = 2;
            this.cboAcctExec.Dock = DockStyle.Top;
            this.cboAcctExec.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboAcctExec.DropdownType = CRM_Object_DropdownTypes.Contacts;
            this.cboAcctExec.DropDownWidth = 0;
            this.cboAcctExec.EditorLeftMargin = 110;
            this.cboAcctExec.EditorTopMargin = 15;
            this.cboAcctExec.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboAcctExec.FileFilter = "All File (*.*)|*.*";
            this.cboAcctExec.FileSelectionType = FileSelectorType.OpenFile;
            this.cboAcctExec.FinderCriteriaFieldNames = null;
            this.cboAcctExec.FinderType = EventClasses.FinderPadType.None;
            this.cboAcctExec.InitialFolder = "C:\\";
            this.cboAcctExec.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboAcctExec.Items = new EventClasses.Tupple[0];
            this.cboAcctExec.Key = null;
            this.cboAcctExec.LabelText = "Account Executive";
            this.cboAcctExec.LabelVisible = true;
            this.cboAcctExec.ListColumnSortable = false;
            this.cboAcctExec.ListColumnTitle = "";
            this.cboAcctExec.ListColumnWidth = 0;
            this.cboAcctExec.ListItemImage = (Image)resources.GetObject("cboAcctExec.ListItemImage");
            this.cboAcctExec.ListMultiSelection = true;
            this.cboAcctExec.ListOnlyView = false;
            this.cboAcctExec.Location = new Point(0, 3);
            this.cboAcctExec.LookupAutoSearchFields = new string[0];
            this.cboAcctExec.LookupCanCreate = false;
            this.cboAcctExec.LookupField1 = "";
            this.cboAcctExec.LookupField2 = "";
            this.cboAcctExec.LookupFilter = "";
            this.cboAcctExec.LookupOtherFields = null;
            this.cboAcctExec.LookupTable = "";
            this.cboAcctExec.MaximumLength = 50;
            this.cboAcctExec.MultiLineText = false;
            this.cboAcctExec.Name = "cboAcctExec";
            this.cboAcctExec.NumericMask = "";
            this.cboAcctExec.NumericMaximum = 2147483647L;
            this.cboAcctExec.NumericMinimum = -2147483647L;
            this.cboAcctExec.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboAcctExec.Orientation = Library.Orientation.Horizontal;
            this.cboAcctExec.ReadOnly = false;
            this.cboAcctExec.RestrictedChars = "";
            this.cboAcctExec.SelectedIndex = -1;
            this.cboAcctExec.Size = new Size(346, 24);
            this.cboAcctExec.TabIndex = 0;
            this.cboAcctExec.TooltipText = "To add a new CRM record, click on the image button on the right.";
            this.cboAcctExec.TreeItems = null;
            this.cboAcctExec.Value = "";
            this.cboAcctExec.Visible_FileBox_AddButton = false;
            // 
            // cboContactType
            // 
            this.cboContactType.AutoSizeBox = true;
            this.cboContactType.AutoSort = true;
            this.cboContactType.BackColor = Color.Transparent;
            this.cboContactType.Canceled = false;
            this.cboContactType.CheckList = false;
            this.cboContactType.Customizable = false;
            this.cboContactType.DataFieldName = "";
            this.cboContactType.DataFieldType = FieldType.String_Type;
            this.cboContactType.DataTableName = "";
            this.cboContactType.DecimalPlaces = 2;
            this.cboContactType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboContactType.DropDownWidth = 0;
            this.cboContactType.EditorLeftMargin = 110;
            this.cboContactType.EditorTopMargin = 15;
            this.cboContactType.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboContactType.FileFilter = "All File (*.*)|*.*";
            this.cboContactType.FileSelectionType = FileSelectorType.OpenFile;
            this.cboContactType.FinderCriteriaFieldNames = null;
            this.cboContactType.FinderType = EventClasses.FinderPadType.None;
            this.cboContactType.InitialFolder = "C:\\";
            this.cboContactType.ISBN_Type = ISBN_Types.ISBN_13;
            this.cboContactType.Items = new EventClasses.Tupple[0];
            this.cboContactType.Key = null;
            this.cboContactType.LabelText = "Contact Type:";
            this.cboContactType.LabelVisible = true;
            this.cboContactType.ListColumnSortable = false;
            this.cboContactType.ListColumnTitle = "";
            this.cboContactType.ListColumnWidth = 0;
            this.cboContactType.ListItemImage = (Image)resources.GetObject("cboContactType.ListItemImage");
            this.cboContactType.ListMultiSelection = true;
            this.cboContactType.ListOnlyView = false;
            this.cboContactType.Location = new Point(6, 3);
            this.cboContactType.LookupAutoSearchFields = new string[0];
            this.cboContactType.LookupCanCreate = false;
            this.cboContactType.LookupField1 = "";
            this.cboContactType.LookupField2 = "";
            this.cboContactType.LookupFilter = "";
            this.cboContactType.LookupOtherFields = null;
            this.cboContactType.LookupTable = "";
            this.cboContactType.MaximumLength = 50;
            this.cboContactType.MultiLineText = false;
            this.cboContactType.Name = "cboContactType";
            this.cboContactType.NumericMask = "";
            this.cboContactType.NumericMaximum = 2147483647L;
            this.cboContactType.NumericMinimum = -2147483647L;
            this.cboContactType.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboContactType.Orientation = Library.Orientation.Horizontal;
            this.cboContactType.ReadOnly = false;
            this.cboContactType.RestrictedChars = "";
            this.cboContactType.SelectedIndex = -1;
            this.cboContactType.Size = new Size(346, 19);
            this.cboContactType.TabIndex = 12;
            this.cboContactType.TooltipText = "Select the contact type.";
            this.cboContactType.TreeItems = null;
            this.cboContactType.Value = "";
            this.cboContactType.Visible_FileBox_AddButton = false;
            // 
            // CRM_Contact_Classification
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.cboContactType);
            this.Controls.Add(this.gbContact);
            this.Name = "CRM_Contact_Classification";
            this.Size = new Size(589, 574);
            ((ISupportInitialize)this.gbContact).EndInit();
            this.gbContact.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
