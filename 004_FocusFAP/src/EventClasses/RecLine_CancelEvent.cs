/*
 * A cell event a handler may veto by setting Cancel; each constructor hands its cell data to
 * RecLine_Event, and the copying one also brings over the table, field and field type.
 */
namespace EventClasses
{
    /// <summary>A cell change or row action that the handler may cancel.</summary>
    public class RecLine_CancelEvent : RecLine_Event
    {
        public RecLine_CancelEvent()
        {
        }

        public RecLine_CancelEvent(int rowIndex, int columnIndex, object columnValue, object rowKey)
            : base(rowIndex, columnIndex, columnValue, rowKey)
        {
        }

        public RecLine_CancelEvent(int rowIndex, int columnIndex, object columnValue, object rowKey, string columnText)
            : base(rowIndex, columnIndex, columnValue, rowKey, columnText)
        {
        }

        /// <summary>The same cell as the given event.</summary>
        public RecLine_CancelEvent(RecLine_Event e)
            : base(e.RowIndex, e.ColumnIndex, e.ColumnValue, e.RowKey, e.ColumnText)
        {
            // The base constructor takes only row, column, value, key and text, so these three are
            // copied here; without them the copy keeps "" and the default FieldType.
            TableName = e.TableName;
            FieldName = e.FieldName;
            Field_Type = e.Field_Type;
        }

        public bool Cancel { get; set; }
    }
}
