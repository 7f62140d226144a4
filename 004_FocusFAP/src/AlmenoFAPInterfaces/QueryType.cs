namespace AlmenoFAPInterfaces
{
    /// <summary>The FocusFAPInterfaces.QueryType values under this namespace's name.</summary>
    public static class QueryType
    {
        public const FocusFAPInterfaces.QueryType Insert = FocusFAPInterfaces.QueryType.Insert;
        public const FocusFAPInterfaces.QueryType Update = FocusFAPInterfaces.QueryType.Update;
        public const FocusFAPInterfaces.QueryType Delete = FocusFAPInterfaces.QueryType.Delete;
        public const FocusFAPInterfaces.QueryType Select = FocusFAPInterfaces.QueryType.Select;
        public const FocusFAPInterfaces.QueryType Add = FocusFAPInterfaces.QueryType.Add;
        public const FocusFAPInterfaces.QueryType AddNew = FocusFAPInterfaces.QueryType.AddNew;
        public const FocusFAPInterfaces.QueryType AddRecord = FocusFAPInterfaces.QueryType.AddRecord;
        public const FocusFAPInterfaces.QueryType INSERT = FocusFAPInterfaces.QueryType.INSERT;
        public const FocusFAPInterfaces.QueryType InsertOnly = FocusFAPInterfaces.QueryType.InsertOnly;
        public const FocusFAPInterfaces.QueryType Insert_ = FocusFAPInterfaces.QueryType.Insert_;
        public const FocusFAPInterfaces.QueryType RecordInsert = FocusFAPInterfaces.QueryType.RecordInsert;
        public const FocusFAPInterfaces.QueryType insert = FocusFAPInterfaces.QueryType.insert;
        public const FocusFAPInterfaces.QueryType Change = FocusFAPInterfaces.QueryType.Change;
        public const FocusFAPInterfaces.QueryType Edit = FocusFAPInterfaces.QueryType.Edit;
        public const FocusFAPInterfaces.QueryType FillUpdate = FocusFAPInterfaces.QueryType.FillUpdate;
        public const FocusFAPInterfaces.QueryType RecordUpdate = FocusFAPInterfaces.QueryType.RecordUpdate;
        public const FocusFAPInterfaces.QueryType Save = FocusFAPInterfaces.QueryType.Save;
        public const FocusFAPInterfaces.QueryType SelectUpdate = FocusFAPInterfaces.QueryType.SelectUpdate;
        public const FocusFAPInterfaces.QueryType UPDATE = FocusFAPInterfaces.QueryType.UPDATE;
        public const FocusFAPInterfaces.QueryType UPDATE_QUERY = FocusFAPInterfaces.QueryType.UPDATE_QUERY;
        public const FocusFAPInterfaces.QueryType UpdateFieldValues = FocusFAPInterfaces.QueryType.UpdateFieldValues;
        public const FocusFAPInterfaces.QueryType UpdateOnly = FocusFAPInterfaces.QueryType.UpdateOnly;
        public const FocusFAPInterfaces.QueryType UpdateQuery = FocusFAPInterfaces.QueryType.UpdateQuery;
        public const FocusFAPInterfaces.QueryType Update_ = FocusFAPInterfaces.QueryType.Update_;
        public const FocusFAPInterfaces.QueryType update = FocusFAPInterfaces.QueryType.update;
        public const FocusFAPInterfaces.QueryType ClearRecord = FocusFAPInterfaces.QueryType.ClearRecord;
        public const FocusFAPInterfaces.QueryType DELETE = FocusFAPInterfaces.QueryType.DELETE;
    }
}
