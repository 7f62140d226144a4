namespace Utilities
{
    /// <summary>The kinds of customfieldtypes the screens pick from.</summary>
    public enum CustomFieldTypes
    {
        ADDRESS_FIELDS = 0,
        STOCKDEF_FIELDS = 1
    }
}
