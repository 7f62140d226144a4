namespace Utilities
{
    /// <summary>The kinds of accessrecordtables the screens pick from.</summary>
    public enum AccessRecordTables
    {
        Dealers = 0,
        Project_Rec = 1,
        Stock_Rec = 2
    }
}
