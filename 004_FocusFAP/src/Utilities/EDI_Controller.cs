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
    public partial class EDI_Controller : Utilities.IeController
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
        public bool Send(string partnerCode)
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

        public void Async_ConsumeFiles()
        {
            throw new NotImplementedException("IeController");
        }

        public void Async_CreateOutboxFiles()
        {
            throw new NotImplementedException("IeController");
        }

        public void Async_ProcessInboxFiles()
        {
            throw new NotImplementedException("IeController");
        }

        public bool AutoConsumeEnabled
        {
            get { throw new NotImplementedException("IeController"); }
        }

        public bool AutoCreationEnabled
        {
            get { throw new NotImplementedException("IeController"); }
        }

        public int AutoInterval
        {
            get { throw new NotImplementedException("IeController"); }
        }

        public bool AutoProcessingEnabled
        {
            get { throw new NotImplementedException("IeController"); }
        }

        public bool AutoSendReceive
        {
            get { throw new NotImplementedException("IeController"); }
        }

        public bool AutoSendReceiveEnabled
        {
            get { throw new NotImplementedException("IeController"); }
        }

        public void ClearOfflineFiles()
        {
            throw new NotImplementedException("IeController");
        }

        public bool Consume()
        {
            throw new NotImplementedException("IeController");
        }

        public bool ConsumeMulti()
        {
            throw new NotImplementedException("IeController");
        }

        public object ControllerID
        {
            get { throw new NotImplementedException("IeController"); }
        }

        public object ControllerTitle
        {
            get { throw new NotImplementedException("IeController"); }
        }

        public bool DeleteUserFolder(string parent, object eFolder)
        {
            throw new NotImplementedException("IeController");
        }

        public bool InsertUserFolder(object sectionName, object folder, string folderName)
        {
            throw new NotImplementedException("IeController");
        }

        public bool MoveToFolder(object code, object eFolder)
        {
            throw new NotImplementedException("IeController");
        }

        public bool Receive(string sectionName)
        {
            throw new NotImplementedException("IeController");
        }

        public bool UpdateUserFolder(object sectionName, object eFolder, string folderName)
        {
            throw new NotImplementedException("IeController");
        }

        public DataSet getMailBoxCounts()
        {
            throw new NotImplementedException("IeController");
        }

        public object getMessageCount(object sectionName, e_Folders inbox)
        {
            throw new NotImplementedException("IeController");
        }

        public e_Folders getNextUserFolder(object sectionName)
        {
            throw new NotImplementedException("IeController");
        }

        public DataSet getUserFolders(object sectionName)
        {
            throw new NotImplementedException("IeController");
        }

        public event EventHandler OptionsUpdated;
        public event EventHandler<Utilities.e_ProcessPacket> ProcessEnd;
        public event EventHandler<Utilities.e_ProgressEvent> ProcessInProgress;
        public event EventHandler<Utilities.e_ProcessPacket> ProcessStart;
    }
}
