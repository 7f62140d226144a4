namespace Utilities
{
    /// <summary>The kinds of personal tasks the screens pick from.</summary>
    public enum PERSONAL_TASKS
    {
        FINISHED_TASKS = 0,
        FORTHCOMING_TASKS = 1,
        OVERDUE_TASKS = 2
    }
}
