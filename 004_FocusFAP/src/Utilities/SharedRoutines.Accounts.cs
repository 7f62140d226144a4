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

        /// <summary>Whether the company applies the EU GDPR rules (a source on every account, deletion by the GDPR rules).</summary>
        public static bool ApplyGDPRCompliance
        {
            get { return ToBoolean(CompanySetting("ApplyGDPRCompliance")); }
        }

        /// <summary>The right of the user's password level (false when the level has no such right); an administrator level has every right.</summary>
        private static bool LevelRight(string right)
        {
            DataTable t = MainRows("SELECT l.[IsAdmin], l.[" + right + "] FROM [User_Pass] u JOIN [Pwd_Levels] l ON l.[Level_No] = u.[Level_NO] " +
                "WHERE u.[CompanyRecNo] = @p0 AND u.[UserID] = @p1 LIMIT 1", Company, DatabaseHandlers.USERID ?? "");
            return t.Rows.Count > 0 && (ToBoolean(t.Rows[0][0]) || ToBoolean(t.Rows[0][1]));
        }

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

        /// <summary>The user may add codes to the misc code lists from the combo boxes that offer them.</summary>
        public static bool CanAddMiscCodes
        {
            get { return LevelRight("CanAddMiscCodes"); }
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

        /// <summary>The misc codes of a type (a MiscCodeTypes or its number): code and title, of the company.</summary>
        public static DataSet getMiscCodeList(object cRM_Contact_Groups)
        {
            int type = cRM_Contact_Groups is Enum ? Convert.ToInt32(cRM_Contact_Groups, CultureInfo.InvariantCulture) : ToInteger(cRM_Contact_Groups);
            return AsDataSet(MainRows("SELECT [Description], [Description2] FROM [MiscCodes] WHERE [Type] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [Description]", type, Company));
        }

        #endregion

        #region Memos and entries

        /// <summary>
        /// Shows the memo of a record in a small window of its own beside the screen (nothing for a blank memo); logged
        /// instead when nobody attends.
        /// </summary>
        public static void DisplayMemo(object dataRow, object dataRow2, object dataRow3, object dataRow4 = default)
        {
            string title = Text(dataRow);
            string memo = Text(dataRow2);
            if (memo.Trim() == "") { return; }
            if (CommonRoutines.Scheduler_ON)
            {
                ErrorLogger.LogError(title + ": " + memo);
                return;
            }
            Form f = new Form { Text = title, Size = new Size(360, 220), StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false, TopMost = true, MinimizeBox = false, MaximizeBox = false };
            if (dataRow3 is Icon) { f.Icon = (Icon)dataRow3; }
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
