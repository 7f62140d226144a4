using System.Drawing;
using FocusFAPInterfaces;

namespace EventClasses
{
    /// <summary>
    /// One column of a multi-line record editor: its caption and editor, the table field it edits (and the value a hidden
    /// column always writes), defaults and limits, and the lookup table a finder or drop-down column reads.
    /// </summary>
    public class ColumnHeader
    {
        public ColumnHeader()
        {
        }

        public ColumnHeader(string text)
        {
            Text = text;
        }

        public ColumnHeader(string text, EditControl editor, int width)
        {
            Text = text;
            Editor = editor;
            Width = width;
        }

        public ColumnHeader(string text, EditControl editor, int width, string dataFieldName)
            : this(text, editor, width)
        {
            DataFieldName = dataFieldName;
        }

        public ColumnHeader(string text, EditControl editor, int width, string dataFieldName, FieldType dataFieldType, object defaultValue)
            : this(text, editor, width)
        {
            DataFieldName = dataFieldName;
            DataFieldType = dataFieldType;
            SetDefault(defaultValue);
        }

        public ColumnHeader(string text, EditControl editor, int width, string dataFieldName, FieldType dataFieldType, object defaultValue, int maximumLength)
            : this(text, editor, width, dataFieldName, dataFieldType, defaultValue)
        {
            MaximumLength = maximumLength;
        }

        /// <summary>A drop-down column with its style and items (a DataSet or DataTable: key, then text).</summary>
        public ColumnHeader(string text, EditControl editor, int width, string dataFieldName, FieldType dataFieldType, object defaultValue, Infragistics.Win.DropDownStyle dropdownStyle, object dropdownItems)
            : this(text, editor, width, dataFieldName, dataFieldType, defaultValue)
        {
            DropdownStyle = dropdownStyle;
            DropdownItems = dropdownItems;
        }

        /// <summary>A hidden column that writes the given value to the field on every row (e.g. the company code).</summary>
        public ColumnHeader(string dataFieldName, FieldType dataFieldType, object value)
        {
            DataFieldName = dataFieldName;
            DataFieldType = dataFieldType;
            Editor = EditControl.None;
            Visible = false;
            SetDefault(value);
        }

        /// <summary>A hidden column writing the value to the field, used (or not) in the key a row delete uses.</summary>
        public ColumnHeader(string dataFieldName, FieldType dataFieldType, object value, bool useInDeleteHandler)
            : this(dataFieldName, dataFieldType, value)
        {
            UseInDeleteHandler = useInDeleteHandler;
        }

        private void SetDefault(object value)
        {
            FixedValue = value;
            if (value is string) { TextDefault = (string)value; }
            else if (value != null) { NumericDefault = Utilities.SharedRoutines.ToDouble(value); TextDefault = value.ToString(); }
        }

        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public int Width { get; set; } = 100;
        public EditControl Editor { get; set; } = EditControl.TextBox;
        public Alignment TextAlignment { get; set; } = Alignment.Left;
        public Font TextFont { get; set; }
        public Color TextColor { get; set; } = Color.Maroon;
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public bool Compulsory { get; set; }

        /// <summary>The table field the column edits, and its type.</summary>
        public string DataFieldName { get; set; } = "";
        public FieldType DataFieldType { get; set; } = FieldType.Text;
        /// <summary>The value given at construction (a hidden column writes it on every row).</summary>
        public object FixedValue { get; set; }
        /// <summary>Whether the field is part of the key the delete of a row uses.</summary>
        public bool UseInDeleteHandler { get; set; } = true;

        public string TextDefault { get; set; } = "";
        public string DateDefault { get; set; } = "";
        public double NumericDefault { get; set; }
        public long NumericMinimum { get; set; }
        public long NumericMaximum { get; set; } = 999999999;
        public bool HasDecimalPlaces { get; set; }
        public int DecimalPlaces { get; set; } = 2;
        public int MaximumLength { get; set; } = 50;
        public int SelectedIndex { get; set; } = -1;

        private Infragistics.Win.ValueListItemsCollection _dropdownValues = new Infragistics.Win.ValueListItemsCollection();

        /// <summary>The items of a drop-down column (null, e.g. from an empty designer resource, is taken as none).</summary>
        public Infragistics.Win.ValueListItemsCollection DropdownValues
        {
            get { return _dropdownValues; }
            set { _dropdownValues = value ?? new Infragistics.Win.ValueListItemsCollection(); }
        }
        /// <summary>Items given as a DataSet or DataTable (key, then text) at construction.</summary>
        public object DropdownItems { get; set; }
        public Infragistics.Win.DropDownStyle DropdownStyle { get; set; } = Infragistics.Win.DropDownStyle.Default;
        /// <summary>An editor control the column uses in place of the standard one.</summary>
        public object CustomEditor { get; set; }

        public FinderPadType FinderType { get; set; } = FinderPadType.None;
        public string Lookup_TableName { get; set; } = "";
        public string Lookup_CodeFieldName { get; set; } = "";
        public string Lookup_DescriptionFieldName { get; set; } = "";
        public string[] Lookup_OtherFieldNames { get; set; }
        public string Lookup_Filter { get; set; } = "";
        public bool Lookup_CanCreate { get; set; }
        public string[] AutoSearchFields { get; set; }

        public FileSelectorType FileSelectionType { get; set; } = FileSelectorType.None;
        public string File_Filter { get; set; } = "";

        public override string ToString()
        {
            return Text;
        }
    }
}
