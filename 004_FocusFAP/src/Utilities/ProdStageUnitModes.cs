namespace Utilities
{
    /// <summary>The kinds of prodstageunitmodes the screens pick from.</summary>
    public enum ProdStageUnitModes
    {
        STAGE_EDIT = 0,
        STAGE_EXECUTE = 1,
        STAGE_VIEW = 2,
        TASK_EDIT = 3,
        TASK_EXEC = 4,
        TASK_EXECUTE = 5
    }
}
