// Stand-in for the Infragistics WinForms control suite, which can't be had here: toolbar style and tool click arguments.
using System;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolbarStyle { Default, Office2000, Office2003, Office2007, Office2010, VisualStudio2005 }

    /// <summary>A tool of a toolbar, named by its key.</summary>
    public class ToolBase
    {
        public ToolBase(string key) { Key = key; }
        public string Key { get; }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }
}
