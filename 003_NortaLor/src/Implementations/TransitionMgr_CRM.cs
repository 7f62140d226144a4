using System;
using System.Data;
using NortaLor.Interfaces;
using Utilities;

namespace NortaLor.Implementations
{
    /// <summary>
    /// The transition manager of the CRM workflows (CRM_Workflow, CRM_Listing): the actions and conditions their transitions may carry,
    /// those the CRM handler keeps for the workflow's type.
    /// </summary>
    public class TransitionMgr_CRM : ITransitionMgr
    {
        private readonly int _workflowType;
        private readonly CRM_Handler _crm = new CRM_Handler();

        /// <summary>For the CRM workflow of this type (the CRM workflow type as a number).</summary>
        public TransitionMgr_CRM(int workflowType)
        {
            _workflowType = workflowType;
        }

        /// <summary>For the CRM workflow of this type, editing the given part of its transitions.</summary>
        public TransitionMgr_CRM(int workflowType, WF_TransitionParts transitionPart)
            : this(workflowType)
        {
            TransitionPart = transitionPart;
        }

        public WF_TransitionParts TransitionPart { get; set; }

        /// <summary>Whether the actions dialog opens for a new transition (the user's CRM setting).</summary>
        public bool DisplayActionDlgAfterCreatingTransition
        {
            get { return Properties.Settings.Default.CRM_ShowNewActions; }
            set
            {
                Properties.Settings.Default.CRM_ShowNewActions = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>The CRM's actions may each carry a condition.</summary>
        public bool AllowActionConditions
        {
            get { return true; }
        }

        public DataSet getTransitionActions(string criteria)
        {
            return _crm.getTransitionActions(_workflowType, criteria);
        }

        public DataSet getTransitionConditions()
        {
            return _crm.getTransitionConditions(_workflowType);
        }

        /// <summary>An action or condition in the CRM's transition editor (which picks a new action's kind itself).</summary>
        public bool EditTransitionObject(DataRow row)
        {
            bool saved = false;
            CRM_TransitionEditor editor = new CRM_TransitionEditor { WorkFlowType = (CRM_WorkflowTypes)_workflowType,
                TransitionPart = WF_TransitionMgr.IsCondition(TransitionPart) ? WF_TransitionParts.Condition : WF_TransitionParts.Action };
            if (row != null)
                editor.TransitionID = row["ID"].ToString();
            editor.RecordSaved += delegate { saved = true; };
            SharedDialogs.displayPopupModal("Workflow transition...", editor, null, new System.Drawing.Size(620, 450), false, true);
            return saved;
        }
    }
}
