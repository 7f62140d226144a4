/*
 * Declares the controller behind the EDI and EWI windows. It covers sections with their folders
 * and messages, user folders per section, and sending and receiving by section name. The create,
 * process and consume steps each come in a direct and an Async_ form, and Auto flags with
 * AutoInterval describe the automatic runs. ProcessStart, ProcessInProgress and ProcessEnd frame a
 * run with packets and progress, and OptionsUpdated signals changed options.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>What the EDI and EWI windows use of their controller: sections, folders and messages, the automatic runs, sending and receiving.</summary>
    public interface IeController
    {
        void Async_ConsumeFiles();
        void Async_CreateOutboxFiles();
        void Async_ProcessInboxFiles();
        bool AutoConsumeEnabled { get; }
        bool AutoCreationEnabled { get; }
        int AutoInterval { get; }
        bool AutoProcessingEnabled { get; }
        bool AutoSendReceive { get; }
        bool AutoSendReceiveEnabled { get; }
        void ClearOfflineFiles();
        bool Consume();
        bool ConsumeMulti();
        object ControllerID { get; }
        object ControllerTitle { get; }
        void CreateOutboxFiles(string bItem);
        bool DeleteUserFolder(string parent, object eFolder);
        bool InsertUserFolder(object sectionName, object folder, string folderName);
        bool MoveToFolder(object code, object eFolder);
        event EventHandler OptionsUpdated;
        event EventHandler<Utilities.e_ProcessPacket> ProcessEnd;
        event EventHandler<Utilities.e_ProgressEvent> ProcessInProgress;
        void ProcessInboxFiles(string bItem);
        event EventHandler<Utilities.e_ProcessPacket> ProcessStart;
        bool Receive(string sectionName);
        List<e_Section> Sections { get; }
        bool Send(string sectionName);
        bool UpdateUserFolder(object sectionName, object eFolder, string folderName);
        /// <summary>
        /// Counts come as a DataSet for all mailboxes, or as an object for one section and folder.
        /// </summary>
        DataSet getMailBoxCounts();
        object getMessageCount(object sectionName, e_Folders inbox);
        e_Folders getNextUserFolder(object sectionName);
        DataSet getUserFolders(object sectionName);
        DataTable getMessages(string sectionName, e_Folders folder);
        int DeleteMessages(IEnumerable<long> recNos);
    }
}
