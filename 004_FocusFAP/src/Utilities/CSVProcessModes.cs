namespace Utilities
{
    /// <summary>The kinds of csvprocessmodes the screens pick from.</summary>
    public enum CSVProcessModes
    {
        Overwrite = 0,
        Parallel = 1,
        Sequential = 2,
        UpdateFileOnChange = 3,
        Workflow = 4
    }
}
