using System;
using System.Data;
using DraraNo;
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

        /// <summary>An action (a step of the kind its ObjectTypeId names) or a condition, in the property grid editor.</summary>
        public bool EditTransitionObject(DataRow row)
        {
            bool condition = WF_TransitionMgr.IsCondition(TransitionPart);
            Func<int, WF_ObjectBase_CSV> resolve = i => condition ? (i <= 1 ? new CSV_Condition() : null) : WF_ObjectBase_CSV.ResolveObject(i);
            WF_ObjectBase_CSV current = row == null ? null : resolve(Convert.ToInt32(row["ObjectTypeId"]));
            if (current != null)
            {
                current._ObjectId = row["ObjectID"].ToString();
                current._Title = row["Title"].ToString();
                current.SetValue(row["Settings"].ToString());
            }
            return WF_TransitionMgr.EditObject(current, resolve, o => ((WF_ObjectBase_CSV)o).ValidateEntries() && ((WF_ObjectBase_CSV)o).SaveEntries());
        }
    }
}
