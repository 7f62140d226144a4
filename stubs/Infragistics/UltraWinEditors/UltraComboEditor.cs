// Stand-in for the Infragistics WinForms control suite, which can't be had here: the combo editor (value list or data source).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// A combo holding ValueListItems (or the rows of a DataSource with ValueMember/DisplayMember);
    /// Value is the chosen item's data value, or the typed text when the style allows typing.
    /// </summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        DropDownStyle dropDownStyle = Win.DropDownStyle.DropDown;
        bool syncing;

        ValueListSortStyle sortStyle;
        UIElementBorderStyle borderStyle;

        public UltraComboEditor()
        {
            Items = new ValueListItemsCollection();
            Items.Changed = SyncItems;
            ButtonsRight = new EditorButtonsCollection(this, b => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(b)));
        }

        /// <summary>Buttons shown at the right of the combo; a click raises the button's Click and EditorButtonClick.</summary>
        public EditorButtonsCollection ButtonsRight { get; }
        public event EditorButtonEventHandler EditorButtonClick;

        /// <summary>The border drawn round the combo (None: flat, no border).</summary>
        public UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; FlatStyle = value == UIElementBorderStyle.None ? FlatStyle.Flat : FlatStyle.Standard; }
        }

        /// <summary>How the items are ordered (None: as added).</summary>
        public ValueListSortStyle SortStyle
        {
            get { return sortStyle; }
            set { sortStyle = value; SyncItems(); }
        }

        public new ValueListItemsCollection Items { get; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();

        public new DropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set
            {
                dropDownStyle = value;
                base.DropDownStyle = value == Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        /// <summary>Read-only combos show their value but take no choice.</summary>
        public bool ReadOnly
        {
            get { return !Enabled; }
            set { Enabled = !value; }
        }

        /// <summary>The chosen item (from Items, or built from the bound row).</summary>
        public new ValueListItem SelectedItem
        {
            get
            {
                if (SelectedIndex < 0) return null;
                if (DataSource == null) return Items[SelectedIndex];
                return new ValueListItem(string.IsNullOrEmpty(ValueMember) ? base.SelectedItem : SelectedValue, GetItemText(base.SelectedItem));
            }
            set { SelectedIndex = value == null ? -1 : Items.IndexOf(value); }
        }

        public object Value
        {
            get
            {
                if (SelectedIndex >= 0)
                    return DataSource == null ? Items[SelectedIndex].DataValue : string.IsNullOrEmpty(ValueMember) ? base.SelectedItem : SelectedValue;
                return dropDownStyle == Win.DropDownStyle.DropDownList || string.IsNullOrEmpty(Text) ? null : Text;
            }
            set
            {
                if (value == null || value is DBNull) { SelectedIndex = -1; if (base.DropDownStyle != ComboBoxStyle.DropDownList) Text = string.Empty; return; }
                if (DataSource != null)
                {
                    if (!string.IsNullOrEmpty(ValueMember)) SelectedValue = value;
                    if (SelectedIndex < 0 && base.DropDownStyle != ComboBoxStyle.DropDownList) Text = value.ToString();
                    return;
                }
                int i = Items.IndexOfValue(value);
                if (i >= 0) SelectedIndex = i;
                else if (base.DropDownStyle != ComboBoxStyle.DropDownList) { SelectedIndex = -1; Text = value.ToString(); }
                else SelectedIndex = -1;
            }
        }

        /// <summary>A text that is no item's display text but an item's data value (as a designer sets it) chooses that item.</summary>
        public override string Text
        {
            get { return base.Text; }
            set { int i = DataSource == null && value != null && FindStringExact(value) < 0 ? Items.IndexOfValue(value) : -1; if (i >= 0) SelectedIndex = i; else base.Text = value; }
        }

        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;
        public event CancelEventHandler BeforeDropDown;

        void SyncItems()
        {
            if (DataSource != null) return;
            syncing = true;
            object keep = SelectedIndex >= 0 && SelectedIndex < base.Items.Count ? base.Items[SelectedIndex] : null;
            Items.SortSilently(sortStyle);
            base.Items.Clear();
            foreach (var i in Items) base.Items.Add(i);
            if (keep != null && Items.Contains((ValueListItem)keep)) base.SelectedItem = keep;
            syncing = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (syncing) return;
            SelectionChanged?.Invoke(this, e);
            ValueChanged?.Invoke(this, e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!syncing && SelectedIndex < 0 && base.DropDownStyle != ComboBoxStyle.DropDownList) ValueChanged?.Invoke(this, e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            var ce = new CancelEventArgs();
            BeforeDropDown?.Invoke(this, ce);
            if (ce.Cancel) { DroppedDown = false; return; }
            base.OnDropDown(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
