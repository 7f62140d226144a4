namespace Focus.FAP.Library.EventClasses
{
    /// <summary>The <see cref="global::EventClasses.RecLine_Event"/> under the namespace some screens name it by.</summary>
    public class RecLine_Event : global::EventClasses.RecLine_Event
    {
        public RecLine_Event(global::EventClasses.RecLine_Event e)
            : base(e.RowIndex, e.ColumnIndex, e.ColumnValue, e.RowKey, e.ColumnText)
        {
            TableName = e.TableName;
            FieldName = e.FieldName;
            Field_Type = e.Field_Type;
        }
    }
}
