namespace Utilities
{
    /// <summary>The kinds of dm querytypes the screens pick from.</summary>
    public enum DM_QueryTypes
    {
        AggregateQuery = 0,
        Delete = 1,
        DeleteRecords = 2,
        ExecuteQuery = 3,
        QueryValues = 4,
        Select = 5,
        SimpleQuery = 6,
        Update = 7,
        UpdateRecords = 8
    }
}
