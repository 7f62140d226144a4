namespace FocusFAPInterfaces
{
    /// <summary>The statement a QueryHandler builds. Other names are the same values under the names callers use; values are fixed.</summary>
    public enum QueryType
    {
        Insert = 0,
        Update = 1,
        Delete = 2,
        Select = 3,
        Add = Insert,
        AddNew = Insert,
        AddRecord = Insert,
        INSERT = Insert,
        InsertOnly = Insert,
        Insert_ = Insert,
        RecordInsert = Insert,
        insert = Insert,
        Change = Update,
        Edit = Update,
        FillUpdate = Update,
        RecordUpdate = Update,
        Save = Update,
        UPDATE = Update,
        UPDATE_QUERY = Update,
        UpdateFieldValues = Update,
        UpdateOnly = Update,
        UpdateQuery = Update,
        Update_ = Update,
        update = Update,
        ClearRecord = Delete,
        // Removes the rows it selects before a new one is inserted (the sales and purchase defaults are saved so).
        SelectUpdate = Delete,
        DELETE = Delete
    }
}
