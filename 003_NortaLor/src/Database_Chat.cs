/*
 * Runs a chat room window: a forum message control sits beside a tree of forums and their users.
 * The constructor restores the saved window geometry and points the forum control at the current
 * user's password-level forum. Load marks the user as started in that forum, fills the tree and
 * starts a background thread that, about once a second, marshals onto the UI thread to refresh
 * each user node's enabled state and icon. Picking a forum from the popup only raises
 * ChatForumSelected, and clicking a user link sends a chat notification and posts an invite line.
 * A timer flashes the minimized window after messages arrive, and closing stops the thread, clears
 * the started flag and saves the geometry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Utilities;
using Library;
using DevComponents.DotNetBar;

namespace NortaLor
{
    public class Database_Chat : DevComponents.DotNetBar.Office2007Form
    {
        #region Private Constants

        /// <summary>
        /// Message bodies kept as complete RTF documents, so their braces belong to RTF syntax and
        /// not to format placeholders.
        /// </summary>
        private const string _EXIT_MESSAGE = "{\\rtf1\\fbidis\\ansi\\ansicpg1252\\deff0\\deflang2057{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}{\\f1\\fnil\\fcharset0 Verdana;}}{\\colortbl ;\\red186\\green20\\blue25;}\\viewkind4\\uc1\\pard\\ltrpar\\cf1\\lang1033\\i\\fs16 <Exits the chat room>\\cf0\\lang2057\\i0\\f1\\fs17\\par}";
        private const string _ENTRY_MESSAGE = "{\\rtf1\\fbidis\\ansi\\ansicpg1252\\deff0\\deflang2057{\\fonttbl{\\f0\\fnil\\fcharset0 Arial;}{\\f1\\fnil\\fcharset0 Verdana;}}{\\colortbl ;\\red47\\green54\\blue153;\\red0\\green0\\blue0;}\\viewkind4\\uc1\\pard\\ltrpar\\cf1\\lang1033\\i\\fs16 <Enters the chat room>\\cf2\\i0\\par\\pard\\ltrpar\\cf0\\lang2057\\f1\\fs17\\par}";
        /// <summary>
        /// The literal {0} is filled in with string.Replace in tvUsers_NodeLinkClicked;
        /// string.Format would treat the many RTF braces as format items and throw.
        /// </summary>
        private const string _INVITE_MESSAGE = "{\\rtf1\\fbidis\\ansi\\ansicpg1252\\deff0\\deflang2057{\\fonttbl{\\f0\\fnil\\fcharset0 Calibri;}{\\f1\\fnil\\fcharset0 Verdana;}}  {\\colortbl ;\\red0\\green0\\blue0;}  \\viewkind4\\uc1\\pard\\ltrpar\\cf1\\lang1033\\i\\f0\\fs18 [Invites '{0}' to chat.]\\cf0\\lang2057\\i0\\f1\\fs17\\par  }";
        /// <summary>
        /// Key of the tree's root "Forums" node; a fresh GUID cannot collide with the forum ID and
        /// user ID keys added beneath it.
        /// </summary>
        private string _topID;

        #endregion

        #region Private Fields (2) 

        /// <summary>
        /// Set by the forum control's AfterMessagesReceived handler and read and cleared by
        /// timer1_Tick; it is a one-shot flag between ticks.
        /// </summary>
        private bool _messageIN;
        /// <summary>
        /// Background thread started in Load that polls user status; FormClosed aborts it.
        /// </summary>
        private Thread _usersThread;

        #endregion Private Fields 

        #region Designer Fields

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Library.Database_Chat_Forum database_Chat_Forum1;
        private Library.TreeViewEx tvUsers;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnDefineForums;
        private DevComponents.DotNetBar.ButtonItem btnForumView;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonItem btnMinimize;
        private DevComponents.DotNetBar.ButtonItem btnSelForum;

        #endregion Designer Fields

        #region Public Constructors (1) 

        public Database_Chat()
        {
            // The root key must exist before Load adds the root node and AddUsers attaches forum
            // nodes under it.
            _topID = Guid.NewGuid().ToString();
            InitializeComponent();

            SharedDialogs.GeometryFromString(NortaLor.Properties.Settings.Default.ChatGeometry, this);

            // A blank or whitespace-only level title falls back to "Guest Forum", but the forum ID
            // is still the numeric level as a string.
            string forumTitle = Utilities.SharedRoutines.UserPasswordLevelTitle.Trim() == "" ? "Guest Forum" : Utilities.SharedRoutines.UserPasswordLevelTitle;

            database_Chat_Forum1.ForumID = Utilities.SharedRoutines.UserPasswordLevel.ToString();
            database_Chat_Forum1.ForumTitle = forumTitle;
            database_Chat_Forum1.ScreenName = Database.DatabaseHandlers.USERID;
            database_Chat_Forum1.AfterMessagesReceived += new EventHandler(database_Chat_Forum1_AfterMessagesReceived);

            this.FormClosing += new FormClosingEventHandler(Database_Chat_FormClosing);
            this.FormClosed += new FormClosedEventHandler(Database_Chat_FormClosed);
            this.Deactivate += new EventHandler(Database_Chat_Deactivate);

            tvUsers.NodeLinkClicked += new EventHandler<EventClasses.Tupple>(tvUsers_NodeLinkClicked);

            btnSelForum.PopupOpen += new DotNetBarManager.PopupOpenEventHandler(btnSelForum_PopupOpen);
        }

        #endregion Public Constructors 

        /// <summary>
        /// Reloads the forum buttons when the forum selection popup opens.
        /// </summary>
        private void btnSelForum_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            LoadForumButtons();
        }

        #region Public Event Handlers (2) 

        /// <summary>
        /// Occurs when a forum is selected from the forum list.
        /// </summary>
        public event EventHandler<EventClasses.Tupple> ChatForumSelected;

        /// <summary>
        /// Gets or sets the forum ID.
        /// </summary>
        /// <value>The forum ID.</value>
        internal string Forum_ID
        {
            // Forum_ID and Forum_Title keep no state of their own; they read and write the forum
            // control, so changing them changes what the control shows.
            get { return database_Chat_Forum1.ForumID; }
            set { database_Chat_Forum1.ForumID = value; }
        }

        /// <summary>
        /// Gets or sets the forum title.
        /// </summary>
        /// <value>The forum title.</value>
        internal string Forum_Title
        {
            get { return database_Chat_Forum1.ForumTitle; }
            set { database_Chat_Forum1.ForumTitle = value; }
        }

        #endregion Public Event Handlers 

        #region Private Event Handlers (10) 

        /// <summary>
        /// Handles the FormClosed event of the Database_Chat control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosedEventArgs"/> instance containing the event data.</param>
        private void Database_Chat_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The thread is only created in Load, so a form closed before loading has nothing to
            // stop; any exception from Abort is swallowed.
            if (_usersThread != null)
            {
                try
                {
                    _usersThread.Abort();
                }
                catch { }
            }
            // Clears the started flag for whichever forum is current at close, which may differ
            // from the one flagged in Load if Forum_ID was changed meanwhile.
            bool success = Utilities.SharedRoutines.SetStartedChat(Database.DatabaseHandlers.USERID, Forum_ID, false);

            Properties.Settings.Default.ChatGeometry = SharedDialogs.GeometryToString(this);
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Handles the NodeLinkClicked event of the tvUsers control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="NortaLor.EventClasses.Tupple"/> instance containing the event data.</param>
        private void tvUsers_NodeLinkClicked(object sender, EventClasses.Tupple e)
        {
            // The tip at the end shows when the clicked user is the current user (compared
            // case-insensitively) or UserCantChat returns true for them. A declined confirmation
            // or a failed SetNotifyToChat returns quietly with no tip.
            if (e.Text.ToUpperInvariant() != Database.DatabaseHandlers.USERID.ToUpperInvariant())
            {
                if (!Utilities.SharedRoutines.UserCantChat(e.Text))
                {
                    if (ErrorLogger.ConfirmTrue("This action will notify the user for chat."))
                    {
                        if (Utilities.SharedRoutines.SetNotifyToChat(e.Text, Forum_ID, true))
                        {
                            // Posts the invite as a message from this user's screen name, e.g.
                            // clicking "BOB" inserts "[Invites 'BOB' to chat.]", but only after
                            // the notify flag was stored successfully.
                            database_Chat_Forum1.InsertRecord(new ChatEvent(database_Chat_Forum1.ScreenName, _INVITE_MESSAGE.Replace("{0}", e.Text), DateTime.Now));
                        }
                    }
                    return;
                }
            }
            ErrorLogger.ShowTip("Sorry, unable to perform the chat notification request.", tvUsers);
        }

        /// <summary>
        /// Handles the Deactivate event of the Database_Chat control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Database_Chat_Deactivate(object sender, EventArgs e)
        {
            // btnMinimize toggles its own check on click, so when it is checked, losing focus
            // minimizes the window.
            if (btnMinimize.Checked)
                this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Handles the AfterMessagesReceived event of the database_Chat_Forum1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void database_Chat_Forum1_AfterMessagesReceived(object sender, EventArgs e)
        {
            // Only records that messages came in; the flashing is left to the next timer tick.
            _messageIN = true;
        }

        /// <summary>
        /// Handles the FormClosing event of the Database_Chat control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void Database_Chat_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Handles the Load event of the Database_Chat control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Database_Chat_Load(object sender, EventArgs e)
        {
            // Marks this user as active in the current forum; getChatIcon later reads the same
            // flag through StartedChat to pick icon 1.
            bool setStarted = Utilities.SharedRoutines.SetStartedChat(Database.DatabaseHandlers.USERID, Forum_ID, true);

            LoadForumButtons();
            tvUsers.AddTreeNode(null, new TreeExNode(_topID, "Forums", InputPrompt.EntryType.FolderFlag));
            // A user list is passed only when the current forum is the user's own password-level
            // forum; for any other forum, null makes AddUsers read the members from that forum's
            // ForumUsers field.
            AddUsers(database_Chat_Forum1.ForumID, database_Chat_Forum1.ForumTitle, database_Chat_Forum1.ForumID == Utilities.SharedRoutines.UserPasswordLevel.ToString()
                    ? Utilities.SharedRoutines.getUserList(Utilities.SharedRoutines.UserPasswordLevel) : null);
            // The polling thread starts only after the tree holds the forum node, because
            // UpdateTreeUsers_Called looks that node up by ForumID.
            UpdateTreeUsers_Async();
        }

        #endregion Private Event Handlers 

        #region Private Methods (8) 

        /// <summary>
        /// Loads the forum buttons.
        /// </summary>
        private void LoadForumButtons()
        {
            // The list is rebuilt on each popup open so the checked and disabled state follows the
            // current Forum_ID. The user's own level forum always comes first, followed by rows
            // from getChatForums (column 0 is the ID, column 1 the title).
            btnSelForum.SubItems.Clear();
            btnSelForum.SubItems.Add(getForumButton(Utilities.SharedRoutines.UserPasswordLevel.ToString(), Utilities.SharedRoutines.UserPasswordLevelTitle));
            DataSet ds = Utilities.SharedRoutines.getChatForums();
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        btnSelForum.SubItems.Add(getForumButton(r[0].ToString(), r[1].ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// Gets the forum button.
        /// </summary>
        /// <param name="forumID">The forum ID.</param>
        /// <param name="forumTitle">The forum title.</param>
        /// <returns>ButtonItem.</returns>
        private ButtonItem getForumButton(string forumID, string forumTitle)
        {
            ButtonItem m_BtnItem = new ButtonItem();
            m_BtnItem.Text = forumTitle;
            m_BtnItem.Tag = forumID;
            // The current forum's button is checked and disabled so it cannot be selected again;
            // every other forum button stays enabled.
            m_BtnItem.Enabled = (forumID != Forum_ID);
            m_BtnItem.Checked = (forumID == Forum_ID);
            m_BtnItem.Click += new EventHandler(btnSelForum_Btn_Click);
            return m_BtnItem;
        }

        /// <summary>
        /// Sets the forum ID+Title for chat.
        /// </summary>
        private void btnSelForum_Btn_Click(object sender, EventArgs e)
        {
            // The forum ID travels in Tag and the title in Text; both go into the Tupple that
            // subscribers receive.
            ButtonItem m_BtnItem = (ButtonItem)sender;
            EventClasses.Tupple info = new EventClasses.Tupple(m_BtnItem.Tag, m_BtnItem.Text);
            RaiseChatForumSelected(info);
        }

        /// <summary>
        /// Raises the chat forum selected.
        /// </summary>
        /// <param name="e">The <see cref="NortaLor.EventClasses.Tupple"/> instance containing the event data.</param>
        private void RaiseChatForumSelected(EventClasses.Tupple e)
        {
            // With no subscribers, selecting a forum does nothing; this form never switches forums
            // by itself.
            if (ChatForumSelected != null)
            {
                ChatForumSelected(this, e);
            }
        }

        /// <summary>
        /// Updates the tree users.
        /// </summary>
        private void UpdateTreeUsers_Async()
        {
            _usersThread = new Thread(this.UpdateTreeUsers_Thread);
            // As a background thread, the endless poll loop does not keep the process alive after
            // the UI exits.
            _usersThread.IsBackground = true;
            _usersThread.Start();
        }

        /// <summary>
        /// Updates the tree users thread.
        /// </summary>
        private void UpdateTreeUsers_Thread()
        {
            while (true)
            {
                UpdateTreeUsers();
                // Invoke in UpdateTreeUsers is synchronous, so each cycle is the refresh time plus
                // one second.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Adds the users.
        /// </summary>
        /// <param name="groupID">The group ID.</param>
        /// <param name="groupTitle">The group title.</param>
        /// <param name="userList">The user list.</param>
        private void AddUsers(object groupID, string groupTitle, DataSet userList)
        {
            try
            {
                // The forum node is created under the root only once; later calls reuse it by key.
                if (tvUsers.getTreeNode(groupID.ToString()) == null)
                {
                    tvUsers.AddTreeNode(_topID, new TreeExNode(groupID.ToString(), groupTitle, InputPrompt.EntryType.FolderFlag));
                }

                // Both branches key user nodes by upper-cased user ID and give the current user's
                // own node FolderFlag, while every other user gets RecordLinkedFormInfo.
                if (userList != null)
                {
                    if (userList.Tables.Count > 0)
                    {
                        // Column 0 holds the user ID (the node key) and column 1 the display text,
                        // both upper-cased. A user who is not logged in gets a disabled node.
                        foreach (DataRow r in userList.Tables[0].Rows)
                        {
                            bool isLoggedIn = Utilities.SharedRoutines.IsUserIdInUse(r[0].ToString());

                            TreeExNode newNode = new TreeExNode(r[0].ToString().ToUpperInvariant(), r[1].ToString().ToUpperInvariant(),
                            (r[0].ToString().ToUpperInvariant() == Database.DatabaseHandlers.USERID.ToUpperInvariant()
                                ? InputPrompt.EntryType.FolderFlag
                                : InputPrompt.EntryType.RecordLinkedFormInfo));
                            newNode.Image_Left = getChatIcon(r[0].ToString());
                            newNode.Enabled = isLoggedIn;
                            tvUsers.AddTreeNode(groupID.ToString(), newNode);
                        }
                        // Returning here skips the ForumUsers fallback whenever the list has a
                        // table, even an empty one.
                        return;
                    }
                }
                DataSet ds = Utilities.SharedRoutines.getChatForum(groupID.ToString());
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // ForumUsers is a semicolon-separated list, and empty entries are
                            // dropped; e.g. "ann;;bob;" yields nodes keyed "ANN" and "BOB".
                            foreach (string userID in ds.Tables[0].Rows[0]["ForumUsers"].ToString().Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
                            {
                                bool isLoggedIn = Utilities.SharedRoutines.IsUserIdInUse(userID);

                                TreeExNode newNode = new TreeExNode(userID.ToUpperInvariant(), userID.ToUpperInvariant(),
                                    (userID.ToUpperInvariant() == Database.DatabaseHandlers.USERID.ToUpperInvariant()
                                        ? InputPrompt.EntryType.FolderFlag
                                        : InputPrompt.EntryType.RecordLinkedFormInfo));
                                newNode.Image_Left = getChatIcon(userID);
                                newNode.Enabled = isLoggedIn;
                                tvUsers.AddTreeNode(groupID.ToString(), newNode);
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the current chat icon for a user.
        /// </summary>
        /// <returns>Image.</returns>
        private Image getChatIcon(string userID)
        {
            // can_chat holds the result of UserCantChat. The index is 1 when the user has started
            // chat in the current forum, otherwise 2 when UserCantChat is true, otherwise 0. These
            // match the image keys User_normal, User_Edit and User_Block set in
            // InitializeComponent.
            bool can_chat = Utilities.SharedRoutines.UserCantChat(userID);
            int ii = Utilities.SharedRoutines.StartedChat(userID, Forum_ID) ? 1 : (can_chat ? 2 : 0);
            return imageList1.Images[ii];
        }

        /// <summary>
        /// View/Hide the chat forum list (tree)
        /// </summary>
        private void btnForumView_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = !btnForumView.Checked;
        }

        /// <summary>
        /// Flashes the minimized window when new messages have arrived.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The flag is cleared on every tick, so messages that arrive while the window is not
            // minimized are never flashed for later.
            if (_messageIN)
            {
                if (this.WindowState == FormWindowState.Minimized)
                {
                    // Flashes the window five times; the result is not acted on.
                    bool b = Library.FlashWindow.Flash(this, 5);
                }
            }
            _messageIN = false;
        }

        #endregion Private Methods 

        #region Private Delegates (1) 

        /// <summary>
        /// Lets the polling thread hand UpdateTreeUsers_Called to tvUsers.Invoke.
        /// </summary>
        private delegate void UpdateTreeUsers_Callback();

        #endregion Private Delegates 
        /// <summary>
        /// Called from the polling thread, so when needed the work is marshalled to the tree's UI
        /// thread, because tree nodes may only be touched there.
        /// </summary>
        private void UpdateTreeUsers()
        {
            if (tvUsers.InvokeRequired)
            {
                UpdateTreeUsers_Callback d = new UpdateTreeUsers_Callback(UpdateTreeUsers_Called);
                tvUsers.Invoke(d);
            }
            else
            {
                UpdateTreeUsers_Called();
            }
        }

        /// <summary>
        /// Updates the tree chat icons
        /// </summary>
        private void UpdateTreeUsers_Called()
        {
            try
            {
                // Only nodes under the current forum are refreshed. If that forum node is missing,
                // the resulting exception is swallowed and the pass is skipped.
                foreach (UltraTreeNode n in tvUsers.getTreeNode(database_Chat_Forum1.ForumID).Nodes)
                {
                    bool isInUse = Utilities.SharedRoutines.IsUserIdInUse(n.Key);
                    n.Enabled = isInUse;
                    // A node's first poll adds the icon and later polls overwrite slot 0, so this
                    // routine keeps just one left image per node.
                    if (n.LeftImages.Count == 0)
                    {
                        int ii = n.LeftImages.Add(getChatIcon(n.Key));
                    }
                    else
                    {
                        n.LeftImages[0] = getChatIcon(n.Key);
                    }
                }
            }
            catch { }
        }

        private void btnMinimize_Click(object sender, EventArgs e)
        {
        }

        private void btnDefineForums_Click(object sender, EventArgs e)
        {
            Database_Chat_Forums forumForm = new NortaLor.Database_Chat_Forums();
            // Shows the forum definition form in a 486 by 413 modal popup; the popup's result is
            // not acted on.
            DialogResult nResult = SharedDialogs.displayPopupModal("Chat Forums...", forumForm, null, new Size(486, 413));
        }

        private void btnSelForum_Click(object sender, EventArgs e)
        {
        }

        #region Designer Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the image list and timer, so disposing it stops timer ticks.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. imageList1's image order fixes the indices getChatIcon returns, and
        /// timer1 starts enabled at its default 100 ms interval, so ticks begin once the form's
        /// message loop runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Database_Chat));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvUsers = new Library.TreeViewEx();
            this.database_Chat_Forum1 = new Library.Database_Chat_Forum();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnDefineForums = new DevComponents.DotNetBar.ButtonItem();
            this.btnSelForum = new DevComponents.DotNetBar.ButtonItem();
            this.btnForumView = new DevComponents.DotNetBar.ButtonItem();
            this.btnMinimize = new DevComponents.DotNetBar.ButtonItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvUsers);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.database_Chat_Forum1);
            this.splitContainer1.Size = new System.Drawing.Size(682, 416);
            this.splitContainer1.SplitterDistance = 178;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvUsers
            // 
            this.tvUsers.AllowNodeDrop = false;
            this.tvUsers.BackColor = System.Drawing.Color.Transparent;
            this.tvUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvUsers.Location = new System.Drawing.Point(0, 0);
            this.tvUsers.Name = "tvUsers";
            this.tvUsers.NodesEx = new Library.TreeExNode[0];
            this.tvUsers.Size = new System.Drawing.Size(174, 412);
            this.tvUsers.TabIndex = 1;
            // 
            // database_Chat_Forum1
            // 
            this.database_Chat_Forum1.BackColor = System.Drawing.Color.Transparent;
            this.database_Chat_Forum1.DataField_Attachment = "Attachment";
            this.database_Chat_Forum1.DataField_ForumID = "Forum_ID";
            this.database_Chat_Forum1.DataField_MessageDate = "MessageDate";
            this.database_Chat_Forum1.DataField_MessageID = "MessageID";
            this.database_Chat_Forum1.DataField_MessageText = "MessageText";
            this.database_Chat_Forum1.DataField_MessageType = "MessageType";
            this.database_Chat_Forum1.DataField_UserID = "User_ID";
            this.database_Chat_Forum1.DataTable = "Chat_Messages";
            this.database_Chat_Forum1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.database_Chat_Forum1.ForumID = "";
            this.database_Chat_Forum1.ForumTitle = "User Group";
            this.database_Chat_Forum1.Location = new System.Drawing.Point(0, 0);
            this.database_Chat_Forum1.Name = "database_Chat_Forum1";
            this.database_Chat_Forum1.ScreenName = "";
            this.database_Chat_Forum1.Size = new System.Drawing.Size(496, 412);
            this.database_Chat_Forum1.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "User_normal.png");
            this.imageList1.Images.SetKeyName(1, "User_Edit.png");
            this.imageList1.Images.SetKeyName(2, "User_Block.png");
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.splitContainer1);
            this.panelEx1.Controls.Add(this.bar1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(682, 441);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDefineForums,
            this.btnSelForum,
            this.btnForumView,
            this.btnMinimize});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(682, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnDefineForums
            // 
            this.btnDefineForums.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDefineForums.Image = NortaLor.Properties.Resources.group_add_16;
            this.btnDefineForums.ImagePaddingVertical = 2;
            this.btnDefineForums.Name = "btnDefineForums";
            this.btnDefineForums.Text = "Define Forums";
            this.btnDefineForums.Click += new System.EventHandler(this.btnDefineForums_Click);
            // 
            // btnSelForum
            // 
            this.btnSelForum.AutoExpandOnClick = true;
            this.btnSelForum.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSelForum.Image = NortaLor.Properties.Resources.group_16;
            this.btnSelForum.Name = "btnSelForum";
            this.btnSelForum.Text = "Select Forum";
            this.btnSelForum.Click += new System.EventHandler(this.btnSelForum_Click);
            // 
            // btnForumView
            // 
            this.btnForumView.AutoCheckOnClick = true;
            this.btnForumView.BeginGroup = true;
            this.btnForumView.Checked = true;
            this.btnForumView.Image = NortaLor.Properties.Resources.computer;
            this.btnForumView.Name = "btnForumView";
            this.btnForumView.Tooltip = "Toggle Forum Tree View";
            this.btnForumView.Click += new System.EventHandler(this.btnForumView_Click);
            // 
            // btnMinimize
            // 
            this.btnMinimize.AutoCheckOnClick = true;
            this.btnMinimize.Image = NortaLor.Properties.Resources.down;
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Text = "Minimize";
            this.btnMinimize.Tooltip = "Minimize window when focus is lost.";
            this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Database_Chat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(682, 441);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Database_Chat";
            this.Text = "Chat Room";
            this.Load += new System.EventHandler(this.Database_Chat_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer Code
    }
}
