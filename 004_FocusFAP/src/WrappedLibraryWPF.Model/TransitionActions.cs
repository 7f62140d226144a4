using System.Collections.Generic;

namespace WrappedLibraryWPF.Model
{
    /// <summary>The actions (each with an optional condition) run when a workflow transition is taken.</summary>
    public class TransitionActions
    {
        private readonly List<string[]> _actions = new List<string[]>();

        public int Count
        {
            get { return _actions.Count; }
        }

        public void Clear()
        {
            _actions.Clear();
        }

        public void AddAction(string actionID, string conditionID, string description)
        {
            _actions.Add(new[] { actionID ?? string.Empty, conditionID ?? string.Empty, description ?? string.Empty });
        }

        /// <summary>The description of the action at the index given.</summary>
        public string getDescription(int index)
        {
            return _actions[index][2];
        }

        /// <summary>The action and condition ids at the index given.</summary>
        public void getAction(int index, ref string actionID, ref string conditionID)
        {
            actionID = _actions[index][0];
            conditionID = _actions[index][1];
        }
    }
}
