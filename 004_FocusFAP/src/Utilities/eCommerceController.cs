using System;
using System.Collections.Generic;
using System.Data;

namespace Utilities
{
    /// <summary>
    /// What the EDI and EWI controllers share of the window's work (IeController): the messages and the user's folders
    /// of each section (kept by eMailbox), the processes started and ended, the progress and the options' update.
    /// </summary>
    public abstract class eCommerceController
    {
        internal readonly eMailbox Mailbox;

        protected eCommerceController(string controllerId)
        {
            Mailbox = new eMailbox(controllerId);
        }

        /// <summary>The window's sections (each controller's own).</summary>
        internal abstract IEnumerable<e_Section> SectionList { get; }

        #region Folders and messages

        /// <summary>
        /// Each section's inbox and outbox counts. The window's counter asks every second from its own thread for as long
        /// as the program runs; when they can't be read (the database not reached) there are none (null), as it expects.
        /// </summary>
        public DataSet getMailBoxCounts()
        {
            try
            {
                return Mailbox.Counts(SectionList);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public object getMessageCount(object sectionName, e_Folders inbox)
        {
            return Mailbox.Count(sectionName, inbox);
        }

        public DataSet getUserFolders(object sectionName)
        {
            return Mailbox.Folders(sectionName);
        }

        public e_Folders getNextUserFolder(object sectionName)
        {
            return Mailbox.NextFolder(sectionName);
        }

        public bool InsertUserFolder(object sectionName, object folder, string folderName)
        {
            return Mailbox.InsertFolder(sectionName, folder, folderName);
        }

        public bool UpdateUserFolder(object sectionName, object eFolder, string folderName)
        {
            return Mailbox.UpdateFolder(sectionName, eFolder, folderName);
        }

        public bool DeleteUserFolder(string parent, object eFolder)
        {
            return Mailbox.DeleteFolder(parent, eFolder);
        }

        public bool MoveToFolder(object code, object eFolder)
        {
            return Mailbox.Move(code, eFolder);
        }

        /// <summary>The messages of a section's folder (the window's message list).</summary>
        public DataTable getMessages(string sectionName, e_Folders folder)
        {
            return Mailbox.Messages(sectionName, folder);
        }

        /// <summary>Deletes the messages (to the deleted items, or for good from there).</summary>
        public int DeleteMessages(IEnumerable<long> recNos)
        {
            return Mailbox.Delete(recNos);
        }

        #endregion

        #region Processes and events

        /// <summary>Consumes the input files and the messages received.</summary>
        public abstract bool Consume();

        /// <summary>
        /// Consumes the input files here, then in each of the company's partner databases (Other Preferences: the partner
        /// databases scheduled automations use), with the options and folders kept in each. A partner database that can
        /// not be reached, like a file that fails, makes the result false, the reason logged. The window asks for this
        /// only with a multi-database licence.
        /// </summary>
        public bool ConsumeMulti()
        {
            bool ok = Consume();
            string own = Database.DatabaseHandlers.DirectConnectionString;
            foreach (DataRow partner in new PartnerDatabaseMgr().getDatabaseConnections().Tables[0].Rows)
            {
                string connection = Convert.ToString(partner["Connection String"]);
                if (string.IsNullOrWhiteSpace(connection)) { continue; }
                try
                {
                    Database.DatabaseHandlers.DirectConnectionString = connection;
                    ok &= Consume();
                }
                catch (Exception ex)
                {
                    ok = false;
                    ErrorLogger.LogError(string.Format("The input files of partner database {0} were not consumed: {1}", partner["ID"], ex.Message));
                }
                finally
                {
                    Database.DatabaseHandlers.DirectConnectionString = own;
                }
            }
            return ok;
        }

        /// <summary>Processes the section's waiting inbox messages (null: every section's).</summary>
        public abstract void ProcessInboxFiles(string bItem);

        /// <summary>Writes the outbox files of the section (null: every section sent).</summary>
        public abstract void CreateOutboxFiles(string bItem);

        public void Async_ConsumeFiles()
        {
            RunProcess(e_ActionTypes.Consuming, "Consuming input files...", true, () => Consume());
        }

        public void Async_ProcessInboxFiles()
        {
            RunProcess(e_ActionTypes.Consuming, "Processing inbox files...", true, () => ProcessInboxFiles(null));
        }

        public void Async_CreateOutboxFiles()
        {
            RunProcess(e_ActionTypes.Creating, "Creating outbox files...", true, () => CreateOutboxFiles(null));
        }

        /// <summary>Runs the work as a process of the kind (on a thread of its own when asynchronous), telling its start and end.</summary>
        internal void RunProcess(e_ActionTypes type, string title, bool onThread, Action work)
        {
            Mailbox.Run(type, title, onThread, work, RaiseProcessStart, RaiseProcessEnd);
        }

        private void RaiseProcessStart(e_ProcessPacket packet)
        {
            if (ProcessStart != null) { ProcessStart(this, packet); }
        }

        private void RaiseProcessEnd(e_ProcessPacket packet)
        {
            if (ProcessEnd != null) { ProcessEnd(this, packet); }
        }

        internal void RaiseProgress(string label, int maximum, int value)
        {
            if (ProcessInProgress != null)
            {
                ProcessInProgress(this, new e_ProgressEvent { Label = label, Maximum = maximum, Value = value, OwnerThread = System.Threading.Thread.CurrentThread });
            }
        }

        /// <summary>The options were saved: the window reloads its sections and timer.</summary>
        public void RaiseOptionsUpdatedEvent()
        {
            if (OptionsUpdated != null) { OptionsUpdated(this, EventArgs.Empty); }
        }

        public event EventHandler OptionsUpdated;
        public event EventHandler<Utilities.e_ProcessPacket> ProcessEnd;
        public event EventHandler<Utilities.e_ProgressEvent> ProcessInProgress;
        public event EventHandler<Utilities.e_ProcessPacket> ProcessStart;

        #endregion
    }
}
