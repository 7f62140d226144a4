/*
 * A labelled entry field that rebuilds its inner Windows Forms editor whenever its kind changes.
 * Kind is derived from FieldType, CheckList, the item count and whether DataFieldType is text, and
 * every setter that can change it rebuilds the editor while carrying the current value across. The
 * value always passes as text through ReadValue and WriteValue, which switch on the editor's
 * concrete type. The _loading flag keeps building, filling and code writes from counting as edits,
 * while WriteValue still raises ValueChanged when a write changes the value. The _items list feeds
 * drop-downs and lists and survives rebuilds. LayoutParts places the caption, editor, browse
 * button and combo buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using EventClasses;
using InputPrompt;

namespace Library
{
    /// <summary>
    /// One labelled entry field: a caption and an editor of the kind <see cref="FieldType"/> sets (text, number,
    /// decimal, date, drop-down, check box, caption, link, file, folder, finder, list or tree). It holds its value as
    /// text (<see cref="Value"/>; for a drop-down the chosen item's key, for a list the chosen keys joined by ';') and
    /// gives it typed, and tells the data layer which table column it edits.
    /// </summary>
    [DefaultEvent("ValueChanged")]
    public class EntryPack : UserControl
    {
        private readonly Label _caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ToolTip _tip = new ToolTip();
        /// <summary>
        /// The current inner editor. BuildEditor replaces it whenever Kind changes, and all value
        /// reads and writes switch on its concrete type.
        /// </summary>
        private Control _editor;
        private Button _button;
        /// <summary>
        /// The items of a drop-down or list, kept here so they outlive an editor rebuild and refill
        /// the new one.
        /// </summary>
        private readonly List<Tupple> _items = new List<Tupple>();
        private EntryType _fieldType = EntryType.Text;
        private Orientation _orientation = Orientation.Horizontal;
        /// <summary>
        /// _selectedIndex keeps an index set before the items exist, so FillCombo can apply it once
        /// they arrive.
        /// </summary>
        private int _leftMargin = 91, _topMargin = 15, _maxLength = 50, _decimals = 2, _selectedIndex = -1;
        private long _min = int.MinValue + 1, _max = int.MaxValue;
        /// <summary>
        /// _loading is true while the field fills or writes its own editor. Edited ignores editor
        /// events then, so WriteValue alone decides whether ValueChanged is raised.
        /// </summary>
        private bool _readOnly, _multiLine, _checkList, _listMulti, _autoSort, _labelVisible = true, _loading;
        /// <summary>
        /// _text is the text last given to Text; the Text getter returns it only while there is no
        /// editor.
        /// </summary>
        private string _restricted = "", _text = "";
        private Infragistics.Win.DropDownStyle _dropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        private CrumbItem[] _treeItems;

        public EntryPack()
        {
            Controls.Add(_caption);
            Size = new Size(200, 22);
            // A text editor is built at once, so _editor is set from construction on.
            BuildEditor(null);
        }

        #region Events
        /// <summary>Raised when the value changes (typing, choosing, checking).</summary>
        public event EventHandler ValueChanged;
        /// <summary>Raised by a finder field to have the owner run <see cref="Finder_Event.QueryString"/>.</summary>
        public event EventHandler<Finder_Event> QueryDatabase;
        /// <summary>Raised when a drop-down or list item is chosen.</summary>
        public event EventHandler SelectionChanged;
        /// <summary>Raised when the user commits a drop-down choice.</summary>
        public event EventHandler SelectionChangeCommitted;
        /// <summary>Raised when a finder field's record is chosen.</summary>
        public event EventHandler ItemSelected;
        /// <summary>Raised when the ISBN field's allocate button asks for a new number.</summary>
        public event EventHandler<ISBN_Event> AllocateISBN;
        /// <summary>Raised when a link field is clicked.</summary>
        public event EventHandler LinkClicked;
        /// <summary>Raised when a list item is double-clicked (Key: its key).</summary>
        public event EventHandler<Tupple> RecordClicked;
        /// <summary>Raised when a list item is double-clicked (the item's value is its key).</summary>
        public event Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler ItemDoubleClick;
        /// <summary>Raised by the add button of a file field.</summary>
        public event EventHandler FileBox_AddButtonClicked;
        /// <summary>Raised when a button added by AddComboButton is clicked (Key: the button's key).</summary>
        public event EventHandler<Tupple> ComboButtonClick;
        /// <summary>Raised before a drop-down field's list opens; cancelling keeps it closed.</summary>
        public event CancelEventHandler BeforeDropDown;
        #endregion

        #region Combo buttons and error text
        private readonly List<Button> _comboButtons = new List<Button>();
        private readonly HashSet<Button> _comboShown = new HashSet<Button>();
        private readonly ErrorProvider _error = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        /// <summary>Adds an image button, keyed, at the right of the editor; its click raises ComboButtonClick.</summary>
        public void AddComboButton(string key, Image image, bool visible)
        {
            // Buttons are found by key, so a second call with the same key updates the image and
            // visibility instead of adding another button.
            var b = _comboButtons.FirstOrDefault(x => Equals(x.Tag, key));
            if (b == null)
            {
                b = new Button { Tag = key, Width = 22, FlatStyle = FlatStyle.Flat, TabStop = false };
                b.FlatAppearance.BorderSize = 0;
                // The event's Tupple carries the button's key as both key and text.
                b.Click += (s, e) => ComboButtonClick?.Invoke(this, new Tupple(key, key));
                _comboButtons.Add(b);
                Controls.Add(b);
                // Kept in front of the editor so the editor's bounds never cover it.
                b.BringToFront();
            }
            b.Image = image;
            b.Visible = visible;
            // The set records which buttons the owner wants shown. Visible reads false while the
            // form is not yet shown, and LayoutParts reserves room only for buttons in this set.
            if (visible) _comboShown.Add(b); else _comboShown.Remove(b);
            LayoutParts();
        }

        /// <summary>Changes the image of the combo button with the key.</summary>
        public void SetComboButtonImage(string key, Image image)
        {
            var b = _comboButtons.FirstOrDefault(x => Equals(x.Tag, key));
            if (b != null) b.Image = image;
        }

        /// <summary>The error shown beside the field (empty: none).</summary>
        [Browsable(false)]
        public string ErrorMessage
        {
            get { return _error.GetError(this); }
            set { _error.SetError(this, value ?? ""); }
        }
        #endregion

        #region Field settings
        public EntryType FieldType
        {
            get { return _fieldType; }
            // Value is read before the type changes so the rebuilt editor starts with the same
            // value.
            set { string v = Value; _fieldType = value; BuildEditor(v); }
        }

        /// <summary>
        /// The kind of editor the field type shows; Custom is a drop-down whose items and buttons the owner adds (AddItem,
        /// AddComboButton), and List a drop-down list unless it is a check list.
        /// </summary>
        /// <remarks>
        /// A text field given drop-down items is an editable drop-down (as FreeText with items is); the numeric entry type
        /// with a text data type (titles, names the screens give it) is a text box.
        /// </remarks>
        [Browsable(false)]
        public EntryKind Kind
        {
            get
            {
                EntryKind kind = EntryTypeKinds.KindOf(_fieldType);
                // Kinds up to MultiLine become drop-downs once they have items, which relies on
                // the order of EntryKind. Example: a Text field given one item through AddItem
                // becomes an editable combo box.
                if (_fieldType == EntryType.Custom || (_fieldType == EntryType.List && !_checkList) || (kind <= EntryKind.MultiLine && _items.Count > 0)) return EntryKind.DropDown;
                // Numeric and decimal types bound to a text column are edited as plain text.
                return _textData && (kind == EntryKind.Numeric || kind == EntryKind.Decimal) ? EntryKind.Text : kind;
            }
        }

        private bool _textData;

        public string LabelText
        {
            get { return _caption.Text; }
            set
            {
                _caption.Text = value;
                // A check box hides the caption, so the label becomes the box's own text. A link
                // shows the label only while it holds no link value.
                if (_editor is CheckBox c) c.Text = value;
                else if (_editor is LinkLabel l && _linkValue.Length == 0) l.Text = value;
            }
        }
        public bool LabelVisible { get { return _labelVisible; } set { _labelVisible = value; LayoutParts(); } }
        public Orientation Orientation { get { return _orientation; } set { _orientation = value; LayoutParts(); } }
        /// <summary>How a list's items flow: across (horizontal) or down (vertical).</summary>
        public Orientation ContentOrientation { get; set; } = Orientation.Vertical;
        public int EditorLeftMargin { get { return _leftMargin; } set { _leftMargin = value; LayoutParts(); } }
        /// <summary>The caption's height above a vertical field's editor (null: the default 15).</summary>
        public int? EditorTopMargin { get { return _topMargin; } set { _topMargin = value ?? 15; LayoutParts(); } }
        public bool AutoSizeBox { get; set; } = true;
        public Size DefaultControlSize { get; set; } = new Size(476, 172);
        public string TooltipText { get { return _tip.GetToolTip(this); } set { _tip.SetToolTip(this, value); _tip.SetToolTip(_caption, value); if (_editor != null) _tip.SetToolTip(_editor, value); } }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; ApplyReadOnly(); } }
        public bool Customizable { get; set; }
        public bool Canceled { get; set; }
        public object Key { get; set; }
        /// <summary>The most characters a text field takes (null or 0: no limit of its own).</summary>
        public long? MaximumLength
        {
            get { return _maxLength; }
            set
            {
                // Clamped to 0..int.MaxValue, and null counts as 0. 0 means no limit of its own,
                // and the text box then takes 32767: -5 becomes 0, which gives 32767.
                _maxLength = (int)Math.Max(0, Math.Min(int.MaxValue, value ?? 0));
                if (_editor is TextBox t) t.MaxLength = _maxLength > 0 ? _maxLength : 32767;
            }
        }
        /// <summary>
        /// Only text kinds rebuild, to switch the box between one line and several.
        /// </summary>
        public bool MultiLineText { get { return _multiLine; } set { _multiLine = value; if (Kind == EntryKind.Text) BuildEditor(Value); } }
        /// <summary>Characters the user may not type in a text field.</summary>
        public string RestrictedChars { get { return _restricted; } set { _restricted = value ?? ""; } }
        public long NumericMinimum { get { return _min; } set { _min = value; ApplyNumericRange(); } }
        public long NumericMaximum { get { return _max; } set { _max = value; ApplyNumericRange(); } }
        public int DecimalPlaces { get { return _decimals; } set { _decimals = value; ApplyNumericRange(); } }
        /// <summary>Whether a number field takes whole numbers (Integer) or decimals (the other types).</summary>
        public Infragistics.Win.UltraWinEditors.NumericType NumericType
        {
            get { return _numericType; }
            set { _numericType = value; ApplyNumericRange(); }
        }

        private Infragistics.Win.UltraWinEditors.NumericType _numericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
        private string _linkValue = "";
        public string NumericMask { get; set; } = "";
        public ISBN_Types ISBN_Type { get; set; } = ISBN_Types.ISBN13;
        #endregion

        #region Data binding
        /// <summary>The column of <see cref="DataTableName"/> this field edits.</summary>
        public string DataFieldName { get; set; } = "";
        public string DataTableName { get; set; } = "";
        public FocusFAPInterfaces.FieldType DataFieldType
        {
            get { return _dataFieldType; }
            set
            {
                _dataFieldType = value;
                bool text = value == FocusFAPInterfaces.FieldType.Text;
                // Only a switch to or from a text column can change Kind, so other changes stop
                // here.
                if (text == _textData) return;
                string v = Value;
                EntryKind before = Kind;
                _textData = text;
                // Rebuilds only when Kind flips. Example: a Numeric field moved to a text column
                // becomes a text box holding the same value.
                if (Kind != before) BuildEditor(v);
            }
        }

        private FocusFAPInterfaces.FieldType _dataFieldType;
        #endregion

        #region Lookup, file and list settings
        public string LookupTable { get; set; } = "";
        public string LookupField1 { get; set; } = "";
        public string LookupField2 { get; set; } = "";
        public string LookupFilter { get; set; } = "";
        public string[] LookupOtherFields { get; set; }
        public string[] LookupAutoSearchFields { get; set; } = new string[0];
        public bool LookupCanCreate { get; set; }
        public bool LookupAsPopupList { get; set; }
        public FinderPadType FinderType { get; set; }
        public DataSet FinderCriteriaFieldNames { get; set; }
        public string FileFilter { get; set; } = "All File (*.*)|*.*";
        public string InitialFolder { get; set; } = "";
        public FocusFAPInterfaces.FileSelectorType FileSelectionType { get; set; }
        public bool Visible_FileBox_AddButton { get; set; }
        public Infragistics.Win.DropDownStyle DropDownStyle
        {
            get { return _dropDownStyle; }
            set { _dropDownStyle = value; if (_editor is ComboBox c) c.DropDownStyle = ComboStyle(); }
        }
        public int DropDownWidth { get; set; }
        public bool AutoSort { get { return _autoSort; } set { _autoSort = value; if (_editor is ComboBox c) c.Sorted = value; } }
        /// <summary>
        /// Rebuilds when the field is a list or its kind changed. Example: turning on CheckList
        /// makes a List field go from drop-down to check list.
        /// </summary>
        public bool CheckList { get { return _checkList; } set { EntryKind was = Kind; _checkList = value; if (Kind == EntryKind.List || Kind != was) BuildEditor(Value); } }
        /// <summary>
        /// Only list kinds rebuild, to switch between single and multiple selection.
        /// </summary>
        public bool ListMultiSelection { get { return _listMulti; } set { _listMulti = value; if (Kind == EntryKind.List) BuildEditor(Value); } }
        public bool ListOnlyView { get; set; }
        public string ListColumnTitle { get; set; } = "";
        public bool ListColumnSortable { get; set; }
        public int ListColumnWidth { get; set; }
        public Image ListItemImage { get; set; }

        /// <summary>The nodes a tree field shows (a null array shows none); a drop-down lists them, sub-items indented.</summary>
        public CrumbItem[] TreeItems
        {
            get { return _treeItems; }
            set
            {
                _treeItems = value;
                // A tree editor is refilled from the nodes, and drop-downs and lists get the nodes
                // flattened into items. Other editors only keep the array.
                if (_editor is TreeView t) FillTree(t);
                else if (value != null && (Kind == EntryKind.DropDown || Kind == EntryKind.List))
                {
                    string v = Value;
                    _items.Clear();
                    Flatten(value, 0);
                    RefreshItems(v);
                }
            }
        }

        private void Flatten(CrumbItem[] items, int depth)
        {
            foreach (var i in items ?? new CrumbItem[0])
            {
                // Each depth adds three spaces of indent: a node at depth 2 titled "B" shows as
                // six spaces then "B". The item's key is the node's code.
                _items.Add(new Tupple(i.Code, new string(' ', depth * 3) + i.Title));
                Flatten(i.SubItems, depth + 1);
            }
        }

        /// <summary>The kinds of entry a settings XML (CustomWin's entrytype) names.</summary>
        public enum xEnty
        {
            TEXT = 0, SELECTBOX = 1, LONG = 2, DATE = 3, DECIMAL = 4, CHECK = 5, OPTION = 6, BLANK_SELECTBOX = 7, DATE_RANGE = 8, FINDER = 9
        }

        /// <summary>Asks a finder field for the code of a new record (see RecordFinder.ShowNewRecordPad).</summary>
        public void ShowNewRecordPad()
        {
            if (!(_editor is RecordFinder f)) throw new InvalidOperationException("Only a finder field can start a new record.");
            f.ShowNewRecordPad();
        }

        /// <summary>The items of a drop-down or list field; a null array counts as none.</summary>
        public Tupple[] Items
        {
            get { return _items.ToArray(); }
            // Null entries are dropped, and the current value is written back after the refill.
            set { string v = Value; _items.Clear(); if (value != null) _items.AddRange(value.Where(t => t != null)); RefreshItems(v); }
        }

        /// <summary>The items as a value list; setting null (a resource that holds none) empties the items.</summary>
        public Infragistics.Win.ValueListItemsCollection DropdownItems
        {
            get
            {
                // A new collection is built on every read, so editing it does not change the
                // field.
                var list = new Infragistics.Win.ValueListItemsCollection();
                foreach (var t in _items) list.Add(t.Key, t.Text);
                return list;
            }
            set
            {
                string v = Value;
                _items.Clear();
                if (value != null)
                    foreach (Infragistics.Win.ValueListItem i in value) _items.Add(new Tupple(i.DataValue, i.DisplayText));
                RefreshItems(v);
            }
        }

        public int ItemCount => _items.Count;

        /// <summary>
        /// The same as the image overload with no image.
        /// </summary>
        public void AddItem(object key, string text) { AddItem(key, text, null); }
        /// <summary>Adds an item shown with an image.</summary>
        public void AddItem(object key, string text, Image image) { string v = Value; _items.Add(new Tupple(key, text) { Image = image }); RefreshItems(v); }
        /// <summary>Adds an item whose key is its text.</summary>
        public void AddItem(string text) { AddItem(text, text); }
        /// <summary>
        /// Inserts at the index and rewrites the value; List.Insert throws past the end of the
        /// list.
        /// </summary>
        public void InsertItem(int index, object key, string text) { string v = Value; _items.Insert(index, new Tupple(key, text)); RefreshItems(v); }
        public void SetItem(int index, object key, string text)
        {
            string v = Value;
            // An index at or past the end adds the item instead of replacing one.
            if (index < _items.Count) _items[index] = new Tupple(key, text); else _items.Add(new Tupple(key, text));
            RefreshItems(v);
        }
        public void RemoveItemAt(int index) { string v = Value; _items.RemoveAt(index); RefreshItems(v); }
        /// <summary>
        /// Passes null, so no value is written back and the emptied editor keeps no choice.
        /// </summary>
        public void ClearItems() { _items.Clear(); RefreshItems(null); }
        #endregion

        #region Values
        /// <summary>
        /// The value as text: the typed text, the chosen key(s), "True"/"False", or the date. Setting a different value
        /// raises ValueChanged, as an edit does (the screens' own loads rely on it and then clear their modified flags).
        /// </summary>
        public string Value
        {
            get { return ReadValue(); }
            // Null is written as an empty string.
            set { WriteValue(value ?? ""); }
        }

        /// <summary>The text the field shows (for a drop-down or finder the chosen item's text).</summary>
        public override string Text
        {
            get
            {
                switch (_editor)
                {
                    case ComboBox c: return c.Text;
                    case RecordFinder f: return f.Text;
                    case null: return _text;
                    // A list returns the texts of its checked or selected items joined by ';';
                    // other editors return the value.
                    default: return Kind == EntryKind.List ? string.Join(";", SelectedListItems().Select(t => t.Text)) : ReadValue();
                }
            }
            set
            {
                _text = value ?? "";
                if (_editor is ComboBox c && c.DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    // A text that is no item's leaves no item chosen, so the value is the text typed.
                    if (!_items.Any(i => string.Equals(i.Text, _text, StringComparison.CurrentCultureIgnoreCase))) c.SelectedIndex = -1;
                    // Setting the combo's text also raises its TextChanged, which goes through
                    // Edited.
                    c.Text = _text;
                }
                else if (_editor is RecordFinder f) f.Text = _text;
                else if (!(_editor is ComboBox)) WriteValue(_text);
            }
        }

        public int IntegerValue
        {
            // Parsed as a decimal and then truncated: "12.7" gives 12, and unparseable text gives
            // 0.
            get { decimal d; return decimal.TryParse(Value, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? (int)d : 0; }
            set { Value = value.ToString(CultureInfo.CurrentCulture); }
        }

        public double NumericValue
        {
            // Parsed in the current culture; unparseable text gives 0.
            get { double d; return double.TryParse(Value, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0d; }
            set { Value = value.ToString(CultureInfo.CurrentCulture); }
        }

        /// <summary>The date; an empty date field gives DateTime.MinValue.</summary>
        public DateTime DateValue
        {
            get { DateTime d; return DateTime.TryParse(Value, out d) ? d : DateTime.MinValue; }
            // MinValue is written as an empty string, which unchecks a date picker.
            set { Value = value == DateTime.MinValue ? "" : value.ToString(); }
        }

        public bool BooleanValue
        {
            // Read through ParseBool, so "1", "-1", "y" and "yes" also count as true.
            get { return ParseBool(Value); }
            set { Value = value ? "True" : "False"; }
        }

        /// <summary>Index of the chosen drop-down/list item (-1: none).</summary>
        public int SelectedIndex
        {
            get
            {
                if (_editor is ComboBox c) return c.SelectedIndex;
                if (_editor is ListBox l) return l.SelectedIndex;
                return _selectedIndex;
            }
            set
            {
                // Stored even when the editor has fewer items, and FillCombo applies it later. An
                // index past the editor's items leaves the editor's selection unchanged.
                _selectedIndex = value;
                if (_editor is ComboBox c && value < c.Items.Count) c.SelectedIndex = value;
                else if (_editor is ListBox l && value < l.Items.Count) l.SelectedIndex = value;
            }
        }

        /// <summary>The chosen drop-down/list item as (key, text); null when none is chosen.</summary>
        public Tuple<string, string> TupleObject
        {
            get
            {
                Tupple t = (_editor as ComboBox)?.SelectedItem as Tupple ?? (_editor as ListBox)?.SelectedItem as Tupple;
                // The stored index picks an item only while there is no editor.
                if (t == null && _editor == null && _selectedIndex >= 0 && _selectedIndex < _items.Count) t = _items[_selectedIndex];
                return t == null ? null : Tuple.Create(t.Key, t.Text);
            }
        }

        /// <summary>True once the user has changed the value since it was last set from code.</summary>
        public bool WasModified { get; set; }

        /// <summary>
        /// Lets the owner raise ValueChanged without changing the value.
        /// </summary>
        public void RaiseValueChanged() { ValueChanged?.Invoke(this, EventArgs.Empty); }

        public void RaiseItemSelectionEvent() { ItemSelected?.Invoke(this, EventArgs.Empty); }
        #endregion

        #region Editor building
        private void BuildEditor(string value)
        {
            // Creating and filling the new editor happens with _loading set, so none of it raises
            // ValueChanged.
            _loading = true;
            // The old editor is removed and disposed, and the handlers attached to it go with it.
            if (_editor != null) { Controls.Remove(_editor); _editor.Dispose(); }
            if (_button != null) { Controls.Remove(_button); _button.Dispose(); _button = null; }
            _editor = CreateEditor();
            _editor.TabIndex = 0;
            // The editor's key and mouse events are re-raised as this control's, so handlers on
            // the EntryPack keep working across rebuilds.
            _editor.KeyDown += (s, e) => OnKeyDown(e);
            _editor.KeyUp += (s, e) => OnKeyUp(e);
            _editor.KeyPress += (s, e) => OnKeyPress(e);
            _editor.Click += (s, e) => OnClick(e);
            _editor.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(_editor);
            _editor.BringToFront();
            // A check box carries its own label, so the caption is hidden for it.
            _caption.Visible = _labelVisible && Kind != EntryKind.CheckBox;
            _loading = false;
            // Read-only state and numeric range are applied to every new editor.
            ApplyReadOnly();
            ApplyNumericRange();
            // Written after _loading is cleared, so a value that differs from what the fresh
            // editor holds raises ValueChanged. WasModified is reset right after.
            if (value != null) WriteValue(value);
            WasModified = false;
            LayoutParts();
        }

        private Control CreateEditor()
        {
            switch (Kind)
            {
                case EntryKind.Numeric:
                case EntryKind.Decimal:
                    // Only the decimal kind shows a thousands separator.
                    var n = new NumericUpDown { TextAlign = HorizontalAlignment.Right, ThousandsSeparator = Kind == EntryKind.Decimal };
                    n.ValueChanged += Edited;
                    return n;
                case EntryKind.Date:
                    // The picker's check box stands for an empty date; unchecked reads as "".
                    var d = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
                    d.ValueChanged += Edited;
                    return d;
                case EntryKind.DropDown:
                    var c = new ComboBox { DropDownStyle = ComboStyle(), Sorted = _autoSort };
                    // SelectionChanged is held back during fills and code writes; WriteValue
                    // raises its own.
                    c.SelectedIndexChanged += (s, e) => { Edited(s, e); if (!_loading) SelectionChanged?.Invoke(this, EventArgs.Empty); };
                    // Only a user's commit raises SelectionChangeCommitted, and RecordClicked then
                    // gets the chosen item.
                    c.SelectionChangeCommitted += (s, e) => { SelectionChangeCommitted?.Invoke(this, EventArgs.Empty); if (c.SelectedItem is Tupple t) RecordClicked?.Invoke(this, t); };
                    c.TextChanged += Edited;
                    c.DropDown += (s, e) =>
                    {
                        var ce = new CancelEventArgs();
                        BeforeDropDown?.Invoke(this, ce);
                        // The list is already opening when DropDown fires, so the close is posted
                        // to run afterwards.
                        if (ce.Cancel) BeginInvokeSafe(() => c.DroppedDown = false);
                    };
                    FillCombo(c);
                    return c;
                case EntryKind.CheckBox:
                    var k = new CheckBox { Text = LabelText, AutoSize = false, CheckAlign = ContentAlignment.MiddleLeft };
                    k.CheckedChanged += Edited;
                    return k;
                case EntryKind.Label:
                    return new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, BorderStyle = BorderStyle.None };
                case EntryKind.Link:
                    var lk = new LinkLabel { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                    lk.LinkClicked += (s, e) => LinkClicked?.Invoke(this, EventArgs.Empty);
                    return lk;
                case EntryKind.List:
                    ListBox lb = _checkList ? new CheckedListBox { CheckOnClick = true } : new ListBox { SelectionMode = _listMulti ? SelectionMode.MultiExtended : SelectionMode.One };
                    lb.IntegralHeight = false;
                    // Only plain lists that flow across use several columns.
                    lb.MultiColumn = ContentOrientation == Orientation.Horizontal && !_checkList;
                    lb.SelectedIndexChanged += (s, e) => { Edited(s, e); if (!_loading) SelectionChanged?.Invoke(this, EventArgs.Empty); };
                    // ItemCheck fires before the tick changes, so Edited is posted in order to
                    // read the new state.
                    if (lb is CheckedListBox cl) cl.ItemCheck += (s, e) => BeginInvokeSafe(() => Edited(s, e));
                    lb.DoubleClick += (s, e) =>
                    {
                        if (!(lb.SelectedItem is Tupple t)) return;
                        RecordClicked?.Invoke(this, t);
                        // A double-click raises both events for the same item, the second with the
                        // item's key as the list item's value.
                        ItemDoubleClick?.Invoke(this, new Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs(new Infragistics.Win.UltraWinListView.UltraListViewItem(t.Key, new object[] { t.Text })));
                    };
                    FillList(lb);
                    return lb;
                case EntryKind.Tree:
                    var tv = new TreeView { HideSelection = false };
                    tv.AfterSelect += (s, e) => { Edited(s, e); SelectionChanged?.Invoke(this, EventArgs.Empty); };
                    FillTree(tv);
                    return tv;
                case EntryKind.Finder:
                    var f = new RecordFinder();
                    f.QueryDatabase += (s, e) => QueryDatabase?.Invoke(this, e);
                    f.ItemSelected += (s, e) => { Edited(s, e); ItemSelected?.Invoke(this, EventArgs.Empty); };
                    f.ValueChanged += Edited;
                    // A callback the finder runs. It copies the current lookup settings on each
                    // call, so settings changed after the editor was built still apply.
                    f.Preparing = () =>
                    {
                        f.Table_Name = LookupTable; f.Code_Field = LookupField1; f.Title_Field = LookupField2;
                        f.Record_Filter = LookupFilter; f.Other_Fields = LookupOtherFields ?? new string[0];
                        f.AutoSearchFields = LookupAutoSearchFields ?? new string[0]; f.FinderType = FinderType;
                        f.CanCreateNew = LookupCanCreate; f.DropDownList = LookupAsPopupList;
                    };
                    return f;
                default:
                    // A length of 0 gives the text box 32767.
                    var tb = new TextBox { MaxLength = _maxLength > 0 ? _maxLength : 32767 };
                    tb.Multiline = _multiLine || Kind == EntryKind.MultiLine;
                    if (tb.Multiline) { tb.ScrollBars = ScrollBars.Vertical; tb.AcceptsReturn = true; }
                    tb.TextChanged += Edited;
                    // Control characters such as backspace always pass; typed characters found in
                    // RestrictedChars are dropped.
                    tb.KeyPress += (s, e) => { if (!char.IsControl(e.KeyChar) && _restricted.IndexOf(e.KeyChar) >= 0) e.Handled = true; };
                    // File and folder fields get a browse button, and ISBN fields a button that
                    // asks the owner for a number.
                    if (Kind == EntryKind.File || Kind == EntryKind.Folder) AddButton("...", (s, e) => Browse());
                    else if (_fieldType == EntryType.ISBN || _fieldType == EntryType.ISBN_10) AddButton("#", (s, e) => RequestIsbn());
                    return tb;
            }
        }

        private void AddButton(string text, EventHandler click)
        {
            // LayoutParts places the button right of the editor and sizes it to the editor's
            // height.
            _button = new Button { Text = text, Width = 24, FlatStyle = FlatStyle.System };
            _button.Click += click;
            Controls.Add(_button);
        }

        /// <summary>
        /// BeginInvoke throws while there is no handle, so before the handle exists the action runs
        /// at once.
        /// </summary>
        private void BeginInvokeSafe(Action a) { if (IsHandleCreated) BeginInvoke(a); else a(); }

        private ComboBoxStyle ComboStyle()
        {
            return _dropDownStyle == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        /// <summary>The value last reported by ValueChanged (or set), so a selection of the same value is no change.</summary>
        private string _reportedValue = "";

        private void Edited(object sender, EventArgs e)
        {
            if (_loading) return;
            string v = ReadValue();
            // Combos and lists can report one pick through several events, such as an index change
            // and a text change, so a value equal to the last one reported is dropped. Other
            // editors report every event.
            if (v == _reportedValue && (_editor is ComboBox || _editor is ListBox)) return;
            _reportedValue = v;
            WasModified = true;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void RefreshItems(string value)
        {
            // Kind became DropDown while the editor is some other control, for example a text
            // field getting its first item, so the field is rebuilt as a combo box.
            if (_editor != null && !(_editor is ComboBox) && Kind == EntryKind.DropDown) { BuildEditor(value); return; }
            bool was = _loading;
            // _loading is saved and restored, so refilling raises nothing and a surrounding load
            // stays in force.
            _loading = true;
            if (_editor is ComboBox c) FillCombo(c);
            else if (_editor is ListBox l) FillList(l);
            _loading = was;
            // An empty value is not written back, so the refilled editor stays without a choice.
            if (!string.IsNullOrEmpty(value)) WriteValue(value);
        }

        private void FillCombo(ComboBox c)
        {
            c.BeginUpdate();
            c.Items.Clear();
            foreach (var t in _items) c.Items.Add(t);
            c.EndUpdate();
            // Re-applies the stored index, since clearing the items dropped the selection.
            if (_selectedIndex >= 0 && _selectedIndex < c.Items.Count) c.SelectedIndex = _selectedIndex;
        }

        private void FillList(ListBox l)
        {
            l.BeginUpdate();
            l.Items.Clear();
            foreach (var t in _items) l.Items.Add(t);
            l.EndUpdate();
        }

        private void FillTree(TreeView tv)
        {
            tv.Nodes.Clear();
            if (_treeItems == null) return;
            foreach (var item in _treeItems) tv.Nodes.Add(ToNode(item));
        }

        private static TreeNode ToNode(CrumbItem item)
        {
            // The node's Tag holds the code, which the tree's value reads and FindNode matches.
            var node = new TreeNode(item.Title) { Tag = item.Code };
            if (item.SubItems != null) foreach (var s in item.SubItems) node.Nodes.Add(ToNode(s));
            return node;
        }

        private void ApplyReadOnly()
        {
            switch (_editor)
            {
                case RecordFinder f: f.ReadOnly = _readOnly; break;
                case TextBox t: t.ReadOnly = _readOnly; break;
                // A read-only NumericUpDown still steps with its arrows, so Increment 0 stops
                // those too.
                case NumericUpDown n: n.ReadOnly = _readOnly; n.Increment = _readOnly ? 0 : 1; break;
                case null: break;
                // Other editors are disabled, except labels, which take no input.
                default: if (!(_editor is Label)) _editor.Enabled = !_readOnly; break;
            }
            if (_button != null) _button.Enabled = !_readOnly;
        }

        private void ApplyNumericRange()
        {
            if (!(_editor is NumericUpDown n)) return;
            bool was = _loading;
            // Changing decimal places or bounds can move Value and raise its event, so _loading
            // keeps Edited quiet.
            _loading = true;
            // A Decimal kind, or any numeric type other than Integer, shows DecimalPlaces; a
            // negative setting counts as 0.
            bool decimals = Kind == EntryKind.Decimal || _numericType != Infragistics.Win.UltraWinEditors.NumericType.Integer;
            n.DecimalPlaces = decimals ? Math.Max(0, _decimals) : 0;
            // Reversed bounds are swapped: minimum 10 with maximum 5 gives the range 5..10.
            n.Minimum = Math.Min(_min, _max);
            n.Maximum = Math.Max(_min, _max);
            _loading = was;
        }
        #endregion

        #region Reading and writing the value
        private string ReadValue()
        {
            switch (_editor)
            {
                // Empty text reads as ""; otherwise Value in the current culture.
                case NumericUpDown n: return n.Text.Trim() == "" ? "" : n.Value.ToString(CultureInfo.CurrentCulture);
                // Only the date part, in short date format.
                case DateTimePicker d: return d.Checked ? d.Value.Date.ToShortDateString() : "";
                case ComboBox c:
                    if (c.SelectedItem is Tupple t) return t.Key == null ? "" : t.Key.ToString();
                    var match = _items.FirstOrDefault(i => string.Equals(i.Text, c.Text, StringComparison.CurrentCultureIgnoreCase));
                    // With no selected item, typed text matching an item's text gives that item's
                    // key: with items (1,"Red"), typing "red" reads "1". Otherwise an editable
                    // combo returns the typed text and a drop-down list returns "".
                    return match != null ? Convert.ToString(match.Key) ?? "" : (c.DropDownStyle == ComboBoxStyle.DropDownList ? "" : c.Text ?? "");
                case CheckBox k: return k.Checked ? "True" : "False";
                // A check list's value is its ticked keys, each followed by ';' (the screens add more keys after it).
                case CheckedListBox _: return string.Concat(SelectedListItems().Select(i => Convert.ToString(i.Key) + ";"));
                // A plain list joins the selected keys without a trailing ';': "A;B".
                case ListBox _: return string.Join(";", SelectedListItems().Select(i => Convert.ToString(i.Key)));
                case TreeView tv: return tv.SelectedNode == null ? "" : Convert.ToString(tv.SelectedNode.Tag);
                case RecordFinder f: return Convert.ToString(f.Value);
                case LinkLabel _: return _linkValue;
                case null: return "";
                default: return _editor.Text ?? "";
            }
        }

        private IEnumerable<Tupple> SelectedListItems()
        {
            if (_editor is CheckedListBox cl) return cl.CheckedItems.Cast<Tupple>();
            if (_editor is ListBox l) return l.SelectedItems.Cast<Tupple>();
            return Enumerable.Empty<Tupple>();
        }

        /// <summary>
        /// Sets the value as the code does: like the editors it stands for, a change raises ValueChanged (and, for a
        /// list, SelectionChanged), unless it happens while the field itself is loading; it does not count as an edit.
        /// </summary>
        private void WriteValue(string value)
        {
            // A value set by code that changes the field raises ValueChanged, as the user's edit does (not while loading).
            bool was = _loading;
            // before stays null while loading, so a nested write never raises a change.
            string before = was ? null : ReadValue();
            _loading = true;
            try
            {
                switch (_editor)
                {
                    case NumericUpDown n:
                        decimal m;
                        if (!decimal.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out m)) m = 0;
                        // Unparseable text counts as 0 and is then clamped to the range: "abc"
                        // with minimum 1 gives 1.
                        n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, m));
                        break;
                    case DateTimePicker d:
                        DateTime dt;
                        // An unparseable date, or one outside the picker's range, unchecks the
                        // picker, which reads as empty.
                        if (DateTime.TryParse(value, out dt) && dt >= d.MinDate && dt <= d.MaxDate) { d.Value = dt; d.Checked = true; }
                        else d.Checked = false;
                        break;
                    case ComboBox c:
                        // Matches by key first, then by text ignoring case. With no match the
                        // selection is cleared and an editable combo shows the raw text.
                        int idx = _items.FindIndex(i => Convert.ToString(i.Key) == value);
                        if (idx < 0) idx = _items.FindIndex(i => string.Equals(i.Text, value, StringComparison.CurrentCultureIgnoreCase));
                        if (idx >= 0) c.SelectedItem = _items[idx];
                        else { c.SelectedIndex = -1; if (c.DropDownStyle != ComboBoxStyle.DropDownList) c.Text = value; }
                        break;
                    case CheckBox k: k.Checked = ParseBool(value); break;
                    case ListBox l:
                        // This case also covers CheckedListBox. Splitting on ';' makes "A;B;" and
                        // "A;B" pick the same items.
                        var keys = new HashSet<string>(value.Split(';'));
                        for (int i = 0; i < l.Items.Count; i++)
                        {
                            bool on = keys.Contains(Convert.ToString(((Tupple)l.Items[i]).Key));
                            // A check list sets every item's tick. A single-selection list is only
                            // ever told to select, so a matching key replaces the selection and no
                            // matching key leaves it as it was.
                            if (l is CheckedListBox cl) cl.SetItemChecked(i, on);
                            else if (l.SelectionMode != SelectionMode.None && (on || l.SelectionMode != SelectionMode.One)) l.SetSelected(i, on);
                        }
                        break;
                    // An unknown key gives null and clears the tree's selection.
                    case TreeView tv: tv.SelectedNode = FindNode(tv.Nodes, value); break;
                    case RecordFinder f: f.Value = value; break;
                    // The link keeps its value apart from its shown text; an empty value shows the
                    // label.
                    case LinkLabel l: _linkValue = value; l.Text = value.Length > 0 ? value : LabelText; break;
                    case null: break;
                    default: _editor.Text = value; break;
                }
            }
            finally { _loading = was; }
            // A write from code is not an edit.
            WasModified = false;
            // Taken from the editor, so the editor's echo of this change is not reported again by
            // Edited.
            _reportedValue = ReadValue();
            // Raised only when the value read back differs. Combos, lists and trees raise
            // SelectionChanged as well.
            if (!was && before != _reportedValue)
            {
                ValueChanged?.Invoke(this, EventArgs.Empty);
                if (_editor is ComboBox || _editor is ListBox || _editor is TreeView) SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private static TreeNode FindNode(TreeNodeCollection nodes, string key)
        {
            // Searches depth first and returns the first node whose Tag matches.
            foreach (TreeNode n in nodes)
            {
                if (Convert.ToString(n.Tag) == key) return n;
                var c = FindNode(n.Nodes, key);
                if (c != null) return c;
            }
            return null;
        }

        private static bool ParseBool(string v)
        {
            v = (v ?? "").Trim();
            // Trimmed; "1", "-1" and, ignoring case, "true", "y" and "yes" are true, and anything
            // else is false.
            return v == "1" || v == "-1" || v.Equals("true", StringComparison.OrdinalIgnoreCase)
                || v.Equals("y", StringComparison.OrdinalIgnoreCase) || v.Equals("yes", StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        #region File, folder and ISBN buttons
        private void Browse()
        {
            if (Kind == EntryKind.Folder)
            {
                // Starts at the current value, or at InitialFolder when the value is empty.
                // Setting Value raises ValueChanged, and the following Edited call marks the
                // change as the user's, setting WasModified.
                using (var dlg = new FolderBrowserDialog { SelectedPath = string.IsNullOrEmpty(Value) ? InitialFolder : Value })
                    if (dlg.ShowDialog(FindForm()) == DialogResult.OK) { Value = dlg.SelectedPath; Edited(this, EventArgs.Empty); }
                return;
            }
            // When the add button is wanted and handled, the owner does the whole job and no
            // dialog opens.
            if (Visible_FileBox_AddButton && FileBox_AddButtonClicked != null) { FileBox_AddButtonClicked(this, EventArgs.Empty); return; }
            // A save dialog is used when the FileSelectionType name contains "Save"; otherwise an
            // open dialog.
            FileDialog fd = FileSelectionType.ToString().IndexOf("Save", StringComparison.OrdinalIgnoreCase) >= 0
                ? (FileDialog)new SaveFileDialog() : new OpenFileDialog();
            using (fd)
            {
                // An empty filter falls back to all files.
                fd.Filter = string.IsNullOrEmpty(FileFilter) ? "All File (*.*)|*.*" : FileFilter;
                fd.InitialDirectory = InitialFolder;
                fd.FileName = Value;
                if (fd.ShowDialog(FindForm()) == DialogResult.OK) { Value = fd.FileName; Edited(this, EventArgs.Empty); }
            }
        }

        private void RequestIsbn()
        {
            // The current value and ISBN type go to the owner, whose handler puts the number in
            // ISBN_Value.
            var e = new ISBN_Event(Value, ISBN_Type);
            AllocateISBN?.Invoke(this, e);
            // The number is applied only when it is non-empty and differs from the current value.
            if (!string.IsNullOrEmpty(e.ISBN_Value) && e.ISBN_Value != Value) { Value = e.ISBN_Value; Edited(this, EventArgs.Empty); }
        }
        #endregion

        #region Layout
        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutParts(); }

        /// <summary>
        /// Entering the control moves the focus into the editor, so tabbing reaches it.
        /// </summary>
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); _editor?.Focus(); }

        /// <summary>
        /// A field whose AutoValidate is EnableAllowFocusChange keeps the message its Validating handlers set but holds
        /// neither the focus nor its form's closing, as that setting means (Mono's forms would otherwise refuse to close).
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (AutoValidate == AutoValidate.EnableAllowFocusChange) e.Cancel = false;
        }

        private void LayoutParts()
        {
            if (_editor == null) return;
            // Recomputed here as well, since a check box never shows the caption.
            bool label = _caption.Visible = _labelVisible && Kind != EntryKind.CheckBox;
            var combos = _comboButtons.Where(_comboShown.Contains).ToList();
            // Width reserved to the right: the browse button plus 2, and each shown combo button
            // plus 1.
            int bw = (_button == null ? 0 : _button.Width + 2) + combos.Sum(b => b.Width + 1);
            int x = 0, y = 0;
            if (label && _orientation == Orientation.Vertical)
            {
                // Vertical: the caption spans the top, at least 13 high, and the editor starts at
                // the top margin.
                _caption.SetBounds(0, 0, Width, Math.Max(13, _topMargin));
                y = _topMargin;
            }
            else if (label)
            {
                // Horizontal: the caption fills the left margin less 2, at most 22 high, and the
                // editor starts at the margin.
                _caption.SetBounds(0, 0, Math.Max(0, _leftMargin - 2), Math.Min(Height, 22));
                x = _leftMargin;
            }
            // Example: Width 200, margin 91 and one 24-wide button give bw 26 and an editor 200 -
            // 91 - 26 = 83 wide, never under 10.
            int w = Math.Max(10, Width - x - bw), h = Math.Max(10, Height - y);
            bool tall = _editor is ListBox || _editor is TreeView || (_editor is TextBox t && t.Multiline);
            // Lists, trees and multi-line boxes fill the height. Single-line editors take their
            // preferred height, at least 20, but no more than the space available.
            _editor.SetBounds(x, y, w, tall ? h : Math.Min(h, _editor.PreferredSize.Height > 0 ? Math.Max(_editor.PreferredSize.Height, 20) : h));
            int bx = x + w + 2;
            // The buttons follow the editor at its own height, in order: the browse button first,
            // then the shown combo buttons.
            if (_button != null) { _button.SetBounds(bx, y, _button.Width, _editor.Height); bx += _button.Width + 2; }
            foreach (var b in combos) { b.SetBounds(bx, y, b.Width, _editor.Height); bx += b.Width + 1; }
        }
        #endregion
    }
}
