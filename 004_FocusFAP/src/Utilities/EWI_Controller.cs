using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The EWI Controller routines the screens call.</summary>
    public class EWI_Controller : Utilities.IeController
    {
        public EWI_Controller()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool OptionsExist { get { throw new NotImplementedException("EWI_Options"); } }

        public void RaiseOptionsUpdatedEvent()
        {
            throw new NotImplementedException("EWI_Options");
        }

        public bool DeleteStockFormats()
        {
            throw new NotImplementedException("EWI_Feeds");
        }

        public bool InsertStockFormat(string xmlTag, string dataField)
        {
            throw new NotImplementedException("EWI_Feeds");
        }

        public DataSet getStockXMLFields()
        {
            throw new NotImplementedException("EWI_Feeds");
        }

        public object getStockXMLRecords()
        {
            throw new NotImplementedException("EWI_Feeds");
        }

        public object CloseConnection()
        {
            throw new NotImplementedException("EWI_options");
        }

        /// <summary>Whether the BAR feed service accepts the e-mail and password.</summary>
        public System.Threading.Tasks.Task<bool> VerifyBARConnection(string email, string password)
        {
            throw new NotImplementedException("EWI_Options");
        }

        public DataSet getOptions()
        {
            throw new NotImplementedException("EWI_options");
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

        public bool AutoConsumeEnabled { get { throw new NotImplementedException("IeController"); } }

        public bool AutoCreationEnabled { get { throw new NotImplementedException("IeController"); } }

        public int AutoInterval { get { throw new NotImplementedException("IeController"); } }

        public bool AutoProcessingEnabled { get { throw new NotImplementedException("IeController"); } }

        public bool AutoSendReceive { get { throw new NotImplementedException("IeController"); } }

        public bool AutoSendReceiveEnabled { get { throw new NotImplementedException("IeController"); } }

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

        public object ControllerID { get { throw new NotImplementedException("IeController"); } }

        public object ControllerTitle { get { throw new NotImplementedException("IeController"); } }

        public void CreateOutboxFiles(string bItem)
        {
            throw new NotImplementedException("IeController");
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

        public void ProcessInboxFiles(string bItem)
        {
            throw new NotImplementedException("IeController");
        }

        public bool Receive(string sectionName)
        {
            throw new NotImplementedException("IeController");
        }

        public List<e_Section> Sections { get { throw new NotImplementedException("IeController"); } }

        public bool Send(string sectionName)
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
