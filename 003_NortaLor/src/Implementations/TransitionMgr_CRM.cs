using System;
using System.Data;
using NortaLor.Interfaces;
using Utilities;

namespace NortaLor.Implementations
{
    /// <summary>
    /// The transition manager of the CRM workflows (CRM_Workflow, CRM_Listing): the actions and conditions their transitions may carry.
    /// Its data comes with the workflow module's issue.
    /// </summary>
    public class TransitionMgr_CRM : ITransitionMgr
    {
        private readonly int _workflowType;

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

        public bool DisplayActionDlgAfterCreatingTransition { get; set; }

        public bool AllowActionConditions
        {
            get { throw new NotImplementedException("Workflow transition actions (CRM)"); }
        }

        public DataSet getTransitionActions(string criteria)
        {
            throw new NotImplementedException("Workflow transition actions (CRM)");
        }

        public DataSet getTransitionConditions()
        {
            throw new NotImplementedException("Workflow transition conditions (CRM)");
        }
    }
}
