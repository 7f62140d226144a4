using System;
using System.Windows.Forms;

namespace Library
{
    /// <summary>One choice of a <see cref="MenuButton"/>: its name, title and the control it shows when chosen.</summary>
    public class MenuButtonItem : EventArgs
    {
        public MenuButtonItem() { }

        public MenuButtonItem(string menuName, string menuTitle)
        {
            MenuName = menuName;
            MenuTitle = menuTitle;
        }

        /// <summary>A choice that shows <paramref name="mainControl"/> while selected.</summary>
        public MenuButtonItem(string menuName, string menuTitle, Control mainControl) : this(menuName, menuTitle)
        {
            MainControl = mainControl;
        }

        public string MenuName { get; set; } = "";
        public string MenuTitle { get; set; } = "";
        /// <summary>Shown in the button's ControlContainer while this choice is selected (may be null).</summary>
        public Control MainControl { get; set; }

        public override string ToString() => MenuTitle;
    }
}
