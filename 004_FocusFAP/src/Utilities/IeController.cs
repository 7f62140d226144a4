using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The IeController routines the screens call.</summary>
    public class IeController
    {
        public IeController()
        {
        }

        public void Async_ConsumeFiles()
        {
            throw new NotImplementedException("eCommerce");
        }

        public void Async_CreateOutboxFiles()
        {
            throw new NotImplementedException("eCommerce");
        }

        public void Async_ProcessInboxFiles()
        {
            throw new NotImplementedException("eCommerce");
        }

        public bool AutoConsumeEnabled
        {
            get { throw new NotImplementedException("eCommerce"); }
        }

        public bool AutoCreationEnabled
        {
            get { throw new NotImplementedException("eCommerce"); }
        }

        public double AutoInterval
        {
            get { throw new NotImplementedException("eCommerce"); }
        }

        public bool AutoProcessingEnabled
        {
            get { throw new NotImplementedException("eCommerce"); }
        }

        public object AutoSendReceive
        {
            get { throw new NotImplementedException("eCommerce"); }
        }

        public bool AutoSendReceiveEnabled
        {
            get { throw new NotImplementedException("eCommerce"); }
        }

        public void ClearOfflineFiles()
        {
            throw new NotImplementedException("eCommerce");
        }

        public bool Consume()
        {
            throw new NotImplementedException("eCommerce");
        }

        public bool ConsumeMulti()
        {
            throw new NotImplementedException("eCommerce");
        }

        public object ControllerID
        {
            get { throw new NotImplementedException("eScheduler"); }
        }

        public object ControllerTitle
        {
            get { throw new NotImplementedException("eScheduler"); }
        }

        public void CreateOutboxFiles(string bItem)
        {
            throw new NotImplementedException("eCommerce");
        }

        public bool DeleteUserFolder(string parent, object eFolder)
        {
            throw new NotImplementedException("eCommerce_Items");
        }

        public bool InsertUserFolder(object sectionName, object folder, string folderName)
        {
            throw new NotImplementedException("eCommerce_Items");
        }

        public bool MoveToFolder(object code, object eFolder)
        {
            throw new NotImplementedException("eCommerce_Items");
        }

        public event EventHandler OptionsUpdated;
        public event EventHandler<Utilities.e_ProcessPacket> ProcessEnd;
        public event EventHandler<Utilities.e_ProgressEvent> ProcessInProgress;
        public void ProcessInboxFiles(string bItem)
        {
            throw new NotImplementedException("eCommerce");
        }

        public event EventHandler<Utilities.e_ProcessPacket> ProcessStart;
        public object Receive(string sectionName)
        {
            throw new NotImplementedException("eCommerce");
        }

        public IEnumerable<e_Section> Sections
        {
            get { throw new NotImplementedException("eCommerce"); }
        }

        public object Send(string sectionName)
        {
            throw new NotImplementedException("eCommerce");
        }

        public bool UpdateUserFolder(object sectionName, object eFolder, string folderName)
        {
            throw new NotImplementedException("eCommerce_Items");
        }

        public DataSet getMailBoxCounts()
        {
            throw new NotImplementedException("eCommerce_Items");
        }

        public object getMessageCount(object sectionName, e_Folders inbox)
        {
            throw new NotImplementedException("eCommerce_Summary");
        }

        public e_Folders getNextUserFolder(object sectionName)
        {
            throw new NotImplementedException("eCommerce_Items");
        }

        public DataSet getUserFolders(object sectionName)
        {
            throw new NotImplementedException("eCommerce_Summary");
        }
    }
}
