/*
 * A drop-down selector made of a button and a context menu that is rebuilt from the item list on
 * every click. An item can be selected from the menu or through SelectedIndex or SelectedName.
 * Selection updates the caption, docks that item's MainControl into ControlContainer while hiding
 * the other items' controls, and raises MenuSelected. The selected index lives in _selected, and
 * removing items or replacing the list keeps it in range.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Library
{
    /// <summary>
    /// A button showing its chosen menu item; clicking drops the menu of <see cref="MenuItems"/>. Choosing an item
    /// shows its MainControl in <see cref="ControlContainer"/> and raises <see cref="MenuSelected"/>. Items from
    /// <see cref="AllowEditFromIndex"/> on may be renamed by the user when <see cref="AllowUserEdit"/> is set.
    /// </summary>
    public class MenuButton : UserControl
    {
        private readonly Button _button = new Button { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();
        private readonly List<MenuButtonItem> _items = new List<MenuButtonItem>();
        /// <summary>
        /// -1 means no item is selected; the button then shows Caption.
        /// </summary>
        private int _selected = -1;
        private string _caption = "";

        public MenuButton()
        {
            Size = new Size(150, 24);
            Controls.Add(_button);
            _button.Click += (s, e) => { BuildMenu(); _menu.Show(_button, new Point(0, _button.Height)); };
        }

        public event EventHandler<MenuButtonItem> MenuSelected;

        public string Caption { get { return _caption; } set { _caption = value ?? ""; ShowCaption(); } }
        public Control ControlContainer { get; set; }
        public bool AllowUserEdit { get; set; }
        public int AllowEditFromIndex { get; set; }

        public MenuButtonItem[] MenuItems
        {
            get { return _items.ToArray(); }
            // Null entries are dropped; a selection that now lies past the end is cleared,
            // otherwise the index is kept as it is.
            set { _items.Clear(); if (value != null) _items.AddRange(value.Where(i => i != null)); if (_selected >= _items.Count) _selected = -1; ShowCaption(); }
        }

        public int MenuCount => _items.Count;

        public void AddMenuItem(string menuName, string menuTitle) { _items.Add(new MenuButtonItem(menuName, menuTitle)); }

        public void RemoveAt(int index)
        {
            _items.RemoveAt(index);
            // Removing the selected item clears the selection, and removing an earlier one shifts
            // the index down so it still refers to the same item. For example, with 3 selected,
            // removing 1 leaves 2 selected.
            if (_selected == index) { _selected = -1; ShowCaption(); } else if (_selected > index) _selected--;
        }

        public int SelectedIndex
        {
            get { return _selected; }
            set { Select(value); }
        }

        public string SelectedName
        {
            get { return _selected >= 0 ? _items[_selected].MenuName : ""; }
            // An unknown name gives FindIndex -1, which Select treats as clearing the selection.
            set { Select(_items.FindIndex(i => i.MenuName == value)); }
        }

        private void Select(int index)
        {
            // Out-of-range indexes clear the selection and return without raising MenuSelected.
            if (index < 0 || index >= _items.Count) { _selected = -1; ShowCaption(); return; }
            _selected = index;
            var item = _items[index];
            ShowCaption();
            if (ControlContainer != null)
            {
                foreach (var i in _items) if (i.MainControl != null && i != item) i.MainControl.Visible = false;
                if (item.MainControl != null)
                {
                    // A MainControl is docked into the container only the first time it is chosen;
                    // afterwards it is just shown again and brought to the front.
                    if (item.MainControl.Parent != ControlContainer) { item.MainControl.Dock = DockStyle.Fill; ControlContainer.Controls.Add(item.MainControl); }
                    item.MainControl.Visible = true;
                    item.MainControl.BringToFront();
                }
            }
            // Raised on every valid selection, including choosing the already selected item again.
            MenuSelected?.Invoke(this, item);
        }

        /// <summary>
        /// The trailing down-triangle marks the button as a drop-down.
        /// </summary>
        private void ShowCaption() { _button.Text = (_selected >= 0 ? _items[_selected].MenuTitle : _caption) + " \u25BE"; }

        private void BuildMenu()
        {
            _menu.Items.Clear();
            for (int i = 0; i < _items.Count; i++)
            {
                // The loop variable is copied so each menu entry's click handler selects its own
                // index, not the final value of i.
                int index = i;
                var mi = new ToolStripMenuItem(_items[i].MenuTitle) { Checked = i == _selected };
                mi.Click += (s, e) => Select(index);
                _menu.Items.Add(mi);
            }
            // Rename is offered only for the current item, and only when editing is allowed and
            // that item's index is at least AllowEditFromIndex.
            if (AllowUserEdit && _selected >= AllowEditFromIndex && _selected >= 0)
            {
                _menu.Items.Add(new ToolStripSeparator());
                var rename = new ToolStripMenuItem("Rename...");
                rename.Click += (s, e) =>
                {
                    string t = InputPrompt.InputPrompts.InputText(new InputPrompter(), "Enter the new title:", _items[_selected].MenuTitle, 50);
                    // Null or blank input leaves the title unchanged; otherwise the trimmed text
                    // becomes the title and the caption is refreshed.
                    if (!string.IsNullOrWhiteSpace(t)) { _items[_selected].MenuTitle = t.Trim(); ShowCaption(); }
                };
                _menu.Items.Add(rename);
            }
        }
    }
}
