namespace Utilities
{
    /// <summary>
    /// How the import/export screen runs its processes: its tab index plus one (Sequential, Parallel, then Workflow).
    /// Overwrite and UpdateFileOnChange are the designers' starting values, before a screen sets its own mode.
    /// </summary>
    public enum CSVProcessModes
    {
        Overwrite = 0,
        UpdateFileOnChange = 0,
        Sequential = 1,
        Parallel = 2,
        Workflow = 3
    }
}
