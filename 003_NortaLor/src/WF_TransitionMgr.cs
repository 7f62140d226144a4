using System;
using System.Windows.Forms;
using NortaLor.Interfaces;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The "Managing actions/conditions..." popup of the workflow screens: lists and edits the
    /// actions or conditions of a workflow's transitions through its transition manager.
    /// Its working content comes with the workflow module's issue.
    /// </summary>
    public class WF_TransitionMgr : UserControl
    {
        private readonly ITransitionMgr _transitMgr;

        public WF_TransitionMgr(ITransitionMgr transitMgr)
        {
            _transitMgr = transitMgr;
            this.Name = "WF_TransitionMgr";
        }

        /// <summary>Whether actions or conditions are managed; it is the manager's own setting.</summary>
        internal WF_TransitionParts TransitionPart
        {
            get { return _transitMgr.TransitionPart; }
            set { _transitMgr.TransitionPart = value; }
        }

        /// <summary>Raised after the list was loaded.</summary>
        internal event EventHandler ListDataLoaded;
    }
}
