using System;
using System.Data;
using System.Text;
using EventClasses;

namespace Utilities
{
    /// <summary>
    /// EDI trading with partners: consumes inbox files (orders, acknowledgements) into the database and writes outbox
    /// files (invoices, credit notes, despatch advice). Alerts during processing are raised through ProcessAlert.
    /// </summary>
    public partial class EDI_Controller
    {
        private readonly StringBuilder _consoleErrors = new StringBuilder();

        /// <summary>Raised for each problem met while processing; Text holds the message.</summary>
        public event EventHandler<Tupple> ProcessAlert;

        /// <summary>The errors met by the last run, one a line ("" when none).</summary>
        public string ConsoleErrors
        {
            get { return _consoleErrors.ToString(); }
        }

        /// <summary>Records the message in ConsoleErrors and raises ProcessAlert with it.</summary>
        protected void RaiseAlert(string message)
        {
            _consoleErrors.AppendLine(message);
            if (ProcessAlert != null) { ProcessAlert(this, new Tupple(null, message)); }
        }

        /// <summary>Sends what waits in the outbox to the partners (null: every partner).</summary>
        public void Send(string partnerCode)
        {
            throw new NotImplementedException("EDI sending (EDI_Options)");
        }

        /// <summary>Reads one EDI file into the database (section None: taken from the file); moves it out of the inbox when done.</summary>
        public void ConsumeFile(string fileName, EDISectionTypes section, bool showProgress)
        {
            throw new NotImplementedException("EDI consume file (EDI_Options)");
        }

        /// <summary>Consumes every file of the inbox folder (null: the folder the EDI options give).</summary>
        public void ProcessInboxFiles(string folder)
        {
            throw new NotImplementedException("EDI inbox (EDI_Options_Inbox)");
        }

        /// <summary>Writes the outbox files for documents not yet sent (null: the folder the EDI options give).</summary>
        public void CreateOutboxFiles(string folder)
        {
            throw new NotImplementedException("EDI outbox (EDI_Options)");
        }
    }
}
