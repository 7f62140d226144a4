/*
 * A WinForms user control that shows a panel of gadget controls, lets the user pick a saved
 * dashboard layout from a combo, add standard or user-defined gadgets from menu buttons, arrange
 * them, and save or delete the layout. All data comes from an IDashboard_Handler. On load it fills
 * the standard gadget menus, then the user-defined ones, then attaches the combo handler and fills
 * the combo, so the restored selection immediately rebuilds the gadgets. A layout is stored as a
 * GADGETS element wrapping each gadget's ValueXML. Clicks inside gadgets are re-raised as
 * DashboardEvent, and _lastX/_lastY form a placement cursor shared by the adding and arranging
 * methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Commons;

using Utilities;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;

namespace NortaLor
{
    public class Dashboard : UserControl
    {
        #region Constructors...
        /// <summary>
        /// Width of one gadget unit; a gadget's width is this times its ScaleWidth, so ScaleWidth 2
        /// gives 564 px, while placement wrap checks use the unscaled 282.
        /// </summary>
        private const int _DEFAULT_WIDTH = 282;
        private const int _DEFAULT_HEIGHT = 300;
        /// <summary>
        /// Every data call goes through this controller, and data is only fetched on Load and on
        /// later user actions, so a replacement must be assigned before Load to affect the first
        /// display.
        /// </summary>
        private IDashboard_Handler _controller;

        /// <summary>
        /// Placement cursor used by getNextLocation, ArrangeCascade and ArrangeTiles; ClearGadgets
        /// and both arrange methods reset it to zero.
        /// </summary>
        private int _lastX;
        private int _lastY;

        public Dashboard()
        {
            InitializeComponent();
            DataController = new CRM_Handler();
        }
        public IDashboard_Handler DataController
        {
            get { return _controller; }
            set { _controller = value; }
        }
        #endregion
        #region Base Events...
        private void Dashboard_Load(object sender, EventArgs e)
        {
            LoadStandardGadgets();
            LoadDefinedGadgets();
            // Attached here rather than earlier so that setting SelectedIndex inside
            // LoadDashboardNames fires it and renders the restored layout, after both gadget menus
            // exist.
            this.cboNames.SelectedIndexChanged += new System.EventHandler(this.cboNames_SelectedIndexChanged);
            LoadDashboardNames();
        }
        #endregion
        #region Methods...
        /// <summary>
        /// Rebuilds the Defined Lists and Defined Charts menus from rows of (id, title); both stay
        /// disabled when no rows come back, because only AddGadgetButton enables them.
        /// </summary>
        private void LoadDefinedGadgets()
        {
            this.btnUserList.SubItems.Clear();
            this.btnUserChart.SubItems.Clear();
            this.btnUserList.Enabled = false;
            this.btnUserChart.Enabled = false;
            DataSet ds = DataController.getUserGadgetNames();
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        AddGadgetButton(dr[0].ToString(), dr[1].ToString());
                    }
                }
            }
        }
        private void LoadStandardGadgets()
        {
            DataSet ds = DataController.getGadgetTypes();
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // The button name carries the gadget type number after an "A_" prefix;
                        // btnGadget_Click parses it back out of the name, so the two formats must
                        // stay in step.
                        ButtonItem bn = new ButtonItem("A_" + dr[0].ToString(), dr[1].ToString());
                        bn.Click += new System.EventHandler(this.btnGadget_Click);
                        // Classification is by the enum member's name: any type whose name
                        // contains "_List" goes under Standard Lists, every other type under
                        // Standard Charts.
                        if (((Dashboard_GadgetTypes)(dr[0].ToString().ToInteger())).ToString().Contains("_List"))
                        {
                            btnGadgetList.SubItems.Add(bn);
                        }
                        else
                        {
                            btnGadgetChart.SubItems.Add(bn); 
                        }
                    }
                }
            }
            // Hides a standard menu that received no entries.
            this.btnGadgetChart.Visible = (this.btnGadgetChart.SubItems.Count > 0);
            this.btnGadgetList.Visible = (this.btnGadgetList.SubItems.Count > 0);
        }
        private void LoadDashboardNames()
        {
            SharedRoutines.PopulateCombo(DataController.getDashboardNames(), this.cboNames, false, false, true);
            // The built-in default layout is always inserted at index 0 with key "0", which
            // cboNames_SelectedIndexChanged treats as read-only.
            this.cboNames.Items.Insert(0, new EventClasses.Tupple("0", "<Default>"));
            string sKeyName = DataController.LastDashboardKeyName;
            // The setting name comes from the controller, so each controller type keeps its own
            // last-used dashboard.
            if (Properties.Settings.Default[sKeyName].ToString().Trim() != "")
            {
                for (int idx = 0; idx < this.cboNames.Items.Count; idx++)
                {
                    if (((EventClasses.Tupple)this.cboNames.Items[idx]).Key == Properties.Settings.Default[sKeyName].ToString())
                    {
                        this.cboNames.SelectedIndex = idx;
                        return;
                    }
                }
            }
            // Reached when nothing was saved or the saved key is no longer in the list, for
            // example after its dashboard was deleted, so <Default> is selected.
            this.cboNames.SelectedIndex = 0;
        }
        private void cboNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearGadgets();
            EventClasses.Tupple ti = (EventClasses.Tupple)this.cboNames.SelectedItem;
            if (ti != null)
            {
                // The default layout cannot be saved or deleted; for other keys both buttons
                // follow CanUpdateDashboard, and btnSave.Enabled later acts as the permission
                // check in SaveDashboard and SaveLayout.
                if (ti.Key == "0")
                {
                    this.btnDelete.Enabled = false;
                    this.btnSave.Enabled = false;
                    ValueSettings = DataController.DefaultDashboardLayout;
                }
                else
                {
                    this.btnDelete.Enabled = DataController.CanUpdateDashboard(ti.Key);
                    this.btnSave.Enabled = this.btnDelete.Enabled;
                    ValueSettings = DataController.getDashboardLayout(ti.Key);
                }
                string sKeyName = DataController.LastDashboardKeyName;
                // Persisting the key lets the next LoadDashboardNames reselect this dashboard.
                Properties.Settings.Default[sKeyName] = ti.Key;
                Properties.Settings.Default.Save();
            }
        }
        /// <summary>
        /// Each gadget is removed from the panel before its thread is stopped and it is disposed;
        /// the cursor reset makes the next added gadget start at (30,30).
        /// </summary>
        private void ClearGadgets()
        {
            _lastX = 0;
            _lastY = 0;
            while (this.pnlGadgets.Controls.Count > 0)
            {
                Dashboard_Gadget d = (Dashboard_Gadget)this.pnlGadgets.Controls[0];
                this.pnlGadgets.Controls.RemoveAt(0);
                d.AbortThread();
                d.Dispose();
            }
        }
        private void btnGadget_Click(object sender, EventArgs e)
        {
            // Recovers the type number from the name built in LoadStandardGadgets.
            Dashboard_GadgetTypes i = (Dashboard_GadgetTypes)((ButtonItem)sender).Name.StripLastPart("_").ToInteger();
            AddGadgetControl(i);
        }
        /// <summary>
        /// With no id a blank gadget of the given type is built; otherwise the stored user gadget
        /// record is fetched and passed in. New gadgets get the default height, the next cascade
        /// position and are brought to the front.
        /// </summary>
        private void AddGadgetControl(Dashboard_GadgetTypes gType, string id)
        {
            Dashboard_Gadget d;
            if (string.IsNullOrEmpty(id))
            {
                d = new Dashboard_Gadget(gType, DataController);
            }
            else
            {
                d = new Dashboard_Gadget(gType, DataController.getUserGadgetRecord(id), DataController);
            }
            d.Size = new Size(_DEFAULT_WIDTH * d.ScaleWidth, _DEFAULT_HEIGHT);
            d.Location = getNextLocation();
            d.LinkClicked += new EventHandler<EventClasses.Tupple>(this.g_LinkClicked);
            d.ActionMenuClicked += new System.EventHandler(this.g_ActionMenuClicked);
            this.pnlGadgets.Controls.Add(d);
            d.BringToFront();
        }
        /// <summary>
        /// Starts with an empty handler, so it always has at least one target; GadgetLinkClicked
        /// has none and is only raised when someone subscribes.
        /// </summary>
        public event EventHandler<DashboardEvent> GadgetActionClicked = delegate { };
        private void g_ActionMenuClicked(object sender, EventArgs e)
        {
            if (this.GadgetActionClicked != null)
            {
                // Sends an empty ObjectID, whereas GadgetLinkClicked passes the key of the clicked
                // link.
                this.GadgetActionClicked(this, new DashboardEvent("",  ((Dashboard_Gadget)sender).GadgetType, ((Dashboard_Gadget)sender).RecordFilter));
            }
        }
        public event EventHandler<DashboardEvent> GadgetLinkClicked;
        private void g_LinkClicked(object sender, EventClasses.Tupple e)
        {
            if (this.GadgetLinkClicked != null)
            {
                this.GadgetLinkClicked(this, new DashboardEvent(e.Key,
                                        ((Dashboard_Gadget)sender).GadgetType,  ((Dashboard_Gadget)sender).RecordFilter));
            }
        }
        private void AddGadgetControl(Dashboard_GadgetTypes gType)
        {
            AddGadgetControl(gType, null);
        }
        /// <summary>
        /// Each call steps 30 px right and down and wraps an axis back to 30 when a default-size
        /// gadget would cross the control's edge; with Height 644, _lastY goes 330 to 360,
        /// 360+300=660 &gt; 644, so it becomes 30.
        /// </summary>
        private Point getNextLocation()
        {
            _lastX += 30;
            _lastY += 30;
            if ((_lastX + _DEFAULT_WIDTH) > this.Width) _lastX = 30;
            if ((_lastY + _DEFAULT_HEIGHT) > this.Height) _lastY = 30;
            return new Point(_lastX, _lastY);
        }
        private void btnNewDashboard_Click(object sender, EventArgs e)
        {
            CreateNewDashboard();
        }
        /// <summary>
        /// CodeName is read before the dialog is shown; only on confirmation is a combo entry added
        /// and the combo text set to the new name.
        /// </summary>
        internal void CreateNewDashboard()
        {
            Dashboard_New gp = new Dashboard_New();
            gp.DataController = this.DataController;
            string sCodeName = gp.CodeName;
            if (ErrorLogger.ConfirmTrue("Creating a new dashboard...", gp))
            {
                int i = this.cboNames.Items.Add(new EventClasses.Tupple(sCodeName, gp.DashboardName));
                this.cboNames.Text = gp.DashboardName;
            }
        }
        private void btnTiles_Click(object sender, EventArgs e)
        {
            ArrangeTiles();
        }
        private void btnCascade_Click(object sender, EventArgs e)
        {
            ArrangeCascade();
        }
        /// <summary>
        /// The getter concatenates gadgets in panel order, so an empty panel yields
        /// "&lt;GADGETS&gt;&lt;/GADGETS&gt;". The setter clears the panel, then builds one gadget
        /// per child of the root; a parse or build error goes to HandleError and leaves whatever
        /// gadgets were added before it.
        /// </summary>
        private string ValueSettings
        {
            get
            {
                string s = "<GADGETS>";
                for (int i = 0; i < this.pnlGadgets.Controls.Count; i++)
                {
                    s += ((Dashboard_Gadget)this.pnlGadgets.Controls[i]).ValueXML;
                }
                s += "</GADGETS>";
                return s;
            }
            set
            {
                try
                {
                    ClearGadgets();
                    // A null or empty layout leaves the panel empty.
                    if (string.IsNullOrEmpty(value)) return;

                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.LoadXml(value);
                    foreach (System.Xml.XmlNode nod in doc.DocumentElement.ChildNodes)
                    {
                        Dashboard_Gadget ctl = new Dashboard_Gadget(nod.OuterXml, DataController);
                        // Only the width is set here; height and position are left to the gadget
                        // built from its XML.
                        ctl.Width = _DEFAULT_WIDTH * ctl.ScaleWidth;
                        ctl.LinkClicked += new EventHandler<EventClasses.Tupple>(this.g_LinkClicked);
                        ctl.ActionMenuClicked += new System.EventHandler(this.g_ActionMenuClicked);
                        this.pnlGadgets.Controls.Add(ctl);
                        // Keeps each new gadget at the bottom of the z-order, so the first node in
                        // the XML ends up on top.
                        ctl.SendToBack();
                    }
                }
                catch (Exception ex)
                {
                    Commons.CommonRoutines.HandleError(ex, false);
                }
            }
        }
        /// <summary>
        /// Restacks every gadget along the getNextLocation diagonal, starting at (30,30) with 30 px
        /// steps, bringing each to the front in turn.
        /// </summary>
        private void ArrangeCascade()
        {
            _lastX = 0;
            _lastY = 0;
            for (int i = 0; i < this.pnlGadgets.Controls.Count; i++)
            {
                this.pnlGadgets.Controls[i].Location = getNextLocation();
                this.pnlGadgets.Controls[i].BringToFront();
            }
        }
        /// <summary>
        /// Lays gadgets out in columns of two with 5 px gaps and forces each height to 300. With
        /// 282-wide gadgets, 0 and 1 go to (5,5) and (5,310); the next column begins at
        /// 282+5+5=292, because the step uses the top gadget's width.
        /// </summary>
        private void ArrangeTiles()
        {
            _lastX = 0;
            _lastY = 0;
            int iInc = 5;
            for(int i=0; i<this.pnlGadgets.Controls.Count; i+=2)
            {
                _lastX += iInc;
                _lastY += iInc;
                this.pnlGadgets.Controls[i].Height = _DEFAULT_HEIGHT;
                this.pnlGadgets.Controls[i].Location = new Point(_lastX, _lastY);
                if ((i + 1) < this.pnlGadgets.Controls.Count)
                {
                    _lastY = _lastY + _DEFAULT_HEIGHT + iInc;
                    this.pnlGadgets.Controls[i + 1].Height = _DEFAULT_HEIGHT;
                    this.pnlGadgets.Controls[i + 1].Location = new Point(_lastX, _lastY);
                }
                _lastX = _lastX + this.pnlGadgets.Controls[i].Width;
                _lastY = 0;
            }
            // Resets the cursor so a gadget added afterwards cascades from (30,30).
            _lastX = 0;
            _lastY = 0;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ErrorLogger.ConfirmTrue("About to save the dashboard layout. Proceed?"))
            {
                SaveDashboard();
            }
        }
        /// <summary>
        /// Unlike SaveLayout, this path tells the user why nothing happened.
        /// </summary>
        private void SaveDashboard()
        {
            if (!this.btnSave.Enabled)
            {
                ErrorLogger.Prompt("Sorry, can not save layout.");
                return;
            }
            SaveLayout();
        }
        /// <summary>
        /// Internal entry point that silently does nothing when saving is not permitted for the
        /// selected dashboard.
        /// </summary>
        internal void SaveLayout()
        {
            if (!this.btnSave.Enabled) return;

            string sCodeName = ((EventClasses.Tupple)this.cboNames.SelectedItem).Key;
            // The tip is shown only when the controller reports success; on failure nothing is
            // shown here.
            if (DataController.SaveDashboardLayout(sCodeName, this.ValueSettings))
            {
                ErrorLogger.ShowTip("Layout successfully saved...", this.bar1);
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ErrorLogger.ConfirmTrue("About to delete the dashboard layout. Proceed?"))
            {
                DeleteDashboard();
            }
        }
        /// <summary>
        /// After a successful delete the names are reloaded; the stored setting still holds the
        /// deleted key, which no longer matches any item, so &lt;Default&gt; becomes selected.
        /// </summary>
        private void DeleteDashboard()
        {
            if (!this.btnDelete.Enabled)
            {
                ErrorLogger.Prompt("Sorry, can not delete layout.");
                return;
            }
            string sCodeName = ((EventClasses.Tupple)this.cboNames.SelectedItem).Key;
            if (DataController.DeleteDashboard(sCodeName))
            {
                ErrorLogger.ShowTip("Successfully deleted...", this.bar1);
                LoadDashboardNames();
            }
        }
        #endregion
        #region Gadget Definitions...
        private void btnNewGadget_Click(object sender, EventArgs e)
        {
            Dashboard_Gadget_Create ctlD = new Dashboard_Gadget_Create();
            ctlD.DataController = this.DataController;
            ctlD.GadgetCreated += new EventHandler<EventClasses.Tupple>(this.d_GadgetCreated);
            // New gadgets are reported through GadgetCreated while the popup is open, each
            // becoming a menu button via d_GadgetCreated.
            DialogResult res = SharedDialogs.displayPopupModal("Define a new gadget...", ctlD, null, new Size(584, 436), false, true);
        }
        private void d_GadgetCreated(object sender, EventClasses.Tupple e)
        {
            AddGadgetButton(e.Key, e.Text);
        }
        private void AddGadgetButton(string id, string title)
        {
            // A user gadget whose type is 0 goes under Defined Lists, any other under Defined
            // Charts; adding an entry enables that menu.
            ButtonItem btnType = DataController.get_UserGadgetType(id) == 0 ? this.btnUserList : this.btnUserChart;
            ButtonItem bNew = new ButtonItem();
            bNew.Tag = id;
            bNew.Text = title;
            bNew.Click += new EventHandler(btnDefinedGadget_Click);
            btnType.SubItems.Add(bNew);
            btnType.Enabled = true;
        }
        private void btnDefinedGadget_Click(object sender, EventArgs e)
        {
            // The Tag holds the gadget id, so AddGadgetControl takes its branch that loads the
            // stored record, with the type passed as undefined.
            AddGadgetControl(Dashboard_GadgetTypes.undefined, ((ButtonItem)sender).Tag.ToString());
        }
        private void btnEditGadget_Click(object sender, EventArgs e)
        {
            Dashboard_Gadget_Edit ctlD = new Dashboard_Gadget_Edit();
            ctlD.DataController = this.DataController;
            DialogResult res = SharedDialogs.displayPopupModal("Edit gadget template...", ctlD, null, new Size(328, 288), false, true);
            // Rebuilds the defined-gadget menus once the edit popup closes, so edits to titles or
            // types are reflected.
            LoadDefinedGadgets();
        }
        #endregion
        #region Dashboard Items...
        /// <summary>
        /// Asks every gadget on the panel to reload its data; each panel control is expected to be
        /// a Dashboard_Gadget.
        /// </summary>
        internal void ReLoadListings()
        {
            foreach (Control c in this.pnlGadgets.Controls)
            {
                ((Dashboard_Gadget)c).LoadData();
            }
        }
        #endregion
        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ComboBoxItem cboNames;
        private DevComponents.DotNetBar.ButtonItem btnNewDashboard;
        private DevComponents.DotNetBar.ButtonItem btnAddGadget;
        private DevComponents.DotNetBar.ButtonItem btnTiles;
        private DevComponents.DotNetBar.ButtonItem btnCascade;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnGadgetList;
        private DevComponents.DotNetBar.ButtonItem btnGadgetChart;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel pnlGadgets;
        private DevComponents.DotNetBar.ButtonItem btnUserList;
        private DevComponents.DotNetBar.ButtonItem btnUserChart;
        private DevComponents.DotNetBar.ButtonItem btnNewGadget;
        private DevComponents.DotNetBar.ButtonItem btnEditGadget;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.cboNames = new DevComponents.DotNetBar.ComboBoxItem();
            this.btnNewDashboard = new DevComponents.DotNetBar.ButtonItem();
            this.btnAddGadget = new DevComponents.DotNetBar.ButtonItem();
            this.btnGadgetList = new DevComponents.DotNetBar.ButtonItem();
            this.btnGadgetChart = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewGadget = new DevComponents.DotNetBar.ButtonItem();
            this.btnEditGadget = new DevComponents.DotNetBar.ButtonItem();
            this.btnUserList = new DevComponents.DotNetBar.ButtonItem();
            this.btnUserChart = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnTiles = new DevComponents.DotNetBar.ButtonItem();
            this.btnCascade = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pnlGadgets = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cboNames,
            this.btnNewDashboard,
            this.btnAddGadget,
            this.btnSave,
            this.btnDelete,
            this.btnTiles,
            this.btnCascade});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(1499, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 7;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // cboNames
            // 
            this.cboNames.ComboWidth = 250;
            this.cboNames.DropDownHeight = 106;
            this.cboNames.ItemHeight = 17;
            this.cboNames.Name = "cboNames";
            // 
            // btnNewDashboard
            // 
            this.btnNewDashboard.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNewDashboard.Image = global::NortaLor.Properties.Resources.Folder_Add;
            this.btnNewDashboard.Name = "btnNewDashboard";
            this.btnNewDashboard.Text = "New Dashboard";
            this.btnNewDashboard.Click += new System.EventHandler(this.btnNewDashboard_Click);
            // 
            // btnAddGadget
            // 
            this.btnAddGadget.AutoExpandOnClick = true;
            this.btnAddGadget.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAddGadget.Image = global::NortaLor.Properties.Resources.document_add_16;
            this.btnAddGadget.Name = "btnAddGadget";
            this.btnAddGadget.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGadgetList,
            this.btnGadgetChart,
            this.btnNewGadget,
            this.btnEditGadget,
            this.btnUserList,
            this.btnUserChart});
            this.btnAddGadget.Text = "Gadget Templates";
            // 
            // btnGadgetList
            // 
            this.btnGadgetList.Image = global::NortaLor.Properties.Resources.report;
            this.btnGadgetList.Name = "btnGadgetList";
            this.btnGadgetList.Text = "Standard Lists";
            // 
            // btnGadgetChart
            // 
            this.btnGadgetChart.Image = global::NortaLor.Properties.Resources.chart6;
            this.btnGadgetChart.Name = "btnGadgetChart";
            this.btnGadgetChart.Text = "Standard Charts";
            // 
            // btnNewGadget
            // 
            this.btnNewGadget.BeginGroup = true;
            this.btnNewGadget.Image = global::NortaLor.Properties.Resources.applications;
            this.btnNewGadget.Name = "btnNewGadget";
            this.btnNewGadget.Text = "Define new...";
            this.btnNewGadget.Click += new System.EventHandler(this.btnNewGadget_Click);
            // 
            // btnEditGadget
            // 
            this.btnEditGadget.Image = global::NortaLor.Properties.Resources.Writer2;
            this.btnEditGadget.Name = "btnEditGadget";
            this.btnEditGadget.Text = "Edit defined...";
            this.btnEditGadget.Click += new System.EventHandler(this.btnEditGadget_Click);
            // 
            // btnUserList
            // 
            this.btnUserList.BeginGroup = true;
            this.btnUserList.Enabled = false;
            this.btnUserList.Name = "btnUserList";
            this.btnUserList.Text = "Defined Lists";
            // 
            // btnUserChart
            // 
            this.btnUserChart.Enabled = false;
            this.btnUserChart.Name = "btnUserChart";
            this.btnUserChart.Text = "Defined Charts";
            // 
            // btnSave
            // 
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.Image = global::NortaLor.Properties.Resources.Save;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save Layout";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDelete.Image = global::NortaLor.Properties.Resources.delete;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Delete Dashboard";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnTiles
            // 
            this.btnTiles.BeginGroup = true;
            this.btnTiles.Image = global::NortaLor.Properties.Resources.Win_Tiled;
            this.btnTiles.Name = "btnTiles";
            this.btnTiles.Tooltip = "Re-arrange gadgets in a tiled form.";
            this.btnTiles.Click += new System.EventHandler(this.btnTiles_Click);
            // 
            // btnCascade
            // 
            this.btnCascade.Image = global::NortaLor.Properties.Resources.Win_Cascade;
            this.btnCascade.Name = "btnCascade";
            this.btnCascade.Tooltip = "Re-arrange gadgets in a cascaded form.";
            this.btnCascade.Click += new System.EventHandler(this.btnCascade_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.AutoScroll = true;
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.pnlGadgets);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 28);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1499, 616);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 8;
            // 
            // pnlGadgets
            // 
            this.pnlGadgets.AutoSize = true;
            this.pnlGadgets.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlGadgets.Location = new System.Drawing.Point(3, 3);
            this.pnlGadgets.Name = "pnlGadgets";
            this.pnlGadgets.Size = new System.Drawing.Size(0, 0);
            this.pnlGadgets.TabIndex = 0;
            // 
            // Dashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.Name = "Dashboard";
            this.Size = new System.Drawing.Size(1499, 644);
            this.Load += new System.EventHandler(this.Dashboard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
    /// <summary>
    /// Event data for gadget clicks: the clicked object's key (empty for action-menu clicks), the
    /// gadget's type and its record filter, all fixed at construction.
    /// </summary>
    public class DashboardEvent : EventArgs
    {
        private Dashboard_GadgetTypes _gType;
        private string _objID;
        private string _gFilter;
        public DashboardEvent(string objectID, Dashboard_GadgetTypes gadgetType, string gadgetFilter)
        {
            _gType = gadgetType;
            _objID = objectID;
            _gFilter = gadgetFilter;
        }
        public string ObjectID {
            get { return _objID; }
        }
        public Dashboard_GadgetTypes GadgetType {
            get { return _gType; }
        }
        public string GadgetFilter
        {
            get { return _gFilter; }
        }
    }
}
