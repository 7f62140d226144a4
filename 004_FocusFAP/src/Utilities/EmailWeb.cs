using System;
using System.Data;
using System.Linq;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The EmailWeb routines the screens call.</summary>
    public partial class EmailWeb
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
    }
}
