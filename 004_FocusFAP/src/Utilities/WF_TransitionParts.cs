namespace Utilities
{
    /// <summary>The kinds of wf transitionparts the screens pick from.</summary>
    public enum WF_TransitionParts
    {
        Action = 0,
        Actions = 1,
        Condition = 2,
        Conditions = 3,
        Criteria = 4,
        DoAction = 5,
        Execute = 6,
        Revenue = 7,
        Transition_Action = 8,
        Transition_Condition = 9
    }
}
