// Stand-in for the DevComponents DotNetBar suite, which can't be had here: PopupItem and ButtonItem, shown as buttons that open their sub items as a menu.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Lets a popup be cancelled before it opens.</summary>
    public class PopupOpenEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    /// <summary>An item whose sub items open as a popup menu.</summary>
    public class PopupItem : BaseItem
    {
        private ContextMenuStrip openMenu;

        public PopupItem()
        {
        }

        public PopupItem(string name, string text) : base(name, text)
        {
        }

        public event DotNetBarManager.PopupOpenEventHandler PopupOpen;
        public event EventHandler PopupShowing;

        public ePopupSide PopupSide { get; set; }

        /// <summary>Closes the menu this item opened, if it is open.</summary>
        public void ClosePopup()
        {
            openMenu?.Close();
        }

        /// <summary>Opens the sub items as a menu at a screen point, unless a PopupOpen handler cancels.</summary>
        public void Popup(Point screen)
        {
            PopupOpenEventArgs e = new PopupOpenEventArgs();
            PopupOpen?.Invoke(this, e);
            (GetHost() as ContextMenuBar)?.OnPopupOpen(this, e);
            if (e.Cancel) return;
            PopupShowing?.Invoke(this, EventArgs.Empty);
            openMenu = ItemPopup.Show(SubItems, screen);
        }
    }

    /// <summary>A button item: raises Click, runs its Command, keeps Checked, and opens its sub items below itself.</summary>
    public class ButtonItem : PopupItem
    {
        private bool isChecked;
        private Image image;

        public ButtonItem()
        {
        }

        public ButtonItem(string name, string text) : base(name, text)
        {
        }

        public bool AutoCheckOnClick { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public bool BackstageTabEnabled { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public bool FontBold { get; set; }
        public bool FontUnderline { get; set; }
        public bool HotFontBold { get; set; }
        public bool ShowSubItems { get; set; } = true;
        public Color ForeColor { get; set; }
        public bool HotFontUnderline { get; set; }
        public Color HotForeColor { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public string OptionGroup { get; set; }
        public bool RibbonWordWrap { get; set; }
        public bool SplitButton { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public List<eShortcut> Shortcuts { get; } = new List<eShortcut>();

        public Image Image
        {
            get { return image; }
            set { image = value; RefreshView(); }
        }

        /// <summary>Whether the button is checked; checking one of an OptionGroup unchecks the others.</summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                // The group is the button's siblings: its parent's items, or those of the bar it sits on directly.
                SubItemsCollection siblings = Parent != null ? Parent.SubItems : (OwnerHost as ItemControl)?.Items;
                if (value && !string.IsNullOrEmpty(OptionGroup) && siblings != null)
                {
                    foreach (BaseItem other in siblings)
                    {
                        if (other != this && other is ButtonItem b && b.OptionGroup == OptionGroup) b.Checked = false;
                    }
                }
                RefreshView();
                OnCheckedChanged();
            }
        }

        public event EventHandler CheckedChanged;

        protected virtual void OnCheckedChanged()
        {
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The size of the button as shown.</summary>
        public Size Size
        {
            get { return View != null ? View.Size : Size.Empty; }
        }

        protected override void OnClick()
        {
            if (AutoCheckOnClick) Checked = string.IsNullOrEmpty(OptionGroup) ? !isChecked : true;
            base.OnClick();
            if (ShowSubItems && SubItems.Count > 0 && View != null && View.IsHandleCreated)
            {
                Popup(View.PointToScreen(PopupSide == ePopupSide.Right ? new Point(View.Width, 0) : new Point(0, View.Height)));
            }
        }

        protected override void UpdateView()
        {
            base.UpdateView();
            Button b = (Button)View;
            b.Image = image;
            b.TextImageRelation = ImagePosition == eImagePosition.Top ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            b.FlatAppearance.BorderSize = isChecked ? 1 : 0;
            b.BackColor = isChecked ? SystemColors.ControlLight : Color.Transparent;
            if (!ForeColor.IsEmpty) b.ForeColor = ForeColor;
            if (FontBold || FontUnderline) b.Font = new Font(b.Font, (FontBold ? FontStyle.Bold : 0) | (FontUnderline ? FontStyle.Underline : 0));
        }
    }
}
