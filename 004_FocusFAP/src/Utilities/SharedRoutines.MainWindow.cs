using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using Commons;
using Database;

namespace Utilities
{
    /// <summary>
    /// What the main window reads and writes: the sessions of the security log as System Usage shows them, the user's
    /// password level and menus, company switches, recent places and records, network messages and chat forums. Rows
    /// belong to the company DatabaseHandlers.CompanyCode; "the user" is DatabaseHandlers.USERID.
    /// </summary>
    public static partial class SharedRoutines
    {
        #region Commands

        private static DbCommand MainCommand(DbConnection connection, string sql, object[] values)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter p = command.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(p);
            }
            return command;
        }

        /// <summary>A connection of its own, closed after each command (so none is left open to the server).</summary>
        private static DbConnection MainConnection()
        {
            DbConnection connection = new DatabaseHandlers().CreateConnection();
            if (connection == null) { throw new InvalidOperationException("The database can not be reached; see the error log."); }
            return connection;
        }

        /// <summary>The rows of the SQL, its values bound to @p0, @p1, ...</summary>
        internal static DataTable MainRows(string sql, params object[] values)
        {
            using (DbConnection connection = MainConnection())
            using (DbCommand command = MainCommand(connection, sql, values))
            using (DbDataReader reader = command.ExecuteReader())
            {
                DataTable table = new DataTable("Rows");
                table.Load(reader);
                return table;
            }
        }

        internal static int MainExecute(string sql, params object[] values)
        {
            using (DbConnection connection = MainConnection())
            using (DbCommand command = MainCommand(connection, sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>The first column of the first row, or null.</summary>
        internal static object MainValue(string sql, params object[] values)
        {
            DataTable t = MainRows(sql, values);
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        private static DataSet AsDataSet(DataTable table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        private static object CompanySetting(string field)
        {
            return MainValue("SELECT [" + field + "] FROM [OpnCompany] WHERE [CompanyCode] = @p0", Company);
        }

        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        #endregion

        #region Sessions (SecurityLog) and System Usage

        /// <summary>Live sessions (true) or the past log of ended sessions and refused attempts (false); the user id first.</summary>
        public static DataSet getSystemUsageLog(bool @value)
        {
            return AsDataSet(MainRows("SELECT [UserID] AS [User], [Workstation], [LogOnTime] AS [Signed On], [LogOffTime] AS [Signed Off], " +
                "[ActiveWindow] AS [Active Window], [Exclusive], [Critical] AS [Critical Process], [Remarks] FROM [SecurityLog] " +
                "WHERE [CompanyRecNo] = @p0 AND (([LoggedOn] <> 0) = @p1) ORDER BY [LogOnTime] DESC", Company, @value));
        }

        /// <summary>true when the user's open session is flagged as running a critical process.</summary>
        public static bool IsCriticalSession(object user)
        {
            return MainRows("SELECT 1 FROM [SecurityLog] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 AND [LoggedOn] <> 0 AND [Critical] <> 0 LIMIT 1",
                Company, Text(user)).Rows.Count > 0;
        }

        public static void RemoveCriticalFlags(object user)
        {
            MainExecute("UPDATE [SecurityLog] SET [Critical] = 0 WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 AND [LoggedOn] <> 0", Company, Text(user));
        }

        /// <summary>Records the window the user is working in on their open session ("" for none).</summary>
        public static bool UpdateActiveWindow(string t)
        {
            if (DatabaseHandlers.USERID.Trim() == "") { return false; }
            return MainExecute("UPDATE [SecurityLog] SET [ActiveWindow] = @p0 WHERE [CompanyRecNo] = @p1 AND [UserID] = @p2 AND [LoggedOn] <> 0",
                t ?? "", Company, DatabaseHandlers.USERID) > 0;
        }

        /// <summary>The user holding an exclusive session, "" when nobody does.</summary>
        public static string ExclusivelySignedBy
        {
            get { return Text(MainValue("SELECT [UserID] FROM [SecurityLog] WHERE [CompanyRecNo] = @p0 AND [LoggedOn] <> 0 AND [Exclusive] <> 0 LIMIT 1", Company)); }
        }

        public static bool HasExclusiveSignOn
        {
            get { return ExclusivelySignedBy != ""; }
        }

        #endregion

        #region The user, levels and menus

        public static int UserPasswordLevel
        {
            get { return getUserLevel(DatabaseHandlers.USERID); }
        }

        public static string UserPasswordLevelTitle
        {
            get { return Text(MainValue("SELECT [Title] FROM [Pwd_Levels] WHERE [Level_No] = @p0", UserPasswordLevel)); }
        }

        /// <summary>The company's users (id, id), of one password level when given.</summary>
        public static DataSet getUserList(object userPasswordLevel = default)
        {
            bool all = userPasswordLevel == null || Text(userPasswordLevel) == "";
            return AsDataSet(MainRows("SELECT [UserID], [UserID] AS [Name] FROM [User_Pass] WHERE [CompanyRecNo] = @p0 AND [For_FAP] <> 0 " +
                "AND (@p1 OR [Level_NO] = @p2) ORDER BY [UserID]", Company, all, ToInteger(userPasswordLevel)));
        }

        /// <summary>The company's password levels (number, title).</summary>
        public static DataSet getPwdLevelTitles()
        {
            return AsDataSet(MainRows("SELECT [Level_No], [Title] FROM [Pwd_Levels] WHERE [CompanyRecNo] = @p0 ORDER BY [Level_No]", Company));
        }

        /// <summary>The user's own details for the User Profile window (one row).</summary>
        public static DataSet getUserProfile(string user)
        {
            return AsDataSet(MainRows("SELECT u.[UserID] AS [User], l.[Title] AS [Password Level], u.[EmailAddress] AS [E-mail], u.[AccountCode] AS [Account], " +
                "u.[ActivationDate] AS [Password Activated], s.[LogOnTime] AS [Signed On], s.[Workstation], s.[ActiveWindow] AS [Active Window] " +
                "FROM [User_Pass] u LEFT JOIN [Pwd_Levels] l ON l.[Level_No] = u.[Level_NO] LEFT JOIN [SecurityLog] s ON s.[CompanyRecNo] = u.[CompanyRecNo] " +
                "AND s.[UserID] = u.[UserID] AND s.[LoggedOn] <> 0 WHERE u.[CompanyRecNo] = @p0 AND u.[UserID] = @p1 ORDER BY s.[LogOnTime] DESC LIMIT 1", Company, user ?? ""));
        }

        /// <summary>The code of the window the user opens after signing on (User_Pass.StartupWindow: CUS, SUP, STK ...).</summary>
        public static object StartupWindowCode
        {
            get { return Text(MainValue("SELECT [StartupWindow] FROM [User_Pass] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1", Company, DatabaseHandlers.USERID)).ToUpperInvariant(); }
        }

        /// <summary>The menu file of this version, in the user's settings folder.</summary>
        public static string VersionMenuFile
        {
            get { return CommonRoutines.LocalDocumentsFolder + string.Format("FAP_Menus_{0}.xml", System.Windows.Forms.Application.ProductVersion); }
        }

        public static bool FAP_Menus_Exist
        {
            get { return File.Exists(VersionMenuFile); }
        }

        /// <summary>Security is set up once menus have been granted to any password level of the company.</summary>
        public static bool SecurityEstablished
        {
            get { return MainRows("SELECT 1 FROM [Pwd_Menus] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company).Rows.Count > 0; }
        }

        /// <summary>The menu codes (mnuCode) granted to the password level.</summary>
        public static DataSet getPwdMenuRecords(object userPasswordLevel)
        {
            return AsDataSet(MainRows("SELECT [mnuCode] FROM [Pwd_Menus] WHERE [CompanyRecNo] = @p0 AND [Level_No] = @p1", Company, ToInteger(userPasswordLevel)));
        }

        /// <summary>Whether the user's password level is granted the menu item.</summary>
        public static bool MenuPermitted(string @value)
        {
            return MainRows("SELECT 1 FROM [Pwd_Menus] WHERE [CompanyRecNo] = @p0 AND [Level_No] = @p1 AND [mnuCode] = @p2 LIMIT 1",
                Company, UserPasswordLevel, @value ?? "").Rows.Count > 0;
        }

        #endregion

        #region Company switches and the monitor log

        public static string CompanyLogoFile
        {
            get { return Text(CompanySetting("LogoFile")); }
        }

        /// <summary>The most windows a user may have open at once (0 = no limit), as Preferences keeps it (OtherPrefers.Max_Windows).</summary>
        public static int MaxWindowsAllowed
        {
            get { return ToInteger(OtherSetting("Max_Windows")); }
        }

        /// <summary>Whether changes to accounts are logged, as Preferences keeps it (OtherPrefers.Monitor_Dealers).</summary>
        public static bool MonitorDealers
        {
            get { return ToBoolean(OtherSetting("Monitor_Dealers")); }
        }

        public static bool MonitorStock
        {
            get { return ToBoolean(OtherSetting("Monitor_Stock")); }
        }

        public static bool MonitorLocation
        {
            get { return ToBoolean(OtherSetting("Monitor_Locn")); }
        }

        /// <summary>Logs a change to a monitored table: the record's code, the table and the statement.</summary>
        public static bool UpdateMonitorLog(object recordCode, string table, string statement)
        {
            return MainExecute("INSERT INTO [MonitorLog] ([CompanyRecNo], [LogTable], [LogAcct], [UserID], [LogDate], [SQLText]) VALUES (@p0, @p1, @p2, @p3, NOW(), @p4)",
                Company, table ?? "", Text(recordCode), DatabaseHandlers.USERID, statement ?? "") > 0;
        }

        #endregion

        #region Recent places and records

        /// <summary>Makes the ribbon command the user's latest recent place; true when the list changed.</summary>
        public static bool InsertRecentPlace(string key, string buttonItem)
        {
            MainExecute("DELETE FROM [RecentPlaces] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 AND [WinCode] = @p2", Company, DatabaseHandlers.USERID, key ?? "");
            return MainExecute("INSERT INTO [RecentPlaces] ([CompanyRecNo], [UserID], [WinCode], [WinTitle], [DateCreated]) VALUES (@p0, @p1, @p2, @p3, NOW(6))",
                Company, DatabaseHandlers.USERID, key ?? "", buttonItem ?? "") > 0;
        }

        /// <summary>The user's latest recent places, newest first (WinCode, WinTitle, DateCreated).</summary>
        public static DataSet getRecentPlaces(int maxRecent)
        {
            return AsDataSet(MainRows("SELECT [WinCode], [WinTitle], [DateCreated] FROM [RecentPlaces] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 " +
                "ORDER BY [DateCreated] DESC LIMIT @p2", Company, DatabaseHandlers.USERID, Math.Max(maxRecent, 0)));
        }

        /// <summary>Makes the record the latest one the user opened in the window titled <paramref name="winTitle"/>.</summary>
        public static bool InsertRecentCode(string winTitle, string accountCode, string title)
        {
            MainExecute("DELETE FROM [RecentCodes] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 AND [WinTitle] = @p2 AND [AccountCode] = @p3",
                Company, DatabaseHandlers.USERID, winTitle ?? "", accountCode ?? "");
            return MainExecute("INSERT INTO [RecentCodes] ([CompanyRecNo], [UserID], [WinTitle], [AccountCode], [AccountTitle], [DateCreated]) VALUES (@p0, @p1, @p2, @p3, @p4, NOW(6))",
                Company, DatabaseHandlers.USERID, winTitle ?? "", accountCode ?? "", title ?? "") > 0;
        }

        /// <summary>The records latest opened in the window, newest first (AccountCode, AccountTitle), those the filter keeps.</summary>
        public static DataSet getRecentList(string winTitle, int count, Func<string, bool> keep = null)
        {
            DataTable t = MainRows("SELECT [AccountCode], [AccountTitle], [DateCreated] FROM [RecentCodes] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 " +
                "AND [WinTitle] = @p2 ORDER BY [DateCreated] DESC", Company, DatabaseHandlers.USERID, winTitle ?? "");
            DataTable kept = t.Clone();
            foreach (DataRow r in t.Rows.Cast<DataRow>().Where(r => keep == null || keep(Text(r["AccountCode"]))).Take(Math.Max(count, 0)))
            {
                kept.ImportRow(r);
            }
            return AsDataSet(kept);
        }

        #endregion

        #region Network messages (NetworkMessages)

        private static bool SendNetworkMessage(DataTable users, object rtfMessage)
        {
            string from = DatabaseHandlers.USERID;
            int sent = 0;
            foreach (DataRow r in users.Rows)
            {
                sent += MainExecute("INSERT INTO [NetworkMessages] ([CompanyRecNo], [MsgFrom], [MsgTo], [Subject], [MessageRTF], [sDate], [Time]) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, CURDATE(), @p5)", Company, from, Text(r[0]), "Network Message", Convert.ToString(rtfMessage) ?? "",
                    DateTime.Now.ToString("HH:mm:ss"));
            }
            if (sent == 0) { ErrorLogger.Prompt("Sorry, there is no user to send this message to."); }
            return sent > 0;
        }

        /// <summary>Sends the message to the user named, or to every other user for "[ALL]" (-1).</summary>
        public static bool SendMessageToUsers(object cboTo, object rtfMessage)
        {
            string to = Text(cboTo);
            DataTable users = getUserList().Tables[0];
            bool all = to == "-1" || to == "[ALL]";
            foreach (DataRow r in users.Rows.Cast<DataRow>().ToList())
            {
                string u = Text(r[0]);
                if (all ? u.Equals(DatabaseHandlers.USERID, StringComparison.OrdinalIgnoreCase) : !u.Equals(to, StringComparison.OrdinalIgnoreCase)) { users.Rows.Remove(r); }
            }
            return SendNetworkMessage(users, rtfMessage);
        }

        /// <summary>Sends the message to every user of the password level, or of every level for -1.</summary>
        public static bool SendMessageToGroup(object passwordLevel, object rtfMessage)
        {
            int level = ToInteger(passwordLevel);
            DataTable users = (level < 0 ? getUserList() : getUserList(level)).Tables[0];
            return SendNetworkMessage(users, rtfMessage);
        }

        /// <summary>The user's messages after the given RecNo, oldest first.</summary>
        public static DataSet getNetworkMessages(long _lastRecNo)
        {
            return AsDataSet(MainRows("SELECT [RecNo], [MsgFrom], [Subject], [MessageRTF], [sDate], [Time] FROM [NetworkMessages] WHERE [CompanyRecNo] = @p0 " +
                "AND [MsgTo] = @p1 AND [RecNo] > @p2 ORDER BY [RecNo]", Company, DatabaseHandlers.USERID, _lastRecNo));
        }

        private static object MessageField(object iD, string field)
        {
            return MainValue("SELECT [" + field + "] FROM [NetworkMessages] WHERE [RecNo] = @p0", ToLong(iD));
        }

        public static bool MessageExists(object iD)
        {
            return MessageField(iD, "RecNo") != null;
        }

        public static bool DeleteMessage(object iD)
        {
            return MainExecute("DELETE FROM [NetworkMessages] WHERE [RecNo] = @p0", ToLong(iD)) > 0;
        }

        public static DateTime getNetworkMessageDate(object iD)
        {
            return ToDateTime(MessageField(iD, "sDate"));
        }

        public static string getNetworkMessageFrom(object iD)
        {
            return Text(MessageField(iD, "MsgFrom"));
        }

        public static string getNetworkMessageLink(object iD)
        {
            return Text(MessageField(iD, "Link"));
        }

        public static string getNetworkMessageSubject(object iD)
        {
            return Text(MessageField(iD, "Subject"));
        }

        public static string getNetworkMessageText(object iD)
        {
            return Text(MessageField(iD, "MessageRTF"));
        }

        public static string getNetworkMessageTime(object iD)
        {
            return Text(MessageField(iD, "Time"));
        }

        public static bool IsRSSMessage(object iD)
        {
            return ToBoolean(MessageField(iD, "IsRSS"));
        }

        /// <summary>Whether the feed item has already been put in the user's messages.</summary>
        public static bool IsRssLinkAccessed(object itemId)
        {
            return MainRows("SELECT 1 FROM [NetworkMessages] WHERE [CompanyRecNo] = @p0 AND [MsgTo] = @p1 AND [IsRSS] <> 0 AND [ItemId] = @p2 LIMIT 1",
                Company, DatabaseHandlers.USERID, Text(itemId)).Rows.Count > 0;
        }

        /// <summary>Puts a feed item in the user's messages (from "RSS").</summary>
        public static bool InsertNetworkMessage(string userId, object publishDate, string rtf, object title, object link, object itemId, object url)
        {
            DateTime d = ToDateTime(publishDate) == ZeroDate ? DateTime.Now : ToDateTime(publishDate);
            return MainExecute("INSERT INTO [NetworkMessages] ([CompanyRecNo], [MsgFrom], [MsgTo], [Subject], [MessageRTF], [sDate], [Time], [IsRSS], [Link], [ItemId], [FeedUrl]) " +
                "VALUES (@p0, 'RSS', @p1, @p2, @p3, @p4, @p5, 1, @p6, @p7, @p8)", Company, userId ?? "", Text(title), rtf ?? "", d.Date, d.ToString("HH:mm:ss"),
                Text(link), Text(itemId), Text(url)) > 0;
        }

        /// <summary>Deletes the user's feed messages older than the given days.</summary>
        public static void DeleteRssMessages(double limitDays)
        {
            MainExecute("DELETE FROM [NetworkMessages] WHERE [CompanyRecNo] = @p0 AND [MsgTo] = @p1 AND [IsRSS] <> 0 AND [sDate] < @p2",
                Company, DatabaseHandlers.USERID, DateTime.Today.AddDays(-limitDays));
        }

        #endregion

        #region Chat forums (Chat_Forums, Chat_Users)

        /// <summary>The forums other than the password levels' own (Forum_ID, Title).</summary>
        public static DataSet getChatForums()
        {
            return AsDataSet(MainRows("SELECT [Forum_ID], [Title], [ForumUsers] FROM [Chat_Forums] WHERE [CompanyRecNo] = @p0 ORDER BY [Title]", Company));
        }

        public static DataSet getChatForum(string groupID)
        {
            return AsDataSet(MainRows("SELECT [Forum_ID], [Title], [ForumUsers] FROM [Chat_Forums] WHERE [CompanyRecNo] = @p0 AND [Forum_ID] = @p1", Company, ToInteger(groupID)));
        }

        /// <summary>
        /// Saves the forum's title and users (ForumUsers, "ID;ID;"); a forum with no id is added, numbered above every forum
        /// and password level so that it is not taken for a level's own forum. Gives the forum's id.
        /// </summary>
        public static string SaveChatForum(string forumID, string title, string forumUsers)
        {
            if (Text(forumID) == "")
            {
                forumID = Text(MainValue("SELECT GREATEST(COALESCE(MAX([Forum_ID]), 0), (SELECT COALESCE(MAX([Level_No]), 0) FROM [Pwd_Levels])) + 1 FROM [Chat_Forums]"));
                MainExecute("INSERT INTO [Chat_Forums] ([Forum_ID], [CompanyRecNo]) VALUES (@p0, @p1)", ToInteger(forumID), Company);
            }
            MainExecute("UPDATE [Chat_Forums] SET [Title] = @p2, [ForumUsers] = @p3 WHERE [CompanyRecNo] = @p0 AND [Forum_ID] = @p1", Company, ToInteger(forumID), title, forumUsers);
            return forumID;
        }

        /// <summary>A forum's title: a password level's title for the user's own level forum, else the forum's.</summary>
        public static string getChatForumTitle(string forumID)
        {
            if (Text(forumID) == UserPasswordLevel.ToString()) { return UserPasswordLevelTitle; }
            DataTable t = getChatForum(forumID).Tables[0];
            return t.Rows.Count > 0 ? Text(t.Rows[0]["Title"]) : Text(MainValue("SELECT [Title] FROM [Pwd_Levels] WHERE [Level_No] = @p0", ToInteger(forumID)));
        }

        /// <summary>Whether the user belongs to the forum (its own level, or named in ForumUsers).</summary>
        public static bool IsForumMember(string code, string userId)
        {
            if (ToInteger(MainValue("SELECT [Level_NO] FROM [User_Pass] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1", Company, userId ?? "")).ToString() == Text(code)) { return true; }
            DataTable t = getChatForum(code).Tables[0];
            return t.Rows.Count > 0 && Text(t.Rows[0]["ForumUsers"]).Split(';').Any(u => u.Trim().Equals(Text(userId), StringComparison.OrdinalIgnoreCase));
        }

        private static bool SetChatFlag(string user, object forum, string flag, bool on)
        {
            MainExecute("DELETE FROM [Chat_Users] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 AND [Forum_ID] = @p2 AND [StartedChat] = 0 AND [NotifyChat] = 0",
                Company, user ?? "", ToInteger(forum));
            if (MainExecute("UPDATE [Chat_Users] SET [" + flag + "] = @p3 WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 AND [Forum_ID] = @p2", Company, user ?? "", ToInteger(forum), on) > 0
                || MainRows("SELECT 1 FROM [Chat_Users] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 AND [Forum_ID] = @p2", Company, user ?? "", ToInteger(forum)).Rows.Count > 0)
            {
                return true;
            }
            return MainExecute("INSERT INTO [Chat_Users] ([CompanyRecNo], [UserID], [Forum_ID], [" + flag + "]) VALUES (@p0, @p1, @p2, @p3)", Company, user ?? "", ToInteger(forum), on) > 0;
        }

        /// <summary>Asks (or stops asking) the user to join the chat in the forum; the product police passes it on.</summary>
        public static bool SetNotifyToChat(string user, object forum_ID, bool notify)
        {
            return SetChatFlag(user, forum_ID, "NotifyChat", notify);
        }

        public static bool SetStartedChat(string userId, object forum_ID, bool @value)
        {
            return SetChatFlag(userId, forum_ID, "StartedChat", @value);
        }

        public static bool StartedChat(string userID, object forum_ID)
        {
            return MainRows("SELECT 1 FROM [Chat_Users] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 AND [Forum_ID] = @p2 AND [StartedChat] <> 0",
                Company, userID ?? "", ToInteger(forum_ID)).Rows.Count > 0;
        }

        /// <summary>Whether the user is barred from chatting (User_Pass.CantChat).</summary>
        public static bool UserCantChat(string @value)
        {
            return ToBoolean(MainValue("SELECT [CantChat] FROM [User_Pass] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1", Company, @value ?? ""));
        }

        /// <summary>Whether someone has asked the user to join a chat.</summary>
        internal static bool HasChatNotice(string user)
        {
            return MainRows("SELECT 1 FROM [Chat_Users] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 AND [NotifyChat] <> 0 LIMIT 1", Company, user ?? "").Rows.Count > 0;
        }

        /// <summary>The forum the user has been asked to join ("" for none); the request is then taken as delivered.</summary>
        public static string getNotifyingForum(string userId)
        {
            string forum = Text(MainValue("SELECT [Forum_ID] FROM [Chat_Users] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 AND [NotifyChat] <> 0 LIMIT 1", Company, userId ?? ""));
            if (forum != "") { SetNotifyToChat(userId, forum, false); }
            return forum;
        }

        #endregion
    }
}
