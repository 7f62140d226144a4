using System;
using System.Data;
using NortaLor.Interfaces;
using Utilities;

namespace NortaLor.Implementations
{
    /// <summary>
    /// The transition manager of the production workflows (PROD_Workflow): the actions and conditions their transitions may carry.
    /// Its data comes with the workflow module's issue.
    /// </summary>
    public class TransitionMgr_PROD : ITransitionMgr
    {
        public TransitionMgr_PROD()
        {
        }

        public WF_TransitionParts TransitionPart { get; set; }

        public bool DisplayActionDlgAfterCreatingTransition { get; set; }

        public bool AllowActionConditions
        {
            get { throw new NotImplementedException("Workflow transition actions (PROD)"); }
        }

        public DataSet getTransitionActions(string criteria)
        {
            throw new NotImplementedException("Workflow transition actions (PROD)");
        }

        public DataSet getTransitionConditions()
        {
            throw new NotImplementedException("Workflow transition conditions (PROD)");
        }
    }
}
