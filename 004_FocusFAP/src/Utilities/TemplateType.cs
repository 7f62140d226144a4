namespace Utilities
{
    /// <summary>The kinds of templatetype the screens pick from.</summary>
    public enum TemplateType
    {
        Normal = 0
    }
}
