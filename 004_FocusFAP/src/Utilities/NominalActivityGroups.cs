namespace Utilities
{
    /// <summary>The kinds of nominalactivitygroups the screens pick from.</summary>
    public enum NominalActivityGroups
    {
        Nominals = 0
    }
}
