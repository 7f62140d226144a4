/*
 * Edits company-level EDI settings: which automatic jobs run, their interval, the batch-file
 * folder, and FTP credentials for two fixed connections and for each EDI partner. The constructor
 * builds the controls, adds one menu button per partner, and forwards every edit as ValueChanged.
 * On Load the settings record is read through defaults and all FTP credentials are cached in
 * _dsFtpData, which must be filled before any connection button is clicked. A clicked connection
 * opens an FTPLogin in its own tab, keyed by its code. FillUpdateHandlers turns the settings, the
 * job bitmask and every open FTP tab into update queries.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using DevComponents.DotNetBar;
using EventClasses;
using FocusFAPInterfaces;
using InputPrompt;
using Library;
using NortaLor.Interfaces;
using Database;
using Utilities;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;

#endregion

namespace NortaLor
{
    /// <summary>
    /// General EDI options: FTP connections and automatic jobs.
    /// </summary>
    public class EDI_Options_General : UserControl, IScreenEntry
    {
        #region Variables

        /// <summary>
        /// Raised for edits made through the EntryProcessor, for auto-job selection changes and for
        /// edits on any FTP screen.
        /// </summary>
        public event EventHandler ValueChanged;
        public event EventHandler<Tupple> EDIPartnerCreated;

        /// <summary>
        /// Open FTP screens keyed by connection code, which is the button name without its "btn"
        /// prefix. Only keys still present here get an FTP update in FillUpdateHandlers.
        /// </summary>
        Dictionary<string, FTPLogin> _ftpScreens = new Dictionary<string, FTPLogin>();
        /// <summary>
        /// Used only to read the partner list; edi below serves credentials and company names.
        /// </summary>
        EDI_Controller _edi = new EDI_Controller();

        EDI_Controller edi;
        EntryProcessor defaults;

        /// <summary>
        /// First table holds one row per connection code with ftp_URL, ftp_Folder, ftp_USER and
        /// ftp_PWD columns, read by CreateFTPLogin.
        /// </summary>
        DataSet _dsFtpData;
        
        IContainer components;
        private PanelEx pnlGeneral;
        private Panel panel1;
        private Bar bar1;
        private ButtonItem btnConnections;
        private ButtonItem btnBatchCoUk;
        private EntryPack cboBatchFolder;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private EntryPack mskAutoMins;
        private EntryPack chkAutoSend;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private ButtonItem btnEDINielsen;
        private ButtonItem btnPartners;
        private UltraTabControl tabFTP;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1; 
        private ListBox lbAutoJob;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        #endregion

        #region Constructor

        public EDI_Options_General()
        {
            // Must run first, because the following lines attach handlers to designer-created
            // controls.
            InitializeComponent();

            edi = new EDI_Controller();

            btnConnections.PopupOpen += new DotNetBarManager.PopupOpenEventHandler(btnConnections_PopupOpen);
            tabFTP.TabClosing += new TabClosingEventHandler(tabFTP_TabClosing);

            LoadPartnerButtons();

            defaults = new EntryProcessor(this);
            defaults.EntryModified += new EventHandler(defaults_EntryModified);
            lbAutoJob.SelectedIndexChanged += new EventHandler(lbAutoJob_SelectedIndexChanged);
        }

        #endregion

        #region Properties

        #endregion

        #region Events

        /// <summary>
        /// Selecting any job ticks chkAutoSend and forces the interval to at least 1, so 0 becomes
        /// 1. Clearing every job unticks it, zeroes the interval and disables it.
        /// </summary>
        private void lbAutoJob_SelectedIndexChanged(object sender, EventArgs e)
        {
            RaiseValueChanged();

            if (lbAutoJob.SelectedIndices.Count == 0)
            {
                chkAutoSend.Value = "0"; 
                mskAutoMins.NumericMinimum = 0;
                mskAutoMins.Value = "0"; 
                mskAutoMins.Enabled = false;
            }
            else
            {
                chkAutoSend.Value = "1"; 
                mskAutoMins.NumericMinimum = 1;
                if (mskAutoMins.IntegerValue < 1) mskAutoMins.Value = "1"; 
                mskAutoMins.Enabled = true;
            }
        }

        /// <summary>
        /// Reloads the credentials so the new partner's row can be found when its button is first
        /// clicked.
        /// </summary>
        public void ProcessPartnerCreated(string code)
        {
            AddPartnerButton(code, edi.ACCOUNT.getDealerCompanyName(code));
            
            _dsFtpData = edi.getAllFtpCredentials();
        }

        void defaults_EntryModified(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        private void RaiseValueChanged()
        {
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Dropping the key means the closed screen's edits are not saved. Reopening builds a fresh
        /// screen from the cached credentials.
        /// </summary>
        void tabFTP_TabClosing(object sender, TabClosingEventArgs e)
        {
            e.Tab.TabPage.Controls.Clear();
            _ftpScreens[e.Tab.Key].Dispose();
            _ftpScreens.Remove(e.Tab.Key);
            tabFTP.Tabs.Remove(e.Tab);
        }

        #endregion

        #region Partner buttons

        /// <summary>
        /// Column 0 of each partner row is the code and column 1 the display name. With no tables,
        /// btnPartners keeps its designer state and stays disabled.
        /// </summary>
        private void LoadPartnerButtons()
        {
            try
            {
                var dsPartners = _edi.getPartners();

                if (dsPartners != null)
                {
                    switch (dsPartners.Tables.Count)
                    {
                        case 0: 
                            //default configuration when there are no EDI partners configured
                            break;
                        default:
                            btnPartners.SubItems.Clear();
                            foreach (DataRow dr in dsPartners.Tables[0].Rows)
                            {
                                AddPartnerButton(dr[0].ToString(), dr[1].ToString());
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ex.HandleError(false);
            }
        }

        /// <summary>
        /// The "btn" prefix is what btnConn_Click strips with Substring(3) to recover the code.
        /// </summary>
        private void AddPartnerButton(string code, string name)
        {
            btnPartners.Enabled = true;
            ButtonItem btn = new ButtonItem("btn" + code, name);
            btn.Click += new EventHandler(btnConn_Click);
            int rt = btnPartners.SubItems.Add(btn);
        }

        #endregion

        #region UNUSED

        private void btnConnections_PopupOpen(object sender, PopupOpenEventArgs e)
        {
        }

        #endregion

        #region Interface methods

        public void LoadEntries(DataSet ds)
        {}

        /// <summary>
        /// Order matters: the defaults handlers come first, and AutoJobToDo is attached to the
        /// first one only when at least one exists. One FTP update is then appended per open
        /// screen.
        /// </summary>
        public void FillUpdateHandlers(List<QueryHandler> qhs)
        {
            defaults.FillUpdateHandler(qhs, null);

            if (qhs.Count > 0)
                qhs[0].AddParameter("AutoJobToDo", AutoJobNumber, FieldType.Numeric);

            foreach (string key in _ftpScreens.Keys)
            {
                qhs.Add(GetQueryHandler(key, _ftpScreens[key]));
            }
        }

        /// <summary>
        /// List index i contributes 2^i. For example, selecting "Send &amp; Receive" (0) and
        /// "Create messages" (2) gives 1 + 4 = 5.
        /// </summary>
        private int AutoJobNumber
        {
            get
            {
                int auto = 0;
                for (int indx = 0; indx < lbAutoJob.SelectedIndices.Count; indx++)
                {
                    auto = auto + (int)Math.Pow(2, lbAutoJob.SelectedIndices[indx]);
                }
                return auto;
            }
            set
            {
                // The handler is detached so that loading a stored value neither overwrites
                // chkAutoSend and the interval nor raises ValueChanged.
                lbAutoJob.SelectedIndexChanged -= new EventHandler(lbAutoJob_SelectedIndexChanged);

                try
                {
                    lbAutoJob.SelectedItems.Clear();
                    // Item i is selected when entry i of this list is nonzero; items past the
                    // list's end stay unselected.
                    var indexes = value.ToBase2Indexes();

                    for (int indx = 0; indx < lbAutoJob.Items.Count; indx++)
                    {
                        if (indx < indexes.Count && indexes[indx] != 0)
                        {
                            lbAutoJob.SelectedItems.Add(lbAutoJob.Items[indx]);
                        }
                    }
                }
                catch { }

                // Reattached even when selection failed, since the catch above swallows the error.
                lbAutoJob.SelectedIndexChanged += new EventHandler(lbAutoJob_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// The code is matched case-insensitively. "EDINielsen" updates EDI_DEFAULTS, "BatchCoUk"
        /// updates FLAT_User, and any other code updates its EDI_Partners row. Every update is
        /// limited to the current company's CompanyRecNo.
        /// </summary>
        private QueryHandler GetQueryHandler(string code, FTPLogin fTPLogin)
        {
            string tableName = null;
            string codeFieldName = null;

            switch (code.ToUpperInvariant())
            {
                case "EDINIELSEN":
                    tableName = "EDI_DEFAULTS";
                    break;
                case "BATCHCOUK":
                    tableName = "FLAT_User";
                    break;
                default:
                    tableName = "EDI_Partners";
                    codeFieldName = "Code";
                    break;
            }

            var qh = new QueryHandler(tableName, QueryType.Update);
            qh.AddWhereClause(Relation.NONE, Brackets.NONE, "CompanyRecNo", Condition.EQUAL_TO
                , DatabaseHandlers.CompanyCode, Brackets.NONE, FieldType.Numeric);
            
            // Only the partner table needs the extra Code condition, since the other two tables
            // hold one row per company.
            if (!string.IsNullOrWhiteSpace(codeFieldName)) 
                qh.AddWhereClause(Relation.AND, Brackets.NONE, codeFieldName, Condition.EQUAL_TO
                    , code, Brackets.NONE, FieldType.Char);

            qh.AddParameter("ftp_URL", fTPLogin.ftpAddress, FieldType.Char);
            qh.AddParameter("ftp_Folder", fTPLogin.ftpFolder, FieldType.Char);
            qh.AddParameter("ftp_USER", fTPLogin.ftpUserName, FieldType.Char);
            qh.AddParameter("ftp_PWD", fTPLogin.ftpPassword, FieldType.Char);

            return qh;
        }
        
        #endregion

        #region Chaining

        /// <summary>
        /// Clicking a connection whose tab is already open reuses its screen, so unsaved edits
        /// survive and the tab is simply reselected.
        /// </summary>
        private void btnConn_Click(object sender, EventArgs e)
        {
            ButtonItem btn = sender as ButtonItem;
            string title = string.Format("{0}", btn.Text);
            string key = btn.Name.Substring(3);

            if (!_ftpScreens.ContainsKey(key))
            {
                _ftpScreens.Add(key, CreateFTPLogin(key));
            }

            DisplayControl(key, title, _ftpScreens[key]);
        }

        private FTPLogin CreateFTPLogin(string code)
        {
            // Single quotes are doubled for the DataTable filter syntax. When no row matches the
            // code, every field starts blank.
            var dr = _dsFtpData.Tables[0].Select(string.Format("code = '{0}'", code.Replace("'", "''"))).FirstOrDefault();

            FTPLogin ctrl = new FTPLogin();
            ctrl.ftpAddress = dr == null ? "" : dr["ftp_URL"].ToString();
            ctrl.ftpFolder = dr == null ? "" : dr["ftp_Folder"].ToString();
            ctrl.ftpUserName = dr == null ? "" : dr["ftp_USER"].ToString();
            ctrl.ftpPassword = dr == null ? "" : dr["ftp_PWD"].ToString();

            ctrl.ValueChanged += new EventHandler(ftp_ValueChanged);
            return ctrl;
       }

        void ftp_ValueChanged(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }

        /// <summary>
        /// A tab is added only once per key, but it is selected on every call.
        /// </summary>
        private void DisplayControl(string key, string title, FTPLogin ftpCtrl)
        {
            ftpCtrl.Dock = DockStyle.Fill;

            if (!tabFTP.Tabs.Exists(key))
            {
                tabFTP.Tabs.Add(key, title).TabPage.Controls.Add(ftpCtrl);
            }
            tabFTP.Tabs[key].Selected = true;
        }

        #endregion

        #region Form load

        /// <summary>
        /// SetOtherEntries runs with the loaded row, so it can fill the parts that defaults does
        /// not bind itself.
        /// </summary>
        private void EDI_Options_General_Load(object sender, EventArgs e)
        {
            bool status = defaults.LoadRecord("CompanyRecNo", DatabaseHandlers.CompanyCode.ToString(), SetOtherEntries);

            //get data for ftp logins
            _dsFtpData = edi.getAllFtpCredentials();
        }

        /// <summary>
        /// The AutoJobNumber setter runs with the handler detached, so chkAutoSend keeps its stored
        /// value, which then decides whether the interval is editable.
        /// </summary>
        private void SetOtherEntries(DataRow row)
        {
            AutoJobNumber = row["AutoJobToDo"].ToInteger();
            mskAutoMins.Enabled = chkAutoSend.BooleanValue;
            if (mskAutoMins.Enabled) mskAutoMins.NumericMinimum = 1;
        }

        /// <summary>
        /// Refreshes only the cached credentials; screens already open keep the values they were
        /// created with.
        /// </summary>
        public void LoadEntries()
        {
            //get data for ftp logins
            _dsFtpData = edi.getAllFtpCredentials();
        }

        #endregion


        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the designer container is disposed here; FTP screens are disposed when their
            // tabs close.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EDI_Options_General));
            this.pnlGeneral = new DevComponents.DotNetBar.PanelEx();
            this.lbAutoJob = new System.Windows.Forms.ListBox();
            this.tabFTP = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnConnections = new DevComponents.DotNetBar.ButtonItem();
            this.btnBatchCoUk = new DevComponents.DotNetBar.ButtonItem();
            this.btnEDINielsen = new DevComponents.DotNetBar.ButtonItem();
            this.btnPartners = new DevComponents.DotNetBar.ButtonItem();
            this.cboBatchFolder = new Library.EntryPack();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.mskAutoMins = new Library.EntryPack();
            this.chkAutoSend = new Library.EntryPack();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.pnlGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFTP)).BeginInit();
            this.tabFTP.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGeneral
            // 
            this.pnlGeneral.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlGeneral.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.pnlGeneral.Controls.Add(this.lbAutoJob);
            this.pnlGeneral.Controls.Add(this.tabFTP);
            this.pnlGeneral.Controls.Add(this.panel1);
            this.pnlGeneral.Controls.Add(this.cboBatchFolder);
            this.pnlGeneral.Controls.Add(this.ultraLabel1);
            this.pnlGeneral.Controls.Add(this.ultraLabel2);
            this.pnlGeneral.Controls.Add(this.mskAutoMins);
            this.pnlGeneral.Controls.Add(this.chkAutoSend);
            this.pnlGeneral.Controls.Add(this.reflectionLabel1);
            this.pnlGeneral.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGeneral.Location = new System.Drawing.Point(0, 0);
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Size = new System.Drawing.Size(637, 451);
            this.pnlGeneral.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlGeneral.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlGeneral.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlGeneral.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlGeneral.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlGeneral.Style.GradientAngle = 90;
            this.pnlGeneral.TabIndex = 2;
            // 
            // lbAutoJob
            // 
            this.lbAutoJob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbAutoJob.FormattingEnabled = true;
            this.lbAutoJob.Items.AddRange(new object[] {
            "Send & Receive",
            "Process messages",
            "Create messages",
            "Consume input files"});
            this.lbAutoJob.Location = new System.Drawing.Point(103, 359);
            this.lbAutoJob.Name = "lbAutoJob";
            this.lbAutoJob.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbAutoJob.Size = new System.Drawing.Size(110, 56);
            this.lbAutoJob.TabIndex = 27;
            // 
            // tabFTP
            // 
            this.tabFTP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabFTP.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.BeforeTextEndOfTabs;
            this.tabFTP.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabFTP.Location = new System.Drawing.Point(0, 25);
            this.tabFTP.Name = "tabFTP";
            this.tabFTP.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabFTP.Size = new System.Drawing.Size(637, 328);
            this.tabFTP.TabCloseButtonAlignment = Infragistics.Win.UltraWinTabs.TabCloseButtonAlignment.AfterText;
            this.tabFTP.TabCloseButtonVisibility = Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility.AsNeeded;
            this.tabFTP.TabIndex = 26;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(633, 305);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bar1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(637, 25);
            this.panel1.TabIndex = 24;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnConnections});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.RoundCorners = false;
            this.bar1.Size = new System.Drawing.Size(637, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnConnections
            // 
            this.btnConnections.AutoExpandOnClick = true;
            this.btnConnections.Name = "btnConnections";
            this.btnConnections.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnBatchCoUk,
            this.btnEDINielsen,
            this.btnPartners});
            this.btnConnections.Text = "FTP Connections";
            // 
            // btnBatchCoUk
            // 
            this.btnBatchCoUk.Name = "btnBatchCoUk";
            this.btnBatchCoUk.Tag = "";
            this.btnBatchCoUk.Text = "Batch.co.uk";
            this.btnBatchCoUk.Click += new System.EventHandler(this.btnConn_Click);
            // 
            // btnEDINielsen
            // 
            this.btnEDINielsen.Name = "btnEDINielsen";
            this.btnEDINielsen.Text = "EDI Nielsen";
            this.btnEDINielsen.Click += new System.EventHandler(this.btnConn_Click);
            // 
            // btnPartners
            // 
            this.btnPartners.Enabled = false;
            this.btnPartners.Name = "btnPartners";
            this.btnPartners.Text = "EDI Partners";
            // 
            // cboBatchFolder
            // 
            this.cboBatchFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBatchFolder.AutoSizeBox = true;
            this.cboBatchFolder.AutoSort = true;
            this.cboBatchFolder.BackColor = System.Drawing.Color.Transparent;
            this.cboBatchFolder.Canceled = false;
            this.cboBatchFolder.CheckList = false;
            this.cboBatchFolder.ContentOrientation = Library.Orientation.Horizontal;
            this.cboBatchFolder.Customizable = false;
            this.cboBatchFolder.DataFieldName = "Batch_Folder";
            this.cboBatchFolder.DataFieldType = FocusFAPInterfaces.FieldType.Char;
            this.cboBatchFolder.DataTableName = "EDI_DEFAULTS";
            this.cboBatchFolder.DecimalPlaces = 2;
            this.cboBatchFolder.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.cboBatchFolder.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboBatchFolder.DropdownItems")));
            this.cboBatchFolder.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboBatchFolder.DropDownWidth = 0;
            this.cboBatchFolder.EditorLeftMargin = 110;
            this.cboBatchFolder.EditorTopMargin = 15;
            this.cboBatchFolder.FieldType = InputPrompt.EntryType.BROWSE_FOLDER;
            this.cboBatchFolder.FileFilter = "All File (*.*)|*.*";
            this.cboBatchFolder.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.cboBatchFolder.FinderCriteriaFieldNames = null;
            this.cboBatchFolder.FinderType = EventClasses.FinderPadType.NONE;
            this.cboBatchFolder.InitialFolder = "C:\\";
            this.cboBatchFolder.ISBN_Type = Library.ISBN_Types.Invalid;
            this.cboBatchFolder.Items = new EventClasses.Tupple[0];
            this.cboBatchFolder.Key = null;
            this.cboBatchFolder.LabelText = "Batch-File Folder:";
            this.cboBatchFolder.LabelVisible = true;
            this.cboBatchFolder.ListColumnSortable = false;
            this.cboBatchFolder.ListColumnTitle = "";
            this.cboBatchFolder.ListColumnWidth = 0;
            this.cboBatchFolder.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboBatchFolder.ListItemImage")));
            this.cboBatchFolder.ListMultiSelection = true;
            this.cboBatchFolder.ListOnlyView = false;
            this.cboBatchFolder.Location = new System.Drawing.Point(219, 359);
            this.cboBatchFolder.LookupAsPopupList = false;
            this.cboBatchFolder.LookupAutoSearchFields = new string[0];
            this.cboBatchFolder.LookupCanCreate = false;
            this.cboBatchFolder.LookupField1 = "";
            this.cboBatchFolder.LookupField2 = "";
            this.cboBatchFolder.LookupFilter = "";
            this.cboBatchFolder.LookupOtherFields = null;
            this.cboBatchFolder.LookupTable = "";
            this.cboBatchFolder.MaximumLength = 50;
            this.cboBatchFolder.MultiLineText = false;
            this.cboBatchFolder.Name = "cboBatchFolder";
            this.cboBatchFolder.NumericMask = "";
            this.cboBatchFolder.NumericMaximum = 2147483647;
            this.cboBatchFolder.NumericMinimum = -2147483647;
            this.cboBatchFolder.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboBatchFolder.Orientation = Library.Orientation.Vertical;
            this.cboBatchFolder.ReadOnly = false;
            this.cboBatchFolder.RestrictedChars = "";
            this.cboBatchFolder.SelectedIndex = -1;
            this.cboBatchFolder.Size = new System.Drawing.Size(415, 41);
            this.cboBatchFolder.TabIndex = 23;
            this.cboBatchFolder.TooltipText = "";
            this.cboBatchFolder.TreeItems = null;
            this.cboBatchFolder.Value = "C:\\";
            this.cboBatchFolder.Visible_FileBox_AddButton = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(61, 421);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(36, 14);
            this.ultraLabel1.TabIndex = 21;
            this.ultraLabel1.Text = "Every:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(166, 421);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(47, 14);
            this.ultraLabel2.TabIndex = 21;
            this.ultraLabel2.Text = "minutes.";
            // 
            // mskAutoMins
            // 
            this.mskAutoMins.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mskAutoMins.AutoSizeBox = true;
            this.mskAutoMins.AutoSort = true;
            this.mskAutoMins.BackColor = System.Drawing.Color.Transparent;
            this.mskAutoMins.Canceled = false;
            this.mskAutoMins.CheckList = false;
            this.mskAutoMins.ContentOrientation = Library.Orientation.Horizontal;
            this.mskAutoMins.Customizable = false;
            this.mskAutoMins.DataFieldName = "AutoInterval";
            this.mskAutoMins.DataFieldType = FocusFAPInterfaces.FieldType.Numeric;
            this.mskAutoMins.DataTableName = "EDI_DEFAULTS";
            this.mskAutoMins.DecimalPlaces = 2;
            this.mskAutoMins.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.mskAutoMins.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("mskAutoMins.DropdownItems")));
            this.mskAutoMins.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.mskAutoMins.DropDownWidth = 0;
            this.mskAutoMins.EditorLeftMargin = 150;
            this.mskAutoMins.EditorTopMargin = 20;
            this.mskAutoMins.Enabled = false;
            this.mskAutoMins.FieldType = InputPrompt.EntryType.NUMERIC_KEYPAD;
            this.mskAutoMins.FileFilter = "All File (*.*)|*.*";
            this.mskAutoMins.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.mskAutoMins.FinderCriteriaFieldNames = null;
            this.mskAutoMins.FinderType = EventClasses.FinderPadType.NONE;
            this.mskAutoMins.InitialFolder = "C:\\";
            this.mskAutoMins.ISBN_Type = Library.ISBN_Types.Invalid;
            this.mskAutoMins.Items = new EventClasses.Tupple[0];
            this.mskAutoMins.Key = null;
            this.mskAutoMins.LabelText = "";
            this.mskAutoMins.LabelVisible = false;
            this.mskAutoMins.ListColumnSortable = false;
            this.mskAutoMins.ListColumnTitle = "";
            this.mskAutoMins.ListColumnWidth = 0;
            this.mskAutoMins.ListItemImage = ((System.Drawing.Image)(resources.GetObject("mskAutoMins.ListItemImage")));
            this.mskAutoMins.ListMultiSelection = true;
            this.mskAutoMins.ListOnlyView = false;
            this.mskAutoMins.Location = new System.Drawing.Point(103, 418);
            this.mskAutoMins.LookupAsPopupList = false;
            this.mskAutoMins.LookupAutoSearchFields = new string[0];
            this.mskAutoMins.LookupCanCreate = false;
            this.mskAutoMins.LookupField1 = "";
            this.mskAutoMins.LookupField2 = "";
            this.mskAutoMins.LookupFilter = "";
            this.mskAutoMins.LookupOtherFields = null;
            this.mskAutoMins.LookupTable = "";
            this.mskAutoMins.MaximumLength = 50;
            this.mskAutoMins.MultiLineText = false;
            this.mskAutoMins.Name = "mskAutoMins";
            this.mskAutoMins.NumericMask = "";
            this.mskAutoMins.NumericMaximum = 999;
            this.mskAutoMins.NumericMinimum = 0;
            this.mskAutoMins.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.mskAutoMins.Orientation = Library.Orientation.Horizontal;
            this.mskAutoMins.ReadOnly = false;
            this.mskAutoMins.RestrictedChars = "";
            this.mskAutoMins.SelectedIndex = -1;
            this.mskAutoMins.Size = new System.Drawing.Size(57, 21);
            this.mskAutoMins.TabIndex = 20;
            this.mskAutoMins.TooltipText = "";
            this.mskAutoMins.TreeItems = null;
            this.mskAutoMins.Value = "0";
            this.mskAutoMins.Visible_FileBox_AddButton = false;
            // 
            // chkAutoSend
            // 
            this.chkAutoSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAutoSend.AutoSizeBox = true;
            this.chkAutoSend.AutoSort = true;
            this.chkAutoSend.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoSend.Canceled = false;
            this.chkAutoSend.CheckList = false;
            this.chkAutoSend.ContentOrientation = Library.Orientation.Horizontal;
            this.chkAutoSend.Customizable = false;
            this.chkAutoSend.DataFieldName = "AutoSendReceive";
            this.chkAutoSend.DataFieldType = FocusFAPInterfaces.FieldType.Bit;
            this.chkAutoSend.DataTableName = "EDI_DEFAULTS";
            this.chkAutoSend.DecimalPlaces = 2;
            this.chkAutoSend.DefaultControlSize = new System.Drawing.Size(476, 172);
            this.chkAutoSend.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("chkAutoSend.DropdownItems")));
            this.chkAutoSend.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.chkAutoSend.DropDownWidth = 0;
            this.chkAutoSend.EditorLeftMargin = 91;
            this.chkAutoSend.EditorTopMargin = 15;
            this.chkAutoSend.FieldType = InputPrompt.EntryType.CHECKBOX;
            this.chkAutoSend.FileFilter = "All File (*.*)|*.*";
            this.chkAutoSend.FileSelectionType = FocusFAPInterfaces.FileSelectorType.File;
            this.chkAutoSend.FinderCriteriaFieldNames = null;
            this.chkAutoSend.FinderType = EventClasses.FinderPadType.NONE;
            this.chkAutoSend.InitialFolder = "C:\\";
            this.chkAutoSend.ISBN_Type = Library.ISBN_Types.Invalid;
            this.chkAutoSend.Items = new EventClasses.Tupple[0];
            this.chkAutoSend.Key = null;
            this.chkAutoSend.LabelText = "Automatically:";
            this.chkAutoSend.LabelVisible = false;
            this.chkAutoSend.ListColumnSortable = false;
            this.chkAutoSend.ListColumnTitle = "";
            this.chkAutoSend.ListColumnWidth = 0;
            this.chkAutoSend.ListItemImage = ((System.Drawing.Image)(resources.GetObject("chkAutoSend.ListItemImage")));
            this.chkAutoSend.ListMultiSelection = true;
            this.chkAutoSend.ListOnlyView = false;
            this.chkAutoSend.Location = new System.Drawing.Point(3, 359);
            this.chkAutoSend.LookupAsPopupList = false;
            this.chkAutoSend.LookupAutoSearchFields = new string[0];
            this.chkAutoSend.LookupCanCreate = false;
            this.chkAutoSend.LookupField1 = "";
            this.chkAutoSend.LookupField2 = "";
            this.chkAutoSend.LookupFilter = "";
            this.chkAutoSend.LookupOtherFields = null;
            this.chkAutoSend.LookupTable = "";
            this.chkAutoSend.MaximumLength = 50;
            this.chkAutoSend.MultiLineText = false;
            this.chkAutoSend.Name = "chkAutoSend";
            this.chkAutoSend.NumericMask = "";
            this.chkAutoSend.NumericMaximum = 2147483647;
            this.chkAutoSend.NumericMinimum = -2147483647;
            this.chkAutoSend.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkAutoSend.Orientation = Library.Orientation.Horizontal;
            this.chkAutoSend.ReadOnly = true;
            this.chkAutoSend.RestrictedChars = "";
            this.chkAutoSend.SelectedIndex = -1;
            this.chkAutoSend.Size = new System.Drawing.Size(99, 17);
            this.chkAutoSend.TabIndex = 16;
            this.chkAutoSend.TooltipText = "";
            this.chkAutoSend.TreeItems = null;
            this.chkAutoSend.Value = "False";
            this.chkAutoSend.Visible_FileBox_AddButton = false;
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.reflectionLabel1.Location = new System.Drawing.Point(331, 406);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(305, 42);
            this.reflectionLabel1.TabIndex = 0;
            this.reflectionLabel1.Text = "<b><font size=\"+6\"><i>Electronic Data Interchange</i><font color=\"#B02B2C\">(EDI)</f" +
    "ont></font></b>";
            // 
            // EDI_Options_General
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlGeneral);
            this.Name = "EDI_Options_General";
            this.Size = new System.Drawing.Size(637, 451);
            this.Load += new System.EventHandler(this.EDI_Options_General_Load);
            this.pnlGeneral.ResumeLayout(false);
            this.pnlGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFTP)).EndInit();
            this.tabFTP.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
