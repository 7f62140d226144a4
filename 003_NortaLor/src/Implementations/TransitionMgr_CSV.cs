using System;
using System.Data;
using NortaLor.Interfaces;
using Utilities;

namespace NortaLor.Implementations
{
    /// <summary>
    /// The transition manager of the CSV import/export workflows (ImportExport_Workflow): the actions and conditions their transitions may carry
    /// (saved by CSV_Transfer, table CSV_WorkflowObjects).
    /// </summary>
    public class TransitionMgr_CSV : ITransitionMgr
    {
        public TransitionMgr_CSV()
        {
        }

        public WF_TransitionParts TransitionPart { get; set; }

        public bool DisplayActionDlgAfterCreatingTransition { get; set; }

        /// <summary>An import/export workflow's actions may each carry a condition (CSV_Condition).</summary>
        public bool AllowActionConditions
        {
            get { return true; }
        }

        /// <summary>The saved actions whose title holds the criteria: ObjectID, Title, ObjectTypeId, Settings.</summary>
        public DataSet getTransitionActions(string criteria)
        {
            return CSV_Transfer.getWorkflowObjects(WF_TransitionParts.Transition_Action, criteria);
        }

        /// <summary>The saved conditions: ObjectID, Title, ObjectTypeId, Settings.</summary>
        public DataSet getTransitionConditions()
        {
            return CSV_Transfer.getWorkflowObjects(WF_TransitionParts.Transition_Condition, "");
        }
    }
}
