/*
 * Each commented group takes one band of a hundred starting at its base: Text 0, MultiLine 100,
 * Numeric 200, Decimal 300, Date 400, DropDown 500, CheckBox 600, Label 700, Link 800, File 900,
 * Folder 1000, Finder 1100, List 1200, Tree 1300. The first name in each band sits at the base
 * value. A new synonym must take an unused number inside the right band, and a new kind needs a
 * fresh band. Names that differ only in case, such as General and general, are separate members
 * with separate values.
 */
namespace InputPrompt
{
    /// <summary>
    /// The kind of editor an entry field shows. The many names callers use fall into a few field kinds, one
    /// block of a hundred values for each kind; <see cref="EntryTypeKinds.KindOf"/> gives the kind.
    /// </summary>
    public enum EntryType
    {
        // Text
        Text = 0, Custom = 1, DEFAULT = 2, Default = 3, EDIT_BOX = 4, EntryBox = 5, General = 6, general = 7,
        /// <summary>
        /// ISBN and ISBN_10 fall in the Text band, so they get a plain text editor. The Text values
        /// run without gaps from 0 to 29.
        /// </summary>
        ISBN = 8, ISBN_10 = 9, IsString = 10, Misc = 11, Normal = 12, OneLine = 13, Other = 14, PlainText = 15,
        SecurityLine = 16, SecurityLine__Tject = 17, Standard = 18, STRING = 19, String = 20, TEXT = 21,
        TEXT_BOX = 22, Text_Field = 23, Text_Mixed = 24, TextBox = 25, TextBoxType = 26, TextBoxUI = 27,
        TextField = 28, TextType = 29,

        // MultiLine
        Address = 100, Editor = 101, Free = 102, FREEFORMTEXT = 103, FreeText = 104, MultiLineText = 105,
        /// <summary>
        /// MultiLine runs from 100 to 110; Address and Word count as multi-line text here.
        /// </summary>
        MultiLineTextField = 106, RichText = 107, Subscriber_Letter_Box = 108, TextArea = 109, Word = 110,

        // Numeric
        Numeric = 200, eNumeric = 201, INTEGER = 202, Integer = 203, Integer_Field = 204, INTEGERENTRY = 205,
        IntegerField = 206, IntegerNumberEntry = 207, NUMBER = 208, Number = 209, NumberField = 210, NUMERIC = 211,
        NUMERIC_BOX = 212, Numeric_Int = 213, NUMERIC_KEYPAD = 214, Numeric_UpDown = 215, NumericBox = 216,
        /// <summary>
        /// Text_Mixed_Null_Unsigned and Text_Unsigned sit in the Numeric band even though they
        /// start with Text, so they count as numeric fields.
        /// </summary>
        NumericField = 217, NUMERICTEXT = 218, NumericType = 219, NumericUpDown = 220, Text_Mixed_Null_Unsigned = 221,
        Text_Unsigned = 222, UnSignedNumeric = 223, WholeNumbers = 224,

        // Decimal
        Decimal = 300, Currency = 301, CURRENCY_BOX = 302, Decimal_Comma = 303, DecimalAmount = 304,
        DecimalNumber = 305, DollarValue = 306, Money = 307,

        // Date
        Date = 400, Calendar = 401, CALENDAR_COMBO_BOX = 402, DATE_BOX = 403, DateAndTime = 404, DateBox = 405,
        DateControl = 406, DateEntry = 407, DateField = 408, DateOnly = 409, DateTime = 410, DateTimePicker = 411,
        /// <summary>
        /// Time 417 and DateAndTime 404 share the Date band with the date-only names, so all of
        /// them count as one kind.
        /// </summary>
        DateType = 412, FullDate = 413, IsDate = 414, R_DATEPICKER = 415, TextWithDatePicker = 416, Time = 417,

        // DropDown
        DropDown = 500, COMBO = 501, Combo = 502, COMBO_BOX = 503, Combo_Box = 504, COMBOBOX = 505, ComboBox = 506,
        ComboBox_Field = 507, ComboBoxDropDownList = 508, ComboBoxType = 509, ComboField = 510, ComboPad = 511,
        /// <summary>
        /// Integer division by 100 gives each value's band, for example 517 / 100 = 5, the DropDown
        /// band.
        /// </summary>
        ComboSelect = 512, Drop = 513, DROPDOWN = 514, Dropdown = 515, DropDownList = 516, GENERAL_COMBOBOX = 517,
        INPUT_COMBOBOX = 518, NEW_SELECT = 519,

        // CheckBox
        CheckBox = 600, Bool = 601, BOOLEAN = 602, Boolean = 603, BooleanType = 604, CHECK_BOX = 605, Check_Box = 606,
        CHECKBOX = 607, Checkbox = 608, CheckBoxType = 609, CheckEditor = 610, Flag = 611,
        /// <summary>
        /// The number 612 is unused; Flag is 611 and Logic is 613.
        /// </summary>
        Logic = 613, OptCheckbox = 614, OptionButton = 615, R_CHECKBOX = 616, RadioBoolean = 617, RadioButton = 618,
        Switch = 619, Tick = 620,

        // Label
        Label = 700, AsText = 701, Display = 702, GroupBox = 703, Header = 704, Max = 705, Meter = 706, Nill = 707,
        none = 708, Pages = 709, ProgressBar = 710, R_CAPTION = 711, READONLY = 712, ReadOnly = 713,
        /// <summary>
        /// FolderFlag is 799, the top of the Label band, so it counts as a label and not as a
        /// folder.
        /// </summary>
        ReadOnlyBox = 714, ReadOnlyText = 715, Title = 716, FolderFlag = 799,

        // Link
        Link = 800, AsLinkLabel = 801, HyperLinkType = 802, Label_Link = 803, LinkLabel = 804, R_LINK_LABEL = 805,
        RecordLinkedFormInfo = 806,

        // File
        File = 900, Document = 901, DocumentFilenameWrite = 902, FileBox = 903, FileName = 904, FilePath = 905,
        /// <summary>
        /// MailMerge_File and Document belong to the File band, 900 to 909.
        /// </summary>
        FILES = 906, FileSelector = 907, INPUT_DOCUMENT = 908, MailMerge_File = 909,

        // Folder
        Folder = 1000, _Directory = 1001, BROWSE_FOLDER = 1002, FOLDER = 1003, Folder_Box = 1004,
        Folder_Path_Selector = 1005, FolderBox = 1006, FolderSelectorType = 1007, NonSelectableFolder = 1008,

        // Finder
        Finder = 1100, _SearchFilter = 1101, Account_Address_Entry = 1102, Contact = 1103, CriteriaBox = 1104,
        eLookup = 1105, FindBox_Field = 1106, Finder_DataLookup = 1107, FinderBox = 1108, FinderCodedField = 1109,
        FinderControl = 1110, FinderPad = 1111, FinderType = 1112, FindTwo = 1113, Label_Finder = 1114, LookUp = 1115,
        /// <summary>
        /// Finder runs from 1100 to 1129; account and code names such as Nominal_Account 1121 count
        /// as finder lookups, for example 1125 / 100 = 11, the Finder band.
        /// </summary>
        Lookup = 1116, LookupBox = 1117, LookupList = 1118, LookupType = 1119, MiscellaneousCodes = 1120,
        Nominal_Account = 1121, NominalCode = 1122, PICKER_LOOKUP = 1123, R_MULTIFINDER = 1124,
        SALES_LEDGERACCTCODE = 1125, SEARCH_BOX = 1126, SearchBox = 1127, SearchPanel = 1128, select_dealer = 1129,

        // List
        List = 1200, CHECK_COMBO_BOX = 1201, CheckComboBox = 1202, CHECKLIST_COMBOBOX = 1203,
        /// <summary>
        /// CHECK_COMBO_BOX and the other check-combo names are in the List band, not DropDown, so
        /// they count as list fields.
        /// </summary>
        COMBOBOX_MULTI_SELECT = 1204, ComboList = 1205, ListBox = 1206, Listbox = 1207, ListBox_Field = 1208,
        ListEntry = 1209, ListView = 1210, MemoList = 1211, MultiList = 1212, MultiSelectList = 1213,
        Select_From_List = 1214, TagList = 1215,

        // Tree
        TREE = 1300, TreeView = 1301,
    }
}
