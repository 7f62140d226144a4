/*
 * Records which users have a record open by writing rows to a RecordAccessLog table, keyed by an
 * id made once per instance, the user, the record type, the record code and the company code.
 * AddNewAccess first deactivates this session's earlier rows for the user and type, then inserts
 * an active, unsaved row. SetAccessSaved flags one row as saved. NotifySharedAccessInfo reads the
 * active rows of other users on the same record and shows them in a toast. Every statement is
 * built as SQL text and run through the DatabaseHandlers instance created with the object.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utilities;
using Microsoft.Win32;

namespace NortaLor {
    public class RecordAccess {
        /// <summary>
        /// AccessRecordTables values index this array by their integer value, so the enum order
        /// must match: 0 is Dealers, 1 is Stock_Rec and 2 is Project_Rec. A value outside 0..2
        /// throws IndexOutOfRangeException.
        /// </summary>
        readonly string[] _accessTableNames = new string[] { "Dealers", "Stock_Rec", "Project_Rec" };

        public RecordAccess() {
            // The id is fixed for the life of the instance, and every update below filters on it,
            // so one instance never deactivates or saves rows written under another instance's id.
            SessionId = Guid.NewGuid().ToString();
            DATABASE = new Database.DatabaseHandlers();
        }

        public string SessionId { get; private set; }
        public Database.DatabaseHandlers DATABASE { get; private set; }

        public void AddNewAccess(string userId, AccessRecordTables recordType, string recordCode) {
            // A null or blank record code logs nothing and also skips FinalizeAccess, so the
            // user's previous active row stays active.
            if (string.IsNullOrWhiteSpace(recordCode)) return;
            

            string sql = @"INSERT INTO [RecordAccessLog]
                   ([SessionId]
                   ,[UserId]
                   ,[RecordType]
                   ,[RecordCode]
                   ,[IsActive]
                   ,[IsSaved]
                   ,[CreatedDate]
                   ,[UpdatedDate]
                   ,[CompanyRecNo])
             VALUES
                   ('{0}'
                   ,'{1}'
                   ,'{2}'
                   ,'{3}'
                   ,{4}
                   ,{5}
                   ,'{6}'
                   ,'{7}'
                   ,{8}
                  )";

            // The new row starts active (1) and unsaved (0). Created and updated dates come from
            // two separate DateTime.Now calls, so they can differ slightly.
            sql = string.Format(sql, SessionId
                , userId.AsSQLQuoted()
                , _accessTableNames[(int)recordType]
                , recordCode.AsSQLQuoted()
                , 1
                , 0
                ,  DateTime.Now.AsSQLFormat()
                , DateTime.Now.AsSQLFormat()
                , Database.DatabaseHandlers.CompanyCode
                );
            // The finalize must run before the insert. Its update does not filter on RecordCode,
            // so running it after the insert would also deactivate the row just added.
            FinalizeAccess(userId, recordType);
            var result = DATABASE.ExecuteQuery(sql, false);
        }

        public void FinalizeAccess(string userId, AccessRecordTables recordType) {
            // Closes every active row of this record type for the user in this session, whatever
            // its record code, and stamps UpdatedDate.
            string sql = string.Format(@"Update [RecordAccessLog] set IsActive = 0, UpdatedDate = '{0}' where SessionId = '{1}' and UserId = '{2}' and RecordType = '{3}' and CompanyRecNo = {4}", DateTime.Now.AsSQLFormat(), SessionId, userId.AsSQLQuoted(), _accessTableNames[(int)recordType], Database.DatabaseHandlers.CompanyCode);
            var result = DATABASE.ExecuteQuery(sql, false);
        }


        public void SetAccessSaved(string userId, AccessRecordTables recordType, string recordCode) {
            // Only the row for this record code is marked saved. IsActive is not changed.
            string sql = string.Format(@"Update [RecordAccessLog] set IsSaved = 1, UpdatedDate = '{0}' where SessionId = '{1}' and UserId = '{2}' and RecordType = '{3}' and RecordCode = '{4}' and CompanyRecNo = {5}", DateTime.Now.AsSQLFormat(), SessionId, userId.AsSQLQuoted(), _accessTableNames[(int)recordType], recordCode.AsSQLQuoted(), Database.DatabaseHandlers.CompanyCode);
            var result = DATABASE.ExecuteQuery(sql, false);
        }

        /// <summary>
        /// Checks for active sessions for the same record and displays a toast notification message.
        /// </summary>
		public void NotifySharedAccessInfo(string userId, AccessRecordTables recordType, string recordCode, Control parent) {
            // A blank record code shows nothing and runs no query.
            if (string.IsNullOrWhiteSpace(recordCode)) return;

            // Any nonzero IsActive counts as active. The user's own rows are excluded in every
            // session, while other users' rows count from any session.
            string sql = string.Format(@"Select UserId from [RecordAccessLog] where IsActive <> 0 and UserId <> '{0}' and RecordType = '{1}' and RecordCode = '{2}' and CompanyRecNo = {3}", userId.AsSQLQuoted(), _accessTableNames[(int)recordType], recordCode.AsSQLQuoted(), Database.DatabaseHandlers.CompanyCode);
            DataSet ds = DATABASE.GetRecordset(sql);

            if (ds != null) {
                if (ds.Tables.Count > 0) {
                    if (ds.Tables[0].Rows.Count > 0) {
                        // Each user id is upper-cased and followed by a line break. Duplicates are
                        // not merged, so a user with two active rows is listed twice.
                        string[] rows = ds.Tables[0].Rows.Cast<DataRow>().Select(row => row[0].ToString().ToUpperInvariant() + "<br/>").ToArray();
                        string toastMsg = "<b><font color=\"#BA1419\">Warning for '" + recordCode + "'.</font></b><br/><br/><u><b>User(s) viewing the same record:</b></u> <br/><br/>" + String.Join("", rows);

                        // These are static properties set on the type, so the colours and font
                        // also apply to any later toast in the process.
                        DevComponents.DotNetBar.ToastNotification.ToastBackColor = System.Drawing.Color.White;
                        DevComponents.DotNetBar.ToastNotification.ToastForeColor = System.Drawing.Color.DarkBlue;
                        DevComponents.DotNetBar.ToastNotification.ToastFont = new System.Drawing.Font("Verdana", 8f);
                        // Shows the toast at top centre over parent with a green glow and a
                        // timeout argument of 10000. The returned handle is not used.
                        IntPtr toast = DevComponents.DotNetBar.ToastNotification.Show(parent, toastMsg, NortaLor.Properties.Resources.FAPicon32, 10000, DevComponents.DotNetBar.eToastGlowColor.Green, DevComponents.DotNetBar.eToastPosition.TopCenter);
                    }
                }
            }
        }
    }

}
