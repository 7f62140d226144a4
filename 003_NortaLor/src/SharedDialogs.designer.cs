namespace NortaLor
{
    using System.Drawing;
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
    using System.Runtime.InteropServices;
    using Utilities;
    using Library;
    using Commons;
    using Focus.FAP.CRM.Courses.Interfaces;
    using DevComponents.AdvTree;

    internal sealed partial class SharedDialogs
    {
        /// <summary>
        /// Returns cursor position
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetCursorPos")]
        private static extern bool GetCursorPos(out Point lpPoint);
        /// <summary>
        /// Returns cursor position
        /// </summary>
        internal static Point GetCursorPosition()
        {
            Point mousePos;
            bool result = GetCursorPos(out mousePos);
            return mousePos;
        }
    }
}
