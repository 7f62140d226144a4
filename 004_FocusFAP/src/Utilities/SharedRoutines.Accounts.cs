using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Commons;
using Database;

namespace Utilities
{
    /// <summary>
    /// What the account windows (customers and suppliers) read of the company and the user: the company's GDPR switch
    /// (OpnCompany.ApplyGDPRCompliance), the ledger rights of the user's password level (Pwd_Levels; an administrator
    /// level has them all), the account categories, misc code lists, memos and percentages.
    /// </summary>
    public static partial class SharedRoutines
    {
        #region Company and the user's rights

        /// <summary>The restriction of the user's password level (an administrator level has none).</summary>
        private static bool LevelRestriction(string restriction)
        {
            DataTable t = MainRows("SELECT l.[IsAdmin], l.[" + restriction + "] FROM [User_Pass] u JOIN [Pwd_Levels] l ON l.[Level_No] = u.[Level_NO] " +
                "WHERE u.[CompanyRecNo] = @p0 AND u.[UserID] = @p1 LIMIT 1", Company, DatabaseHandlers.USERID ?? "");
            return t.Rows.Count > 0 && !ToBoolean(t.Rows[0][0]) && ToBoolean(t.Rows[0][1]);
        }

        /// <summary>The user may only view customer accounts (not create, save or delete them).</summary>
        public static bool CanOnlyViewCustomer
        {
            get { return LevelRestriction("CanOnlyViewCustomer"); }
        }

        /// <summary>The user may only view supplier accounts (not create, save or delete them).</summary>
        public static bool CanOnlyViewSupplier
        {
            get { return LevelRestriction("CanOnlyViewSupplier"); }
        }

        /// <summary>The user may go on with an account that is on stop (suspended).</summary>
        public static bool CanOverrideAcctOnStop
        {
            get { return LevelRight("CanOverrideAcctOnStop"); }
        }

        /// <summary>The user may put accounts on stop or take them off.</summary>
        public static bool CanSetDealersOnStop
        {
            get { return LevelRight("CanSetDealersOnStop"); }
        }

        #endregion

        #region Lists

        /// <summary>
        /// The categories of account (value, title): the ledger categories of AcctTypeCategory, whose accounts have a
        /// ledger account (BizRelate below 2), and the contacts that have none.
        /// </summary>
        public static DataSet getAcctCategoryList()
        {
            DataTable t = new DataTable("Categories");
            t.Columns.Add("Value");
            t.Columns.Add("Title");
            foreach (AcctTypeCategory c in Enum.GetValues(typeof(AcctTypeCategory)))
            {
                t.Rows.Add(((int)c).ToString(CultureInfo.InvariantCulture), CultureInfo.CurrentCulture.TextInfo.ToTitleCase(c.ToString().Replace("_", " ").ToLowerInvariant()));
            }
            return AsDataSet(t);
        }

        #endregion

        #region Memos and entries

        /// <summary>
        /// Shows the memo of a record in a small window of its own beside the screen (nothing for a blank memo); logged
        /// instead when nobody attends.
        /// </summary>
        public static void DisplayMemo(object caption, object memoText, object icon, object dataRow4 = default)
        {
            string title = Text(caption);
            string memo = Text(memoText);
            if (memo.Trim() == "") { return; }
            if (CommonRoutines.Scheduler_ON)
            {
                ErrorLogger.LogError(title + ": " + memo);
                return;
            }
            Form f = new Form { Text = title, Size = new Size(360, 220), StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false, TopMost = true, MinimizeBox = false, MaximizeBox = false };
            if (icon is Icon) { f.Icon = (Icon)icon; }
            f.Controls.Add(new TextBox { Text = memo, Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical });
            f.Show();
        }

        /// <summary>Whether the text is a percentage: a number from 0 to 100 (the cell's column is not looked at).</summary>
        public static bool ValidatePercent(object dgCommRate, string columnIndex)
        {
            decimal d;
            return decimal.TryParse((columnIndex ?? "").Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out d) && d >= 0 && d <= 100;
        }

        #endregion
    }
}
