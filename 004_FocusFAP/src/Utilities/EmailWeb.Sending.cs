using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using Database;

namespace Utilities
{
    /// <summary>
    /// Sends e-mail through the company's mail server (Other Preferences: OtherPrefers Mail_Server, Mail_OutPort,
    /// Mail_Authenticate, Mail_UserName, Mail_Password, Mail_Security, Mail_Sender) and keeps each message sent, with the
    /// names of its attached files, in the sent log (EmailMessages, EmailAttachments) that the sent emails window lists.
    /// </summary>
    public partial class EmailWeb
    {
        private string _sender;

        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        private static string Setting(string field)
        {
            return Convert.ToString(SharedRoutines.OtherSetting(field)) ?? "";
        }

        /// <summary>The address messages are sent from: the one chosen, else the company's sender address.</summary>
        public string SenderEmailAddress
        {
            get { return string.IsNullOrWhiteSpace(_sender) ? Setting("Mail_Sender") : _sender; }
            set { _sender = value; }
        }

        /// <summary>The addresses a message may be sent from: the company's, the user's own and those messages were sent from.</summary>
        public string[] SenderEmailAddressList
        {
            get
            {
                var list = new List<string> { Setting("Mail_Sender"), SharedRoutines.getUserEmail(DatabaseHandlers.USERID) };
                list.AddRange(getSenderAddresses().Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])));
                return list.Where(a => !string.IsNullOrWhiteSpace(a)).Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
            }
        }

        /// <summary>The addresses messages were sent from (the sent log's senders).</summary>
        public DataSet getSenderAddresses()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT DISTINCT [Address_From] FROM [EmailMessages] WHERE [CompanyRecNo] = @p0 AND [Address_From] <> '' ORDER BY [Address_From]", Company));
            return ds;
        }

        /// <summary>The addresses offered as recipients: the CRM contacts', the accounts' and the users' e-mail addresses.</summary>
        public string[] getRecipientAddresses()
        {
            return SharedRoutines.MainRows("SELECT [EmailAddress] FROM [CRM_Contacts] WHERE [CompanyRecNo] = @p0 UNION SELECT [Email] FROM [Dealers] WHERE [CompanyRecNo] = @p0 " +
                "UNION SELECT [EmailAddress] FROM [User_Pass] WHERE [CompanyRecNo] = @p0", Company)
                .Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).Where(a => !string.IsNullOrWhiteSpace(a)).Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(a => a).ToArray();
        }

        /// <summary>The message of the sent log (every column).</summary>
        public DataSet getMessageRecord(object selectedMails)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT * FROM [EmailMessages] WHERE [CompanyRecNo] = @p0 AND [MessageID] = @p1", Company, SharedRoutines.ToInteger(selectedMails)));
            return ds;
        }

        /// <summary>The files attached to the message of the sent log.</summary>
        public string[] getAttachments(object @value)
        {
            return SharedRoutines.MainRows("SELECT [FileName] FROM [EmailAttachments] WHERE [CompanyRecNo] = @p0 AND [MessageID] = @p1", Company, SharedRoutines.ToInteger(@value))
                .Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray();
        }

        /// <summary>Takes the messages (their ids) out of the sent log.</summary>
        public bool MarkAsDeleted(object selectedItems)
        {
            IEnumerable<object> ids = selectedItems is string || !(selectedItems is System.Collections.IEnumerable) ? new[] { selectedItems } : ((System.Collections.IEnumerable)selectedItems).Cast<object>();
            foreach (int id in ids.Select(SharedRoutines.ToInteger))
            {
                SharedRoutines.MainExecute("DELETE FROM [EmailAttachments] WHERE [CompanyRecNo] = @p0 AND [MessageID] = @p1", Company, id);
                SharedRoutines.MainExecute("DELETE FROM [EmailMessages] WHERE [CompanyRecNo] = @p0 AND [MessageID] = @p1", Company, id);
            }
            return true;
        }

        /// <summary>
        /// Sends a message (HTML or plain) with its attached files to the addresses (each list separated by ';' or ','), and
        /// keeps it in the sent log. False, saying why, when a recipient's address is not valid or the server refuses it.
        /// </summary>
        public bool Send(string emailTo, string emailBc, string emailCc, string emailSubject, string bodyHtml, bool @value, object attachedFiles)
        {
            string[] files = Files(attachedFiles);
            try
            {
                using (MailMessage message = NewMessage(emailTo, emailCc, emailBc, emailSubject))
                {
                    message.Body = bodyHtml ?? "";
                    message.IsBodyHtml = @value;
                    foreach (string file in files) message.Attachments.Add(new Attachment(file));
                    Deliver(message);
                }
            }
            catch (ArgumentException ex)
            {
                ErrorLogger.Prompt(ex.Message);
                return false;
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
            Log(emailTo, emailCc, emailBc, emailSubject, bodyHtml, files);
            return true;
        }

        /// <summary>
        /// Sends a calendar invitation (an iCalendar VEVENT: the subject, description, start, end, location and recurrence
        /// rule) to the attendees, and keeps it in the sent log; throws when it can not be sent.
        /// </summary>
        public void SendCalendar(string senderAddress, string attendees, string subject, object description, object startTime, object endTime, string location, string calRecurrence = default)
        {
            if (!string.IsNullOrWhiteSpace(senderAddress)) SenderEmailAddress = senderAddress;
            DateTime start = SharedRoutines.ToDateTime(startTime), end = SharedRoutines.ToDateTime(endTime);
            var ics = new StringBuilder();
            ics.AppendLine("BEGIN:VCALENDAR").AppendLine("PRODID:-//NortaLor//CRM//EN").AppendLine("VERSION:2.0").AppendLine("METHOD:REQUEST").AppendLine("BEGIN:VEVENT");
            ics.AppendLine("UID:" + Guid.NewGuid()).AppendLine("DTSTAMP:" + DateTime.UtcNow.ToString("yyyyMMdd'T'HHmmss'Z'"));
            ics.AppendLine("DTSTART:" + start.ToString("yyyyMMdd'T'HHmmss")).AppendLine("DTEND:" + end.ToString("yyyyMMdd'T'HHmmss"));
            if (!string.IsNullOrWhiteSpace(calRecurrence)) ics.AppendLine(calRecurrence.StartsWith("RRULE:") ? calRecurrence : "RRULE:" + calRecurrence);
            ics.AppendLine("SUMMARY:" + IcsText(subject)).AppendLine("DESCRIPTION:" + IcsText(Convert.ToString(description))).AppendLine("LOCATION:" + IcsText(location));
            ics.AppendLine("ORGANIZER:MAILTO:" + SenderEmailAddress);
            foreach (string a in Addresses(attendees)) ics.AppendLine("ATTENDEE;RSVP=TRUE:MAILTO:" + a);
            ics.AppendLine("END:VEVENT").AppendLine("END:VCALENDAR");
            using (MailMessage message = NewMessage(attendees, "", "", subject))
            {
                message.Body = Convert.ToString(description) ?? "";
                var calendar = AlternateView.CreateAlternateViewFromString(ics.ToString(), new System.Net.Mime.ContentType("text/calendar; method=REQUEST"));
                message.AlternateViews.Add(calendar);
                Deliver(message);
            }
            Log(attendees, "", "", subject, Convert.ToString(description), new string[0]);
        }

        private static string IcsText(string text)
        {
            return (text ?? "").Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\n", "\\n");
        }

        /// <summary>The addresses of a list (separated by ';' or ','), each checked: an address that is not valid is refused.</summary>
        private static IEnumerable<string> Addresses(string list)
        {
            foreach (string a in (list ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).Where(x => x != ""))
            {
                if (!isValidEmail(a)) throw new ArgumentException(string.Format("\"{0}\" is not a valid e-mail address.", a));
                yield return a;
            }
        }

        private MailMessage NewMessage(string to, string cc, string bcc, string subject)
        {
            var message = new MailMessage();
            try
            {
                if (!isValidEmail(SenderEmailAddress)) throw new ArgumentException("Please specify the sender's e-mail address (Other Preferences).");
                message.From = new MailAddress(SenderEmailAddress);
                foreach (string a in Addresses(to)) message.To.Add(a);
                foreach (string a in Addresses(cc)) message.CC.Add(a);
                foreach (string a in Addresses(bcc)) message.Bcc.Add(a);
                if (message.To.Count == 0) throw new ArgumentException("Please specify the recipient's e-mail address.");
                message.Subject = subject ?? "";
                return message;
            }
            catch
            {
                message.Dispose();
                throw;
            }
        }

        /// <summary>Hands the message to the company's mail server.</summary>
        private static void Deliver(MailMessage message)
        {
            string server = Setting("Mail_Server");
            if (server.Trim() == "") throw new InvalidOperationException("No outgoing mail server is set (Other Preferences).");
            int port = SharedRoutines.ToInteger(SharedRoutines.OtherSetting("Mail_OutPort"));
            using (SmtpClient client = new SmtpClient(server, port > 0 ? port : 25))
            {
                client.EnableSsl = (NetMailSecurity)SharedRoutines.ToInteger(Setting("Mail_Security")) != NetMailSecurity.None;
                client.DeliveryMethod = SmtpDeliveryMethod.Network;
                if (SharedRoutines.ToBoolean(SharedRoutines.OtherSetting("Mail_Authenticate")))
                    client.Credentials = new NetworkCredential(Setting("Mail_UserName"), Setting("Mail_Password"));
                client.Send(message);
            }
        }

        /// <summary>Keeps a sent message, with its files' names, in the sent log.</summary>
        private void Log(string to, string cc, string bcc, string subject, string body, string[] files)
        {
            int id = SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT IFNULL(MAX([MessageID]), 0) + 1 FROM [EmailMessages]"));
            SharedRoutines.MainExecute("INSERT INTO [EmailMessages] ([CompanyRecNo], [MessageID], [MessageDate], [MessageSubject], [MessageBody], [MessageSize], [HasAttachment], " +
                "[IsRead], [IsReplied], [Address_From], [Address_To], [Address_CC], [Address_BCC], [UserID]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, 1, 0, @p7, @p8, @p9, @p10, @p11)",
                Company, id, DateTime.Now, subject ?? "", body ?? "", (body ?? "").Length + files.Sum(f => File.Exists(f) ? (int)new FileInfo(f).Length : 0), files.Length > 0,
                SenderEmailAddress, to ?? "", cc ?? "", bcc ?? "", DatabaseHandlers.USERID ?? "");
            foreach (string file in files)
            {
                SharedRoutines.MainExecute("INSERT INTO [EmailAttachments] ([CompanyRecNo], [MessageID], [FileName]) VALUES (@p0, @p1, @p2)", Company, id, file);
            }
        }

        private static string[] Files(object attachedFiles)
        {
            if (attachedFiles == null) return new string[0];
            if (attachedFiles is string) return new[] { (string)attachedFiles }.Where(f => f.Trim() != "").ToArray();
            return ((System.Collections.IEnumerable)attachedFiles).Cast<object>().Select(Convert.ToString).Where(f => !string.IsNullOrWhiteSpace(f)).ToArray();
        }
    }
}
