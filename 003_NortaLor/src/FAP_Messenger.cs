/*
 * A WinForms user control that hosts a WPF message list, keeps it filled from the network-message
 * store, and lets the user view, reply to, delete and ping messages. Turning EnableMessenger on
 * starts a background polling thread. Each pass of that thread adds rows after the last seen
 * record number to the panel, then starts a separate thread that imports RSS items into the store,
 * so those items appear on a later pass. The panel raises cancelable events keyed by message ID,
 * and the handlers answer them through SharedRoutines, setting Cancel when the store reports
 * failure. Turning the messenger off aborts the polling thread and clears the panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Commons;
using Database;
using Utilities;
using System.Threading;
using System.Windows.Forms.Integration;
using Library;
using WrappedLibraryWPF;

namespace NortaLor
{
    /// <summary>
    /// Event arguments that carry one integer, fixed at construction and exposed read-only through
    /// Value.
    /// </summary>
    public class MediaPanelEvent : EventArgs
    {

        private int _value;
        public MediaPanelEvent(int val)
        {
            _value = val;
        }

        public int Value
        {
            get { return _value; }
        }


    }

    public partial class FAP_Messenger : UserControl
    {

        /// <summary>
        /// Raised by lnkPrefers_Click with empty arguments, only when at least one handler is
        /// attached.
        /// </summary>
        public event EventHandler PreferenceLinkClicked;

        // A Tiled_MessageListBox (WPF); dynamic, and null where WPF cannot run (Mono), so the messenger still opens.
        dynamic _msgPanel;
        /// <summary>
        /// The polling thread that runs LoadMessages; it is null while the messenger is off.
        /// </summary>
        Thread _msgHandler;
        private bool _enabled;
        private string _logoFile;
        /// <summary>
        /// The RecNo of the last row added to the panel, passed to getNetworkMessages as the
        /// starting point of the next poll; ClearMessages resets it to 0 so that re-enabling
        /// reloads from the start.
        /// </summary>
        private long _lastRecNo;
        /// <summary>
        /// Set from the "Do not show this prompt again" answer; once true, deletes skip the
        /// confirmation.
        /// </summary>
        private bool _dontPromptDelete;

        public FAP_Messenger()
        {
            InitializeComponent();
            // Only these two load failures are swallowed, which leaves _msgPanel null; every later
            // panel access checks for null, so the control still works without a list.
            try { CreateMessagePanel(); } catch (TypeLoadException) { } catch (System.IO.FileNotFoundException) { }
            // Disables the preferences link and clears the panel; AbortThread does nothing here
            // because no thread exists yet.
            EnableMessenger = false;
        }

        void CreateMessagePanel()
        {
            // This is in its own method so that a failure to load the WPF types is raised at the
            // call in the constructor, where it is caught.
            Tiled_MessageListBox panel = new Tiled_MessageListBox();
            panel.DeleteMessage += new EventHandler<ID_CancelEvent>(_msgPanel_DeleteMessage);
            panel.ViewMessage += new EventHandler<ID_CancelEvent>(_msgPanel_ViewMessage);
            panel.ReplyMessage += new EventHandler<ID_CancelEvent>(_msgPanel_ReplyMessage);
            panel.PingMessage += new EventHandler<ID_CancelEvent>(_msgPanel_PingMessage);
            elementHost1.Child = panel;
            _msgPanel = panel;
        }

        void _msgPanel_PingMessage(object sender, ID_CancelEvent e)
        {

            // Cancel tells the panel that the message is no longer in the store.
            e.Cancel = !SharedRoutines.MessageExists(e.ID);

        }

        void _msgPanel_ReplyMessage(object sender, ID_CancelEvent e)
        {

            string msg = SharedRoutines.getNetworkMessageText(e.ID);
            DateTime d = SharedRoutines.getNetworkMessageDate(e.ID);
            string t = SharedRoutines.getNetworkMessageTime(e.ID);
            string f = SharedRoutines.getNetworkMessageFrom(e.ID);

            // RSS-imported messages carry "RSS" as their sender, which is swapped for "-1" before
            // being handed to MessageSender.
            if (f == "RSS")
            {
                f = "-1";

            }

            MessageSender sndr = new MessageSender(f, d, t, msg);
            // The dialog is modal, so this handler blocks until the reply dialog closes.
            SharedDialogs.displayPopupModal("Replying Network Message...", sndr, null, new Size(600, 500), true, true,false);


        }

        void _msgPanel_ViewMessage(object sender, ID_CancelEvent e)
        {

            MessageViewer msgv = new MessageViewer()
            {
                From = SharedRoutines.getNetworkMessageFrom(e.ID),
                Date = SharedRoutines.getNetworkMessageDate(e.ID),
                Time = SharedRoutines.getNetworkMessageTime(e.ID),
                IsRSS = SharedRoutines.IsRSSMessage(e.ID)

            };

            // Non-RSS messages show their stored text as it is. RSS messages get an HTML heading
            // in which {0} is the encoded subject, linked to the encoded item link {2}, followed
            // by the unencoded text {1}.
            msgv.Body = !msgv.IsRSS ? SharedRoutines.getNetworkMessageText(e.ID) :
                       string.Format("<h2><a href=\"{2}\" TARGET=\"_blank\">{0}</a></h2>{1}", 
                       System.Net.WebUtility.HtmlEncode(SharedRoutines.getNetworkMessageSubject(e.ID)), SharedRoutines.getNetworkMessageText(e.ID),
                       System.Net.WebUtility.HtmlEncode(SharedRoutines.getNetworkMessageLink(e.ID)));


            // The viewer is non-modal, so several viewers can be open at once, and the event is
            // never cancelled here.
            SharedDialogs.displayPopupNonModal("Viewing Network Message...", msgv, null, new Size(700, 466), false, true, true, null);



        }

        void _msgPanel_DeleteMessage(object sender, ID_CancelEvent e)
        {

            // With the prompt turned off, the delete runs directly, and only a failed delete
            // cancels the panel's removal.
            if (_dontPromptDelete)
            {
                e.Cancel = !SharedRoutines.DeleteMessage(e.ID);
                return;
            }


            // A null result means the prompt was dismissed, so the message is kept. Any other
            // result deletes the message, and its boolean value records the checkbox for later
            // deletes.
            string res = InputPrompt.InputPrompts.InputBoolean(new Library.InputPrompter(),"This action will delete the selected message. Proceed?","0","Do not show this prompt again");

            if (res != null)
            {
                e.Cancel = !SharedRoutines.DeleteMessage(e.ID);
                _dontPromptDelete = res.ToBoolean();
            }
            else
            {
                e.Cancel = true;
            }

        }

        private void LoadMessages()
        {


            // This loop never exits on its own; it ends only when AbortThread aborts the thread or
            // the process ends, since the thread is a background thread. Each pass adds new rows,
            // starts the RSS import without waiting for it, and then sleeps for two minutes.
            while (true)
            {
                AddMessages();
                CreateRSSmessagesAsync();
                Thread.Sleep(new TimeSpan(0, 2, 0));
            }


        }

        private void CreateRSSmessagesAsync()
        {

            try
            {
                // The import thread is neither kept nor marked as background, so AbortThread does
                // not stop it.
                Thread rss = new Thread(new ThreadStart(CreateRSSmessages));
                rss.Start();
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);

            }

        }

        private void ClearMessages()
        {
            _lastRecNo = 0;
            if (_msgPanel != null) _msgPanel.ClearAll();


        }

        private void AddMessages()
        {


            try
            {

                // A value above zero first prunes RSS messages by age; zero or a negative value
                // keeps them all.
                int RSS_LimitDays = NortaLor.Properties.Settings.Default.RSS_LimitDays;

                if (RSS_LimitDays > 0)
                {
                    SharedRoutines.DeleteRssMessages(RSS_LimitDays);

                }
                
                // A null result, a result with no tables, or an empty first table adds nothing and
                // leaves _lastRecNo unchanged.
                DataSet ds = SharedRoutines.getNetworkMessages(_lastRecNo);

                if (ds != null)
                {

                    if (ds.Tables.Count > 0)
                    {

                        if (ds.Tables[0].Rows.Count > 0)
                        {

                            int cnt = 0;

                            foreach (DataRow r in ds.Tables[0].Rows)
                            {

                                // The RichTextBox turns RTF into plain text. Assigning text that
                                // is not RTF throws, so the catch stores the raw string instead.
                                RichTextBox rtf = new RichTextBox();
                                string rtfval = r["MessageRTF"].ToString();
                                // some messages are in plain text, other in RTF
                                try
                                {
                                    rtf.Rtf = rtfval;
                                }
                                catch
                                {
                                    rtf.Text = rtfval;
                                }

                                rtfval = rtf.Text;
                                string f = "";

                                string ss = rtfval;
                                // The sender is read from the text after "... from", matched in
                                // any case. For example, "Hi ... from RSS" splits into "...",
                                // "from" and "RSS", so the sender is "RSS" (cut at the first
                                // newline and later uppercased). Text without the marker gets an
                                // empty sender.
                                int pos = ss.ToLowerInvariant().IndexOf("... from");
                                if (pos >= 0)
                                {

                                    ss = ss.Substring(pos, ss.Length - pos);
                                    string[] parts = ss.Split(new string[] { " ", "\\par" }, StringSplitOptions.None);
                                    ss = parts.Length > 2 ? parts[2] : "";

                                    f = ss.Split('\n')[0];

                                }

                                // A blank subject is shown as "Network Message".
                                string subj = r["subject"].ToString().Trim() == "" ? "Network Message" : r["Subject"].ToString();

                                // The date is built by stripping the " 00:00:00" time part from
                                // sDate and appending the Time column.
                                AddMessage(r["RecNo"].ToString(), f.ToUpperInvariant(), SharedRoutines.ToDateTime(r["sDate"].ToString().Replace(" 00:00:00", "") + " " + r["Time"].ToString()), rtfval, subj);
                                cnt++;
                                _lastRecNo =r["RecNo"].ToString().ToLong();

                                // Stops after 500 rows in one pass; _lastRecNo then holds the
                                // 500th row's number.
                                if (cnt >= 500)
                                {
                                    break;
                                    // stop messing up the list box
                                }

                            }


                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }


        }

        private void AddMessage(string messageID, string messageSender, DateTime messageDate, string messageText, string subject)
        {

            // AddMessages runs on the polling thread, so the call is marshalled with a synchronous
            // Invoke onto the thread that owns elementHost1, and the poller waits for each add.
            if (this.elementHost1.InvokeRequired)
            {

                this.elementHost1.Invoke(new AddMessage_Callback(this.AddMessage_Called), messageID, messageSender, messageDate, messageText, subject);

            }
            else
            {

                AddMessage_Called(messageID, messageSender, messageDate, messageText, subject);
            }


        }

        private delegate void AddMessage_Callback(string messageID, string messageSender, DateTime messageDate, string messageText, string subject);

        private void AddMessage_Called(string messageID, string messageSender, DateTime messageDate, string messageText, string subject)
        {

            // The call is dynamic because of _msgPanel; its result is discarded, and the null
            // check skips the call when no WPF panel exists.
            bool b = _msgPanel != null && _msgPanel.AddMessage(messageID, messageSender, messageDate, messageText, subject);


        }

        private void CreateRSSmessages()
        {

            try
            {

                // The setting holds sibling XML elements, wrapped here in an <rss> root so that
                // LoadXml accepts them; each child's InnerText is one feed URL. With XmlResolver
                // set to null, the parser resolves no external resources.
                string rssFeeds = NortaLor.Properties.Settings.Default.RSS_URL;

                System.Xml.XmlDocument d = new System.Xml.XmlDocument();
                d.XmlResolver = null;
                d.LoadXml(string.Format("<rss>{0}</rss>", rssFeeds));
                System.Xml.XmlElement e = d.DocumentElement;
                List<string> urls = new List<string>();

                foreach (System.Xml.XmlNode n in e.ChildNodes)
                {
                    urls.Add(n.InnerText);
                }

                foreach (string url in urls)
                {
                    // A feed that throws is skipped silently, so the remaining feeds still load.
                    try
                    {
                        foreach (RssFeedItem r in RssManager.ReadFeed(url))
                        {
                            // Items whose ItemId is reported as accessed are not inserted again.
                            if (!SharedRoutines.IsRssLinkAccessed(r.ItemId))
                            {
                                // The " ... from RSS" suffix is the marker that AddMessages parses
                                // to show "RSS" as the sender.
                                string rtf = r.Description + "<p/><p/> ... from RSS";
                                bool success = SharedRoutines.InsertNetworkMessage(DatabaseHandlers.USERID, r.PublishDate, rtf, r.Title, r.Link, r.ItemId, url);
                            }
                        }
                    }
                    catch { }
                }

            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }

        }

        public bool EnableMessenger
        {
            get { return _enabled; }
            set
            {
                // The flag and the link state are set before the thread starts or stops.
                _enabled = value;
                lnkPrefers.Enabled = _enabled;
                if (!_enabled)
                {
                    AbortThread();
                    ClearMessages();
                }
                else
                {
                    StartThread();
                }

            }
        }

        private void AbortThread()
        {
            try
            {
                if (_msgHandler != null)
                {
                    // Any exception from Abort is swallowed, and in that case _msgHandler stays
                    // set.
                    _msgHandler.Abort();
                    _msgHandler = null;
                }
            }
            catch
            {
            }
        }

        private void StartThread()
        {
            _msgHandler = new Thread(new ThreadStart(this.LoadMessages));
            _msgHandler.IsBackground = true;
            // The apartment state must be set before Start. The thread creates RichTextBox
            // controls in AddMessages.
            _msgHandler.SetApartmentState(ApartmentState.STA);
            _msgHandler.Start();
        }

        public string LogoImageFile
        {

            get { return _logoFile; }
            set {
                _logoFile = value;
                // The logo is hidden and cleared first, so a null, blank or unloadable path leaves
                // no image; new Bitmap throws on a missing or invalid file, and that is caught.
                picLogo.Visible = false;
                picLogo.Image = null;

                if (_logoFile != null)
                {
                    if (_logoFile.Trim() != "")
                    {

                        try
                        {
                            picLogo.Image = new Bitmap(_logoFile);
                            picLogo.Visible = true;
                        }
                        catch
                        {
                        }
                    }
                }

            }

        }

        private void lnkRSS_Click(object sender, EventArgs e)
        {



            // Opens the feed manager as a modal dialog with fixed size.
            SharedDialogs.displayPopupModal("RSS Feeds Manager", new RSS_Url_List(), null, new Size(597,455), false, true);


        }

        private void lnkPrefers_Click(object sender, EventArgs e)
        {
            // The null check avoids raising the event when no handler is attached.
            if (PreferenceLinkClicked != null)
            {
                PreferenceLinkClicked(this, new EventArgs());
            }

        }


    }
}
