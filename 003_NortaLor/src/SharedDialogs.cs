namespace NortaLor
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Database;
    using InputPrompt;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTree;
    using Utilities;
    using Library;
    using Commons;
    using Focus.FAP.CRM.Courses.Interfaces;
    using DevComponents.AdvTree;

    internal sealed partial class SharedDialogs
    {
        /// <summary>
        /// Shared by every instance. Holds the code picked in a titles popup, or the pending
        /// misc-code entry, until the calling method reads it back.
        /// </summary>
        private static object _buffer;
        private static Form _defaultDialogOwner;
        internal static bool CTRL_KEY_Pressed;
        internal static bool SHIFT_KEY_Pressed;

        internal SharedDialogs()
        {
        }

        internal event EventHandler<SelectionEvent> SupercededTitleSelected;
        internal static event KeyEventHandler KeyUp;
    }
}
