using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace Utilities
{
    /// <summary>
    /// The EDI window's sections and messages: orders come in from the partners; acknowledgements, invoices, credit notes
    /// and delivery notes go out to them. Sending and receiving go through the partners' FTP sites (EDI_Partners) or, for
    /// a partner with none, the EDI network's (the defaults'); the automatic runs follow the EDI options.
    /// </summary>
    public partial class EDI_Controller
    {
        #region Fields

        /// <summary>The sections, in the order of their message kinds (EDISectionTypes 0 to 4).</summary>
        private static readonly string[] SectionNames = { "EDI Orders", "EDI Acknowledgements", "EDI Invoices", "EDI Credit Notes", "EDI Delivery Notes" };


        #endregion

        #region Sections

        /// <summary>The window's sections: the orders received, then the kinds of message sent.</summary>
        public List<e_Section> Sections
        {
            get { return SectionNames.Select((name, i) => new e_Section(name, i == 0, i > 0)).ToList(); }
        }

        internal override IEnumerable<e_Section> SectionList
        {
            get { return Sections; }
        }

        /// <summary>The section of a message kind (the orders for any kind not sent).</summary>
        private static string SectionName(EDISectionTypes kind)
        {
            int i = (int)kind;
            return i > 0 && i < SectionNames.Length ? SectionNames[i] : SectionNames[0];
        }

        public object ControllerID
        {
            get { return "EDI"; }
        }

        public object ControllerTitle
        {
            get { return "Electronic Data Interchange (EDI)"; }
        }

        #endregion

        #region Automatic runs (EDI options)

        /// <summary>The automatic jobs ticked in the options: 1 send and receive, 2 process, 4 create, 8 consume input files.</summary>
        private static int AutoJobs
        {
            get { return SharedRoutines.ToInteger(Defaults()["AutoJobToDo"]); }
        }

        public bool AutoConsumeEnabled
        {
            get { return (AutoJobs & 8) != 0; }
        }

        public bool AutoCreationEnabled
        {
            get { return (AutoJobs & 4) != 0; }
        }

        public bool AutoProcessingEnabled
        {
            get { return (AutoJobs & 2) != 0; }
        }

        public bool AutoSendReceiveEnabled
        {
            get { return (AutoJobs & 1) != 0; }
        }

        /// <summary>Whether the automatic runs are on.</summary>
        public bool AutoSendReceive
        {
            get { return SharedRoutines.ToBoolean(Defaults()["AutoSendReceive"]); }
        }

        /// <summary>Minutes between the automatic runs.</summary>
        public int AutoInterval
        {
            get { return SharedRoutines.ToInteger(Defaults()["AutoInterval"]); }
        }

        #endregion

        #region Folders and messages

        /// <summary>Files left in the outbox folder by a run that stopped before it kept them are kept as outbox messages.</summary>
        public void ClearOfflineFiles()
        {
            string folder = OutboxFolder;
            if (!Directory.Exists(folder)) { return; }
            foreach (string file in Directory.GetFiles(folder).Where(f => !Mailbox.Holds(f)))
            {
                EDISectionTypes kind = KindOfFile(file);
                Mailbox.Add(SectionName(kind), e_Folders.Outbox, file, PartnerOfFile(file), Path.GetFileName(file), 0);
            }
        }

        #endregion

        #region Send and receive

        /// <summary>
        /// Sends the outbox messages of the section (null: every section) to their partners' FTP sites; each one sent goes
        /// to the sent items. Failures are alerts, and the message stays in the outbox.
        /// </summary>
        public bool Send(string sectionName)
        {
            bool ok = true;
            RunProcess(e_ActionTypes.Sending, "Sending...", false, () =>
            {
                DataTable waiting = Mailbox.Waiting(sectionName, e_Folders.Outbox);
                int done = 0;
                foreach (DataRow message in waiting.Rows)
                {
                    RaiseProgress(e_ActionTypes.Sending.ToString(), waiting.Rows.Count, done++);
                    string file = Convert.ToString(message["FileName"]);
                    try
                    {
                        string[] site = FtpSite(Convert.ToString(message["Partner"]));
                        string sentTo = FtpLibrary.Upload(site[0], site[1], site[2], site[3], file);
                        Mailbox.Move(message["RecNo"], e_Folders.SentItems);
                        SharedRoutines.MainExecute("UPDATE [eCommerce_Messages] SET [Result] = @p0 WHERE [RecNo] = @p1", "Sent to " + sentTo, message["RecNo"]);
                    }
                    catch (Exception ex)
                    {
                        ok = false;
                        RaiseAlert(string.Format("{0} was not sent: {1}", Path.GetFileName(file), ex.Message));
                    }
                }
            });
            return ok;
        }

        /// <summary>
        /// Fetches the files of the inbox extension from the FTP sites (the EDI network's and each partner's) into the
        /// inbox folder, as inbox messages of the orders section, and deletes them from the sites.
        /// </summary>
        public bool Receive(string sectionName)
        {
            if (!string.IsNullOrEmpty(sectionName) && ResolveSectionName(sectionName) != EDISectionTypes.ProductionCompany) { return true; }
            bool ok = true;
            RunProcess(e_ActionTypes.Receiving, "Receiving...", false, () =>
            {
                string folder = InboxFolder;
                string extension = InboxExtension;
                foreach (DataRow site in getAllFtpCredentials().Tables[0].Rows)
                {
                    string code = Convert.ToString(site["code"]);
                    if (code == BatchCode || Convert.ToString(site["ftp_URL"]).Trim().Length == 0) { continue; }
                    try
                    {
                        foreach (string name in FtpLibrary.List(Convert.ToString(site["ftp_URL"]), Convert.ToString(site["ftp_Folder"]), Convert.ToString(site["ftp_USER"]), Convert.ToString(site["ftp_PWD"]))
                            .Where(n => extension.Length == 0 || n.EndsWith("." + extension, StringComparison.OrdinalIgnoreCase)))
                        {
                            string local = Path.Combine(folder, name);
                            FtpLibrary.Download(Convert.ToString(site["ftp_URL"]), Convert.ToString(site["ftp_Folder"]), Convert.ToString(site["ftp_USER"]), Convert.ToString(site["ftp_PWD"]), name, local);
                            FtpLibrary.Delete(Convert.ToString(site["ftp_URL"]), Convert.ToString(site["ftp_Folder"]), Convert.ToString(site["ftp_USER"]), Convert.ToString(site["ftp_PWD"]), name);
                            Mailbox.Add(SectionNames[0], e_Folders.Inbox, local, code == NetworkCode ? "" : code, name, 0);
                        }
                    }
                    catch (Exception ex)
                    {
                        ok = false;
                        RaiseAlert(string.Format("Nothing was received from {0}: {1}", code, ex.Message));
                    }
                }
            });
            return ok;
        }

        /// <summary>The FTP site of the partner (address, folder, user, password): its own, else the EDI network's.</summary>
        private string[] FtpSite(string partner)
        {
            DataRow[] rows = getAllFtpCredentials().Tables[0].Select();
            DataRow site = rows.FirstOrDefault(r => Convert.ToString(r["code"]) == partner && Convert.ToString(r["ftp_URL"]).Trim().Length > 0)
                ?? rows.First(r => Convert.ToString(r["code"]) == NetworkCode);
            if (Convert.ToString(site["ftp_URL"]).Trim().Length == 0) { throw new InvalidOperationException("No FTP address is set for partner " + partner + " or the EDI network."); }
            return new[] { Convert.ToString(site["ftp_URL"]), Convert.ToString(site["ftp_Folder"]), Convert.ToString(site["ftp_USER"]), Convert.ToString(site["ftp_PWD"]) };
        }

        #endregion

        #region Consuming

        /// <summary>Consumes the files of the inbox folder and the messages received (the "Consume input files" job).</summary>
        public override bool Consume()
        {
            int before = _consoleErrors.Length;
            ProcessInboxFiles(null);
            return _consoleErrors.Length == before;
        }

        #endregion
    }
}
