// Stand-in for the Infragistics WinForms control suite, which can't be had here: explorer bar and list bar items and event arguments.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarItem
    {
        public UltraExplorerBarItem(string key) { Key = key; }
        public string Key { get; }
        public string Text { get; set; }
    }

    public class UltraExplorerBarGroupSettings
    {
        public int ContainerHeight { get; set; }
    }

    /// <summary>A group of the explorer bar with a container for controls.</summary>
    public class UltraExplorerBarGroup
    {
        public UltraExplorerBarGroup(string key) { Key = key; }
        public string Key { get; }
        public string Text { get; set; }
        public Panel Container { get; } = new Panel();
        public UltraExplorerBarGroupSettings Settings { get; } = new UltraExplorerBarGroupSettings();
    }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item) { Item = item; }
        public UltraExplorerBarItem Item { get; }
    }

    public class CancelableGroupEventArgs : CancelEventArgs
    {
        public CancelableGroupEventArgs(UltraExplorerBarGroup group) { Group = group; }
        public UltraExplorerBarGroup Group { get; }
    }
}

namespace Infragistics.Win.UltraWinListBar
{
    public class Item
    {
        public Item(string key) { Key = key; }
        public string Key { get; }
        public string Text { get; set; }
    }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(Item item) { Item = item; }
        public Item Item { get; }
    }
}
