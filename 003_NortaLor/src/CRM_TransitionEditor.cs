/*
 * Hosts a wizard that creates or edits one workflow transition part: a condition, an action, or an
 * action to run now or schedule. The host sets WorkFlowType, then TransitionPart, then optionally
 * TransitionID. TransitionPart fills the action-type list and the recipient, status and user
 * pickers for the flow type. TransitionID loads a stored record into the editors. Moving to the
 * summary tab runs Description, which checks the settings for the chosen type and cancels the move
 * with a prompt if anything is missing. Finish saves or runs the settings through CRM_Handler,
 * raises RecordSaved and closes the hosting form.
 */
#region

using Commons;
using Database;
using DevComponents.DotNetBar;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Library;
using NortaLor.Properties;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Utilities;
using c1 = EventClasses;

#endregion

namespace NortaLor
{
    public partial class CRM_TransitionEditor : UserControl
    {
        /// <summary>
        /// Shared handler for every database call in the editor: address types, action types,
        /// recipients, contact names, saves and immediate execution.
        /// </summary>
        private CRM_Handler _crm;
        #region Instance Varibles

        /// <summary>
        /// Backing delegate for the RecordSaved event; it stays null until someone subscribes.
        /// </summary>
        private EventHandler recordSavedHandler;


        /// <summary>
        /// Flow type that decides which source table, status and rating code types and recipient
        /// list are loaded. TransitionPart reads it, so it has to be set before TransitionPart.
        /// </summary>
        private CRM_WorkflowTypes _flowType;

        /// <summary>
        /// Selects the mode. It picks the load query in TransitionID, the save branch in the finish
        /// handler and the validation branch in Description.
        /// </summary>
        private WF_TransitionParts _transitionPart;

        /// <summary>
        /// Key of the transition being edited. The constructor starts it as a fresh GUID string, so
        /// an editor that is never given a TransitionID saves under a new key.
        /// </summary>
        private string _ID;

        #endregion


        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Library.EntryPack txtCaption;
        private Library.EntryPack cboActionTypes;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.LabelX lblDescription;
        private System.Windows.Forms.Label label10;
        private Library.WizardEx wizardEx1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabEditors;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabDetails;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabActions;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private CRM_TransitionRecipients transitionRecipients1;
        private Library.EntryPack txtEmailBody;
        private Library.EntryPack txtSubject1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private System.Windows.Forms.Label label5;
        private Library.PrinterBox cboPrinter;
        private System.Windows.Forms.LinkLabel lnkWordDoc;
        private Library.EntryPack txtWordDoc;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private CRM_TransitionRecipients transitionRecipients2;
        private System.Windows.Forms.LinkLabel lnkWordDoc2;
        private Library.EntryPack txtWordDoc2;
        private Library.EntryPack txtSubject2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShare;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkUser;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRating;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkStatus;
        private Library.EntryPack cboShare;
        private MiscCode_ComboBox cboRating;
        private MiscCode_ComboBox cboStatus;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPost;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Library.Criteria_Pack criteria_Pack1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBox4;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label label11;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
        private System.Windows.Forms.Label label12;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGenerateOpportunity;
        private System.Windows.Forms.Label label13;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkGenerateContract;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCloseDays;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSalesRep;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTeam;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCustRef;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRevenue;
        private Library.EntryPack txtCustRef;
        private Library.EntryPack cboCloseDays;
        private MiscCode_ComboBox cboTeam;
        private MiscCode_ComboBox cboProduct;
        private CRM_Object_Dropdown cboSalesRep;
        private Library.EntryPack txtRevenue;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShare2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkUser2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSeverity2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkStatus2;
        private Library.EntryPack cboShare2;
        private MiscCode_ComboBox cboSeverity2;
        private MiscCode_ComboBox cboStatus2;
        private MiscCode_ComboBox cboStatus3;
        private Library.EntryPack cboAcctType;
        private Library.EntryPack txtSubject;
        private System.Windows.Forms.Panel pnlExecute;
        private SchedulerSettings schedulerSettings1;
        private System.Windows.Forms.Panel panel5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSched;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkExec;
        private Library.TreeRecorder mrLines;
        private System.Windows.Forms.Label label4;
        private CRM_Object_Dropdown cboUser;
        private CRM_Object_Dropdown cboUser3;
        private CRM_Object_Dropdown cboUser2;
        private System.Windows.Forms.Panel panel4;
        private Library.EditorAttachmentList emailAttachmentList;
        private DevComponents.DotNetBar.ButtonX btnFiles;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Windows.Forms.Label label15;
        private DevComponents.DotNetBar.Controls.CheckBoxX optValidateStk;
        private DevComponents.DotNetBar.Controls.CheckBoxX optValidateAcct;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl16;
        private DevComponents.DotNetBar.Controls.CheckBoxX optAsRTF3;
        private DevComponents.DotNetBar.Controls.CheckBoxX optAsPDF3;
        private CRM_TransitionRecipients transitionRecipients3;
        private Library.EntryPack txtCrysRep3;
        private Library.EntryPack txtSubject3;
        private Library.EntryPack txtEmailBody3;

        #endregion


        /// <summary>
        /// Builds the controls, wires the wizard, tab and combo events, and fills the address-line
        /// grid.
        /// </summary>
        public CRM_TransitionEditor()
        {
            InitializeComponent();

            _crm               =  new CRM_Handler();
            _ID                =  Guid.NewGuid().ToString();
            cboActionTypes.ValueChanged     += cboActionTypes_ValueChanged;
            criteria_Pack1.DropDownDataRequest  += criteria_Pack1_DropDownDataRequest;
            wizardEx1.FinishButtonClicked   += wizardEx1_FinishButtonClick;
            tabEditors.SelectedTabChanging  += tabEditors_SelectedTabChanging;
            tabEditors.SelectedTabChanged   += tabEditors_SelectedTabChanged;

            // Dealer-specific address types are tried first. When the result is null, has no
            // tables or has no rows, the default address types are loaded instead.
            DataSet ds1 = _crm.ACCOUNT.getDealerAddrTypes();

            if (ds1 == null || ds1.Tables.Count == 0 || ds1.Tables[0].Rows.Count == 0)
                ds1 = _crm.ACCOUNT.getDefaultAddrTypes();

            // If both sources come back empty, the grid gets no rows and no dropdown values.
            if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
            {
                for (var ctr = 0; ctr < ds1.Tables[0].Rows.Count; ctr++)
                {
                    var dr1 = ds1.Tables[0].Rows[ctr];
                    var id2 = mrLines.AddRow(new[] {dr1[1].ToString(), string.Format("Line {0}", ctr + 1)}, dr1[0].ToString());
                }

                // The position column's dropdown is built from the range 1 to the row count with
                // the prefix "Line ", so it offers the same choices the rows were given above.
                mrLines.setDropdownValues(1, SharedRoutines.getIntegerDataset(1, ds1.Tables[0].Rows.Count, "Line "));
            }
        }


        /// <summary>
        /// Custom accessors combine and remove subscribers on recordSavedHandler directly;
        /// RaiseRecordSaved calls every combined subscriber.
        /// </summary>
        public event EventHandler RecordSaved
        {
            add => recordSavedHandler = (EventHandler) Delegate.Combine(recordSavedHandler, value);
            remove => recordSavedHandler = (EventHandler) Delegate.Remove(recordSavedHandler, value);
        }


        /// <summary>
        /// Finish button handler. The save or run call for the current mode decides whether the
        /// editor reports success and closes. When the call returns false, or the user declines to
        /// run now, the window stays open with its entries intact.
        /// </summary>
        private void wizardEx1_FinishButtonClick(object sender, EventArgs e)
        {
            var result = false;

            switch (_transitionPart)
            {
                case WF_TransitionParts.Condition:
                    // Conditions are stored under _ID with the caption, the flow type and the
                    // serialized settings held in Value.
                    result = _crm.SaveTransitionCondition(_ID, txtCaption.Text, _flowType, Value);
                    break;


                case WF_TransitionParts.Action:
                    // Actions also store the selected action type, so LoadEndtries can restore the
                    // combo and the matching action tab.
                    result = _crm.SaveTransitionAction(_ID, txtCaption.Text, _flowType, ActionType, Value);
                    break;


                case WF_TransitionParts.Execute:

                    // In execute mode the Run-now option runs the actions at once after a
                    // confirmation prompt. Otherwise the same settings are saved as a new
                    // scheduled job through the scheduler control.
                    if (chkExec.Checked)
                    {
                        if (ErrorLogger.ConfirmTrue("About to execute selected action. Proceed?"))
                        {
                            result = _crm.ExecuteCRMActions(Value, GadgetType);
                        }
                    }
                    else
                    {
                        result = schedulerSettings1.SaveNewJob(Value);
                    }

                    break;
            }

            // Subscribers are notified before the form closes, while the editor is still alive and
            // its properties can still be read.
            if (result)
            {
                RaiseRecordSaved();
                CloseWindow();
            }
        }


        /// <summary>
        /// Landing on tab 1, the caption page, puts the cursor in the caption box.
        /// </summary>
        private void tabEditors_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (e.Tab.Index == 1)
            {
                txtCaption.Focus();
            }
        }


        /// <summary>
        /// Validates before the wizard moves to the tab in e.Tab. Any exception thrown here,
        /// including those from Description, is shown to the user and cancels the move, so the user
        /// cannot get past an incomplete page.
        /// </summary>
        private void tabEditors_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            try
            {
                // The accept button is turned back on for every tab and turned off again only on
                // tab 2 below.
                wizardEx1.FormAcceptButton = true;

                // Tab 2 can only be entered once a non-blank caption exists.
                if (e.Tab.Index == 2)
                {
                    if (txtCaption.Text.Trim() == "")
                        throw new Exception("Unspecified caption.");

                    // When scheduling is chosen, a blank job title defaults to the caption; a
                    // title the user already typed is kept.
                    if (chkSched.Checked)
                    {
                        if (schedulerSettings1.JobTitle.Trim() == "")
                            schedulerSettings1.JobTitle = txtCaption.Text;
                    }

                    wizardEx1.FormAcceptButton = false;
                }
                else if (e.Tab.Index == 3)
                {
                    // Reading Description validates the settings for the current mode and throws
                    // on the first missing value. It must run before the labels are filled, so the
                    // summary is never shown half updated.
                    lblDescription.Text = Description;
                    lblCaption.Text     = txtCaption.Text;
                    // Conditions have no action type, so a fixed word is shown instead of the
                    // combo text.
                    lblType.Text        = _transitionPart == WF_TransitionParts.Condition ? "Condition" : cboActionTypes.Text;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
                e.Cancel = true;
            }
        }


        private void wizard1_FinishButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }


        /// <summary>
        /// Raises RecordSaved with empty arguments; with no subscribers the null-conditional call
        /// does nothing.
        /// </summary>
        private void RaiseRecordSaved()
        {
            recordSavedHandler?.Invoke(this, EventArgs.Empty);
        }


        /// <summary>
        /// Cancelling the wizard closes the hosting form without saving or raising RecordSaved.
        /// </summary>
        private void wizard1_CancelButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CloseWindow();
        }


        /// <summary>
        /// Closes whatever form contains the control; if the control is not on a form, FindForm
        /// returns null and nothing happens.
        /// </summary>
        private void CloseWindow()
        {
            this.FindForm()?.Close();
        }


        private void wizard1_WizardPageChanged(object sender, WizardPageChangeEventArgs e)
        {
        }


        /// <summary>
        /// Setting this loads the stored record for that key. TransitionPart must already be set,
        /// because only Action mode reads the action table. Condition and Execute modes both read
        /// the condition table.
        /// </summary>
        internal string TransitionID
        {
            set
            {
                _ID = value;

                var ds = _transitionPart == WF_TransitionParts.Action
                             ? _crm.getTransitionAction(_ID)
                             : _crm.getTransitionCondition(_ID);

                LoadEndtries(ds);
            }

            get => _ID;
        }


        /// <summary>
        /// Fills the editors from the first row of the first table; a null set, no tables or no
        /// rows leave the editor unchanged.
        /// </summary>
        private void LoadEndtries(DataSet ds)
        {
            try
            {
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            var row = ds.Tables[0].Rows[0];

                            // The stored Type column is text and is parsed to an integer before
                            // being cast to the action-type enum.
                            if (_transitionPart == WF_TransitionParts.Action)
                            {
                                ActionType = (CRM_TransitionActionTypes) row["Type"].ToString().ToInteger();
                            }

                            // Title is assigned after ActionType. If setting ActionType raises the
                            // combo's ValueChanged handler, that handler overwrites the caption
                            // with the type name, and assigning Title last keeps the stored title.
                            Value = row["Settings"].ToString();

                            txtCaption.Value = row["Title"].ToString();

                            // Jumps past the first tab straight to the caption page, because an
                            // existing record is being edited.
                            tabEditors.Tabs[1].Selected = true;
                        }
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Keeps the caption, the action tab, the details tab title and the job title in step with
        /// the chosen type. The combo's integer value is used as the tab index, so value 2 selects
        /// tabActions.Tabs[2]; the tab order must match the enum values.
        /// </summary>
        private void cboActionTypes_ValueChanged(object sender, EventArgs e)
        {
            txtCaption.Text                 = cboActionTypes.Text;
            tabActions.Tabs[cboActionTypes.IntegerValue].Selected = true;
            tabDetails.Tabs["ACT"].Text = cboActionTypes.Text;
            schedulerSettings1.JobTitle = txtCaption.Text;
        }


        /// <summary>
        /// Answers the criteria builder's dropdown lookups by running its query text against the
        /// database and handing back the recordset.
        /// </summary>
        private void criteria_Pack1_DropDownDataRequest(object sender, c1.Finder_Event e)
        {
            e.Records = _crm.DATABASE.GetRecordset(e.QueryString);
        }


        /// <summary>
        /// Plain accessor over _flowType; setting it alone reloads nothing, so later settings must
        /// be made after it.
        /// </summary>
        internal CRM_WorkflowTypes WorkFlowType
        {
            set => _flowType = value;
            get => _flowType;
        }


        /// <summary>
        /// Setting the mode shows the matching editors and loads the lookup data for _flowType. It
        /// should be set once per editor, because each Condition assignment adds another source
        /// table to the criteria builder.
        /// </summary>
        internal WF_TransitionParts TransitionPart
        {
            set
            {
                _transitionPart = value;

                switch (_transitionPart)
                {
                    case WF_TransitionParts.Condition:
                        pnlExecute.Visible          = false;
                        cboActionTypes.Visible      = false;
                        tabDetails.Tabs["ACT"].Visible = false;
                        tabDetails.Tabs["CON"].Visible = true;
                        // Condition criteria are built against the contacts table for contact
                        // flows and against the opportunity table for all other flow types.
                        criteria_Pack1.AddSourceTable(_flowType == CRM_WorkflowTypes.Contact ? "CRM_Contacts" : "CRM_Opportunity");
                        label1.Text = SharedRoutines.LangSupport("FormEditor:WorkFlowTransitionWelcome6");
                        break;

                    case WF_TransitionParts.Execute:
                    case WF_TransitionParts.Action:
                        cboActionTypes.Visible      = true;
                        tabDetails.Tabs["ACT"].Visible = true;
                        tabDetails.Tabs["CON"].Visible = false;

                        var ds = _crm.getTransitionActionTypes(_flowType);

                        // Execute mode keeps only action types whose name column contains
                        // "MailMerge" or "Email" and removes the rest from the loaded table. A
                        // null set skips the filtering.
                        if (_transitionPart == WF_TransitionParts.Execute  && ds != null)
                        {
                            if (ds.Tables.Count > 0)
                            {
                                for (var ctr = 0; ctr < ds.Tables[0].Rows.Count; ctr++)
                                {
                                    if (!ds.Tables[0].Rows[ctr][1].ToString().Contains("MailMerge"))
                                    {
                                        if (!ds.Tables[0].Rows[ctr][1].ToString().Contains("Email"))
                                        {
                                            // RemoveAt shifts the next row into the current index,
                                            // so the counter steps back and that row is checked
                                            // too. For rows Email, Print, POST and MailMerge,
                                            // Print and POST are both removed and Email and
                                            // MailMerge remain.
                                            ds.Tables[0].Rows.RemoveAt(ctr);
                                            ctr--;
                                        }
                                    }
                                }
                            }
                        }
                        
                        SharedDialogs.PopulateCombo(ds, cboActionTypes, false);
                        // Selects the entry with value "0" straight after the list is filled.
                        cboActionTypes.Value = "0";

                        // One recipient table is shared by the email, mail-merge and third
                        // recipient pickers.
                        ds = _crm.getTransitionEmailRecipients(_flowType);
                        transitionRecipients1.NamedRecipients = ds;
                        transitionRecipients2.NamedRecipients = ds;
                        transitionRecipients3.NamedRecipients = ds;

                        // Contact flows use contact status and rating codes; every other flow type
                        // uses opportunity status and opportunity stage.
                        cboStatus.CodeType  =  _flowType   == CRM_WorkflowTypes.Contact ? MiscCodeTypes.ContactStatus : MiscCodeTypes.OpportunityStatus;
                        cboRating.CodeType  =  _flowType == CRM_WorkflowTypes.Contact ? MiscCodeTypes.ContactRating : MiscCodeTypes.OpportunityStage;
                        cboUser.CRM_CompanyUsed        = DatabaseHandlers.CompanyCode.ToString();
                        cboUser2.CRM_CompanyUsed       = DatabaseHandlers.CompanyCode.ToString();
                        cboUser3.CRM_CompanyUsed       = DatabaseHandlers.CompanyCode.ToString();
                        // The same list of users from the current company fills both share combos.
                        ds                             = _crm.getContactNames(CRM_ContactTypes.User, DatabaseHandlers.CompanyCode.ToString());

                        SharedDialogs.PopulateCombo(ds, cboShare, false, Resources.User_normal);
                        SharedDialogs.PopulateCombo(ds, cboShare2, false, Resources.User_normal);

                        ds = SharedRoutines.getAcctTypeRecords_NonSubscriptionsOnly();
                        SharedDialogs.PopulateCombo(ds, cboAcctType);

                        // The run-now and schedule panel appears only in execute mode; Action mode
                        // hides it.
                        pnlExecute.Visible          = _transitionPart == WF_TransitionParts.Execute;

                        label1.Text                 = _transitionPart == WF_TransitionParts.Execute ? SharedRoutines.LangSupport("FormEditor:WorkFlowTransitionWelcome7") : SharedRoutines.LangSupport("FormEditor:WorkFlowTransitionWelcome8");

                        break;
                }
            }

            get => _transitionPart;
        }


        /// <summary>
        /// Each checkbox enables its value picker and moves focus to it; Description reports only
        /// the pickers whose boxes are checked.
        /// </summary>
        private void chkStatus_CheckedChanged(object sender, EventArgs e)
        {
            cboStatus.Enabled = chkStatus.Checked;
            bool x            = cboStatus.Focus();
        }


        private void chkRating_CheckedChanged(object sender, EventArgs e)
        {
            cboRating.Enabled = chkRating.Checked;
            bool x            = cboRating.Focus();
        }


        private void chkUser_CheckedChanged(object sender, EventArgs e)
        {
            cboUser.Enabled = chkUser.Checked;
            bool x          = cboUser.Focus();
        }


        private void chkShare_CheckedChanged(object sender, EventArgs e)
        {
            cboShare.Enabled = chkShare.Checked;
            bool x           = cboShare.Focus();
        }


        /// <summary>
        /// Sets the combo from the enum's integer value written as text and reads it back through
        /// the combo's integer value. Setting it changes the combo value, just as picking a type in
        /// the list does.
        /// </summary>
        internal CRM_TransitionActionTypes ActionType
        {
            set => cboActionTypes.Value = Convert.ToString((int) value);

            get => (CRM_TransitionActionTypes) cboActionTypes.IntegerValue;
        }


        /// <summary>
        /// Builds the summary shown on the last wizard tab as markup with bold labels and line
        /// breaks. It throws an Exception with a user-facing message for the first missing or
        /// invalid setting, so it doubles as the wizard's validation and should only be read where
        /// that exception is caught.
        /// </summary>
        private string Description
        {
            get
            {
                var sb = new StringBuilder();

                switch (_transitionPart)
                {
                    case WF_TransitionParts.Condition:
                        // A condition needs non-blank criteria, and the criteria text is its whole
                        // summary.
                        if (criteria_Pack1.Value.Trim() == "")
                            throw new Exception("Unspecified criteria for condition.");

                        sb.Append($"<b>Criteria</b>: {criteria_Pack1.Value}<br/>");
                        break;


                    case WF_TransitionParts.Action:
                    case WF_TransitionParts.Execute:
                        // Every action summary starts with the record filter. An action type not
                        // handled below gets only that line and passes validation.
                        sb.Append($"<b>Record Filter</b>: {RecordFilter}<br/>");
                        switch (ActionType)
                        {
                            case CRM_TransitionActionTypes.Opportunity:
                                // The subject, status, responsible user and product are required
                                // for opportunities. The assignment options after them are
                                // optional one by one, but at least one must be checked.
                                if (txtSubject.Value.Trim() == "")
                                    throw new Exception("Unspecified subject.");

                                if (cboStatus3.Value.Trim() == "")
                                    throw new Exception("Unspecified status.");

                                if (cboUser3.Value.Trim() == "")
                                    throw new Exception("Unspecified user reponsible for opportunity.");

                                if (cboProduct.Value.Trim() == "")
                                    throw new Exception("Unspecified product.");

                                sb.Append($"<b>{txtSubject.LabelText}</b> {txtSubject.Value}<br/>");
                                sb.Append($"<b>{cboStatus3.LabelText}</b> {cboStatus3.Value}<br/>");
                                sb.Append($"<b>{cboUser3.LabelText}</b> {cboUser3.Value}<br/>");
                                sb.Append($"<b>{cboProduct.LabelText}</b> {cboProduct.Value}<br/>");

                                if (chkRevenue.Checked)
                                    sb.Append($"<b>{chkRevenue.Text}</b> {txtRevenue.Value}<br/>");

                                if (chkCustRef.Checked)
                                    sb.Append($"<b>{chkCustRef.Text}</b> {txtCustRef.Value}<br/>");

                                if (chkSalesRep.Checked)
                                    sb.Append($"<b>{chkSalesRep.Text}</b> {cboSalesRep.Value}<br/>");

                                if (chkTeam.Checked)
                                    sb.Append($"<b>{chkTeam.Text}</b> {cboTeam.Value}<br/>");

                                if (chkCloseDays.Checked)
                                    sb.Append($"<b>{chkCloseDays.Text}</b> {cboCloseDays.Value}<br/>");

                                // This check runs after the optional lines are appended, but the
                                // exception discards the partial summary, so nothing incomplete
                                // reaches the labels.
                                if (!chkRevenue.Checked && !chkCustRef.Checked && !chkSalesRep.Checked && !chkTeam.Checked && !chkCloseDays.Checked)
                                    throw new Exception("Unspecified field to assign a value.");

                                break;

                            case CRM_TransitionActionTypes.Account:
                                if (cboAcctType.Value.Trim() == "")
                                    throw new Exception("Unspecified account type.");

                                sb.Append($"<b>{cboAcctType.LabelText}</b>: {cboAcctType.Value}<br/>");

                                break;

                            // Contract actions use the first set of status, rating, user and share
                            // pickers and need at least one of them checked.
                            case CRM_TransitionActionTypes.Contract:
                                if (chkStatus.Checked)
                                    sb.Append($"<b>{chkStatus.Text}</b> {cboStatus.Value}<br/>");

                                if (chkRating.Checked)
                                    sb.Append($"<b>{chkRating.Text}</b> {cboRating.Value}<br/>");

                                if (chkUser.Checked)
                                    sb.Append($"<b>{chkUser.Text}</b> {cboUser.Value}<br/>");

                                if (chkShare.Checked)
                                    sb.Append($"<b>{chkShare.Text}</b> {cboShare.Value}<br/>");

                                if (!chkStatus.Checked && !chkRating.Checked && !chkUser.Checked && !chkShare.Checked)
                                    throw new Exception("Unspecified field to assign a value.");

                                break;

                            // This type uses the second set of pickers, with severity in place of
                            // rating, and also needs at least one checked.
                            case CRM_TransitionActionTypes.ActAsSub:
                                if (chkStatus2.Checked)
                                    sb.Append($"<b>{chkStatus2.Text}</b> {cboStatus2.Value}<br/>");

                                if (chkSeverity2.Checked)
                                    sb.Append($"<b>{chkSeverity2.Text}</b> {cboSeverity2.Value}<br/>");

                                if (chkUser2.Checked)
                                    sb.Append($"<b>{chkUser2.Text}</b> {cboUser2.Value}<br/>");

                                if (chkShare2.Checked)
                                    sb.Append($"<b>{chkShare2.Text}</b> {cboShare2.Value}<br/>");

                                if (!chkStatus2.Checked && !chkSeverity2.Checked && !chkUser2.Checked && !chkShare2.Checked)
                                    throw new Exception("Unspecified field to assign a value.");
                                break;


                            case CRM_TransitionActionTypes.MailMerge:
                                // A mail-merge needs a recipient, a subject and a document path
                                // that exists on disk when the summary is built.
                                if (transitionRecipients2.Value.Trim() == "")
                                    throw new Exception("Unspecified email recipient.");

                                if (txtSubject2.Value.Trim() == "")
                                    throw new Exception("Unspecified email subject.");

                                if (txtWordDoc2.Value.Trim() == "")
                                    throw new Exception("Unspecified mail-merge document.");

                                if (!CommonRoutines.FileExists(txtWordDoc2.Value))
                                    throw new Exception("Mail-merge document does not exist.");

                                // The check above reads the recipient picker's Value, while the
                                // summary shows its Text.
                                sb.Append($"<b>Email Recipient</b>: {transitionRecipients2.Text}<br/>");
                                sb.Append($"<b>Email Subject</b>: {txtSubject2.Value}<br/>");
                                sb.Append($"<b>Mailmerge document</b>: {txtWordDoc2.Value}<br/>");

                                break;

                            case CRM_TransitionActionTypes.Print:
                                // Printing needs a chosen printer and an existing document; the
                                // printer name is read only after the null check.
                                if (cboPrinter.PrinterSetting == null)
                                    throw new Exception("Unspecified printer.");

                                if (txtWordDoc.Value.Trim() == "")
                                    throw new Exception("Unspecified mail-merge document.");

                                if (!CommonRoutines.FileExists(txtWordDoc.Value))
                                    throw new Exception("Mail-merge document does not exist.");


                                sb.Append($"<b>Mailmerge document</b>: {txtWordDoc.Value}<br/>");
                                sb.Append($"<b>Printer</b>: {cboPrinter.PrinterSetting.PrinterName}<br/>");

                                break;


                            case CRM_TransitionActionTypes.POST:
                                // POST is accepted only when its checkbox is ticked, so its
                                // summary line always ends in True.
                                if (!chkPost.Checked)
                                    throw new Exception("Unspecified amount to post.");

                                sb.Append($"<b>{chkPost.Text}</b>: {chkPost.Checked.ToString()}<br/>");

                                break;


                            case CRM_TransitionActionTypes.Email:
                                // An email needs a recipient, a subject and a non-blank body.
                                if (transitionRecipients1.Value.Trim() == "")
                                    throw new Exception("Unspecified email recipient.");

                                if (txtSubject1.Value.Trim() == "")
                                    throw new Exception("Unspecified email subject.");

                                if (txtEmailBody.Value.Trim() == "")
                                    throw new Exception("Unspecified email body.");


                                sb.Append($"<b>Email Recipient</b>: {transitionRecipients1.Text}<br/>");
                                sb.Append($"<b>Email Subject</b>: {txtSubject1.Value}<br/>");
                                // Windows line breaks in the body are turned into markup breaks,
                                // so a multi-line body keeps its lines in the summary label.
                                sb.Append($"<b>Email Body</b>: {txtEmailBody.Value.Replace("\r\n", "<br/>")}<br/>");

                                break;
                        }

                        break;
                }


                return sb.ToString();
            }
        }
    }
}
