using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// The mail-merge sessions the Word mail merger schedules (MailMergeSessions: the template, subject, body, campaign and
    /// attached files) and their activities, one an account to be merged and mailed (MailMergeActivities: when it started,
    /// was sent and finished).
    /// </summary>
    public partial class Market
    {
        /// <summary>Keeps a new session and an activity for each of its accounts, not yet started.</summary>
        public bool SaveNewMailMergeSession(object sessionID, object txtTemplate, object txtSubject, object txtBody, object cboCampaign, object txtAttached, object selectedAccounts)
        {
            string id = Convert.ToString(sessionID);
            var queries = new List<QueryHandler>();
            QueryHandler q = new QueryHandler("MailMergeSessions", FocusFAPInterfaces.QueryType.Insert);
            q.AddParameter("CompanyRecNo", Company, FocusFAPInterfaces.FieldType.Integer);
            q.AddParameter("SessionID", id, FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("TemplateFile", Convert.ToString(txtTemplate), FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("Subject", Convert.ToString(txtSubject), FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("Body", Convert.ToString(txtBody), FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("Campaign", Convert.ToString(cboCampaign), FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("Attachments", Convert.ToString(txtAttached), FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("UserID", DatabaseHandlers.USERID ?? "", FocusFAPInterfaces.FieldType.Text);
            q.AddParameter("CreatedDate", DateTime.Now, FocusFAPInterfaces.FieldType.Date);
            queries.Add(q);
            foreach (string account in ((selectedAccounts as IEnumerable<string>) ?? new string[0]).Where(a => !string.IsNullOrWhiteSpace(a)))
            {
                q = new QueryHandler("MailMergeActivities", FocusFAPInterfaces.QueryType.Insert);
                q.AddParameter("CompanyRecNo", Company, FocusFAPInterfaces.FieldType.Integer);
                q.AddParameter("SessionID", id, FocusFAPInterfaces.FieldType.Text);
                q.AddParameter("AccountCode", account, FocusFAPInterfaces.FieldType.Text);
                queries.Add(q);
            }
            return DATABASE.ExecuteTransaction(queries);
        }

        /// <summary>The session's activities: AccountCode, StartDate, SentDate, FinishDate (empty until they happen) and Remarks.</summary>
        public DataSet GetMailMergeSessionActivities(object sessionID)
        {
            return Rows("SELECT [AccountCode], [StartDate], [SentDate], [FinishDate], [Remarks] FROM [MailMergeActivities] WHERE [CompanyRecNo] = @p0 AND [SessionID] = @p1 ORDER BY [AccountCode]",
                Company, Convert.ToString(sessionID));
        }

        /// <summary>Deletes the session and its activities (when its job could not be scheduled).</summary>
        public object DeleteMailMergeSession(object sessionID)
        {
            string id = Convert.ToString(sessionID).Replace("'", "''");
            return DATABASE.ExecuteTransaction(new[]
            {
                string.Format("DELETE FROM [MailMergeActivities] WHERE [CompanyRecNo] = {0} AND [SessionID] = '{1}'", Company, id),
                string.Format("DELETE FROM [MailMergeSessions] WHERE [CompanyRecNo] = {0} AND [SessionID] = '{1}'", Company, id)
            });
        }

        /// <summary>
        /// Runs a saved session (the scheduler's MAILMERGER job, &lt;MAILMERGER session="..." /&gt;): the session's letter is
        /// merged with each of its accounts (Dealers) and written to the mail-merge folder (a report letter, .rpt, is exported
        /// as the account's PDF), then e-mailed to the account's address with the session's subject and attached files (the
        /// letter itself is the body; when the session has a body, that body is sent and the letter attached). Each activity
        /// keeps when it started, was sent and finished, and why it was not sent; the mails go out in bulks of the company's
        /// bulk size, each bulk the bulk interval (minutes) after the last. A letter that can not be read finishes the activities
        /// all unsent. Each account mailed is recorded for the session's campaign. Returns what was done.
        /// </summary>
        public string RunMailMergeSession(string sessionID)
        {
            DataTable session = SharedRoutines.MainRows("SELECT * FROM [MailMergeSessions] WHERE [CompanyRecNo] = @p0 AND [SessionID] = @p1", Company, sessionID);
            if (session.Rows.Count == 0)
            {
                throw new InvalidOperationException(string.Format("No mail-merge session has the id '{0}'.", sessionID));
            }
            DataRow s = session.Rows[0];
            string templateFile = Convert.ToString(s["TemplateFile"]), body = Convert.ToString(s["Body"]), campaign = Convert.ToString(s["Campaign"]);
            if (!File.Exists(templateFile))
            {
                string why = string.Format("The mail-merge letter '{0}' can not be read.", templateFile);
                SharedRoutines.MainExecute("UPDATE [MailMergeActivities] SET [StartDate] = NOW(), [FinishDate] = NOW(), [Remarks] = @p2 WHERE [CompanyRecNo] = @p0 AND [SessionID] = @p1",
                    Company, sessionID, why);
                throw new InvalidOperationException(why);
            }
            bool report = templateFile.EndsWith(".rpt", StringComparison.OrdinalIgnoreCase);
            string template = report ? "" : File.ReadAllText(templateFile), extension = report ? ".pdf" : Path.GetExtension(templateFile);
            bool html = extension.StartsWith(".htm", StringComparison.OrdinalIgnoreCase);
            string[] attached = Convert.ToString(s["Attachments"]).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(f => f.Trim()).ToArray();
            int sent = 0, total = 0;
            Focus.FAP.Utilities.Models.BulkEmailOptions bulk = SharedRoutines.GetBulkEmailOptions();
            foreach (DataRow activity in GetMailMergeSessionActivities(sessionID).Tables[0].Rows)
            {
                string account = Convert.ToString(activity["AccountCode"]);
                if (bulk.BulkSize > 0 && total > 0 && total % bulk.BulkSize == 0) { System.Threading.Thread.Sleep(TimeSpan.FromMinutes(bulk.BulkInterval)); }
                total++;
                SharedRoutines.MainExecute("UPDATE [MailMergeActivities] SET [StartDate] = NOW() WHERE [CompanyRecNo] = @p0 AND [SessionID] = @p1 AND [AccountCode] = @p2", Company, sessionID, account);
                string remarks = "";
                try
                {
                    DataTable dealer = SharedRoutines.MainRows("SELECT * FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, account);
                    if (dealer.Rows.Count == 0)
                    {
                        remarks = "No such account.";
                    }
                    else
                    {
                        var fields = dealer.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => Convert.ToString(dealer.Rows[0][c]), StringComparer.OrdinalIgnoreCase);
                        string letter = MailMerge.MergeText(template, fields);
                        string file = Path.Combine(SharedRoutines.MailMergePath, string.Format("{0}_{1}{2}", sessionID,
                            string.Concat(account.Select(ch => Path.GetInvalidFileNameChars().Contains(ch) ? '_' : ch)), extension));
                        if (report) { new DocumentViewer { ReportSource = templateFile }.ExportToPDF(file, string.Format("{{Dealers.Code}} = '{0}'", account.Replace("'", "''"))); }
                        else { File.WriteAllText(file, letter); }
                        string to = fields["Email"];
                        if (!EmailWeb.isValidEmail(to))
                        {
                            remarks = string.Format("No valid e-mail address ({0}).", to);
                        }
                        else if (new EmailWeb().Send(to, "", "", MailMerge.MergeText(Convert.ToString(s["Subject"]), fields),
                            body.Trim() == "" ? letter : MailMerge.MergeText(body, fields), body.Trim() == "" && html,
                            body.Trim() == "" ? attached : attached.Concat(new[] { file }).ToArray()))
                        {
                            SharedRoutines.MainExecute("UPDATE [MailMergeActivities] SET [SentDate] = NOW() WHERE [CompanyRecNo] = @p0 AND [SessionID] = @p1 AND [AccountCode] = @p2", Company, sessionID, account);
                            MailMerge.RecordMailed(account, campaign);
                            sent++;
                        }
                        else
                        {
                            remarks = "The e-mail could not be sent (see the error log).";
                        }
                    }
                }
                catch (Exception ex)
                {
                    remarks = ex.Message;
                    Commons.CommonRoutines.HandleError(ex, false);
                }
                SharedRoutines.MainExecute("UPDATE [MailMergeActivities] SET [FinishDate] = NOW(), [Remarks] = @p3 WHERE [CompanyRecNo] = @p0 AND [SessionID] = @p1 AND [AccountCode] = @p2",
                    Company, sessionID, account, remarks);
            }
            return string.Format("{0}/{1} e-mails of the mail-merge session {2} were sent.", sent, total, sessionID);
        }
    }
}
