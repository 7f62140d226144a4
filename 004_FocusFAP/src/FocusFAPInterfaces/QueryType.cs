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
        SelectUpdate = Update,
        UPDATE = Update,
        UPDATE_QUERY = Update,
        UpdateFieldValues = Update,
        UpdateOnly = Update,
        UpdateQuery = Update,
        Update_ = Update,
        update = Update,
        ClearRecord = Delete,
        DELETE = Delete
    }
}
