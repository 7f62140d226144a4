using System;
using System.Data;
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
    }
}
