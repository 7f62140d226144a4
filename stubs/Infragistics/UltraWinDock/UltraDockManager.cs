// Stand-in for the Infragistics WinForms control suite, which can't be had here: the dock manager, its panes and docking areas.
// The designer places the docking areas and windows on the form as docked panels; the panes show, hide, pin and unpin them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>
    /// Models docked panes for a form: dock area panes hold panes, and a control pane shows, hides,
    /// pins and unpins by changing the visibility of its control, the docked window holding it and
    /// that window's docking area. The manager's control-pane collection rebuilds a flat list from
    /// the dock areas' direct panes on each access, so lookups by index, key or control see the
    /// current contents.
    /// </summary>
    public enum AnimationSpeed { Default, StandardSpeed, Slow, Medium, Fast, NoAnimation }
    public enum CaptionStyle { Default, Standard, Always, Left, Office2007, OutlookGroup, OutlookPane, Small, Static, VisualStudio, VisualStudio2005, VisualStudio2008, WindowsVista }
    public enum ChildPaneStyle { Default, HorizontalSplit, VerticalSplit, TabGroup, SlidingGroup }
    public enum DockedLocation { Floating, DockedLeft, DockedRight, DockedTop, DockedBottom }
    public enum DockedState { Docked, Floating }
    public enum WindowStyle { Default, Standard, AdaptiveOutlook, BoldWithoutClose, ExcelAndVisualStudio, Flat, Flyout, Office2007, Office2013, ToolWindow, VisualStudio, VisualStudio2005, VisualStudio2008, WindowsVista }

    public class CancelablePaneEventArgs : CancelEventArgs
    {
        public CancelablePaneEventArgs(DockablePaneBase pane) { Pane = pane; }
        public DockablePaneBase Pane { get; }
    }

    public class CancelableControlPaneEventArgs : CancelEventArgs
    {
        public CancelableControlPaneEventArgs(DockableControlPane pane) { Pane = pane; }
        public DockableControlPane Pane { get; }
    }

    public class BeforeDockChangeEventArgs : CancelablePaneEventArgs
    {
        public BeforeDockChangeEventArgs(DockablePaneBase pane) : base(pane) { }
    }

    public delegate void CancelablePaneEventHandler(object sender, CancelablePaneEventArgs e);
    public delegate void CancelableControlPaneEventHandler(object sender, CancelableControlPaneEventArgs e);
    public delegate void BeforeDockChangeEventHandler(object sender, BeforeDockChangeEventArgs e);

    public class PaneSettings
    {
        public DefaultableBoolean AllowFloating { get; set; }
    }

    /// <summary>Base of the dock area panes and control panes.</summary>
    public class DockablePaneBase
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
        public Guid Id { get; protected set; }
        public DockedState DockedState { get; set; }
        public PaneSettings Settings { get; } = new PaneSettings();
        public UltraDockManager Manager { get; internal set; }
    }

    /// <summary>A pane that shows a control.</summary>
    public class DockableControlPane : DockablePaneBase
    {
        bool pinned = true;

        public DockableControlPane() { }
        /// <summary>
        /// This stub keeps only the id and ignores the parent ids and indexes, whereas Infragistics
        /// uses them to place the pane within its docked and floating parents.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { Id = id; }
        public DockableControlPane(string key, string text, Control control) { Key = key; Text = text; Control = control; }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        /// <summary>The size the pane takes when it flies out unpinned (-1 in a dimension: the docked size).</summary>
        public Size FlyoutSize { get; set; }

        /// <summary>The docked window holding the control (its parent), or the control itself.</summary>
        Control Holder { get { return Control?.Parent is DockableWindow w ? (Control)w : Control; } }

        public bool IsVisible { get { return Holder != null && Holder.Visible; } }

        public bool Pinned
        {
            get { return pinned; }
            set { pinned = value; if (Control != null) Control.Visible = value; }
        }

        /// <summary>Whether the pane is closed (hidden); setting it closes or shows the pane.</summary>
        public bool Closed
        {
            get { return !IsVisible; }
            set { if (value) Close(); else Show(); }
        }

        /// <summary>Slides an unpinned pane out (shows its control); false slides it back.</summary>
        public void Flyout(bool show) { if (Control != null) Control.Visible = show || pinned; }

        public void Pin() { Pinned = true; }
        public void Unpin() { Pinned = false; }

        public void Show()
        {
            if (Holder == null) return;
            Holder.Visible = true;
            if (Holder.Parent is WindowDockingArea a) a.Visible = true;
            Control.Visible = true;
        }

        /// <summary>Hides the pane; an area left with nothing shown hides too.</summary>
        public void Close()
        {
            var h = Holder;
            if (h == null) return;
            h.Visible = false;
            if (h.Parent is WindowDockingArea a)
            {
                bool any = false;
                foreach (Control c in a.Controls) any |= c.Visible;
                a.Visible = any;
            }
        }
    }

    /// <summary>The panes docked at one side of the host.</summary>
    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane() { }
        public DockAreaPane(DockedLocation location) { DockedLocation = location; }
        public DockAreaPane(DockedLocation location, Guid id) { DockedLocation = location; Id = id; }

        public DockedLocation DockedLocation { get; set; }
        public Guid DockedBefore { get; set; }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public int SelectedTabIndex { get; set; }
        public DockablePanesCollection Panes { get; } = new DockablePanesCollection();
    }

    public class DockablePanesCollection : List<DockablePaneBase>
    {
        public new void AddRange(IEnumerable<DockablePaneBase> panes) { base.AddRange(panes); }
    }

    public class DockAreasCollection : List<DockAreaPane> { }

    /// <summary>Every control pane of the manager, by index or key.</summary>
    public class DockableControlPanesCollection : IEnumerable<DockableControlPane>
    {
        readonly UltraDockManager owner;

        internal DockableControlPanesCollection(UltraDockManager owner) { this.owner = owner; }

        List<DockableControlPane> All
        {
            get
            {
                var list = new List<DockableControlPane>();
                foreach (var area in owner.DockAreas)
                    foreach (var p in area.Panes)
                        if (p is DockableControlPane c) list.Add(c);
                return list;
            }
        }

        public int Count { get { return All.Count; } }
        public DockableControlPane this[int index] { get { return All[index]; } }
        public DockableControlPane this[string key] { get { return All.Find(p => p.Key == key); } }
        public DockableControlPane this[Control control] { get { return All.Find(p => p.Control == control); } }
        public bool Exists(string key) { return this[key] != null; }
        public IEnumerator<DockableControlPane> GetEnumerator() { return All.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Manages the docked panes of a form.</summary>
    public class UltraDockManager : Component, ISupportInitialize, IPersistComponentSettings
    {
        public UltraDockManager() { ControlPanes = new DockableControlPanesCollection(this); }
        public UltraDockManager(IContainer container) : this() { container?.Add(this); }

        public Control HostControl { get; set; }
        public DockAreasCollection DockAreas { get; } = new DockAreasCollection();
        public DockableControlPanesCollection ControlPanes { get; }
        public WindowStyle WindowStyle { get; set; }
        public CaptionStyle CaptionStyle { get; set; }
        public UIElementButtonStyle CaptionButtonStyle { get; set; }
        public UIElementBorderStyle BorderStyleSplitterBars { get; set; }
        public TabStyle UnpinnedTabStyle { get; set; }
        public AnimationSpeed AnimationSpeed { get; set; }
        public int AutoHideDelay { get; set; }
        public bool CompressUnpinnedTabs { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public DefaultableBoolean ShowMenuButton { get; set; }
        public bool UseDefaultContextMenus { get; set; } = true;
        public bool SaveSettings { get; set; }
        public string SettingsKey { get; set; } = string.Empty;

        /// <summary>
        /// No code in this stub raises these three events, so handlers never run, unlike
        /// Infragistics, which raises them before the matching user actions.
        /// </summary>
        public event BeforeDockChangeEventHandler BeforeDockChange;
        public event CancelableControlPaneEventHandler BeforeShowFlyout;
        public event CancelablePaneEventHandler BeforeToggleDockState;

        /// <summary>Saved pane layouts are not kept here; the designed layout is used.</summary>
        public void LoadComponentSettings() { }
        public void SaveComponentSettings() { }
        public void ResetComponentSettings() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Base of the panels the dock manager places on the form.</summary>
    public class DockPanelBase : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : DockPanelBase { }
    public class WindowDockingArea : DockPanelBase { }
    public class UnpinnedTabArea : DockPanelBase { }
    public class AutoHideControl : DockPanelBase { }
}
