/*
 * Hosts a WPF workflow layout editor inside a WinForms user control and ties it to a CRM handler
 * that stores stage and transition XML for each workflow type. On Load the control asks the
 * handler for the stored XML of the current type and passes it to the layout. Changes made inside
 * the layout are relayed as this control's own ChangesMade and ChangesCleared events.
 * SaveWorkLayout writes the layout's current XML back through the handler. The toolbar buttons
 * either replace the layout with built-in sample XML or open modal dialogs for transition actions
 * and conditions. WorkflowType should be set before the control loads, because loading, saving,
 * titles and dialogs all read it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WrappedLibraryWPF;


namespace NortaLor
{
    public partial class CRM_Workflow : UserControl
    {
        /// <summary>
        /// Created in the constructor and shared by loading and saving, so both always use the same
        /// handler and the current _workflowType.
        /// </summary>
        private Utilities.CRM_Handler _crm;

        #region Sample Objects

        //  The objects below contain predefined workflow stages and transition samples in XML format
        private const string _LEAD_SAMPLE_STAGES = "<stages><stage id=\"ca957b21-3336-4874-b127-9336075bada3\" " +
            "caption=\"Generate Lead [Default]\" left=\"45\" top=\"72\" starter=\"True\" /><stage id=\"" +
            "2598d3c8-12a8-4c7e-a620-4d25df31338b\" caption=\"Qualify Lead\" left=\"229\" top=\"74\" starter=\"" +
            "False\" /><stage id=\"1d2f6d5c-0be4-4b58-af08-66c2b223f960\" caption=\"Rejected\" left=\"394\" top=\"" +
            "272\" starter=\"False\" /><stage id=\"dee16c3b-0dcd-4e32-9e2c-646147b1b809\" caption=\"Needs Analysis\" " +
            "left=\"390\" top=\"75\" starter=\"False\" /><stage id=\"1dbfe777-176b-4429-9f67-00228d603a9e\" caption=" +
            "\"Generate Opportunity\" left=\"596\" top=\"75\" starter=\"False\" /></stages>";

        /// <summary>
        /// Each fromstage and tostage value refers to a stage id in _LEAD_SAMPLE_STAGES.
        /// Transitions run in both directions between the fourth and fifth stages, so the sample
        /// contains a loop.
        /// </summary>
        private const string _LEAD_SAMPLE_TRANSITIONS = "<transitions><transition id=\"31daaf5e-ad53-4354-9a1c-12d9cfcac51e\" " +
            "fromstage=\"ca957b21-3336-4874-b127-9336075bada3\" tostage=\"2598d3c8-12a8-4c7e-a620-4d25df31338b\"></transition>" +
            "<transition id=\"53b096c0-6fd4-4b8c-8439-937a35caefc0\" fromstage=\"2598d3c8-12a8-4c7e-a620-4d25df31338b\" " +
            "tostage=\"dee16c3b-0dcd-4e32-9e2c-646147b1b809\"></transition><transition id=\"e32be0b6-ae4e-45bf-956c-98e0e7090cf4\" " +
            "fromstage=\"dee16c3b-0dcd-4e32-9e2c-646147b1b809\" tostage=\"1d2f6d5c-0be4-4b58-af08-66c2b223f960\"></transition>" +
            "<transition id=\"7e93aa78-fd28-40de-8aac-65cb328d1a24\" fromstage=\"dee16c3b-0dcd-4e32-9e2c-646147b1b809\" tostage=\"" +
            "1dbfe777-176b-4429-9f67-00228d603a9e\"></transition><transition id=\"a5dc14d6-73af-49dd-acd2-9573c3e4210b\" fromstage=\"" +
            "1dbfe777-176b-4429-9f67-00228d603a9e\" tostage=\"dee16c3b-0dcd-4e32-9e2c-646147b1b809\"></transition></transitions>";

        /// <summary>
        /// Eight stages, and only the first has starter="True". Stage ids must stay in step with
        /// _OPP_SAMPLE_TRANSITIONS, which references them.
        /// </summary>
        private const string _OPP_SAMPLE_STAGES = "<stages><stage id=\"853a0698-1a5f-468d-8c2d-41ff4d791fac\" caption=" +
            "\"Generate Opportunity [Default]\" left=\"57\" top=\"28\" starter=\"True\" /><stage id=\"3dc99960-29b4-4bb4-84e1-1320ef2d97c1\" " +
            "caption=\"Bill Customer\" left=\"511\" top=\"35\" starter=\"False\" /><stage id=\"c04b1b94-21be-443b-ac87-16b348453e4a\" " +
            "caption=\"Setup Support Contract\" left=\"716\" top=\"33\" starter=\"False\" /><stage id=\"4cd1955e-510f-48c2-862d-c0869c506607\" " +
            "caption=\"Include in Referral Rewards Program\" left=\"513\" top=\"139\" starter=\"False\" /><stage id=\"da645fa8-9112-49f9-985f-24eb4232fad7\" " +
            "caption=\"Customer Review\" left=\"289\" top=\"31\" starter=\"False\" /><stage id=\"c666b39a-edc6-42e4-b94f-89e28fbfb06e\" " +
            "caption=\"Repeat Sales\" left=\"53\" top=\"146\" starter=\"False\" /><stage id=\"0a354984-97e0-494e-a700-1d22655e0608\" " +
            "caption=\"Implementation\" left=\"291\" top=\"143\" starter=\"False\" /><stage id=\"df232e61-57a8-4be2-b97c-b72f03c444b3\" " +
            "caption=\"Satisfaction Survey\" left=\"56\" top=\"277\" starter=\"False\" /></stages>";

        /// <summary>
        /// Two transitions lead back to the starter stage, one from "Customer Review" and one from
        /// "Repeat Sales", so this sample graph has cycles.
        /// </summary>
        private const string _OPP_SAMPLE_TRANSITIONS = "<transitions><transition id=\"a108d67f-0a7c-44b0-bc2d-62853a040670\" " +
            "fromstage=\"3dc99960-29b4-4bb4-84e1-1320ef2d97c1\" tostage=\"4cd1955e-510f-48c2-862d-c0869c506607\"></transition><transition id=" +
            "\"ba6e20be-feea-42f0-a425-14f29e276e2f\" fromstage=\"3dc99960-29b4-4bb4-84e1-1320ef2d97c1\" tostage=\"" +
            "c04b1b94-21be-443b-ac87-16b348453e4a\"></transition><transition id=\"49581ee4-e5c7-41ea-aa45-179dc6a46781\" fromstage=\"853a0698-" +
            "1a5f-468d-8c2d-41ff4d791fac\" tostage=\"da645fa8-9112-49f9-985f-24eb4232fad7\"></transition><transition id=\"8bf33017-eafd-4857-8e87-" +
            "2dacf12b90d1\" fromstage=\"da645fa8-9112-49f9-985f-24eb4232fad7\" tostage=\"853a0698-1a5f-468d-8c2d-41ff4d791fac\"></transition>" +
            "<transition id=\"9b5ad2e2-9567-4b2a-9e37-5da194c0ec94\" fromstage=\"da645fa8-9112-49f9-985f-24eb4232fad7\" tostage=\"0a354984-" +
            "97e0-494e-a700-1d22655e0608\"></transition><transition id=\"3707ca73-32b2-43aa-8676-a5e346b31e05\" fromstage=\"0a354984-97e0-494e-a700-" +
            "1d22655e0608\" tostage=\"c666b39a-edc6-42e4-b94f-89e28fbfb06e\"></transition><transition id=\"df304a64-f13e-47a6-bff0-b7e9b49d0b6a\" " +
            "fromstage=\"c666b39a-edc6-42e4-b94f-89e28fbfb06e\" tostage=\"853a0698-1a5f-468d-8c2d-41ff4d791fac\"></transition><transition id=" +
            "\"69b90f8c-7522-4af8-bed9-1cbea66bcac6\" fromstage=\"0a354984-97e0-494e-a700-1d22655e0608\" tostage=\"df232e61-57a8-4be2-b97c-" +
            "b72f03c444b3\"></transition><transition id=\"be58148f-5c1f-4312-a682-b42340490fa4\" fromstage=\"0a354984-97e0-494e-a700-1d22655e0608\"" +
            " tostage=\"3dc99960-29b4-4bb4-84e1-1320ef2d97c1\"></transition></transitions>";
        #endregion
        /// <summary>
        /// _crm is created first. The layout handlers are attached only after InitializeComponent,
        /// because workLayout is created there and would still be null before it runs.
        /// </summary>
        public CRM_Workflow()
        {

            _crm = new Utilities.CRM_Handler();
            InitializeComponent();


            workLayout.ActionRequesting += workLayout_ActionRequesting;
            workLayout.ChangesCleared += workLayout_ChangesCleared;
            workLayout.ChangesMade += workLayout_ChangesMade;
        }

        #region Events

        /// <summary>
        /// This event fires when changes are made to the stages or transitions
        /// </summary>
        public event EventHandler ChangesMade;

        /// <summary>
        /// This event fires when changes are saved to the stages or transitions
        /// </summary>
        public event EventHandler ChangesCleared;


        /// <summary>
        /// Re-raises the layout's event with this control as sender, so subscribers never see the
        /// inner WPF layout.
        /// </summary>
        private void workLayout_ChangesMade(object sender, EventArgs e)
        {
            // Raising an event with no subscribers would throw a NullReferenceException, so the
            // event is checked for null first.
            if (ChangesMade != null)
            {
                //  Raise the event 
                ChangesMade(this, EventArgs.Empty);
            }
        }

        private void workLayout_ChangesCleared(object sender, EventArgs e)
        {
            if (ChangesCleared != null)
            {
                //  Raise the event 
                ChangesCleared(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Occurs when the development is attempting to add actions to a transition. The developer
        /// can specify a different formatted for the actions (such as an array, by modifying the 
        /// TransitionEvent. Whatever is there last is what is returned to the library.
        /// </summary>
        void workLayout_ActionRequesting(object sender, TransitionEvent e)
        {

            // The setting is read on every request, so changing it takes effect without reloading
            // the control.
            bool _showActions = Properties.Settings.Default.CRM_ShowNewActions;

            // Existing transitions always open the dialog. New transitions open it only when the
            // setting is true. For example, new=true and show=false gives (false)|false, so no
            // dialog; new=false gives true whatever the setting. The non-short-circuit & and |
            // operators evaluate both sides, which is harmless for plain bools.
            if ((e.IsNewTransition & _showActions) | e.IsNewTransition == false)
            {

                // The manager is built from the current WorkflowType cast to int, so the dialog
                // lists actions for that workflow only.
                WF_WorkActions _actions = new WF_WorkActions(new Implementations.TransitionMgr_CRM((int)WorkflowType));
                // The dialog is given the same Actions value carried by the event args.
                _actions.Actions = e.Actions;

                // The popup is modal, so this handler returns only after the user closes the
                // dialog.
                DialogResult _result = SharedDialogs.displayPopupModal("Transition actions...", _actions, null, new Size(573, 353), false, true);

            }

        }

        #endregion

        #region Properties
        Utilities.CRM_WorkflowTypes _workflowType;
        /// <summary>
        /// The setter keeps the toolbar title in step with the type. For example, assigning Leads
        /// sets the label to "Workflow: Leads".
        /// </summary>
        internal Utilities.CRM_WorkflowTypes WorkflowType
        {
            get
            {
                return _workflowType;
            }
            set
            {
                _workflowType = value;
                lblTitle.Text = string.Format("Workflow: {0}", _workflowType.ToString());
            }
        }


        #endregion

        #region Event Handlers

        /// <summary>
        /// Loading reads _workflowType. If it was never set, the enum's default value is used to
        /// fetch the XML.
        /// </summary>
        void CRM_Workflow_Load(object sender, EventArgs e)
        {
            LoadWorkLayout();
        }

        #endregion


        #region Methods

        /// <summary>
        /// Fetches the stages XML and the transitions XML for the current type and hands both to
        /// SetupWorkLayout together. Calling it again reloads the stored settings into the layout.
        /// </summary>
        internal void LoadWorkLayout()
        {
            workLayout.SetupWorkLayout(_crm.getStagesXmlSettings(_workflowType),
                _crm.getTransitionXmlSettings(_workflowType));
        }

        private void btnSample_Click(object sender, EventArgs e)
        {

            // Nothing is replaced unless the user confirms.
            if (Utilities.ErrorLogger.ConfirmTrue("<b>This action will replace the current stages with sample stages.</b><br/> Proceed?"))
            {

                // Each known type loads its own pair of stage and transition XML strings. For a
                // type with no matching case, the layout stays as it was.
                switch (_workflowType)
                {

                    case Utilities.CRM_WorkflowTypes.Leads:
                        workLayout.SetupWorkLayout(_LEAD_SAMPLE_STAGES, _LEAD_SAMPLE_TRANSITIONS);
                        break;
                    case Utilities.CRM_WorkflowTypes.Oppoirtunities:
                        workLayout.SetupWorkLayout(_OPP_SAMPLE_STAGES, _OPP_SAMPLE_TRANSITIONS);
                        break;
                    case Utilities.CRM_WorkflowTypes.Cases:
                        // The case samples are built locally rather than as class constants. There
                        // are six stages, only the first is the starter, and the transition ids
                        // below reference these stage ids.
                        string _CASE_SAMPLE_STAGES = "<stages><stage id=\"521698ec-c236-40e7-aa65-dbf454cb52b5\" caption=\"Case Logged  [Default]\" left=\"85\" top=\"76\" starter=\"True\" /><stage id=\"0dd87b6f-d7c5-4426-abd8-b3e806ee6f9a\" caption=\"Investigating/RecreatingProblem\" left=\"299\" top=\"218\" starter=\"False\" /><stage id=\"f0e0a190-b4e8-4acf-9060-9aebd8f050a9\" caption=\"Problem Found\" left=\"298\" top=\"36\" starter=\"False\" /><stage id=\"02ac224c-a700-46c3-b0d7-e857d1ffa5a2\" caption=\"Problem Not Found\" left=\"301\" top=\"384\" starter=\"False\" /><stage id=\"bd7e467e-a56e-4b3a-ab63-94c8200eb7cf\" caption=\"Solve the Problem\" left=\"618\" top=\"215\" starter=\"False\" /><stage id=\"a1ae3847-1dc6-48a2-b278-8e4643ac48f4\" caption=\"Close Case\" left=\"624\" top=\"387\" starter=\"False\" /></stages>";
                        string _CASE_SAMPLE_TRANSITIONS = "<transitions><transition id=\"552d03bc-4bf4-4282-bc0b-16484f6ca35f\" fromstage=\"521698ec-c236-40e7-aa65-dbf454cb52b5\" tostage=\"0dd87b6f-d7c5-4426-abd8-b3e806ee6f9a\"></transition><transition id=\"b6be66dc-9935-4f5e-96f3-14c601242b7f\" fromstage=\"0dd87b6f-d7c5-4426-abd8-b3e806ee6f9a\" tostage=\"f0e0a190-b4e8-4acf-9060-9aebd8f050a9\"></transition><transition id=\"df8503ce-948e-459c-8921-89062997fd11\" fromstage=\"0dd87b6f-d7c5-4426-abd8-b3e806ee6f9a\" tostage=\"02ac224c-a700-46c3-b0d7-e857d1ffa5a2\"></transition><transition id=\"e72650be-9bdd-495b-b234-3c798a91c21d\" fromstage=\"bd7e467e-a56e-4b3a-ab63-94c8200eb7cf\" tostage=\"0dd87b6f-d7c5-4426-abd8-b3e806ee6f9a\"></transition><transition id=\"87d17dfa-02aa-4cc7-9d71-87c3d04d11ce\" fromstage=\"f0e0a190-b4e8-4acf-9060-9aebd8f050a9\" tostage=\"bd7e467e-a56e-4b3a-ab63-94c8200eb7cf\"></transition><transition id=\"ea699724-aea1-4fdc-a6bd-32b7ef269b72\" fromstage=\"02ac224c-a700-46c3-b0d7-e857d1ffa5a2\" tostage=\"0dd87b6f-d7c5-4426-abd8-b3e806ee6f9a\"></transition><transition id=\"60ac87ad-dd8b-4f26-9b75-8acb9b46255d\" fromstage=\"02ac224c-a700-46c3-b0d7-e857d1ffa5a2\" tostage=\"a1ae3847-1dc6-48a2-b278-8e4643ac48f4\"></transition></transitions>";
                        workLayout.SetupWorkLayout(_CASE_SAMPLE_STAGES, _CASE_SAMPLE_TRANSITIONS);
                        break;

                }

                // Invokes the relay directly so subscribers learn that the layout now differs from
                // what is stored, the same way they do for edits made inside the layout.
                workLayout_ChangesMade(this, EventArgs.Empty);

            }


        }

        /// <summary>
        /// Saves the layout's current stage and transition XML for the current type. Only a
        /// successful save raises ChangesCleared and shows a confirmation tip anchored to the
        /// toolbar. A failed save returns false without raising any event, so listeners still see
        /// unsaved changes.
        /// </summary>
        internal bool SaveWorkLayout()
        {
            if (_crm.SaveWorkLayout(_workflowType, workLayout.Settings_Stages,
                workLayout.Settings_Transitions))
            {
                if (ChangesCleared != null)
                {
                    //  Raise the event 
                    ChangesCleared(this, EventArgs.Empty);
                }

                Utilities.ErrorLogger.ShowTip(string.Format("Workflow ({0}) saved successfully.",
                    _workflowType.ToString()), bar1);


                // Callers use the return value to tell whether the save went through.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Opens a 401x272 modal manager limited to the Actions part of transitions for the current
        /// workflow type.
        /// </summary>
        private void btnActions_Click(object sender, EventArgs e)
        {
            Implementations.TransitionMgr_CRM _mgr = new Implementations.TransitionMgr_CRM((int)WorkflowType,
                Utilities.WF_TransitionParts.Actions);
            WF_TransitionMgr _actions = new WF_TransitionMgr(_mgr);
            DialogResult _result = SharedDialogs.displayPopupModal("Managing actions...", _actions, null, new Size(401, 272), false, true);
        }

        /// <summary>
        /// Same as the actions manager, but limited to the Conditions part.
        /// </summary>
        private void btnConditions_Click(object sender, EventArgs e)
        {
            Implementations.TransitionMgr_CRM _mgr = new Implementations.TransitionMgr_CRM((int)WorkflowType,
                Utilities.WF_TransitionParts.Conditions);
            WF_TransitionMgr _conditions = new WF_TransitionMgr(_mgr);
            DialogResult _result = SharedDialogs.displayPopupModal("Managing conditions...", _conditions, null, new Size(401, 272), false, true);
        }

        /// <summary>
        /// The printed title includes the type. For example, Leads gives "Workflow - Leads.".
        /// </summary>
        internal void Print()
        {
            workLayout.Print(string.Format("Workflow - {0}.", _workflowType.ToString()));
        }

        /// <summary>
        /// Adds a new stage to the layout. Nothing is raised here, so any change notice comes
        /// through the layout's own ChangesMade event.
        /// </summary>
        internal void CreateStage()
        {
            workLayout.AddStage();
        }

        #endregion






    }
}
