namespace Utilities
{
    /// <summary>
    /// The parts of a workflow transition the screens edit. The CRM transition editor names a part both by what it is
    /// (Condition, Action, Execute) and by how its settings are written (Criteria, DoAction, Revenue); the CRM window's
    /// dashboard asks it for Actions to run on a gadget's records, which is Execute.
    /// </summary>
    public enum WF_TransitionParts
    {
        Action = 0,
        DoAction = Action,
        Actions = 1,
        Execute = Actions,
        Revenue = Actions,
        Condition = 2,
        Criteria = Condition,
        Conditions = 3,
        Transition_Action = 8,
        Transition_Condition = 9
    }
}
