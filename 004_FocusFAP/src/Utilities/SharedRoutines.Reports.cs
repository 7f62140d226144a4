using System.IO;
using Database;

namespace Utilities
{
    /// <summary>
    /// Report files: whether the signed-on user may see one (as menu items are granted: everything until security is set
    /// up, everything to an administrator, else the files granted to the user's password level in Pwd_Menus by file
    /// name), and the report file of the invoice label sheet (Sales Order Preferences, SOP_Prefers.LBL_Doc).
    /// </summary>
    public static partial class SharedRoutines
    {
        #region Report files

        /// <summary>Whether the signed-on user may see the report file.</summary>
        public static bool FilePermitted(string file)
        {
            return !SecurityEstablished || LevelRight("IsAdmin") || MenuPermitted(Path.GetFileName(file ?? ""));
        }

        /// <summary>The report file of the invoice address labels ("" when none is set), in the sales documents folder.</summary>
        public static string LabelSheetReportFile
        {
            get { return Text(MainValue("SELECT [LBL_Doc] FROM [SOP_Prefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", DatabaseHandlers.CompanyCode)); }
        }

        #endregion
    }
}
