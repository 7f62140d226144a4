namespace Utilities
{
    /// <summary>The kinds of wf executiontime the screens pick from.</summary>
    public enum WF_ExecutionTime
    {
        BEFORE_WO_CHANGE = 0,
        Immediate = 1,
        Later = 2
    }
}
