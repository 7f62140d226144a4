/*
 * Hosts the e-commerce screen: a folder tree (eItems), a summary page and a message-list page
 * (eUnit) in a tab control, menus and toolbars, and four progress bars named OUT, IN, SND and RCV.
 * A controller is assigned through eDataController, or created in Load if none was assigned. This
 * control subscribes to the controller's options, process-start, progress and process-end events
 * and hands the same controller to all three child controls. Send, receive, inbox processing and
 * outbox creation run on background tasks or through the controller's async methods, and their
 * progress comes back through SetProgressValue. KeysInUse tracks running process packets so that a
 * new run of a type aborts earlier threads of that type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Threading;
using System.Threading.Tasks;

namespace NortaLor
{
    internal sealed partial class eCommerce : UserControl, Library.RecordBrowser
    {
        #region class variables...
        /// <summary>
        /// Holds packets from ProcessStart that have a real process type and an owner thread. Each
        /// start first removes earlier entries of its type, so there is usually one entry per type.
        /// ProcessEnd does not remove entries; they stay until the next start of the same type or
        /// until the form closes.
        /// </summary>
        List<Utilities.e_ProcessPacket> KeysInUse = new List<Utilities.e_ProcessPacket>();
        /// <summary>
        /// Shared with eUnit, eItems and eSummary, and set only through eDataController. It is null
        /// until that setter or Load runs.
        /// </summary>
        Utilities.IeController dataController;
        #endregion
        internal eCommerce()
        {
            // Must come first: the child controls used in the subscriptions below are created here
            // and are null before this call.
            InitializeComponent();
           
            eItems.FolderChanged += new EventHandler<eItemEvent>(eItems_FolderChanged);
            eItems.SelectedTextChanged += new EventHandler(eItems_SelectedTextChanged);
            eUnit.MessageSelected += new EventHandler(eUnit_MessageSelected);
            // The message list's forward request reuses the toolbar Email handler, so both paths
            // open the same email form with the selected files.
            eUnit.ForwardSelectionNow += new EventHandler(buttonItem11_Click);
            eSummary.FolderSelected += new EventHandler<eItemEvent>(eSummary_FolderSelected);
        }

        private void eItems_SelectedTextChanged(object sender, EventArgs e)
        {
            // Only sets the unit's AutoRefreshData flag; nothing is reloaded here.
            eUnit.AutoRefreshData = true;
        }

        private void eSummary_FolderSelected(object sender, eItemEvent e)
        {
            // Pushes the summary page's choice into the tree. Any resulting FolderChanged event
            // then switches the view through eItems_FolderChanged.
            eItems.SelectedFolder = e.Folder;
        }

        private void eUnit_MessageSelected(object sender, EventArgs e)
        {
            // A message selection enables all five print and email items. The next folder change
            // disables them again.
            EnabledPrintEmail = true;
        }

        /// <summary>
        /// Switches the right-hand view for a folder change. None shows the summary page (tab 0);
        /// any other folder shows the message list (tab 1) with its item count. Exceptions are
        /// swallowed, so a failure part-way leaves the view partly updated.
        /// </summary>
        private void eItems_FolderChanged(object sender, eItemEvent e)
        {
            try
            {
                // A null section, as RefreshAll sends, keeps the previous SelectedSectionName and
                // the unit's previous section.
                if (e.Section != null)
                {
                    SelectedSectionName = e.Section.SectionName;
                }
                // Cleared first so the summary case ends with an empty count label.
                lblItems.Text = "";
                switch (e.Folder)
                {
                    case Utilities.e_Folders.None:
                        // The summary gets the section and the Edit menu is hidden, since there
                        // are no messages to select or delete.
                        eSummary.Section = e.Section;/*no items beyond folder selection*/
                        tabFolder.Tabs[0].Selected = true;
                        btnEdit.Visible = false;
                        break;
                    default:
                        if (e.Section != null)
                        {
                            eUnit.Section = e.Section;
                        }
                        eUnit.FolderType = e.Folder;
                        tabFolder.Tabs[1].Selected = true;
                        // Read after Section and FolderType are assigned, so the count is for the
                        // folder just chosen. For example, 12 messages give "12 Item(s)".
                        lblItems.Text = string.Format("{0} Item(s)", eUnit.MessageCount);
                        btnEdit.Visible = true;
                        Refresh();
                        break;
                }
                // Runs after either branch, so a successful folder change leaves print and email
                // disabled until eUnit raises MessageSelected.
                EnabledPrintEmail = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Write-only switch that keeps the toolbar and menu print/email items enabled or disabled
        /// together.
        /// </summary>
        private bool EnabledPrintEmail
        {
            set
            {
                btnEmail.Enabled = value;
                btnEmail2.Enabled = value;
                btnPrint.Enabled = value;
                btnPrintHTM.Enabled = value;
                btnPrintTXT.Enabled=value;
            }
        }

        internal Utilities.IeController eDataController
        {
            get { return dataController; }
            set
            {
                // A null assignment is ignored, so the previous controller and its subscriptions
                // stay in place.
                if (value != null)
                {
                    dataController = value;
                    // Runs before any handler is attached and before the children get the
                    // controller.
                    dataController.ClearOfflineFiles();
                    dataController.OptionsUpdated += new EventHandler(dataController_OptionsUpdated);
                    dataController.ProcessStart += new EventHandler<Utilities.e_ProcessPacket>(dataController_ProcessStart);
                    dataController.ProcessInProgress += new EventHandler<Utilities.e_ProgressEvent>(dataController_ProcessInProgress);
                    dataController.ProcessEnd += new EventHandler<Utilities.e_ProcessPacket>(dataController_ProcessEnd);
                    
                    // The children receive the controller last, after this control is subscribed
                    // to its events.
                    eUnit.eDataController = dataController;
                    eItems.eDataController = dataController;
                    eSummary.eDataController = dataController;
                    
                }
            }
        }

        /// <summary>
        /// Mirrors the filter in ProcessStart, so only runs that were tracked there reset their
        /// bar. The bar is named by the process type text and is reset to 0 of 0.
        /// </summary>
        void dataController_ProcessEnd(object sender, Utilities.e_ProcessPacket e)
        {
            if (e != null)
            {
                if (e.ProcessType != Utilities.e_ActionTypes.Nothing && e.OwnerThread != null)
                {
                    SetPanelVisible(e.ProcessType.ToString(), false, e.ProcessTitle);
                    SetProgressValue(e.ProcessType.ToString(), 0, 0);
                }
            }
        }

        void dataController_ProcessInProgress(object sender, Utilities.e_ProgressEvent e)
        {
            // Either way, the event's label is used as the progress bar's control name, along with
            // its maximum and value.
            if (e.Label == "NIL" || string.IsNullOrEmpty(e.Label) || e.OwnerThread == null)
            {
                SetProgressValue(e.Label, e.Maximum, e.Value);
            }
            else
            {
                SetProgressValue(e.Label, e.Maximum, e.Value);
            }
        }

        delegate void SetProgressValue_Callback(string key, int max, int val);

        /// <summary>
        /// Progress events can arrive on the worker threads started by SendDataAsync and
        /// ReceiveDataAsync. In that case the update is queued to the UI thread with BeginInvoke,
        /// so the worker does not wait. An exception from BeginInvoke, such as when the panel has
        /// no window handle yet, is swallowed and the update is dropped.
        /// </summary>
        private void SetProgressValue(string key, int max, int val)
        {
            if (this.panelEx1.InvokeRequired)
            {
                SetProgressValue_Callback thee = new SetProgressValue_Callback(SetProgressValue_Called);
                try
                {
                    this.panelEx1.BeginInvoke(thee, key, max, val);
                }
                catch
                {
                }
            }
            else
            {
                SetProgressValue_Called(key, max, val);
            }
        }

        /// <summary>
        /// Looks up the progress bar in panel1 by control name. Maximum is set before Value, so the
        /// new value is applied against the new range. For example, key "SND", max 10, val 4 shows
        /// 4 of 10 on the SND bar. If no control has that name, the indexer returns null, the
        /// assignment throws and the catch swallows it, so nothing changes. The two separate tries
        /// let a failure in one still allow the other.
        /// </summary>
        private void SetProgressValue_Called(string key, int max, int val)
        {
            try
            {
                try
                {
                    ((Infragistics.Win.UltraWinProgressBar.UltraProgressBar)panel1.Controls[key]).Maximum = max;
                }
                catch
                {
                }
                try
                {
                    ((Infragistics.Win.UltraWinProgressBar.UltraProgressBar)panel1.Controls[key]).Value = val;
                }
                catch 
                { 
                }
            }
            catch
            {
            }
        }

        void dataController_ProcessStart(object sender, Utilities.e_ProcessPacket e)
        {
            if (e.ProcessType != Utilities.e_ActionTypes.Nothing && e.OwnerThread != null)
            {
                // Removal comes before Add, so earlier threads of this type are aborted and the
                // new packet is the only one of its type left.
                RemoveSimilarThreads(e.ProcessType);
                KeysInUse.Add(e);
                // The bar is reset to 0 of 0 before being shown for the new run.
                SetProgressValue(e.ProcessType.ToString(), 0, 0);
                SetPanelVisible(e.ProcessType.ToString(), true, e.ProcessTitle);
            }
            else
            {
                /*the processing or creation of an entire database...*/
                notifyIcon1.Visible = true;
                // Packets with no type or no owner thread are not tracked. Their title only
                // appears in the tray icon's text.
                notifyIcon1.Text = e.ProcessTitle;
            }
        }
        public event EventHandler<EventClasses.Tupple> AccountAccessed;
        /// <summary>
        /// Walks the list by index and advances cnt only when nothing was removed, because RemoveAt
        /// shifts later items down. Trace for [Sending, Receiving, Sending] with Sending: cnt 0 is
        /// removed and the list becomes [Receiving, Sending]; cnt stays 0, Receiving does not
        /// match, cnt becomes 1; Sending is removed, leaving [Receiving]. Any exception from Abort
        /// is swallowed so the walk continues.
        /// </summary>
        private void RemoveSimilarThreads(Utilities.e_ActionTypes eType)
        {
            int cnt = 0;
            while (cnt < KeysInUse.Count)
            {
                if (KeysInUse[cnt].ProcessType == eType)
                {
                    System.Threading.Thread th = KeysInUse[cnt].OwnerThread;
                    KeysInUse.RemoveAt(cnt);
                    try
                    {
                        th.Abort();
                    }
                    catch { }
                }
                else
                {
                    cnt++;/*nothing removed...*/
                }
            }
        }

        delegate void SetPanelVisible_Callback(string key, bool flag, string label);
        /// <summary>
        /// Takes the same key as SetProgressValue, the process type text, plus the process title to
        /// show.
        /// </summary>
        private void SetPanelVisible(string key, bool flag, string label)
        {
            if (this.panelEx1.InvokeRequired)
            {
                SetPanelVisible_Callback thee = new SetPanelVisible_Callback(SetPanelVisible_Called);
                thee(key, flag, label);
            }
            else
            {
                SetPanelVisible_Called(key, flag, label);
            }
        }

        private void SetPanelVisible_Called(string key, bool flag, string label)
        {
        }

        /// <summary>
        /// After the options change, the section menus and auto timer are rebuilt from the
        /// controller's current settings, and the unit receives the controller again.
        /// </summary>
        void dataController_OptionsUpdated(object sender, EventArgs e)
        {
            LoadSections(dataController.Sections);
            SetupSendTimer();
            eUnit.eDataController = dataController;
        }

        void SetupSendTimer()
        {
            // Turned off first, so the timer stays off when automation is not allowed or the
            // interval is not positive.
            tmSendReceive.Enabled = false;

            if(Utilities.SharedRoutines.CanAutomateEcommerce)
            {
                int interval = dataController.AutoInterval;
                if (interval > 0)
                {
                    // AutoInterval is in minutes: 15 gives 900000 ms. It must stay below 35792,
                    // since larger values overflow the int product.
                    tmSendReceive.Interval = interval * 60000;
                    // Even with a valid interval, the timer runs only when AutoSendReceive is
                    // true.
                    tmSendReceive.Enabled = dataController.AutoSendReceive;
                }
            }
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
        }

        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {
        }

        #region Form Events...
        public event EventHandler PropertyValueChanged;

        private void eCommerce_Load(object sender, EventArgs e)
        {
            if (dataController == null)
            {
                // Goes through the property setter, so a controller created here is wired exactly
                // like an assigned one.
                eDataController = new Utilities.EWI_Controller();
            }

            List<Utilities.e_Section> Sections = dataController.Sections;
            // With no sections, no section menus are built and the auto timer stays in its
            // designer state.
            if (Sections != null)
            {
                LoadSections(Sections);
                SetupSendTimer();
            }

            // The close hook is attached only if the control is already on a form when Load runs.
            if (FindForm() != null)
            {
                FindForm().FormClosing += new FormClosingEventHandler(eCommerce_FormClosing);
            }
            // Opens on the inbox, which reaches eItems_FolderChanged if eItems raises
            // FolderChanged for the change.
            eItems.SelectedFolder = Utilities.e_Folders.InBox;
        }
        #endregion

        /// <summary>
        /// Rebuilds the tree and the three "By Sections" submenus from the list. Each submenu is
        /// cleared first, so repeated options updates do not duplicate entries. Each submenu is
        /// enabled only when it ended up with at least one entry.
        /// </summary>
        private void LoadSections(List<Utilities.e_Section> sections)
        {
            eItems.SetupItems(sections);
            btnInSects.SubItems.Clear();
            btnSendSects.SubItems.Clear();
            btnOutSects.SubItems.Clear();

            foreach (Utilities.e_Section section in sections)
            {
                AppendSection(section);
            }

            btnInSects.Enabled = btnInSects.SubItems.Count > 0;
            btnSendSects.Enabled = btnSendSects.SubItems.Count > 0;
            btnOutSects.Enabled = btnOutSects.SubItems.Count > 0;
        }

        /// <summary>
        /// Aborts tracked threads of the four listed types; packets of any other type stay in
        /// KeysInUse. The auto timer is stopped even when nothing is tracked.
        /// </summary>
        private void eCommerce_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (KeysInUse.Count > 0)
            {
                RemoveSimilarThreads(Utilities.e_ActionTypes.Consuming);
                RemoveSimilarThreads(Utilities.e_ActionTypes.Creating);
                RemoveSimilarThreads(Utilities.e_ActionTypes.Sending);
                RemoveSimilarThreads(Utilities.e_ActionTypes.Receiving);
            }
            tmSendReceive.Enabled = false;
        }

        /// <summary>
        /// Adds an outbox entry only for OutBoxEnabled sections and an inbox entry only for
        /// InBoxEnabled ones. Every section gets a send/receive entry.
        /// </summary>
        void AppendSection(Utilities.e_Section section)
        {
            if (section.OutBoxEnabled)
            {
                AddToOutFiles(section);
            }

            if (section.InBoxEnabled)
            {
                AddToInFiles(section);
            }
            AddToSendReceive(section);
        }

        void AddToInFiles(Utilities.e_Section section)
        {
            ButtonItem sectionN = new ButtonItem();
            // The menu text is the section name, which InFiles_Click passes back to the
            // controller, so the text doubles as the section key.
            sectionN.Text = section.SectionName;
            sectionN.Click += new EventHandler(InFiles_Click);
            btnInSects.SubItems.Add(sectionN);
        }

        /// <summary>
        /// The parent item is named after the section, and its children read Parent.Text to find
        /// it. Each child is hidden when its box is disabled, so a section with neither box enabled
        /// gets a parent with two hidden children.
        /// </summary>
        void AddToSendReceive(Utilities.e_Section section)
        {
            ButtonItem sectionN = new ButtonItem();
            sectionN.Text = section.SectionName;
            btnSendSects.SubItems.Add(sectionN);

            ButtonItem sendOnly = new ButtonItem();
            sendOnly.Text = "Send Only";
            sendOnly.Visible = section.OutBoxEnabled;
            sendOnly.Click += new EventHandler(SendSects_Click);
            sectionN.SubItems.Add(sendOnly);

            sendOnly = new ButtonItem();
            sendOnly.Text = "Receive Only";
            sendOnly.Visible = section.InBoxEnabled;
            sendOnly.Click += new EventHandler(RecvSects_Click);
            sectionN.SubItems.Add(sendOnly);
        }

        void InFiles_Click(object sender, EventArgs e)
        {
            ButtonItem bItem = (ButtonItem)sender;
            // Passes the clicked item's text, which is the section name, to the controller.
            dataController.ProcessInboxFiles(bItem.Text);
        }

        void OutFiles_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            ButtonItem bItem = (ButtonItem)sender;
            // The item text is the section name set in AddToOutFiles.
            dataController.CreateOutboxFiles(bItem.Text);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Toolbar "Create outbox files". The button is disabled and tmEnableOUT re-enables it
        /// after 5000 ms, whether or not the run has finished.
        /// </summary>
        private void buttonItem13_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            btnOUT.Enabled = false;
            dataController.Async_CreateOutboxFiles();
            tmEnableOUT.Enabled = true;
            Cursor = Cursors.Default;
            return;
        }

        private void buttonItem39_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Menu "ALL" (F8) starts the same run without disabling anything.
            dataController.Async_CreateOutboxFiles();
            Cursor = Cursors.Default;
            return;
        }

        private void SendRecv_Click(object sender, EventArgs e)
        {
            ButtonItem bItem = (ButtonItem)sender;
            SendReceive(bItem.Text);
        }

        private void SendSects_Click(object sender, EventArgs e)
        {
            try
            {
                ButtonItem bItem = (ButtonItem)sender;

                // The clicked item is the "Send Only" child, so its parent's text is the section
                // name.
                string section = bItem.Parent.Text;
                // The task is not awaited, so this catch only covers the cast and the task start,
                // not failures inside Send.
                Task<bool> SendTask = SendDataAsync(section);
            }
            catch { }
        }

        private void RecvSects_Click(object sender, EventArgs e)
        {
            try
            {
                ButtonItem bItem = (ButtonItem)sender;

                // As in SendSects_Click, the parent item carries the section name.
                string section = bItem.Parent.Text;

                Task<bool> RecvTask = ReceiveDataAsync(section);

            }
            catch { }

        }

        void AddToOutFiles(Utilities.e_Section section)
        {
            ButtonItem sectionN = new ButtonItem();
            sectionN.Text = section.SectionName;
            sectionN.Click += new EventHandler(OutFiles_Click);
            btnOutSects.SubItems.Add(sectionN);
        }

        void AddToPanel(Utilities.e_Section section)
        {
        }

        void unit_ForwardSelectionNow(object sender, EventArgs e)
        {
            EmailSelection();
        }

        /// <summary>
        /// Expects the ButtonItem's Tag to be an UltraTab whose own Tag is an eCommerce_Unit. The
        /// unit is added to the tab page only on the first click, when the page is still empty.
        /// </summary>
        private void Panel_Click(object sender, EventArgs e)
        {
            try
            {
                Infragistics.Win.UltraWinTabControl.UltraTab tp = (Infragistics.Win.UltraWinTabControl.UltraTab)((ButtonItem)sender).Tag;
                if (tp.TabPage.Controls.Count == 0)
                {
                    eCommerce_Unit unit = (eCommerce_Unit)tp.Tag;
                    unit.Dock = DockStyle.Fill;
                    tp.TabPage.Controls.Add(unit);
                }
                tp.Selected = true;
                lblItems.Text = "";
            }
            catch (Exception r)
            {
                Commons.CommonRoutines.HandleError(r);
            }
        }
      
        /// <summary>
        /// Both accessors always return the single designer-created controls.
        /// </summary>
        private eCommerce_Unit SelectedUnit
        {
            get
            {
                    return eUnit;
            }
        }

        private eCommerce_Items SelectedTree
        {
            get
            {
                    return eItems;
            }
        }

        private void buttonItem20_Click(object sender, EventArgs e)
        {
            SelectedUnit.DeleteSelected();
        }

        private void buttonItem23_Click(object sender, EventArgs e)
        {
            if (FindForm() != null)
                FindForm().Close();
        }

        private void buttonItem10_Click(object sender, EventArgs e)
        {
            SelectedUnit.DeleteSelected();
        }

        private void buttonItem21_Click(object sender, EventArgs e)
        {
            SelectedUnit.PrintHTMLdisplay();
        }

        private void buttonItem22_Click(object sender, EventArgs e)
        {
            SelectedUnit.PrintTEXTdisplay();
        }

        private void buttonItem28_Click(object sender, EventArgs e)
        {
            EmailSelection();
        }

        private void buttonItem4_Click(object sender, EventArgs e)
        {
            // The scheduler gets the same controller and opens as a 570 by 450 modal popup
            // anchored at lblAnchor.
            eScheduler eSch = new eScheduler();
            eSch.eDataController = dataController;
            SharedDialogs.displayPopupModal("Schedule e-Commerce operations...",eSch,lblAnchor,new Size(570,450));
        }

        private void buttonItem9_Click(object sender, EventArgs e)
        {
            try
            {
                // Toolbar "Print content" prints the HTML display; any failure is swallowed.
                SelectedUnit.PrintHTMLdisplay();
            }
            catch { }
        }

        private void buttonItem11_Click(object sender, EventArgs e)
        {
            EmailSelection();
        }

        private void EmailSelection()
        {
            try
            {
                // A null or empty selection opens nothing. Any exception, including from the email
                // form, is swallowed.
                string[] fls = SelectedUnit.SelectedFiles;
                if (fls != null)
                {
                    if (fls.Length > 0)
                    {
                        SharedDialogs.ShowEmailForm("", "Ecommerce files...", fls, @"Please see the attached file(s).");
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Toolbar Send/Receive. SendReceive returns at its first await, so the button is disabled
        /// only until tmEnableSR ticks 5000 ms later.
        /// </summary>
        private void buttonItem12_Click(object sender, EventArgs e)
        {
            btnSR.Enabled = false;
            SendReceive();
            tmEnableSR.Enabled = true;
        }

        /// <summary>
        /// Sends first and starts receiving only after the send task has finished, so the two never
        /// overlap within one call. Results are ignored, and exceptions from either awaited task
        /// are caught here. A null section name is passed straight through to the controller, as
        /// the ALL menu items do.
        /// </summary>
        async void SendReceive(string sectionName = null)
        {
            try
            {
                Task<bool> SendTask = SendDataAsync(sectionName);
                bool resSend = await SendTask;
                Task<bool> RecvTask = ReceiveDataAsync(sectionName,true);
                bool resRecv = await RecvTask;
            }
            catch { }
        }

        Task<bool> ReceiveDataAsync(string sectionName, bool pauseB4Start = false)
        {
            // Runs on a thread-pool thread, so the controller's progress events from this call
            // arrive off the UI thread.
            return Task.Factory.StartNew(() =>
            {
                return dataController.Receive(sectionName);
            });
        }

        Task<bool> SendDataAsync(string sectionName)
        {
            // Runs on a thread-pool thread, like ReceiveDataAsync.
            return Task.Factory.StartNew(() =>
            {
                return dataController.Send(sectionName);
            });
        }

        void RefreshUnshown()
        {
        }

        void RefreshAll()
        {
            Utilities.e_Folders fldr = eItems.SelectedFolder;
            if (fldr != Utilities.e_Folders.None)
            {
                // A null section keeps the current section, so this only reloads the current
                // folder. Nothing happens when no folder is selected.
                eItems_FolderChanged(eItems, new eItemEvent(null, fldr));
            }
        }

        private void buttonItem5_Click(object sender, EventArgs e)
        {
            // Cancelling the confirmation leaves the button enabled and starts nothing.
            if (Utilities.ErrorLogger.Confirm("About to process ALL inbox files. Proceed?") == DialogResult.OK)
            {
                btnIN.Enabled = false;
                dataController.Async_ProcessInboxFiles();
                tmEnableIN.Enabled = true;
            }
        }

        private void buttonItem29_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The dialog result is not used here.
                bool OK = SharedDialogs.ShowOptionsDialog(dataController,lblAnchor);
                Cursor = Cursors.Default;
            }
            catch (Exception r)
            {
                Commons.CommonRoutines.HandleError(r);
            }
        }

        private void buttonItem30_Click(object sender, EventArgs e)
        {
            SendReceive();
        }

        private void buttonItem7_Click(object sender, EventArgs e)
        {
            if (Utilities.ErrorLogger.Confirm("About to process ALL inbox files. Proceed?") == DialogResult.OK)
            {
                // Menu "ALL" (F7) asks the same question but does not disable the toolbar button.
                dataController.Async_ProcessInboxFiles();
            }
        }

        private void buttonItem33_Click(object sender, EventArgs e)
        {
            try
            {
                Task<bool> task = SendDataAsync(null);
            }
            catch { }
        }

        private void buttonItem34_Click(object sender, EventArgs e)
        {
            try
            {
                Task<bool> task = ReceiveDataAsync(null,false);
            }
            catch { }
        }

        /// <summary>
        /// Starts, in this order, consuming, receiving, inbox processing, outbox creation and
        /// sending, each under its own flag. Receive and send are started without awaiting, so they
        /// can overlap each other and the controller's async runs. The order is the order of
        /// starting, not of finishing.
        /// </summary>
        private void tmSendReceive_Tick(object sender, EventArgs e)
        {
            if (dataController.AutoConsumeEnabled)
            {
                dataController.Async_ConsumeFiles();
            }

            if (dataController.AutoSendReceiveEnabled)
            {
                Task<bool> RecvTask = ReceiveDataAsync(null,false);
            }
            if (dataController.AutoProcessingEnabled)
            {
                dataController.Async_ProcessInboxFiles();
            }
            if (dataController.AutoCreationEnabled)
            {
                dataController.Async_CreateOutboxFiles();
            }
            if (dataController.AutoSendReceiveEnabled)
            {
                Task<bool> SendTask = SendDataAsync(null);
            }
        }
        #region recordbrowser interface methods...


        public void NewRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void SaveRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void ReLoadRecord()
        {
            // Reload is a folder refresh through RefreshAll.
            RefreshAll();
        }

        public void DeleteRecord()
        {
            // Deletes the messages selected in the unit; the Edit menu's Delete item also lands
            // here.
            if (eUnit != null)
            {
                eUnit.DeleteSelected();
            }
        }

        public void FirstRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void PreviousRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void NextRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void LastRecord()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// These flags report deletion and refreshing as supported, matching DeleteRecord and
        /// ReLoadRecord.
        /// </summary>
        public bool BrowsingEnabled
        {
            get { return false; }
        }

        public bool DeletionEnabled
        {
            get { return true; }
        }

        public bool SavingEnabled
        {
            get { return false; }
        }

        public bool CreatingEnabled
        {
            get { return false; }
        }

        public bool RefreshingEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// The getter always returns an empty string, and the setter discards its value.
        /// </summary>
        public string AccountCode
        {
            get
            {
                return "";
            }
            set
            {
            }
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void bar1_ItemClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Edit &gt; Select All selects every message in the unit.
        /// </summary>
        private void buttonItem10_Click_1(object sender, EventArgs e)
        {
            SelectedUnit.SelectAll();
        }

        private void buttonItem8_Click(object sender, EventArgs e)
        {
            DeleteRecord();
        }

        private void buttonItem1_Click_1(object sender, EventArgs e)
        {
            // File > New Folder (Ctrl+Shift+E) adds a folder in the tree.
            SelectedTree.AddNewFolder();
        }

        public void Print_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void Preview_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void PDF_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void Excel_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void CSV_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public void Share_DataList()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool ContainsDataList
        {
            get { return false; }
        }

        private void btnConsume_Click(object sender, EventArgs e)
        {
            // Called directly from the click handler; RefreshUnshown runs only when consumption
            // reports success.
            if (dataController.Consume())
            {
                /*all done. consumption already does the saving...*/
                RefreshUnshown();
            }
        }

        private void statusBar_Click(object sender, EventArgs e)
        {

        }

        private void bar3_ItemClick(object sender, EventArgs e)
        {
        }

        private void toolStripProgressBar2_Click(object sender, EventArgs e)
        {
        }

        private void panelEx1_Click(object sender, EventArgs e)
        {
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void eSummary_Load(object sender, EventArgs e)
        {

        }

        private void ultraProgressBar1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void SR_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// One-shot: the tick re-enables the button and turns its own timer off, so it fires once
        /// per click.
        /// </summary>
        private void tmEnableOUT_Tick(object sender, EventArgs e)
        {
            btnOUT.Enabled = true;
            tmEnableOUT.Enabled = false;
        }

        private void tmEnableIN_Tick(object sender, EventArgs e)
        {
            btnIN.Enabled = true;
            tmEnableIN.Enabled = false;
        }

        private void tmEnableSR_Tick(object sender, EventArgs e)
        {
            btnSR.Enabled = true;
            tmEnableSR.Enabled = false;
        }

        private void btnConsumeM_Click(object sender, EventArgs e)
        {
            // The license key is the controller's ID with "_MULTI" appended, e.g. "X" becomes
            // "X_MULTI". Without a license, a prompt is shown and nothing is consumed.
            if (!new Utilities.Scheduler().IsScheduleLicensed(dataController.ControllerID + "_MULTI"))
            {
                Utilities.ErrorLogger.Prompt("No valid license for multi-database processing.");
                return;
            }

            if (dataController.ConsumeMulti())
            {
                /*all done. consumption already does the saving...*/
                RefreshUnshown();
            }
        }

        /// <summary>
        /// Printing and preview follow ContainsDataList, which is false.
        /// </summary>
        public bool PrintingEnabled
        {
            get { return ContainsDataList; }
        }

        public bool PreviewEnabled
        {
            get { return ContainsDataList; }
        }

        /// <summary>
        /// Set only in eItems_FolderChanged when the event carries a section, and null before that.
        /// </summary>
        public string SelectedSectionName { get; private set; }
    }
}
