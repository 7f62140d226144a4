/*
 * Shows EDI partners in a tree docked on the left and opens each partner's record in its own
 * closable tab. On load, the "exist" branch is filled from edi.getPartners. Picking a dealer under
 * the "new" branch inserts a partner through the controller, adds its node, opens its tab and
 * raises EDIPartnerCreated. Tree nodes and tabs both use the account code as their key, so opening
 * a partner a second time reselects its tab, and deleting a record removes both the tab and the
 * node. Each record's ValueChanged is passed on as this control's ValueChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Database;
using EventClasses;
using NortaLor.Interfaces;
using Utilities;

namespace NortaLor
{
    public class EDI_Partners : System.Windows.Forms.UserControl , IScreenEntry
    {
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.TabControl tabSubscr;
        private System.ComponentModel.IContainer components;
        private Library.TreeViewEx tvPartners;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _EDI_PartnersAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _EDI_PartnersUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _EDI_PartnersUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _EDI_PartnersUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _EDI_PartnersUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        /// <summary>
        /// The one controller used for the partner existence check, insert, dealer names and the
        /// raw queries the tree asks for.
        /// </summary>
        private EDI_Controller edi = new EDI_Controller();

        public EDI_Partners()
        {
            InitializeComponent();
            // The tree raises these for a clicked link node, a finder query and an edited value;
            // the constructor wires them after InitializeComponent has created tvPartners.
            this.tvPartners.NodeLinkClicked += new EventHandler<Tupple>(tvPartners_NodeLinkClicked);            
            this.tvPartners.QueryDatabase += new EventHandler<Finder_Event>(tvPartners_QueryDatabase);
            this.tvPartners.NodeValueChanged += new EventHandler<Tupple>(tvPartners_NodeValueChanged);
            this.ultraDockManager1.BeforeToggleDockState += new Infragistics.Win.UltraWinDock.CancelablePaneEventHandler(this.ultraDockManager1_BeforeToggleDockState);
        }


        public event EventHandler ValueChanged;
        public event EventHandler<Tupple> EDIPartnerCreated;

        private void ultraDockManager1_BeforeToggleDockState(object sender, Infragistics.Win.UltraWinDock.CancelablePaneEventArgs e)
        {
            // The toggle is cancelled whenever the pane is currently floating, so a toggle from
            // that state never moves the pane.
            if (e.Pane.DockedState == Infragistics.Win.UltraWinDock.DockedState.Floating)
                e.Cancel = true;
        }

        private void tvPartners_NodeValueChanged(object sender, Tupple e)
        {
            // Removing the marker means an untouched prompt gives an empty string, which the Trim
            // check rejects; for example, "<select>" becomes "".
            string partner_Select = e.Text.Replace("<select>", "");

            if (partner_Select.Trim() != "")
            {
                // A code that already exists is ignored entirely, so no tab is opened and no event
                // is raised for it.
                if (!edi.PartnerExists(partner_Select))
                {
                    // If the insert returns false, the tree, tabs and subscribers are all left
                    // unchanged.
                    if (edi.InsertPartner(partner_Select))
                    {
                        //if the insert was successful add the partner's node to the tree                       
                        AddPartnerNode(partner_Select, edi.ACCOUNT.getDealerCompanyName(partner_Select));
                        displaySubscriber(partner_Select);
                        // Clears the "new" node's text so the prompt is empty for the next pick.
                        tvPartners.setNodeText("new", "");
                        // Raised last, so subscribers see a partner whose node and tab already
                        // exist.
                        RaiseEDIPartnerCreated(partner_Select);
                    }
                }
            }
        }

        private void RaiseEDIPartnerCreated(string code)
        {
            // With no subscribers nothing is raised; the code is passed as both values of the
            // Tupple.
            if (EDIPartnerCreated != null)
                EDIPartnerCreated(this, new Tupple(code, code));
        }

        private void tvPartners_NodeLinkClicked(object sender, Tupple e)
        {
            try
            {
            // Nodes with a null or blank code are skipped; any exception goes to HandleError with
            // false instead of propagating.
            if (e.Code != null)
            {
                if (e.Code.ToString().Trim() != "")
                {
                    displaySubscriber(e.Code.ToString());
                }
            }
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
            }

        }
       
        private void displaySubscriber(string AcctCode)
        {

            this.Cursor = Cursors.WaitCursor;
            // ShowTabWin selects an existing tab for this code, so each partner has at most one
            // tab; a new record control is built only when none is found.
            DevComponents.DotNetBar.TabItem tb = this.ShowTabWin(AcctCode);
            //if the tab isn't already openned then add a new tab
            if (tb == null)
            {
                EDI_Partner_Record d = new EDI_Partner_Record();
                d.ValueChanged += new EventHandler(d_ValueChanged);
                this.AddToTabWin(edi.ACCOUNT.getDealerCompanyName(AcctCode), AcctCode, d);
            }
            this.Cursor = Cursors.Default;            
        }

        void d_ValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }
       

        private DevComponents.DotNetBar.TabItem ShowTabWin(string key)
        {
            // Looks up the tab by name, which AddToTabWin sets to the account code; the result is
            // null when the partner isn't open.
            DevComponents.DotNetBar.TabItem tb = this.tabSubscr.Tabs[key];
            if (tb != null)
                this.tabSubscr.SelectedTab = tb;

            return tb;
        }
        private int AddToTabWin(string title, string code, EDI_Partner_Record ctrl)
        {

            // The delete and save handlers are attached before the control is shown, so a delete
            // from any tab reaches ctrl_PartnerDeleted.
            ctrl.PartnerDeleted += new EventHandler(ctrl_PartnerDeleted);
            ctrl.PartnerSaved += new EventHandler(ctrl_PartnerSaved);

            ctrl.AccountCode = code;
            ctrl.Dock = DockStyle.Fill;           
            this.tabSubscr.Controls.Add(ctrl);

            DevComponents.DotNetBar.TabItem ti = new DevComponents.DotNetBar.TabItem();
            // Ampersands are doubled so they show as text rather than as a mnemonic, and CRLF
            // becomes a space, before the title is cut to 50 characters; for example, "Smith & Co"
            // shows as "Smith && Co".
            ti.Text = SharedRoutines.Left(title.Replace("&", "&&").Replace("\r\n", " "),50);
            ti.Name = code;
            ti.AttachedControl = ctrl;
            int idx = this.tabSubscr.Tabs.Add(ti);
            // Selects the tab by the index that Add returned, so the new partner is shown at once.
            this.tabSubscr.SelectedTab = this.tabSubscr.Tabs[idx];

            return idx;
        }

        private void ctrl_PartnerSaved(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Expects the sender to be an EDI_Partner_Record; its AccountCode is the shared key for
        /// the tab and the tree node.
        /// </summary>
        private void ctrl_PartnerDeleted(object sender, EventArgs e)
        {
            //find the tab and remove it from the tabs collection      
            string code = ((EDI_Partner_Record)sender).AccountCode;
            DevComponents.DotNetBar.TabItem t = this.tabSubscr.Tabs[code];
            if (t != null)
                this.tabSubscr.Tabs.Remove(t);

            tvPartners.RemoveNode(code);
        }
       

        private void NodeControl_ItemSelected(object sender, EventArgs e)
        {
        }
        private bool AddPartnerNode(string AcctCode, string AcctName)
        {

            try
            {
                // Adds the partner under the "exist" branch with the name as its text and the code
                // as its key. Any exception makes this return false, and both callers ignore that
                // result.
                Infragistics.Win.UltraWinTree.UltraTreeNode mynode = tvPartners.AddLinkNode("exist", AcctName, AcctCode, imageList1.Images[0]); 

                return true;
            }
            catch
            {
                return false;
            }
        }
        private void tvPartners_QueryDatabase(object sender, Finder_Event e)
        {
            // Runs the tree's query string straight through the controller's database and hands
            // the recordset back through the event args.
            e.Records = edi.DATABASE.GetRecordset(e.QueryString);
        }
        private void EDI_Partners_Load(object sender, EventArgs e)
        {
            // Column 0 holds the code and column 1 the name. A null DataSet or one with no tables
            // leaves the branch empty, but it is still expanded.
            DataSet pDS = edi.getPartners();

            if (pDS != null)
            {
                if (pDS.Tables.Count > 0)
                {
                    foreach (DataRow r in pDS.Tables[0].Rows)
                    {

                        bool ret = AddPartnerNode(r[0].ToString(), r[1].ToString());
                    }
                }
            }

            tvPartners.ExpandAllNodeByKey("exist");
        }


        public void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            // Treats every tab's attached control as an EDI_Partner_Record and lets each one add
            // its handlers to qhs.
            foreach (DevComponents.DotNetBar.TabItem t in tabSubscr.Tabs)
            {
                ((EDI_Partner_Record)t.AttachedControl).FillUpdateHandler(qhs);
            }
        }

        internal void ClosePartners()
        {
            try
            {
                // Disposes and detaches each record control, then clears and redraws the tabs. Any
                // exception is swallowed, so an early failure leaves the remaining tabs in place.
                foreach (DevComponents.DotNetBar.TabItem t in tabSubscr.Tabs)
                {
                    ((EDI_Partner_Record)t.AttachedControl).Dispose();
                    t.AttachedControl = null;
                }
                tabSubscr.Tabs.Clear();
                tabSubscr.Refresh();
            }
            catch { }
        }
        public void LoadEntries(DataSet ds)
        {            
        }

        public void ProcessPartnerCreated(string code)
        {           
        }

        #region IScreenEntry Members


        public void LoadEntries()
        {
        }

        #endregion

        /// <summary>
        /// Disposing components releases the image list and dock manager that were created in that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Library.TreeExNode treeExNode1 = new Library.TreeExNode();
            Library.TreeExNode treeExNode2 = new Library.TreeExNode();
            Library.TreeExNode treeExNode3 = new Library.TreeExNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EDI_Partners));
            Infragistics.Win.UltraWinDock.DockAreaPane _EDI_PartnersDockAreaPane_Left;
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1;
            this.tvPartners = new Library.TreeViewEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabSubscr = new DevComponents.DotNetBar.TabControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._EDI_PartnersUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._EDI_PartnersUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._EDI_PartnersUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._EDI_PartnersUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._EDI_PartnersAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSubscr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvPartners
            // 
            this.tvPartners.BackColor = System.Drawing.Color.Transparent;
            this.tvPartners.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvPartners.Location = new System.Drawing.Point(0, 18);
            this.tvPartners.Name = "tvPartners";
            treeExNode1.Enabled = true;
            treeExNode1.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.None;
            treeExNode1.FileType = "*";
            treeExNode1.FinderType = EventClasses.FinderPadType.None;
            treeExNode1.Image_Left = global::NortaLor.Properties.Resources.user_add;
            treeExNode1.Image_Right = null;
            treeExNode1.Items = new EventClasses.Tupple[0];
            treeExNode1.Key = "";
            treeExNode2.Enabled = true;
            treeExNode2.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.None;
            treeExNode2.FileType = "*";
            treeExNode2.FinderType = EventClasses.FinderPadType.None;
            treeExNode2.Image_Left = null;
            treeExNode2.Image_Right = null;
            treeExNode2.Items = new EventClasses.Tupple[0];
            treeExNode2.Key = "new";
            treeExNode2.Nodes = new Library.TreeExNode[0];
            treeExNode2.NodeType = InputPrompt.EntryType.select_dealer;
            treeExNode2.SourceFields = new string[] {
        "Code",
        "Company",
        "SurName",
        "OtherNames",
        "Address1",
        "PostCode",
        "Email",
        "SponsoredBy",
        "SAN_No",
        "Shop_No",
        "Town",
        "Type_Code",
        "AlternativeCode",
        "Dept",
        "Country",
        "EAN_No"};
            treeExNode2.SourceFilter = "BizRelate<2 and (AcctType = \'CT\' or AcctType = \'SL\')";
            treeExNode2.SourceTable = "Dealers";
            treeExNode2.Text = "";
            treeExNode1.Nodes = new Library.TreeExNode[] {
        treeExNode2};
            treeExNode1.NodeType = InputPrompt.EntryType.none;
            treeExNode1.SourceFields = null;
            treeExNode1.SourceFilter = null;
            treeExNode1.SourceTable = null;
            treeExNode1.Text = "New EDI partner";
            treeExNode3.Enabled = true;
            treeExNode3.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.None;
            treeExNode3.FileType = "*";
            treeExNode3.FinderType = EventClasses.FinderPadType.None;
            treeExNode3.Image_Left = global::NortaLor.Properties.Resources.users;
            treeExNode3.Image_Right = null;
            treeExNode3.Items = new EventClasses.Tupple[0];
            treeExNode3.Key = "exist";
            treeExNode3.Nodes = new Library.TreeExNode[0];
            treeExNode3.NodeType = InputPrompt.EntryType.none;
            treeExNode3.SourceFields = null;
            treeExNode3.SourceFilter = null;
            treeExNode3.SourceTable = null;
            treeExNode3.Text = "Existing Partners";
            this.tvPartners.NodesEx = new Library.TreeExNode[] {
        treeExNode1,
        treeExNode3};
            this.tvPartners.Size = new System.Drawing.Size(146, 417);
            this.tvPartners.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabSubscr);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(151, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(436, 435);
            this.panel2.TabIndex = 6;
            // 
            // tabSubscr
            // 
            this.tabSubscr.AutoCloseTabs = true;
            this.tabSubscr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(246)))), ((int)(((byte)(254)))));
            this.tabSubscr.CanReorderTabs = true;
            this.tabSubscr.CloseButtonOnTabsVisible = true;
            this.tabSubscr.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.tabSubscr.CloseButtonVisible = true;
            this.tabSubscr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSubscr.ImageList = this.imageList1;
            this.tabSubscr.Location = new System.Drawing.Point(0, 0);
            this.tabSubscr.Name = "tabSubscr";
            this.tabSubscr.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabSubscr.SelectedTabIndex = 2;
            this.tabSubscr.Size = new System.Drawing.Size(436, 435);
            this.tabSubscr.Style = DevComponents.DotNetBar.eTabStripStyle.SimulatedTheme;
            this.tabSubscr.TabCloseButtonHot = global::NortaLor.Properties.Resources.cancel21;
            this.tabSubscr.TabCloseButtonNormal = global::NortaLor.Properties.Resources.cancel1;
            this.tabSubscr.TabIndex = 3;
            this.tabSubscr.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.Wrapped;
            this.tabSubscr.Text = "tabControl1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "web user.png");
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Image = global::NortaLor.Properties.Resources.Save;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "Save";
            this.buttonItem1.Tooltip = "Save the partner record";
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Image = global::NortaLor.Properties.Resources.delete;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "Delete";
            this.buttonItem2.Tooltip = "Delete the partner record";
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.OutlookPane;
            _EDI_PartnersDockAreaPane_Left = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("2bdf6076-35ca-4dc4-b06d-5978f52335de"));
            dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("625536fb-18fe-4bba-a4da-393ae53a4825"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("2bdf6076-35ca-4dc4-b06d-5978f52335de"), -1);
            dockableControlPane1.Control = this.tvPartners;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 212, 435);
            dockableControlPane1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "EDI Partners";
            _EDI_PartnersDockAreaPane_Left.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            _EDI_PartnersDockAreaPane_Left.Size = new System.Drawing.Size(146, 435);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            _EDI_PartnersDockAreaPane_Left});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.SaveSettings = true;
            this.ultraDockManager1.SettingsKey = "EDI_Partners";
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.ExcelToolTip;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.ToolWindow;
            // 
            // _EDI_PartnersUnpinnedTabAreaLeft
            // 
            this._EDI_PartnersUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._EDI_PartnersUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._EDI_PartnersUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._EDI_PartnersUnpinnedTabAreaLeft.Name = "_EDI_PartnersUnpinnedTabAreaLeft";
            this._EDI_PartnersUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._EDI_PartnersUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 435);
            this._EDI_PartnersUnpinnedTabAreaLeft.TabIndex = 8;
            // 
            // _EDI_PartnersUnpinnedTabAreaRight
            // 
            this._EDI_PartnersUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._EDI_PartnersUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._EDI_PartnersUnpinnedTabAreaRight.Location = new System.Drawing.Point(587, 0);
            this._EDI_PartnersUnpinnedTabAreaRight.Name = "_EDI_PartnersUnpinnedTabAreaRight";
            this._EDI_PartnersUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._EDI_PartnersUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 435);
            this._EDI_PartnersUnpinnedTabAreaRight.TabIndex = 9;
            // 
            // _EDI_PartnersUnpinnedTabAreaTop
            // 
            this._EDI_PartnersUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._EDI_PartnersUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._EDI_PartnersUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._EDI_PartnersUnpinnedTabAreaTop.Name = "_EDI_PartnersUnpinnedTabAreaTop";
            this._EDI_PartnersUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._EDI_PartnersUnpinnedTabAreaTop.Size = new System.Drawing.Size(587, 0);
            this._EDI_PartnersUnpinnedTabAreaTop.TabIndex = 10;
            // 
            // _EDI_PartnersUnpinnedTabAreaBottom
            // 
            this._EDI_PartnersUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._EDI_PartnersUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._EDI_PartnersUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 435);
            this._EDI_PartnersUnpinnedTabAreaBottom.Name = "_EDI_PartnersUnpinnedTabAreaBottom";
            this._EDI_PartnersUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._EDI_PartnersUnpinnedTabAreaBottom.Size = new System.Drawing.Size(587, 0);
            this._EDI_PartnersUnpinnedTabAreaBottom.TabIndex = 11;
            // 
            // _EDI_PartnersAutoHideControl
            // 
            this._EDI_PartnersAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._EDI_PartnersAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._EDI_PartnersAutoHideControl.Name = "_EDI_PartnersAutoHideControl";
            this._EDI_PartnersAutoHideControl.Owner = this.ultraDockManager1;
            this._EDI_PartnersAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._EDI_PartnersAutoHideControl.TabIndex = 12;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(151, 435);
            this.windowDockingArea1.TabIndex = 13;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.tvPartners);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(146, 435);
            this.dockableWindow1.TabIndex = 14;
            // 
            // EDI_Partners
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._EDI_PartnersAutoHideControl);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._EDI_PartnersUnpinnedTabAreaTop);
            this.Controls.Add(this._EDI_PartnersUnpinnedTabAreaBottom);
            this.Controls.Add(this._EDI_PartnersUnpinnedTabAreaLeft);
            this.Controls.Add(this._EDI_PartnersUnpinnedTabAreaRight);
            this.Name = "EDI_Partners";
            this.Size = new System.Drawing.Size(587, 435);
            this.Load += new System.EventHandler(this.EDI_Partners_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSubscr)).EndInit();
            this.ultraDockManager1.LoadComponentSettings();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
