namespace Utilities
{
    /// <summary>
    /// The kind of production personnel a workflow step sets; stored by number (the steps save it as an int), no value is
    /// named by the code.
    /// </summary>
    public enum PERSONNEL_TYPES
    {
    }
}
