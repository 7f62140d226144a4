/*
 * Carries a transition id, whether the transition is new, and its actions to ActionRequesting
 * handlers. Workflow_Layout passes false and reads Actions back afterwards, so handlers edit that
 * object in place.
 */
using System;
using WrappedLibraryWPF.Model;

namespace WrappedLibraryWPF
{
    /// <summary>A transition whose actions the user wants to see or set.</summary>
    public class TransitionEvent : EventArgs
    {
        public TransitionEvent(string transitionId, bool isNewTransition, TransitionActions actions)
        {
            TransitionId = transitionId;
            IsNewTransition = isNewTransition;
            Actions = actions;
        }

        public string TransitionId { get; private set; }

        public bool IsNewTransition { get; private set; }

        public TransitionActions Actions { get; private set; }
    }
}
