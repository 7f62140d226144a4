using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using Database;

namespace Utilities
{
    /// <summary>
    /// The messages of one e-commerce window (EDI or EWI), which both controllers keep alike: each message is a file of a
    /// section kept in a folder (eCommerce_Messages: inbox, junk, outbox, sent, deleted, or a folder of the user's,
    /// named in eCommerce_Folders). A message of the inbox is processed once (Processed set, with its Result).
    /// </summary>
    internal sealed class eMailbox
    {
        private readonly string _controller;

        internal eMailbox(string controller)
        {
            _controller = controller;
        }

        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        /// <summary>The folder as kept: the built-in folders' other names (InBox, JunkMail) read as Inbox and JunkItems.</summary>
        private static int FolderNo(object folder)
        {
            e_Folders f = folder is e_Folders ? (e_Folders)folder : (e_Folders)SharedRoutines.ToInteger(folder);
            return (int)f;
        }

        #region Messages

        /// <summary>Keeps a message of the section in the folder; its number.</summary>
        internal long Add(string section, e_Folders folder, string fileName, string partner, string title, int fgn)
        {
            return Convert.ToInt64(SharedRoutines.MainValue("INSERT INTO [eCommerce_Messages] ([CompanyRecNo], [Controller], [SectionName], [Folder], [FileName], " +
                "[Partner], [Title], [FGN], [Created], [Result]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, NOW(), ''); SELECT LAST_INSERT_ID();",
                Company, _controller, section ?? "", FolderNo(folder), fileName ?? "", partner ?? "", title ?? "", fgn));
        }

        /// <summary>Records what processing the message gave; a failed message goes to the junk folder.</summary>
        internal void Processed(long recNo, bool ok, string result)
        {
            SharedRoutines.MainExecute("UPDATE [eCommerce_Messages] SET [Processed] = NOW(), [Result] = @p0" + (ok ? "" : ", [Folder] = @p3") +
                " WHERE [RecNo] = @p1 AND [CompanyRecNo] = @p2", SharedRoutines.Left(result ?? "", 1000), recNo, Company, (int)e_Folders.JunkItems);
        }

        /// <summary>Moves the message (its number) to the folder.</summary>
        internal bool Move(object recNo, object folder)
        {
            return SharedRoutines.MainExecute("UPDATE [eCommerce_Messages] SET [Folder] = @p0 WHERE [RecNo] = @p1 AND [CompanyRecNo] = @p2 AND [Controller] = @p3",
                FolderNo(folder), SharedRoutines.ToInteger(recNo), Company, _controller) > 0;
        }

        /// <summary>
        /// The messages of the section's folder, newest first: number (RecNo), title, partner, created, processed, result
        /// and file. With no section, those of every section.
        /// </summary>
        internal DataTable Messages(string section, e_Folders folder)
        {
            return SharedRoutines.MainRows("SELECT [RecNo], [Title], [Partner], [Created], [Processed], [Result], [FileName], [SectionName] FROM [eCommerce_Messages] " +
                "WHERE [CompanyRecNo] = @p0 AND [Controller] = @p1 AND [Folder] = @p2 AND (@p3 = '' OR [SectionName] = @p3) ORDER BY [RecNo] DESC",
                Company, _controller, FolderNo(folder), section ?? "");
        }

        /// <summary>The messages of the inbox not yet processed (oldest first), or of the outbox, of the section (none: every section).</summary>
        internal DataTable Waiting(string section, e_Folders folder)
        {
            return SharedRoutines.MainRows("SELECT [RecNo], [SectionName], [FileName], [Partner], [FGN] FROM [eCommerce_Messages] WHERE [CompanyRecNo] = @p0 AND [Controller] = @p1 " +
                "AND [Folder] = @p2 AND (@p3 = '' OR [SectionName] = @p3) AND (@p2 <> @p4 OR [Processed] IS NULL) ORDER BY [RecNo]",
                Company, _controller, FolderNo(folder), section ?? "", (int)e_Folders.Inbox);
        }

        /// <summary>Whether a message holds the file already.</summary>
        internal bool Holds(string fileName)
        {
            return SharedRoutines.MainValue("SELECT 1 FROM [eCommerce_Messages] WHERE [CompanyRecNo] = @p0 AND [Controller] = @p1 AND [FileName] = @p2 LIMIT 1",
                Company, _controller, fileName ?? "") != null;
        }

        /// <summary>
        /// Deletes the messages (their numbers): a message of the deleted items goes for good, with its file; any other
        /// goes to the deleted items.
        /// </summary>
        internal int Delete(IEnumerable<long> recNos)
        {
            int done = 0;
            foreach (long recNo in recNos)
            {
                DataTable t = SharedRoutines.MainRows("SELECT [Folder], [FileName] FROM [eCommerce_Messages] WHERE [RecNo] = @p0 AND [CompanyRecNo] = @p1 AND [Controller] = @p2",
                    recNo, Company, _controller);
                if (t.Rows.Count == 0) { continue; }
                if (SharedRoutines.ToInteger(t.Rows[0]["Folder"]) == (int)e_Folders.DeletedItems)
                {
                    SharedRoutines.MainExecute("DELETE FROM [eCommerce_Messages] WHERE [RecNo] = @p0 AND [CompanyRecNo] = @p1", recNo, Company);
                    string file = Convert.ToString(t.Rows[0]["FileName"]);
                    if (File.Exists(file)) { File.Delete(file); }
                }
                else
                {
                    Move(recNo, e_Folders.DeletedItems);
                }
                done++;
            }
            return done;
        }

        /// <summary>The number of messages in the section's folder.</summary>
        internal int Count(object section, e_Folders folder)
        {
            return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT COUNT(*) FROM [eCommerce_Messages] WHERE [CompanyRecNo] = @p0 AND [Controller] = @p1 " +
                "AND [SectionName] = @p2 AND [Folder] = @p3", Company, _controller, Convert.ToString(section) ?? "", FolderNo(folder)));
        }

        /// <summary>Each section's messages waiting: SectionName, Inbox (not yet processed) and Outbox (not yet sent).</summary>
        internal DataSet Counts(IEnumerable<e_Section> sections)
        {
            DataTable counts = SharedRoutines.MainRows("SELECT [SectionName], SUM(CASE WHEN [Folder] = @p2 AND [Processed] IS NULL THEN 1 ELSE 0 END) AS [Inbox], " +
                "SUM(CASE WHEN [Folder] = @p3 THEN 1 ELSE 0 END) AS [Outbox] FROM [eCommerce_Messages] WHERE [CompanyRecNo] = @p0 AND [Controller] = @p1 GROUP BY [SectionName]",
                Company, _controller, (int)e_Folders.Inbox, (int)e_Folders.Outbox);
            DataTable t = new DataTable("Counts");
            t.Columns.Add("SectionName");
            t.Columns.Add("Inbox", typeof(int));
            t.Columns.Add("Outbox", typeof(int));
            foreach (e_Section section in sections)
            {
                DataRow row = counts.Select().FirstOrDefault(r => Convert.ToString(r["SectionName"]) == section.SectionName);
                t.Rows.Add(section.SectionName, row == null ? 0 : SharedRoutines.ToInteger(row["Inbox"]), row == null ? 0 : SharedRoutines.ToInteger(row["Outbox"]));
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        #endregion

        #region The user's folders

        /// <summary>The user's folders of the section: folder number and name.</summary>
        internal DataSet Folders(object section)
        {
            return SharedRoutines.MainSet("SELECT [FolderID], [FolderName] FROM [eCommerce_Folders] WHERE [CompanyRecNo] = @p0 AND [Controller] = @p1 AND [SectionName] = @p2 ORDER BY [FolderID]",
                Company, _controller, Convert.ToString(section) ?? "");
        }

        /// <summary>The number a new folder of the section takes: the next after the user's folders (UserAdded at least).</summary>
        internal e_Folders NextFolder(object section)
        {
            int last = SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT MAX([FolderID]) FROM [eCommerce_Folders] WHERE [CompanyRecNo] = @p0 AND [Controller] = @p1 AND [SectionName] = @p2",
                Company, _controller, Convert.ToString(section) ?? ""));
            return (e_Folders)Math.Max((int)e_Folders.UserAdded, last + 1);
        }

        internal bool InsertFolder(object section, object folder, string folderName)
        {
            return SharedRoutines.MainExecute("INSERT INTO [eCommerce_Folders] ([CompanyRecNo], [Controller], [SectionName], [FolderID], [FolderName]) VALUES (@p0, @p1, @p2, @p3, @p4)",
                Company, _controller, Convert.ToString(section) ?? "", FolderNo(folder), folderName.Trim()) > 0;
        }

        internal bool UpdateFolder(object section, object folder, string folderName)
        {
            return SharedRoutines.MainExecute("UPDATE [eCommerce_Folders] SET [FolderName] = @p4 WHERE [CompanyRecNo] = @p0 AND [Controller] = @p1 AND [SectionName] = @p2 AND [FolderID] = @p3",
                Company, _controller, Convert.ToString(section) ?? "", FolderNo(folder), folderName.Trim()) > 0;
        }

        /// <summary>Deletes the user's folder of the section; its messages go to the deleted items.</summary>
        internal bool DeleteFolder(string section, object folder)
        {
            SharedRoutines.MainExecute("UPDATE [eCommerce_Messages] SET [Folder] = @p4 WHERE [CompanyRecNo] = @p0 AND [Controller] = @p1 AND [SectionName] = @p2 AND [Folder] = @p3",
                Company, _controller, section ?? "", FolderNo(folder), (int)e_Folders.DeletedItems);
            return SharedRoutines.MainExecute("DELETE FROM [eCommerce_Folders] WHERE [CompanyRecNo] = @p0 AND [Controller] = @p1 AND [SectionName] = @p2 AND [FolderID] = @p3",
                Company, _controller, section ?? "", FolderNo(folder)) > 0;
        }

        #endregion

        #region Processes

        /// <summary>
        /// Runs the work as a process of the window: start and end are told (the packet names the thread when it runs on
        /// one of its own, as the asynchronous runs do); a failure goes to the error log.
        /// </summary>
        internal void Run(e_ActionTypes type, string title, bool onThread, Action work, Action<e_ProcessPacket> started, Action<e_ProcessPacket> ended)
        {
            int company = Company;
            Action run = () =>
            {
                DatabaseHandlers.CompanyCode = company;
                e_ProcessPacket packet = new e_ProcessPacket(type, title, onThread ? Thread.CurrentThread : null);
                started(packet);
                try
                {
                    work();
                }
                catch (ThreadAbortException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    ErrorLogger.LogError(ex);
                }
                finally
                {
                    ended(packet);
                }
            };
            if (!onThread)
            {
                run();
                return;
            }
            Thread thread = new Thread(() => run());
            thread.IsBackground = true;
            thread.Start();
        }

        #endregion
    }
}
