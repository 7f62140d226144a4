namespace Utilities
{
    /// <summary>
    /// The kinds of data manager query: a query's tab index and the index of its item under the Types button (select,
    /// update, delete). Each has the names its screens use: the query tabs (QueryValues, UpdateRecords, DeleteRecords),
    /// the manager's commands (Select, Update, Delete) and the field panel (SimpleQuery shows the selected fields and
    /// the sub-queries, AggregateQuery only the sub-queries, ExecuteQuery neither).
    /// </summary>
    public enum DM_QueryTypes
    {
        QueryValues = 0,
        Select = 0,
        SimpleQuery = 0,
        UpdateRecords = 1,
        Update = 1,
        AggregateQuery = 1,
        DeleteRecords = 2,
        Delete = 2,
        ExecuteQuery = 2
    }
}
