// Stand-in for the Infragistics WinForms control suite, which can't be had here: the status bar and its panels (built on StatusStrip).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ProgressBarStyle = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Default, Fixed, Automatic, Adjustable, Spring }
    public enum PanelStyle { Default, Text, Progress, AutoStatusText, Date, Time, ControlContainer, Button }
    public enum ViewStyle { Default, Standard, Office2003, Office2007, VisualStudio2005, Trakker2005 }

    /// <summary>The progress bar settings of a progress panel.</summary>
    public class ProgressBarInfo
    {
        internal readonly ToolStripProgressBar Bar = new ToolStripProgressBar();

        public int Value { get { return Bar.Value; } set { Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, value)); } }
        public int Minimum { get { return Bar.Minimum; } set { Bar.Minimum = value; } }
        public int Maximum { get { return Bar.Maximum; } set { Bar.Maximum = value; } }
        public string Label { get { return Bar.ToolTipText; } set { Bar.ToolTipText = value; } }
        public ProgressBarStyle Style { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance FillAppearance { get; set; } = new Appearance();
    }

    /// <summary>A panel of the status bar: text, or a progress bar.</summary>
    public class UltraStatusPanel
    {
        readonly ToolStripStatusLabel label = new ToolStripStatusLabel();
        ProgressBarInfo progress;

        public UltraStatusPanel() { }
        public UltraStatusPanel(string key) { Key = key; }

        public string Key { get; set; }
        public PanelStyle Style { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public ProgressBarInfo ProgressBarInfo { get { return progress ?? (progress = new ProgressBarInfo()); } }
        public string Text { get { return label.Text; } set { label.Text = value; } }
        public bool Visible { get { return Item.Visible; } set { Item.Visible = value; } }

        public int Width
        {
            get { return Item.Width; }
            set { label.AutoSize = false; label.Width = value; ProgressBarInfo.Bar.Width = value; }
        }

        public PanelSizingMode SizingMode
        {
            get { return label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Default; }
            // The getter gives back only Spring or Default, so Fixed, Automatic or Adjustable
            // never read back as they were set, unlike the library's property, which returns the
            // value given.
            set { label.Spring = value == PanelSizingMode.Spring; label.AutoSize = value != PanelSizingMode.Fixed; }
        }

        /// <summary>
        /// Style is read when the panel is added to the strip, so changing it afterwards does not
        /// swap the item shown, whereas the library redraws the panel in its new style.
        /// </summary>
        internal ToolStripItem Item { get { return Style == PanelStyle.Progress ? ProgressBarInfo.Bar : (ToolStripItem)label; } }
    }

    public class StatusPanelsCollection : IEnumerable<UltraStatusPanel>
    {
        readonly UltraStatusBar owner;
        readonly List<UltraStatusPanel> list = new List<UltraStatusPanel>();

        internal StatusPanelsCollection(UltraStatusBar owner) { this.owner = owner; }

        public int Count { get { return list.Count; } }
        public UltraStatusPanel this[int index] { get { return list[index]; } }
        public UltraStatusPanel this[string key]
        {
            get
            {
                var p = list.Find(x => x.Key == key);
                if (p == null) throw new ArgumentException("No panel with key '" + key + "'.");
                return p;
            }
        }

        public bool Exists(string key) { return list.Exists(x => x.Key == key); }

        public UltraStatusPanel Add(PanelStyle style) { return Add(null, style); }

        public UltraStatusPanel Add(string key, PanelStyle style)
        {
            var p = new UltraStatusPanel(key) { Style = style };
            Add(p);
            return p;
        }

        public void Add(UltraStatusPanel p) { list.Add(p); owner.Items.Add(p.Item); }
        public void AddRange(UltraStatusPanel[] panels) { foreach (var p in panels) Add(p); }

        public void RemoveAt(int index)
        {
            owner.Items.Remove(list[index].Item);
            list.RemoveAt(index);
        }

        public IEnumerator<UltraStatusPanel> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>Status bar of panels docked at the bottom of its form.</summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar() { Panels = new StatusPanelsCollection(this); }

        public StatusPanelsCollection Panels { get; }
        /// <summary>
        /// ViewStyle and BorderStyle, like the panels' appearances, border styles and the progress
        /// info's Style and appearances, are only stored in this stub and never drawn with.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
