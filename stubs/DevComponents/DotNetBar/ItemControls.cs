// Stand-in for the DevComponents DotNetBar suite, which can't be had here: the controls that show items (bars, ribbon bars, item panels, context menus, crumb bars).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Shows its <see cref="Items"/> side by side as WinForms controls and reports their clicks in ItemClick.</summary>
    public class ItemControl : FlowLayoutPanel, IItemHost, ISupportInitialize
    {
        private readonly List<Control> shown = new List<Control>();

        public ItemControl()
        {
            Items = new SubItemsCollection(this);
            WrapContents = false;
        }

        /// <summary>Raised with the clicked item as sender.</summary>
        public event EventHandler ItemClick;

        public SubItemsCollection Items { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public ImageList Images { get; set; }
        public bool AntiAlias { get; set; }
        public bool ThemeAware { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }

        public eOrientation LayoutOrientation
        {
            get { return FlowDirection == FlowDirection.TopDown ? eOrientation.Vertical : eOrientation.Horizontal; }
            set { FlowDirection = value == eOrientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight; }
        }

        public virtual void OnItemClick(BaseItem item)
        {
            ItemClick?.Invoke(item, EventArgs.Empty);
        }

        /// <summary>Lays the items out again.</summary>
        public void RecalcLayout()
        {
            RefreshItems();
            PerformLayout();
        }

        public virtual void RefreshItems()
        {
            ItemPopup.ShowViews(this, ShownItems(), shown);
        }

        void ISupportInitialize.BeginInit()
        {
            SuspendLayout();
        }

        void ISupportInitialize.EndInit()
        {
            ResumeLayout();
        }

        protected virtual IEnumerable<BaseItem> ShownItems()
        {
            return Items;
        }
    }

    /// <summary>A toolbar, menu bar or status bar.</summary>
    public class Bar : ItemControl
    {
        public bool AlwaysDisplayKeyAccelerators { get; set; }
        public eBarType BarType { get; set; }
        public int DockLine { get; set; }
        public eDockSide DockSide { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public bool MenuBar { get; set; }
        public bool RoundCorners { get; set; }
        public bool Stretch { get; set; }
    }

    /// <summary>
    /// A group of ribbon items with a title; as wide as its items and its title need. With
    /// <see cref="AutoOverflowEnabled"/>, the RibbonPanel collapses it into one button that drops its items down when the
    /// panel is too narrow for every bar.
    /// </summary>
    public class RibbonBar : ItemControl
    {
        private bool collapsed;
        private bool shown = true;
        private ButtonItem overflow;

        public bool AutoOverflowEnabled { get; set; }
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();
        public bool TitleVisible { get; set; } = true;
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }

        public RibbonBar()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        /// <summary>The width of the items side by side, and at least that of the title.</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size s = base.GetPreferredSize(proposedSize);
            int title = TitleVisible && !string.IsNullOrEmpty(Text) ? TextRenderer.MeasureText(Text, Font).Width + 8 : 0;
            return new Size(Math.Max(s.Width + 2, title), s.Height);
        }

        /// <summary>The bar's width with its items shown (measured the last time they were).</summary>
        internal int ExpandedWidth { get; private set; }

        /// <summary>The bar's width as one button (measured the last time it was, else that of its title).</summary>
        internal int CollapsedWidth { get; private set; }

        /// <summary>Measures the bar's width as it is now shown.</summary>
        internal void MeasureWidths()
        {
            int width = GetPreferredSize(Size.Empty).Width;
            if (collapsed) CollapsedWidth = width;
            else ExpandedWidth = width;
            if (CollapsedWidth == 0) CollapsedWidth = TextRenderer.MeasureText(Text ?? "", Font).Width + 24;
        }

        /// <summary>Whether the bar's own Visible is set (its parent may still be hidden).</summary>
        internal bool Shown
        {
            get { return shown; }
        }

        protected override void SetVisibleCore(bool value)
        {
            shown = value;
            base.SetVisibleCore(value);
        }

        /// <summary>Shows one button titled as the bar, dropping its items down, instead of the items.</summary>
        internal bool Collapsed
        {
            get { return collapsed; }
            set
            {
                if (collapsed == value) return;
                collapsed = value;
                RefreshItems();
                PerformLayout();
            }
        }

        protected override IEnumerable<BaseItem> ShownItems()
        {
            if (!collapsed) return Items;
            if (overflow == null)
            {
                overflow = new ButtonItem(Name + "_overflow", Text);
                overflow.Click += delegate
                {
                    Control view = overflow.GetView();
                    ItemPopup.Show(Items, view.PointToScreen(new Point(0, view.Height)));
                };
            }
            overflow.Text = Text;
            return new BaseItem[] { overflow };
        }

        /// <summary>Draws the title (Text) under the items and a line closing the group at the right.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Size s = ClientSize;
            if (TitleVisible && !string.IsNullOrEmpty(Text))
            {
                Rectangle r = new Rectangle(0, s.Height - Font.Height - 4, s.Width, Font.Height + 4);
                TextRenderer.DrawText(e.Graphics, Text, Font, r, SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            e.Graphics.DrawLine(SystemPens.ControlDark, s.Width - 1, 2, s.Width - 1, s.Height - 3);
        }
    }

    /// <summary>A panel listing items.</summary>
    public class ItemPanel : ItemControl
    {
    }

    /// <summary>
    /// Holds popup items that open as context menus: <see cref="SetContextMenuEx"/> binds one to a control's
    /// right click. The bar itself is not shown.
    /// </summary>
    public class ContextMenuBar : ItemControl
    {
        public ContextMenuBar()
        {
            Visible = false;
        }

        public event DotNetBarManager.PopupOpenEventHandler PopupOpen;

        public eDockSide DockSide { get; set; }
        public bool Stretch { get; set; }

        public void SetContextMenuEx(Control control, BaseItem item)
        {
            PopupItem popup = item as PopupItem;
            if (control == null || popup == null) return;
            control.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Right) popup.Popup(control.PointToScreen(e.Location));
            };
        }

        internal void OnPopupOpen(PopupItem item, PopupOpenEventArgs e)
        {
            PopupOpen?.Invoke(item, e);
        }
    }

    /// <summary>An item of a crumb bar; its sub items are the next level.</summary>
    public class CrumbBarItem : ButtonItem
    {
    }

    /// <summary>The top items of a crumb bar.</summary>
    public class CrumbBarItemsCollection : SubItemsCollection
    {
        internal CrumbBarItemsCollection(IItemHost host) : base(host)
        {
        }

        public new CrumbBarItem this[int index]
        {
            get { return (CrumbBarItem)base[index]; }
        }
    }

    /// <summary>The item being selected in a crumb bar.</summary>
    public class CrumbBarSelectionEventArgs : EventArgs
    {
        public CrumbBarSelectionEventArgs(CrumbBarItem newSelectedItem)
        {
            NewSelectedItem = newSelectedItem;
        }

        public CrumbBarItem NewSelectedItem { get; }
        public bool Cancel { get; set; }
    }

    public delegate void CrumBarSelectionEventHandler(object sender, CrumbBarSelectionEventArgs e);

    /// <summary>A breadcrumb bar: shows the path from the top item to the selected one; clicking an item selects it.</summary>
    public class CrumbBar : ItemControl
    {
        private CrumbBarItem selected;

        public CrumbBar()
        {
            Items = new CrumbBarItemsCollection(this);
        }

        public new CrumbBarItemsCollection Items { get; }
        public new eCrumbBarStyle Style { get; set; }

        public event CrumBarSelectionEventHandler SelectedItemChanging;
        public event CrumBarSelectionEventHandler SelectedItemChanged;

        public CrumbBarItem SelectedItem
        {
            get { return selected; }
            set
            {
                if (selected == value) return;
                CrumbBarSelectionEventArgs e = new CrumbBarSelectionEventArgs(value);
                SelectedItemChanging?.Invoke(this, e);
                if (e.Cancel) return;
                selected = value;
                RefreshItems();
                SelectedItemChanged?.Invoke(this, e);
            }
        }

        public override void OnItemClick(BaseItem item)
        {
            base.OnItemClick(item);
            if (item is CrumbBarItem c) SelectedItem = c;
        }

        protected override IEnumerable<BaseItem> ShownItems()
        {
            if (selected == null) return Items;
            List<BaseItem> path = new List<BaseItem>();
            for (BaseItem i = selected; i != null; i = i.Parent) path.Insert(0, i);
            return path;
        }
    }
}
