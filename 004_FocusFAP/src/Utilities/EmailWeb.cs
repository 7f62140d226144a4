using System;
using System.Data;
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

        public bool Send(string emailTo, string emailBc, string emailCc, string emailSubject, string bodyHtml, bool @value, object attachedFiles)
        {
            throw new NotImplementedException("frmEmailEditor");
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
