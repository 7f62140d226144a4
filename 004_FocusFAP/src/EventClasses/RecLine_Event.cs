using System;
using FocusFAPInterfaces;

namespace EventClasses
{
    /// <summary>A cell of a multi-line record editor: its row and column, value, display text and the row's key.</summary>
    public class RecLine_Event : EventArgs
    {
        public RecLine_Event()
        {
        }

        public RecLine_Event(int rowIndex, int columnIndex, object columnValue, object rowKey)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
            ColumnValue = columnValue;
            RowKey = rowKey;
            ColumnText = columnValue == null ? "" : columnValue.ToString();
        }

        public RecLine_Event(int rowIndex, int columnIndex, object columnValue, object rowKey, string columnText)
            : this(rowIndex, columnIndex, columnValue, rowKey)
        {
            ColumnText = columnText;
        }

        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public object ColumnValue { get; set; }
        public string ColumnText { get; set; } = "";
        public object RowKey { get; set; }

        /// <summary>The table, field and field type the cell edits.</summary>
        public string TableName { get; set; } = "";
        public string FieldName { get; set; } = "";
        public FieldType Field_Type { get; set; }
    }
}
