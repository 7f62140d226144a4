using System;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// The users' e-mail addresses and signatures (User_Pass EmailAddress, EmailSignature) as the e-mail screens read and
    /// keep them, and the mail merge the mail merger starts.
    /// </summary>
    public static partial class SharedRoutines
    {
        /// <summary>Keeps the user's e-mail address; true when the user exists.</summary>
        public static object UpdateUserEmail(string rowIndex, string columnValue)
        {
            return MainExecute("UPDATE [User_Pass] SET [EmailAddress] = @p2 WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1", Company, rowIndex ?? "", columnValue ?? "") > 0;
        }

        /// <summary>The signature (HTML) the user's e-mails end with ("" when none is kept).</summary>
        public static string getUserEmailSignature(string userId)
        {
            return Text(MainValue("SELECT [EmailSignature] FROM [User_Pass] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 LIMIT 1", Company, userId ?? ""));
        }

        /// <summary>
        /// Starts merging the letter with the records: the data given, else the rows the SQL selects (for a CSV source the
        /// data is also written to the CSV file the SQL text names). Each letter goes where asked (a file for a new
        /// document or auto-save, an e-mail to the record's address field, the printer); accounts are recorded as mailed for
        /// the campaign. The merge's events report its files, progress and end.
        /// </summary>
        public static MailMerge MailMergeLetters(string constFileName, DataSet constDataSet, string constSQLText, MailDataSourceTypes mode, object constMailDest, string constSubject, string constToEmail, object constEmailFormat, object constBatch, object constPause, string constPrinter, object constNotifier, string constMarket, bool redirectMail, string unsubscribeEmail = default, object attachments = default, object mergedFilePrefix = default)
        {
            DataTable records = constDataSet != null && constDataSet.Tables.Count > 0 ? constDataSet.Tables[0] : null;
            if (records == null && mode != MailDataSourceTypes.CSV) records = new DatabaseHandlers().GetDataTable(constSQLText);
            if (records == null) records = new DataTable();
            if (mode == MailDataSourceTypes.CSV && !string.IsNullOrWhiteSpace(constSQLText))
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(records.Copy());
                new MergeParameter(constFileName, null, "", mode, null, constMailDest, "", "", constEmailFormat, 0d, 0d, constMarket) { Mail_Dataset = ds, Mail_SourceTable = constSQLText }.CreateCSVFile();
            }
            string[] files = attachments == null ? null : ((System.Collections.IEnumerable)attachments).Cast<object>().Select(Convert.ToString).ToArray();
            return MailMerge.Start(constFileName, records, (MailDestinations)Convert.ToInt32(constMailDest), constSubject, constToEmail,
                Convert.ToInt32(constEmailFormat) == (int)EmailFormats.Html, constPrinter, constMarket, files, Convert.ToString(mergedFilePrefix));
        }

        /// <summary>Lists the table's field names in the combo box (for the field holding the e-mail address).</summary>
        public static void PopulateFields(object cboEmail, string @value)
        {
            PopulateCombo(new DatabaseHandlers().getFieldNames(@value, false, false, true), cboEmail);
        }
    }
}
