using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Commons;
using Database;

namespace Utilities
{
    /// <summary>
    /// The start page's sign-in: users and passwords (User_Pass, LoginPass in <see cref="ClassExtensions.Serialize"/> form),
    /// their password levels (Pwd_Levels), the sessions of the security log (SecurityLog: one row per sign-in or refused
    /// attempt, LoggedOn while it lasts) and the active default company (OpnCompany). Users and sessions belong to the
    /// company DatabaseHandlers.CompanyCode; the user-level properties read DatabaseHandlers.USERID.
    /// </summary>
    public static partial class SharedRoutines
    {
        /// <summary>The user whose password LogIntoDatabase has just checked; only their session starts signed on.</summary>
        private static string _verifiedUser = "";

        #region Users' rows (MainRows / MainExecute bind @p0, @p1, ...)

        /// <summary>The user's User_Pass row of the signed-in company, with the columns of their password level (null when none).</summary>
        private static DataRow UserRow(object userName)
        {
            DataTable t = MainRows("SELECT u.[UserID], u.[LoginPass], u.[ActivationDate], u.[Level_NO], l.[ExpiryDays], l.[CanChangePassword], " +
                "l.[CanExclusivelySign], l.[IsAdmin] FROM [User_Pass] u LEFT JOIN [Pwd_Levels] l ON l.[Level_No] = u.[Level_NO] " +
                "WHERE u.[CompanyRecNo] = @p0 AND u.[UserID] = @p1 AND u.[For_FAP] <> 0 LIMIT 1", DatabaseHandlers.CompanyCode, Text(userName));
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        #endregion

        #region Company and database

        /// <summary>Which OpnCompany rows are active default companies (the flags are NULL in rows older than UpgradeDBVersion's columns).</summary>
        public const string ActiveDefaultCompany = "IFNULL([IsDefault], 1) <> 0 AND IFNULL([IsActive], 1) <> 0";

        /// <summary>The active default company (lowest CompanyCode first); no rows when there is none.</summary>
        public static DataSet getActiveDefaultCompanyRecord()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(MainRows("SELECT * FROM [OpnCompany] WHERE " + ActiveDefaultCompany + " ORDER BY [CompanyCode] LIMIT 1"));
            return ds;
        }

        /// <summary>Whether the signed-in company lets users sign in by themselves at start-up (OpnCompany.AllowAutoSignIn).</summary>
        public static bool CanAutoLogIn
        {
            get { return ToBoolean(MainValue("SELECT [AllowAutoSignIn] FROM [OpnCompany] WHERE [CompanyCode] = @p0", DatabaseHandlers.CompanyCode)); }
        }

        /// <summary>The columns the sign-in reads, as a database made by an older version may lack them.</summary>
        private static readonly string[][] _signInColumns =
        {
            new[] { "OpnCompany", "IsDefault", "BIT", "" }, new[] { "OpnCompany", "IsActive", "BIT", "" }, new[] { "OpnCompany", "AllowAutoSignIn", "BIT", "" },
            new[] { "User_Pass", "LoginPass", "VARCHAR", "255" }, new[] { "User_Pass", "ActivationDate", "DATETIME", "" },
            new[] { "Pwd_Levels", "ExpiryDays", "INT", "" }, new[] { "Pwd_Levels", "CanChangePassword", "BIT", "" },
            new[] { "Pwd_Levels", "CanExclusivelySign", "BIT", "" }, new[] { "Pwd_Levels", "IsAdmin", "BIT", "" },
            new[] { "SecurityLog", "UserID", "VARCHAR", "255" }, new[] { "SecurityLog", "Exclusive", "BIT", "" },
            new[] { "SecurityLog", "LogOnTime", "DATETIME", "" }, new[] { "SecurityLog", "LogOffTime", "DATETIME", "" },
            new[] { "SecurityLog", "Workstation", "VARCHAR", "255" }, new[] { "SecurityLog", "Remarks", "VARCHAR", "255" }
        };

        /// <summary>
        /// Brings the database up to the columns the sign-in reads, adding each one missing (progress in percent). False,
        /// with a prompt, when a table is missing or a column can't be added.
        /// </summary>
        public static bool UpgradeDBVersion(Action<int> p)
        {
            DatabaseHandlers db = new DatabaseHandlers();
            for (int i = 0; i < _signInColumns.Length; i++)
            {
                string[] c = _signInColumns[i];
                if (p != null) { p(i * 100 / _signInColumns.Length); }
                if (db.getFieldNamesOnly(c[0]).Tables[0].Rows.Count == 0)
                {
                    ErrorLogger.Prompt(string.Format("Sorry, this database has no table {0}.\r\nPlease create it from db/schema.sql.", c[0]));
                    return false;
                }
                if (!db.FieldExists(c[0], c[1]) && !db.CreateDBField(c[0], c[1], c[2], c[3], true, true, null)) { return false; }
            }
            if (p != null) { p(100); }
            return true;
        }

        /// <summary>Saves the database's tables and fields (with their types) to DBStructure.xml in the user's settings folder.</summary>
        public static void SaveDBSructure(object notifyIcon1)
        {
            DatabaseHandlers db = new DatabaseHandlers();
            XElement root = new XElement("Database", new XAttribute("Name", DatabaseHandlers.DatabaseName), new XAttribute("Saved", DateTime.Now.ToString("s")));
            foreach (DataRow t in db.getTableNames().Tables[0].Rows)
            {
                string table = t[0].ToString();
                root.Add(new XElement("Table", new XAttribute("Name", table), db.getFieldNames(table, false, true).Tables[0].Rows.Cast<DataRow>()
                    .Select(f => new XElement("Field", new XAttribute("Name", f["Alias"]), new XAttribute("Type", f["Type"])))));
            }
            string file = CommonRoutines.LocalDocumentsFolder + "DBStructure.xml";
            new XDocument(root).Save(file);
            System.Windows.Forms.NotifyIcon icon = notifyIcon1 as System.Windows.Forms.NotifyIcon;
            if (icon != null && icon.Visible) { icon.ShowBalloonTip(5000, "Database structure saved.", file, System.Windows.Forms.ToolTipIcon.Info); }
        }

        #endregion

        #region Users and passwords

        /// <summary>true when the user of the signed-in company (For_FAP) has this password.</summary>
        public static bool IsValidPass(object userName, object userPassword)
        {
            DataRow row = UserRow(userName);
            return row != null && string.Equals(Text(row["LoginPass"]).Deserialize(), Convert.ToString(userPassword) ?? "", StringComparison.Ordinal);
        }

        /// <summary>true for a valid password of a user whose password level is an administrator's.</summary>
        public static bool IsAdminPass(string userId, object password)
        {
            DataRow row = UserRow(userId);
            return row != null && ToBoolean(row["IsAdmin"]) && IsValidPass(userId, password);
        }

        /// <summary>
        /// true when the user's password must be changed before signing in: it was never activated (no ActivationDate), or
        /// its level's ExpiryDays (0 = never) have passed since.
        /// </summary>
        public static bool PasswordExpired(object userName)
        {
            DataRow row = UserRow(userName);
            if (row == null) { return false; }
            if (row["ActivationDate"] == DBNull.Value) { return true; }
            int days = ToInteger(row["ExpiryDays"]);
            return days > 0 && ToDateTime(row["ActivationDate"]).AddDays(days) < DateTime.Now;
        }

        /// <summary>Whether the password of DatabaseHandlers.USERID was never activated.</summary>
        public static bool PasswordNeverActivated
        {
            get { DataRow row = UserRow(DatabaseHandlers.USERID); return row != null && row["ActivationDate"] == DBNull.Value; }
        }

        /// <summary>Whether the password level of DatabaseHandlers.USERID lets the user change their password.</summary>
        public static bool CanChangePassword
        {
            get { DataRow row = UserRow(DatabaseHandlers.USERID); return row != null && ToBoolean(row["CanChangePassword"]); }
        }

        /// <summary>Whether the password level of DatabaseHandlers.USERID allows an exclusive sign-on.</summary>
        public static bool CanExclusivelySign
        {
            get { DataRow row = UserRow(DatabaseHandlers.USERID); return row != null && ToBoolean(row["CanExclusivelySign"]); }
        }

        /// <summary>Stores the new password (typed twice) of the user and activates it from now; false, with a prompt, when refused.</summary>
        public static bool ActivatePassword(string txtUser2, string txtPwdNew1, string txtPwdNew2)
        {
            if (string.IsNullOrWhiteSpace(txtPwdNew1))
            {
                ErrorLogger.Prompt("Please enter your new password.");
                return false;
            }
            if (txtPwdNew1 != txtPwdNew2)
            {
                ErrorLogger.Prompt("Sorry, the new password and its confirmation differ.");
                return false;
            }
            return MainExecute("UPDATE [User_Pass] SET [LoginPass] = @p0, [ActivationDate] = NOW() WHERE [CompanyRecNo] = @p1 AND [UserID] = @p2 AND [For_FAP] <> 0",
                txtPwdNew1.Serialize(), DatabaseHandlers.CompanyCode, Text(txtUser2)) > 0;
        }

        #endregion

        #region Sessions (SecurityLog)

        /// <summary>true when the user has a session open (LoggedOn) in the signed-in company.</summary>
        public static bool IsUserIdInUse(string r)
        {
            return MainRows("SELECT 1 FROM [SecurityLog] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 AND [LoggedOn] <> 0 LIMIT 1",
                DatabaseHandlers.CompanyCode, Text(r)).Rows.Count > 0;
        }

        /// <summary>Closes the user's open sessions in the signed-in company (LoggedOn cleared, LogOffTime set).</summary>
        public static bool CloseSession(object user)
        {
            MainExecute("UPDATE [SecurityLog] SET [LoggedOn] = 0, [LogOffTime] = NOW() WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 AND [LoggedOn] <> 0",
                DatabaseHandlers.CompanyCode, Text(user));
            if (string.Equals(Text(user), _verifiedUser, StringComparison.OrdinalIgnoreCase)) { _verifiedUser = ""; }
            return true;
        }

        /// <summary>
        /// Writes the user's session row to the security log: signed on when LogIntoDatabase has just checked this user's
        /// password, else the record of a refused attempt.
        /// </summary>
        public static bool StartSession(object userName, object exclusiveSignOn)
        {
            string user = Text(userName);
            bool verified = user.Length > 0 && string.Equals(user, _verifiedUser, StringComparison.OrdinalIgnoreCase);
            return MainExecute("INSERT INTO [SecurityLog] ([CompanyRecNo], [UserID], [LoggedOn], [Exclusive], [LogOnTime], [Workstation], [Remarks]) " +
                "VALUES (@p0, @p1, @p2, @p3, NOW(), @p4, @p5)", DatabaseHandlers.CompanyCode, user, verified, verified && ToBoolean(exclusiveSignOn),
                Environment.MachineName, verified ? "Signed in" : "Refused: invalid user name or password") > 0;
        }

        /// <summary>
        /// Signs the user in to the signed-in company: the password must be valid, no other user may hold an exclusive
        /// session, and an exclusive sign-on needs every other user signed off. Starts the session and makes the user the
        /// session's USERID; false, with a prompt, when refused.
        /// </summary>
        public static bool LogIntoDatabase(object userName, object userPassword, object exclusiveSignOn)
        {
            string user = Text(userName);
            if (!IsValidPass(user, userPassword)) { return false; }
            DataTable others = MainRows("SELECT [UserID], [Exclusive] FROM [SecurityLog] WHERE [CompanyRecNo] = @p0 AND [LoggedOn] <> 0 AND [UserID] <> @p1",
                DatabaseHandlers.CompanyCode, user);
            DataRow exclusive = others.Rows.Cast<DataRow>().FirstOrDefault(r => ToBoolean(r["Exclusive"]));
            if (exclusive != null)
            {
                ErrorLogger.Prompt(string.Format("Sorry, {0} has signed in exclusively.\r\nPlease try again later.", exclusive["UserID"]));
                return false;
            }
            if (ToBoolean(exclusiveSignOn) && others.Rows.Count > 0)
            {
                ErrorLogger.Prompt("Sorry, you can not sign in exclusively while other users are signed in.");
                return false;
            }
            _verifiedUser = user;
            if (!StartSession(user, exclusiveSignOn)) { return false; }
            DatabaseHandlers.USERID = user;
            DatabaseHandlers.USERPWD = Convert.ToString(userPassword) ?? "";
            return true;
        }

        #endregion

        #region Messages

        /// <summary>
        /// Leaves a network message (NetworkMessages) for the user of the signed-in company, from DatabaseHandlers.USERID
        /// (or the program when nobody is signed in); the text ends with the "... from" line the messenger reads the sender from.
        /// </summary>
        public static bool SendMessageToUser(object userName, string productName)
        {
            string from = DatabaseHandlers.USERID.Trim() == "" ? System.Windows.Forms.Application.ProductName : DatabaseHandlers.USERID;
            return MainExecute("INSERT INTO [NetworkMessages] ([CompanyRecNo], [MsgFrom], [MsgTo], [Subject], [MessageRTF], [sDate], [Time]) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, CURDATE(), @p5)", DatabaseHandlers.CompanyCode, from, Text(userName), "Welcome",
                (productName ?? "") + "\r\n\r\n... from " + from, DateTime.Now.ToString("HH:mm:ss")) > 0;
        }

        #endregion
    }
}
