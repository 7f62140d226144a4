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

        /// <summary>Text that the next call of Exception reports.</summary>
        internal static string ExceptionMessage;

        /// <summary>Whether the next call of Exception writes the text to the error log too.</summary>
        internal static bool AllowReport = true;

        /// <summary>
        /// Reports ExceptionMessage: logged when AllowReport, shown when showMessage (never while
        /// unattended). Both settings are reset afterwards.
        /// </summary>
        internal static void Exception(bool showMessage)
        {
            string message = ExceptionMessage ?? "";
            if (AllowReport)
            {
                ErrorLogger.LogError(message);
            }
            if (showMessage && !CommonRoutines.Scheduler_ON)
            {
                ErrorLogger.Prompt(message);
            }
            ExceptionMessage = null;
            AllowReport = true;
        }
    }
}
