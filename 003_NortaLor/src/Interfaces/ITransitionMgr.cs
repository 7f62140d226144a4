using System.Data;
using Utilities;

namespace NortaLor.Interfaces
{
    /// <summary>
    /// The workflow transition manager as the action editor sees it: the actions and
    /// conditions a transition may carry.
    /// </summary>
    public interface ITransitionMgr
    {
        /// <summary>Whether actions may carry conditions in this workflow.</summary>
        bool AllowActionConditions { get; }

        /// <summary>The part of the transition being edited.</summary>
        WF_TransitionParts TransitionPart { get; set; }

        /// <summary>Whether the action dialog opens after a transition is created.</summary>
        bool DisplayActionDlgAfterCreatingTransition { get; set; }

        /// <summary>The actions that match the criteria (blank for all).</summary>
        DataSet getTransitionActions(string criteria);

        DataSet getTransitionConditions();

        /// <summary>Opens the editor of an action or condition (the part edited): the row listed, null for a new one; true once saved.</summary>
        bool EditTransitionObject(DataRow row);
    }
}
