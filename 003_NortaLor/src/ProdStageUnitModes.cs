namespace NortaLor
{
    /// <summary>The layouts of a ProductionStageUnit; each value is the index of its page in tabGen.</summary>
    public enum ProdStageUnitModes
    {
        STAGE_EDIT,
        TASK_EDIT,
        TASK_EXEC,
        STAGE_VIEW
    }
}
