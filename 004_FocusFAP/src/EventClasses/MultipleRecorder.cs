using System.Linq;
using System.Windows.Forms;
using Library;

namespace EventClasses
{
    /// <summary>
    /// The multi-line record editor (<see cref="TreeRecorder"/>) under the name the data-entry screens use, with the
    /// column-field settings and the block index of a repeated block.
    /// </summary>
    public class MultipleRecorder : TreeRecorder
    {
        /// <summary>Which repeat of a block of records this recorder edits (null: not a block).</summary>
        public int? BlockIndex { get; set; }

        /// <summary>The key of the owner three levels up (for recorders nested in line editors).</summary>
        public object ParentGrandGrandGrandKey { get; set; }

        /// <summary>Binds a column to a table field of the given type (and length).</summary>
        public void SetColumnField(int column, string fieldName, FocusFAPInterfaces.FieldType fieldType, int maxLength = 0)
        {
            var h = ColumnHeaders[column];
            h.DataFieldName = fieldName;
            if (maxLength > 0) h.MaximumLength = maxLength;
            FieldTypes[column] = fieldType;
        }

        /// <summary>The field types given by SetColumnField, by column.</summary>
        public System.Collections.Generic.Dictionary<int, FocusFAPInterfaces.FieldType> FieldTypes { get; } = new System.Collections.Generic.Dictionary<int, FocusFAPInterfaces.FieldType>();

        public int AddNewRow(string[] values) => AddRow(values, null);

        /// <summary>Drops the lines and their editors.</summary>
        public void ClearBuffer()
        {
            CloseEditorWindows();
            ClearRows();
        }

        /// <summary>A line's editor, when it is itself a recorder.</summary>
        public new MultipleRecorder getRowEditor(int row) => base.getRowEditor(row) as MultipleRecorder;
    }
}
