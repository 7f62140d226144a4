// Stand-in for the Infragistics WinForms control suite, which can't be had here: value lists (data value / display text pairs).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Infragistics.Win
{
    /// <summary>One data value with the text shown for it.</summary>
    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) : this(dataValue, dataValue?.ToString()) { }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }

        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public object Tag { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public override string ToString() { return DisplayText ?? DataValue?.ToString() ?? string.Empty; }
    }

    /// <summary>How a value list orders its items: by display text, or by data value.</summary>
    public enum ValueListSortStyle { None, Ascending, Descending, AscendingByValue, DescendingByValue }

    /// <summary>The items of a value list or combo; tells its owner when it changes.</summary>
    [Serializable]
    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        [NonSerialized] internal Action Changed;
        [NonSerialized] ValueList owner;

        /// <summary>The value list these items belong to.</summary>
        public ValueList ValueList { get { return owner ?? (owner = new ValueList(this)); } internal set { owner = value; } }

        public ValueListItem Add(object dataValue, string displayText)
        {
            var item = new ValueListItem(dataValue, displayText);
            base.Add(item);
            return item;
        }

        /// <summary>Adds an item, or a new item for a data value.</summary>
        public ValueListItem Add(object dataValue)
        {
            var item = dataValue as ValueListItem;
            if (item == null) return Add(dataValue, dataValue?.ToString());
            base.Add(item);
            return item;
        }

        /// <summary>Inserts a new item for a data value at a position.</summary>
        public ValueListItem Insert(int index, object dataValue, string displayText)
        {
            var item = new ValueListItem(dataValue, displayText);
            base.Insert(index, item);
            return item;
        }

        public void AddRange(ValueListItem[] items)
        {
            foreach (var i in items) Items.Add(i);
            Changed?.Invoke();
        }

        /// <summary>Orders the items as the sort style says, without telling the owner (None leaves them as added).</summary>
        internal void SortSilently(ValueListSortStyle style)
        {
            if (style == ValueListSortStyle.None || !(Items is List<ValueListItem> list)) return;
            bool byValue = style == ValueListSortStyle.AscendingByValue || style == ValueListSortStyle.DescendingByValue;
            int sign = style == ValueListSortStyle.Descending || style == ValueListSortStyle.DescendingByValue ? -1 : 1;
            var sorted = list.OrderBy(i => byValue ? Convert.ToString(i.DataValue) : i.DisplayText ?? "", StringComparer.CurrentCultureIgnoreCase).ToList();
            if (sign < 0) sorted.Reverse();
            list.Clear();
            list.AddRange(sorted);
        }

        /// <summary>Index of the first item whose data value equals the value, or -1.</summary>
        public int IndexOfValue(object value)
        {
            for (int i = 0; i < Count; i++)
                if (Equals(this[i].DataValue, value) || (value != null && this[i].DataValue != null && this[i].DataValue.ToString() == value.ToString())) return i;
            return -1;
        }

        protected override void InsertItem(int index, ValueListItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, ValueListItem item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    /// <summary>A list of data values with display texts, used by grid columns, combos and tree editors.</summary>
    public class ValueList
    {
        public ValueList() : this(new ValueListItemsCollection()) { }
        public ValueList(string key) : this() { Key = key; }
        internal ValueList(ValueListItemsCollection items) { ValueListItems = items; items.ValueList = this; }

        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get; }

        /// <summary>Index of the first item whose display text starts with the text, or -1.</summary>
        public int FindString(string text)
        {
            for (int i = 0; i < ValueListItems.Count; i++)
                if (ValueListItems[i].DisplayText != null && ValueListItems[i].DisplayText.StartsWith(text ?? string.Empty, StringComparison.CurrentCultureIgnoreCase)) return i;
            return -1;
        }

        /// <summary>The display text of a data value (the value's own text when it is not in the list).</summary>
        internal string GetText(object value)
        {
            int i = ValueListItems.IndexOfValue(value);
            return i >= 0 ? ValueListItems[i].DisplayText : value?.ToString();
        }
    }
}
