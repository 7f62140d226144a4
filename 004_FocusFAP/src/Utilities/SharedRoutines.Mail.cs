using System;
using System.Data;
using Database;

namespace Utilities
{
    /// <summary>The users' e-mail addresses and signatures (User_Pass EmailAddress, EmailSignature) as the e-mail screens read and keep them.</summary>
    public static partial class SharedRoutines
    {
        /// <summary>The user's e-mail address ("" when none is kept).</summary>
        public static string getUserEmail(string uSERID)
        {
            return Text(MainValue("SELECT [EmailAddress] FROM [User_Pass] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 LIMIT 1", Company, uSERID ?? ""));
        }

        /// <summary>Keeps the user's e-mail address; true when the user exists.</summary>
        public static object UpdateUserEmail(string rowIndex, string columnValue)
        {
            return MainExecute("UPDATE [User_Pass] SET [EmailAddress] = @p2 WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1", Company, rowIndex ?? "", columnValue ?? "") > 0;
        }

        /// <summary>The signature (HTML) the user's e-mails end with ("" when none is kept).</summary>
        public static string getUserEmailSignature(string uSERID)
        {
            return Text(MainValue("SELECT [EmailSignature] FROM [User_Pass] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 LIMIT 1", Company, uSERID ?? ""));
        }
    }
}
