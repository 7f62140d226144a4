namespace Utilities
{
    /// <summary>The kinds of combolisttypes the screens pick from.</summary>
    public enum ComboListTypes
    {
        DEPARTMENTS = 0,
        NOM_ACTIVITIES = 1,
        PERIODS = 2,
        YEARS = 3
    }
}
