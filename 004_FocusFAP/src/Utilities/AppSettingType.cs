namespace Utilities
{
    /// <summary>The kinds of appsettingtype the screens pick from.</summary>
    public enum AppSettingType
    {
        DefaultColumnHeadings = 0,
        RightsAllowedTemplate = 1,
        ROYALTY_RIGHTS_TEMPLATE = 2
    }
}
