using System;
using System.Data;
using DraraNo;
using NortaLor.Interfaces;
using Utilities;

namespace NortaLor.Implementations
{
    /// <summary>
    /// The transition manager of the production workflows (PROD_Workflow): the actions and conditions their transitions
    /// may carry, as Production stores them (Prod_Actions: ObjectID, Title, Type, Settings).
    /// </summary>
    public class TransitionMgr_PROD : ITransitionMgr
    {
        private readonly Production _prod = new Production();

        public TransitionMgr_PROD()
        {
        }

        public WF_TransitionParts TransitionPart { get; set; }

        public bool DisplayActionDlgAfterCreatingTransition
        {
            get { return Properties.Settings.Default.PROD_ShowNewActions; }
            set { Properties.Settings.Default.PROD_ShowNewActions = value; Properties.Settings.Default.Save(); }
        }

        /// <summary>Production runs a transition's actions as they are: they carry no conditions.</summary>
        public bool AllowActionConditions
        {
            get { return false; }
        }

        /// <summary>The stored actions the criteria select (blank for all): id, title, type.</summary>
        public DataSet getTransitionActions(string criteria)
        {
            return _prod.getTransitionActionObjects(criteria, false);
        }

        /// <summary>The stored conditions: id, title, type.</summary>
        public DataSet getTransitionConditions()
        {
            return _prod.getTransitionActionObjects("", true);
        }

        /// <summary>An action (a step of the kind its Type names) or a condition, in the property grid editor.</summary>
        public bool EditTransitionObject(DataRow row)
        {
            bool condition = WF_TransitionMgr.IsCondition(TransitionPart);
            Func<int, WF_ObjectBase_PROD> resolve = i => condition ? (i <= 1 ? new PROD_Condition() : null) : WF_ObjectBase_PROD.ResolveObject(i);
            WF_ObjectBase_PROD current = row == null ? null : resolve(Convert.ToInt32(row["Type"]));
            if (current != null)
            {
                current._ObjectId = row["ObjectID"].ToString();
                current._Title = row["Title"].ToString();
                current.SetValue(row["Settings"].ToString());
            }
            return WF_TransitionMgr.EditObject(current, resolve, o => ((WF_ObjectBase_PROD)o).ValidateEntries() && ((WF_ObjectBase_PROD)o).SaveEntries());
        }
    }
}
