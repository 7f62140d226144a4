using System;
using System.Data;
using System.Linq;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The EmailWeb routines the screens call.</summary>
    public class EmailWeb
    {
        public EmailWeb()
        {
        }

        /// <summary>Whether the text is one well-formed e-mail address (name@domain).</summary>
        public static bool isValidEmail(string @value)
        {
            string text = (@value ?? "").Trim();
            if (text.Length == 0 || text.IndexOf('@') <= 0) { return false; }
            try { return new System.Net.Mail.MailAddress(text).Address == text; }
            catch (FormatException) { return false; }
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool MarkAsDeleted(object selectedItems)
        {
            throw new NotImplementedException("FAP_Outlook");
        }

        /// <summary>
        /// Sends an e-mail (HTML when <paramref name="value"/>) through the company's mail server (OtherPrefers: server,
        /// port, sender, user and password when it authenticates, SSL when its security says so) to the addresses given
        /// (separated by ; or ,), with the files attached that exist. False (the fault logged) when it could not be sent.
        /// </summary>
        public bool Send(string emailTo, string emailBc, string emailCc, string emailSubject, string bodyHtml, bool @value, object attachedFiles)
        {
            try
            {
                DataTable prefs = SharedRoutines.MainRows("SELECT [Mail_Server], [Mail_OutPort], [Mail_Sender], [Mail_UserName], [Mail_Password], [Mail_Authenticate], [Mail_Security] " +
                    "FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0", Database.DatabaseHandlers.CompanyCode);
                if (prefs.Rows.Count == 0 || Convert.ToString(prefs.Rows[0]["Mail_Server"]).Trim() == "")
                {
                    throw new InvalidOperationException("No mail server is set in the company's preferences.");
                }
                DataRow p = prefs.Rows[0];
                string sender = string.IsNullOrWhiteSpace(SenderEmailAddress) ? Convert.ToString(p["Mail_Sender"]) : SenderEmailAddress;
                using (System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage { From = new System.Net.Mail.MailAddress(sender), Subject = emailSubject ?? "", Body = bodyHtml ?? "", IsBodyHtml = @value })
                using (System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient(Convert.ToString(p["Mail_Server"]).Trim(), SharedRoutines.ToInteger(p["Mail_OutPort"]) > 0 ? SharedRoutines.ToInteger(p["Mail_OutPort"]) : 25))
                {
                    Action<System.Net.Mail.MailAddressCollection, string> add = (list, addresses) =>
                    {
                        foreach (string a in (addresses ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(a => a.Trim()).Where(a => a != "")) { list.Add(a); }
                    };
                    add(message.To, emailTo);
                    add(message.CC, emailCc);
                    add(message.Bcc, emailBc);
                    foreach (string file in ((attachedFiles as System.Collections.IEnumerable) ?? new string[0]).Cast<object>().Select(Convert.ToString).Where(f => !string.IsNullOrWhiteSpace(f) && System.IO.File.Exists(f)))
                    {
                        message.Attachments.Add(new System.Net.Mail.Attachment(file));
                    }
                    client.EnableSsl = Convert.ToString(p["Mail_Security"]).IndexOf("SSL", StringComparison.OrdinalIgnoreCase) >= 0 || Convert.ToString(p["Mail_Security"]).IndexOf("TLS", StringComparison.OrdinalIgnoreCase) >= 0;
                    if (SharedRoutines.ToBoolean(p["Mail_Authenticate"]))
                    {
                        client.Credentials = new System.Net.NetworkCredential(Convert.ToString(p["Mail_UserName"]), Convert.ToString(p["Mail_Password"]));
                    }
                    client.Send(message);
                }
                return true;
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        public void SendCalendar(string @value, string testExp, string findForm, object taskTitle, object selectedDate, object addSeconds, string @value2, string calRecurrence = default)
        {
            throw new NotImplementedException("ToDoTools");
        }

        public string SenderEmailAddress { get; set; }

        public string[] SenderEmailAddressList { get { throw new NotImplementedException("frmEmailEditor"); } }

        public string[] getAttachments(object @value)
        {
            throw new NotImplementedException("FAP_Outlook");
        }

        public DataSet getMessageRecord(object selectedMails)
        {
            throw new NotImplementedException("FAP_Outlook");
        }

        public string[] getRecipientAddresses()
        {
            throw new NotImplementedException("frmEmailEditor");
        }

        public DataSet getSenderAddresses()
        {
            throw new NotImplementedException("FAP_Outlook");
        }
    }
}
