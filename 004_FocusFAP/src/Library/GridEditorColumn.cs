/*
 * Describes how one grid column is edited and saved: its position, editor kind, drop-down items,
 * value type, numeric range, decimal places, the field it is written to and whether a value is
 * required. Three constructors fill it: from a column header, from an entry type and item source,
 * or from a full field description that chains to the second. Kind picks the editor from the item
 * source first and from the entry type only when there are no items.
 */
using System;
using InputPrompt;

namespace Library
{
    /// <summary>How a <see cref="GridEditor"/> column (by <see cref="ColumnIndex"/>) is edited and saved: its editor kind,
    /// drop-down items, type, range, the table field it is written to and whether it must have a value.</summary>
    public class GridEditorColumn
    {
        public GridEditorColumn() { }

        /// <summary>
        /// Copies the header's field, type, visibility and compulsory flag. DefaultValue takes
        /// FixedValue when it is not null, else TextDefault, so a fixed value wins over a text
        /// default. ColumnEntryType stays Text and ColumnDataType stays string.
        /// </summary>
        public GridEditorColumn(int columnIndex, EventClasses.ColumnHeader header)
        {
            ColumnIndex = columnIndex;
            DataField = header.DataFieldName;
            DataFieldType = header.DataFieldType;
            DefaultValue = header.FixedValue ?? header.TextDefault;
            Visible = header.Visible;
            Compulsory = header.Compulsory;
        }

        public GridEditorColumn(int columnIndex, EntryType entryType, object dataSource, Type dataType)
        {
            ColumnIndex = columnIndex;
            ColumnEntryType = entryType;
            ColumnDataSource = dataSource;
            // A null dataType falls back to string, so ColumnDataType is never null after this
            // constructor.
            ColumnDataType = dataType ?? typeof(string);
        }

        public GridEditorColumn(int columnIndex, EntryType entryType, object dataSource, FocusFAPInterfaces.FieldType fieldType, double minimum, double maximum, string dataField, bool compulsory, int decimalPlaces = 2)
            : this(columnIndex, entryType, dataSource, typeof(string))
        {
            DataFieldType = fieldType;
            Minimum = minimum;
            // A maximum not above the minimum counts as unset: minimum 0 and maximum 0 give
            // 999999999, and so do minimum 5 and maximum 3.
            Maximum = maximum > minimum ? maximum : 999999999D;
            // A null field becomes "", so DataField stays non-null, as its initializer keeps it.
            DataField = dataField ?? "";
            Compulsory = compulsory;
            DecimalPlaces = decimalPlaces;
        }

        public int ColumnIndex { get; set; }
        public EntryType ColumnEntryType { get; set; } = EntryType.Text;
        /// <summary>Drop-down items: a DataSet or DataTable (code, text), or Tupples.</summary>
        public object ColumnDataSource { get; set; }
        public Type ColumnDataType { get; set; } = typeof(string);
        public string DataField { get; set; } = "";
        public FocusFAPInterfaces.FieldType DataFieldType { get; set; }
        public bool Compulsory { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        public int DecimalPlaces { get; set; } = 2;
        /// <summary>
        /// Starts as "" rather than null.
        /// </summary>
        public object DefaultValue { get; set; } = "";
        public double Minimum { get; set; }
        public double Maximum { get; set; } = 999999999D;
        public string Lookup_TableName { get; set; } = "";
        public string Lookup_CodeFieldName { get; set; } = "";
        public string Lookup_DescriptionFieldName { get; set; } = "";
        public string[] Lookup_OtherFieldNames { get; set; }
        public string Lookup_Filter { get; set; } = "";
        public bool Lookup_CanCreate { get; set; }

        /// <summary>The editor kind: a drop-down whenever items are given.</summary>
        public EntryKind Kind => ColumnDataSource != null ? EntryKind.DropDown : EntryTypeKinds.KindOf(ColumnEntryType);
    }
}
