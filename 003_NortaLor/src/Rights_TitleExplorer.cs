/*
 * Shows one view of a stock item's rights at a time inside pnlDesign: either a lazily loaded tree
 * listing the rights rows of one category, or a royalty-rates editor. Setting ExplorerType tears
 * down the previous view and builds the new one, so StockCode (or AccountCode) must be assigned
 * first, because it is copied into the root node key and into the royalty control at build time.
 * Expanding the tree's root splits that key, queries rgt with a category-specific SQL filter and
 * adds one child per row, with status text and color derived from the row. Selecting a row in
 * RIGHTS mode feeds the docked Entries pane, and double-clicking or pressing Enter raises
 * OpenRightsRequest. SaveRecord saves either the royalty rates or that interest pane.
 */
namespace NortaLor
{
    using Commons;
    using DevComponents.AdvTree;
    using DevComponents.DotNetBar;
    using EventClasses;
    using Infragistics.Win.UltraWinDock;
    using Library;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Utilities;

    public class Rights_TitleExplorer : UserControl, Uniformity
    {
        /// <summary>
        /// Decides which UI SetupUI builds, and how selection, double-click, save and IsModified
        /// behave.
        /// </summary>
        private TitleExplorer_Types _explorerType;
        /// <summary>
        /// The view currently shown in pnlDesign. It is owned here and disposed by ClearUI whenever
        /// the view is rebuilt.
        /// </summary>
        private System.Windows.Forms.Control _ctrUI;
        /// <summary>
        /// Empty until assigned. SetupUI bakes it into the root node's DataKey, so a change only
        /// takes effect after Reset or a new ExplorerType.
        /// </summary>
        private string _stockCode = "";
        private IContainer components;
        private PanelEx pnlDesign;
        /// <summary>
        /// Carries a Tupple of a reference number and a display tag, both built in
        /// RaiseOpenRightsRequest.
        /// </summary>
        public event EventHandler<Tupple> OpenRightsRequest;
        /// <summary>
        /// Raised only when the royalty control's ValueChanged fires.
        /// </summary>
        public event EventHandler EntryModified;
        private UltraDockManager ultraDockManager1;
        private AutoHideControl _Rights_TitleExplorerAutoHideControl;
        private UnpinnedTabArea _Rights_TitleExplorerUnpinnedTabAreaLeft;
        private UnpinnedTabArea _Rights_TitleExplorerUnpinnedTabAreaTop;
        private UnpinnedTabArea _Rights_TitleExplorerUnpinnedTabAreaBottom;
        private UnpinnedTabArea _Rights_TitleExplorerUnpinnedTabAreaRight;
        private PanelEx panelEx1;
        private WindowDockingArea windowDockingArea1;
        private DockableWindow dockableWindow1;
        /// <summary>
        /// Interest editor inside the docked Entries pane. It is made visible only while a child
        /// row is selected in RIGHTS mode, and SaveData saves it in every non-royalty mode.
        /// </summary>
        private Rights_Interest rights_Interest1;
        /// <summary>
        /// Data access used for all rights, options, account-name and raw recordset queries.
        /// </summary>
        private Utilities.Rights rgt = new Utilities.Rights();

        public Rights_TitleExplorer()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so the Entries dock pane exists. Closing it here
            // keeps it hidden until a RIGHTS view is built, and with _ctrUI still null nothing is
            // disposed.
            this.ClearUI();
        }

        internal string StockCode
        {
			get
			{
                return this._stockCode;
            }
            set
            {
                this._stockCode = value;
            }
        }

        public TitleExplorer_Types ExplorerType
        {
            get 
            { 
                return this._explorerType; 
            }
            set
            {
                this._explorerType = value;
                // Rebuilds the whole view on every assignment, even of the same value, so any
                // unsaved state held by the previous control is discarded.
                this.SetupUI();
            }
        }

        private void tvRights_KeyPress(object sender, KeyPressEventArgs e)
        {
            AdvTree tree = (AdvTree) sender;
            // Enter is turned into a synthetic left-button double-click on the selected node, so
            // the keyboard and the mouse open rows the same way.
            if (e.KeyChar == '\r')
            {
                if (tree.SelectedNode != null)
                {
                    this.tvRights_NodeDoubleClick(tree, new TreeNodeMouseEventArgs(tree.SelectedNode, MouseButtons.Left, 2, 0, 0, 0));
                }
            }
        }

        private void tvRights_AfterNodeSelect(object sender, AdvTreeNodeEventArgs e)
        {
            // Hidden first, so the interest pane disappears when the root is selected or the
            // selection is cleared.
            this.rights_Interest1.Visible = false;
            if (e.Node != null)
            {
                Node node = e.Node;
                while (node.Parent != null)
                {
                    node = node.Parent;
                }
                if (node != null)
                {
                    // Only child rows carry the cells read below; the root has only its text cell.
                    if ((e.Node.Parent != null) && (this._explorerType == TitleExplorer_Types.RIGHTS))
                    {
                        try
                        {
                            this.rights_Interest1.Visible = true;
                            this.rights_Interest1.StockCode = this._stockCode;
                            this.rights_Interest1.RightsCode = e.Node.Text;
                            // Cells[1] and Cells[2] hold language and territory because
                            // FillNodeCells adds cells in the order of its cellTexts array, after
                            // the node text.
                            this.rights_Interest1.Language = e.Node.Cells[1].Text;
                            this.rights_Interest1.Territory = e.Node.Cells[2].Text;
                            this.rights_Interest1.InterestType = "";
                        }
                        catch
                        {
                        }
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void tvRights_NodeDoubleClick(object sender, TreeNodeMouseEventArgs e)
        {
            // Every type except RIGHTS and ROYALTY opens any double-clicked node, using the
            // reference in its last cell.
            if ((e.Node != null) && (this._explorerType != TitleExplorer_Types.RIGHTS))
            {
                if (this._explorerType != TitleExplorer_Types.ROYALTY)
                {
                    this.RaiseOpenRightsRequest(e.Node, "");
                    return;
                }
            }
            if ((e.Node != null) && (this._explorerType == TitleExplorer_Types.RIGHTS))
            {
                // In RIGHTS mode only child rows whose fourth cell contains "OPTION to", as
                // written by the AV branch of tvRights_BeforeExpand, open anything. Their
                // reference comes from an options lookup by the parent's tag, rights, language and
                // territory rather than from a cell.
                if ((e.Node.Parent != null) && (e.Node.Cells.Count > 3) && e.Node.Cells[3].Text.Contains("OPTION to"))
                {
                    string optionsRefNo = this.rgt.getOptionsRefNo(e.Node.Parent.TagString, e.Node.Cells[0].Text, e.Node.Cells[1].Text, e.Node.Cells[2].Text);
                    this.RaiseOpenRightsRequest(e.Node, optionsRefNo);
                }
            }
        }

        /// <summary>
        /// Builds the event payload. The reference is requestRefNo when it is not blank; otherwise
        /// it is the node's last cell, which in seven-column views is the hidden ID holding
        /// Request_Ref. For example, language EN and territory WORLD under the root OPTIONS give
        /// the tag "[EN] [WORLD] OPTIONS".
        /// </summary>
        private void RaiseOpenRightsRequest(Node node, string requestRefNo = "")
        {
            // A root or "<no data found>" node has no Cells[1], so the lookup throws and the catch
            // drops the request without raising the event.
            try
            {
                if (this.OpenRightsRequest != null)
                {
                    Node node2 = node;
                    // Climbs to the root so that its title names the category in the tag.
                    while (node2.Parent != null)
                    {
                        node2 = node2.Parent;
                    }
                    string tag = $"[{node.Cells[1].Text}] [{node.Cells[2].Text}] {node2.Text}";
                    this.OpenRightsRequest(this, new Tupple(!string.IsNullOrWhiteSpace(requestRefNo) ? requestRefNo : node.Cells[node.Cells.Count - 1].Text, tag));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads a root's children on each expand. Old children, including the placeholder SetupUI
        /// adds, are cleared first, so every expansion queries the database again. Expanding a
        /// child node does nothing.
        /// </summary>
        private void tvRights_BeforeExpand(object sender, AdvTreeNodeCancelEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (e.Node != null)
                {
                    if (e.Node.Parent == null)
                    {
                        e.Node.Nodes.Clear();
                        Node node = e.Node;
                        node.NodesColumnsHeaderVisible = true;
                        // The key has the form "<code>_<stock code>"; for example "AO_B12" gives
                        // code AO and stock B12. A stock code that contains '_' splits into more
                        // than two parts, so nothing loads and not even the no-data row is added.
                        string[] keyParts = node.DataKeyString.Split(new char[] { '_' });
                        if (keyParts.Length == 2)
                        {
                            string stockCode = keyParts[1];
                            e.Node.Tag = stockCode;
                            string key = keyParts[0];
                            // Fixed placeholder date for available-rights rows. It is formatted
                            // into the expiry cell, which the four-column AV view never shows.
                            DateTime futureDate = new DateTime(1900, 1, 1);


                            switch (key)
                            {
                                case "AV":
                                    {
                                        DataSet availableRights = this.rgt.getAvailableRights(stockCode);
                                        if (availableRights != null && availableRights.Tables.Count > 0)
                                        {
                                            foreach (DataRow  row in availableRights.Tables[0].Rows)
                                            {
                                                string strOption = "";
                                                // Each available right costs an extra
                                                // options-account lookup. A non-blank account
                                                // becomes an OPTION to "[acct] name" status, which
                                                // tvRights_NodeDoubleClick recognises.
                                                string optionsAcct = this.rgt.getOptionsAcct(stockCode, row["RightsCode"].ToString(), row["Language"].ToString(), row["Territory"].ToString());
                                                if (optionsAcct != null)
                                                {
                                                    if (optionsAcct.Trim() != "")
                                                    {
                                                        strOption = string.Format("OPTION to \"[{0}] {1}\"", optionsAcct, rgt.ACCOUNT.getDealerCompanyName(optionsAcct));
                                                    }
                                                }
                                                // White tells FillNodeCells to apply no custom
                                                // style, so these rows keep the default look.
                                                this.FillNodeCells(node, row["RightsCode"].ToString(), row["Language"].ToString(), row["Territory"].ToString(), futureDate, "", 
                                                    strOption, "", Color.White);
                                            }
                                        }
                                        break;
                                    }

                                case "AR":
                                    this.FillRightsNodes(node, stockCode, "Contract_Ref Is Not Null and Contract_Ref <> '' and IsConfirmed <> 0");
                                    break;

                                case "AC":
                                    // AC and CO use the same subquery with NOT IN versus IN. A
                                    // request therefore moves from awaiting to out once a material
                                    // row marked IsSent with a nonzero Qty references its Ref_No.
                                    this.FillRightsNodes(node, stockCode, "Request_Ref NOT IN (Select Ref_No from Rights_Materials where IsSent <> 0 and Qty <> 0)");
                                    break;

                                case "CO":
                                    this.FillRightsNodes(node, stockCode, "Request_Ref IN (Select Ref_No from Rights_Materials where IsSent <> 0 and Qty <> 0)");
                                    break;

                                case "AO":
                                    // Matches only unconfirmed options whose expiry is today or
                                    // later; today's date is embedded into the SQL text by
                                    // ToDateTimeSQL.
                                    this.FillRightsNodes(node, stockCode, "SUBM_Type = 'Option' and IsConfirmed = 0 and Option_ExpireDate >= '" + SharedRoutines.ToDateTimeSQL(DateTime.Today) + "'");
                                    break;

                                case "CP":
                                    // CP needs confirmation and SUBM_DMade_Flag but lacks at least
                                    // one signature, while CT needs both signatures, so the two
                                    // sets never overlap.
                                    this.FillRightsNodes(node, stockCode, "Rights_Titles.IsConfirmed <> 0 and Rights_Titles.SUBM_DMade_Flag <> 0 and (Rights_Titles.CounterSigned = 0 or Rights_Titles.SignedBy = 0) ");
                                    break;

                                case "CT":
                                    this.FillRightsNodes(node, stockCode, "Rights_Titles.IsConfirmed <> 0 and Rights_Titles.SUBM_DMade_Flag <> 0 and Rights_Titles.SignedBy <> 0 and Rights_Titles.CounterSigned <> 0 ");
                                    break;

                                case "IN":
                                    this.FillRightsNodes(node, stockCode, "Rights_Titles.IsConfirmed = 0 and Rights_Titles.SUBM_DMade_Flag = 0 and Rights_Titles.SignedBy = 0 and Rights_Titles.CounterSigned = 0");
                                    break;
                            }
                            // An empty result gets a disabled, unselectable "<no data found>" row
                            // and hidden column headers; RO roots are left empty instead.
                            if (e.Node.Nodes.Count == 0)
                            {
                                if (keyParts[0] != "RO")
                                {
                                    node.NodesColumnsHeaderVisible = false;
                                    Node node2 = new Node
                                    {
                                        Text = "<no data found>"
                                    };
                                    int index = e.Node.Nodes.Add(node2);
                                    node2.Enabled = false;
                                    node2.Selectable = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors are reported through HandleError, and the cursor is still reset on the
                // next line.
                CommonRoutines.HandleError(exception, false);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Adds one child per row returned by getRightsTitles for the stock code and SQL filter,
        /// deriving the status text, expiry date and color for each row.
        /// </summary>
        private void FillRightsNodes(Node parNode, string stkCode, string filter)
        {
            try
            {
                DataSet rightsTitles = this.rgt.getRightsTitles(stkCode, filter);
                if (rightsTitles != null)
                {
                    if (rightsTitles.Tables.Count > 0)
                    {
                        foreach (DataRow item in rightsTitles.Tables[0].Rows)
                        {
                            string statusDescription = "";
                            // Customer name is looked up per row, one account query each.
                            string acctName = this.rgt.ACCOUNT.getDealerCompanyName(item["Acct_Code"].ToString());
                            DateTime expiryDate = new DateTime(1900, 1, 1);
                            Color backColor;
                            // Unconfirmed rows: options show their option expiry, while other
                            // unconfirmed rows keep a blank status and the 1900-01-01 expiry.
                            if (!Convert.ToBoolean(item["IsConfirmed"]))
                            {
                                backColor = Color.Black;
                                if (item["SUBM_Type"].ToString().ToUpperInvariant() == "OPTION")
                                {
                                    expiryDate = SharedRoutines.ToDateTime(item["Option_ExpireDate"]);
                                    // An option whose expiry equals today still shows OPTION; one
                                    // day earlier it shows OPTION Expired in red.
                                    if (expiryDate >= DateTime.Today)
                                    {
                                        statusDescription = "OPTION";
                                    }
                                    else
                                    {
                                        statusDescription = "OPTION Expired";
                                        backColor = Color.Red;
                                    }
                                }
                            }
                            else
                            {
                                // Confirmed rows use ToDate. As with options, an expiry equal to
                                // today stays Active, because only a today strictly later than the
                                // expiry counts as Expired.
                                expiryDate = SharedRoutines.ToDateTime(item["ToDate"]);
                                if (DateTime.Today > expiryDate)
                                {
                                    statusDescription = "Expired";
                                    backColor = Color.Red;
                                }
                                else
                                {
                                    backColor = Color.Blue;
                                    statusDescription = "Active";
                                    // A cancelled licence overrides Active and shows in red.
                                    // Otherwise Contracted needs SUBM_DMade_Flag plus both
                                    // SignedBy and CounterSigned, and anything less stays Active
                                    // in blue.
                                    if (Convert.ToBoolean(item["LicenceCanceled"]) == true)
                                    {
                                        statusDescription = "Contracted and Canceled";
                                        backColor = Color.Red;
                                    }
                                    else if (item["IsConfirmed"].ToBoolean())
                                    {
                                        if (item["SUBM_DMade_Flag"].ToBoolean())
                                        {
                                            if (item["SignedBy"].ToBoolean() && item["CounterSigned"].ToBoolean())
                                            {
                                                statusDescription = "Contracted";
                                            }
                                        }
                                    }
                                }
                            }
                            // Territory comes from the Exclusive_Tertry column, and the hidden ID
                            // cell gets Request_Ref, which RaiseOpenRightsRequest sends.
                            this.FillNodeCells(parNode, item["RightsCode"].ToString(), item["Language"].ToString(), item["Exclusive_Tertry"].ToString(), 
                                expiryDate, acctName, statusDescription, item["Request_Ref"].ToString(), backColor);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                CommonRoutines.HandleError(exception, false);
            }
        }

        private void recordFinder1_QueryDatabase(object sender, Finder_Event e)
        {
            // Answers a Finder_Event by running its query string unchanged through rgt.DATABASE
            // and handing back the recordset.
            e.Records = this.rgt.DATABASE.GetRecordset(e.QueryString);
        }

        private void Rights_TitleExplorer_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the view from scratch after ClearUI. The enum's integer value indexes the
        /// parallel nodeCodes and nodeTitles arrays, so both must stay in the enum's order; for
        /// example, value 3 gives the root "OPTIONS" keyed "AO_&lt;stock&gt;".
        /// </summary>
        private void SetupUI()
        {
            string[] nodeCodes = new string[] { "AV", "AC", "CO", "AO", "CP", "CT", "RO", "IN" };
            string[] nodeTitles = new string[] { "AVAILABLE RIGHTS : LANGUAGE : TERRITORY", "AWAITING READING COPY", "READING COPY OUT", "OPTIONS", "CONTRACT-IN-PROGRESS", "FULLY CONTRACTED", "ROYALTY", "INTERESTS" };
            this.ClearUI();
            if (this._explorerType == TitleExplorer_Types.ROYALTY)
            {
                Royalty_Rates rates1 = new Royalty_Rates();
                // The stock code is copied in at this point, so it has to be set before
                // ExplorerType or Reset.
                rates1.StockCode = this._stockCode;
                rates1.ValueChanged += new EventHandler(this.royalty_Rates1_ValueChanged);
                this._ctrUI = rates1;
            }
            else
            {
                AdvTree tree1 = new AdvTree();
                ElementStyle style1 = new ElementStyle();
                style1.Class = "";
                style1.CornerType = eCornerType.Square;
                style1.TextColor = SystemColors.ControlText;
                tree1.NodeStyle = style1;
tree1.Styles.Add(style1);
                tree1.AccessibleRole = AccessibleRole.Outline;
                tree1.AllowDrop = true;
                tree1.BackColor = SystemColors.Window;
                tree1.BeforeExpand += new AdvTreeNodeCancelEventHandler(this.tvRights_BeforeExpand);
                tree1.AfterNodeSelect += new AdvTreeNodeEventHandler(this.tvRights_AfterNodeSelect);
                tree1.NodeDoubleClick += new TreeNodeMouseEventHandler(this.tvRights_NodeDoubleClick);
                tree1.KeyPress += new KeyPressEventHandler(this.tvRights_KeyPress);
                this._ctrUI = tree1;
                int index = (int)this._explorerType;
                Node node1 = new Node();
                node1.Text = nodeTitles[index];
                // The key carries the category code and the current stock code, which
                // tvRights_BeforeExpand splits apart.
                node1.DataKey = $"{nodeCodes[index]}_{this._stockCode}";
                tree1.Nodes.Add(node1);
                if (nodeCodes[index] != "RO")
                {
                    // Index 0 (available rights) gets only Rights, Language, Territory and Status;
                    // every other category gets all seven columns.
                    this.FillNodeColumns(node1.NodesColumns, (index == 0) ? 4 : 7);
// An empty child makes the root expandable; tvRights_BeforeExpand clears it before loading the
// real rows.
node1.Nodes.Add(new Node());
                }
                if (this._explorerType == TitleExplorer_Types.RIGHTS)
                {
                    // Only RIGHTS mode reopens the Entries pane that ClearUI closed.
                    this.ultraDockManager1.ControlPanes[0].Show();
                }
                tree1.ExpandAll();
            }
            // Both kinds of view fill pnlDesign.
            this._ctrUI.Dock = DockStyle.Fill;
            this.pnlDesign.Controls.Add(this._ctrUI);
        }

        private void royalty_Rates1_ValueChanged(object sender, EventArgs e)
        {
            // Forwards the royalty editor's change with this control as the sender.
            if (this.EntryModified != null)
            {
                this.EntryModified(this, EventArgs.Empty);
            }
        }

        private void ClearUI()
        {
            try
            {
                // Removes the current view from pnlDesign before disposing it. Any failure,
                // including a missing dock pane, is swallowed so the rebuild continues.
                this.pnlDesign.Controls.Clear();
                if (this._ctrUI != null)
                {
                    this._ctrUI.Dispose();
                }
                this.ultraDockManager1.ControlPanes[0].Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds the first maxCols captions, each 100 pixels wide. The ID column is added but
        /// hidden, so the request reference travels with the row without being shown.
        /// </summary>
        private void FillNodeColumns(ColumnHeaderCollection Header, int maxCols)
        {
            string[] columnCaptions = new string[] { "Rights", "Language", "Territory", "Status", "Expiry Date", "Customer Name", "ID" };
            for (int i = 0; (i < columnCaptions.Length) && (i < maxCols); i++)
            {
                DevComponents.AdvTree.ColumnHeader column = new DevComponents.AdvTree.ColumnHeader(columnCaptions[i]);
                column.Width.Absolute = 100;
                column.Visible = columnCaptions[i] != "ID";
Header.Add(column);
            }
        }

        /// <summary>
        /// Creates one child under parNode with rightsCode as its text and one extra cell per
        /// parent column after the first. A four-column parent gets language, territory and status;
        /// a seven-column parent also gets expiry, customer and ID. A null parent adds nothing.
        /// </summary>
        private void FillNodeCells(Node parNode, string rightsCode, string langCode, string territory, DateTime expiryDate, string acctName, string status, string reqID, Color backColor)
        {
            if (parNode != null)
            {
                // The placeholder date formats like "Mon 01 Jan 1900", with the day and month
                // names taken from the current culture.
                string[] cellTexts = new string[] { rightsCode, langCode, territory, status, expiryDate.ToString("ddd dd MMM yyyy"), acctName, reqID };
                Node node1 = new Node();
                node1.Text = cellTexts[0];
                // backColor is applied as the text color in 8pt Verdana; White leaves the tree's
                // default node style.
                if (backColor!= Color.White)
                {
                    node1.Style = new ElementStyle { Font = new Font("Verdana", 8.0f), TextColor = backColor };
                }
                for (int i = 1; i < parNode.NodesColumns.Count; i++)
                {
                    Cell cell1 = new Cell();
                    cell1.Text = cellTexts[i];
                    node1.Cells.Add(cell1);
                    // Switches each used column from its fixed 100-pixel width to autosizing.
                    parNode.NodesColumns[i].Width.AutoSize = true;
                }
                parNode.Nodes.Add(node1);
            }
        }

        /// <summary>
        /// Routes the save by mode: the royalty control in ROYALTY mode, otherwise the interest
        /// pane, whichever tree category is shown.
        /// </summary>
        private bool SaveData()
        {
            if (this._explorerType == TitleExplorer_Types.ROYALTY)
            {
                return ((Royalty_Rates)this._ctrUI).SaveRoyaltyRates();
            }
            return this.rights_Interest1.SaveInterest();
        }

        private void tvRights_Click(object sender, EventArgs e)
        {
        }

        public bool SaveRecord()
        {
            return this.SaveData();
        }

        public void Reset()
        {
            this.SetupUI();
        }

        /// <summary>
        /// Empty body, so calling Focus through this type moves no focus.
        /// </summary>
        public void Focus()
        {
        }

        public bool IsModified
        {
            get
            {
                // Only the royalty editor tracks edits; every tree mode reports unmodified.
                if (_explorerType != TitleExplorer_Types.ROYALTY || this._ctrUI==null)
                {
                    return false;
                }
                return ((Royalty_Rates)_ctrUI).IsModified;
            }
        }

        /// <summary>
        /// Another name for StockCode, backed by the same field.
        /// </summary>
        public string AccountCode
        {
            get
            {
                return this.StockCode;
            }
            set
            {
                this.StockCode = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. pnlDesign fills the control and receives the view from SetupUI,
        /// while panelEx1 with rights_Interest1 sits in a dockable pane captioned Entries, docked
        /// at the bottom by ultraDockManager1. That pane is ControlPanes[0], which SetupUI shows
        /// and ClearUI closes.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DockAreaPane pane1 = new DockAreaPane(DockedLocation.DockedBottom, new Guid("508c1999-65e8-4cf8-b906-aed4a90f3923"));
            DockableControlPane pane2 = new DockableControlPane(new Guid("807d14dd-6708-4a52-91cd-5a33e98449ad"), new Guid("00000000-0000-0000-0000-000000000000"), -1, new Guid("508c1999-65e8-4cf8-b906-aed4a90f3923"), -1);
            panelEx1 = new PanelEx();
            rights_Interest1 = new Rights_Interest();
            pnlDesign = new PanelEx();
            ultraDockManager1 = new UltraDockManager(components);
            _Rights_TitleExplorerUnpinnedTabAreaLeft = new UnpinnedTabArea();
            _Rights_TitleExplorerUnpinnedTabAreaRight = new UnpinnedTabArea();
            _Rights_TitleExplorerUnpinnedTabAreaTop = new UnpinnedTabArea();
            _Rights_TitleExplorerUnpinnedTabAreaBottom = new UnpinnedTabArea();
            _Rights_TitleExplorerAutoHideControl = new AutoHideControl();
            windowDockingArea1 = new WindowDockingArea();
            dockableWindow1 = new DockableWindow();
            this.panelEx1.SuspendLayout();
            ((ISupportInitialize)this.ultraDockManager1).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            base.SuspendLayout();
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.rights_Interest1);
            this.panelEx1.Location = new Point(0, 0x12);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x3f6, 0xc5);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 8;
            this.rights_Interest1.Dock = DockStyle.Fill;
            this.rights_Interest1.Location = new Point(0, 0);
            this.rights_Interest1.Name = "rights_Interest1";
            this.rights_Interest1.Size = new Size(0x3f6, 0xc5);
            this.rights_Interest1.TabIndex = 0;
            this.pnlDesign.CanvasColor = SystemColors.Control;
            this.pnlDesign.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.pnlDesign.Dock = DockStyle.Fill;
            this.pnlDesign.Location = new Point(0, 0);
            this.pnlDesign.Name = "pnlDesign";
            this.pnlDesign.Size = new Size(0x3f6, 0x1a9);
            this.pnlDesign.Style.Alignment = StringAlignment.Center;
            this.pnlDesign.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.pnlDesign.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.pnlDesign.Style.Border = eBorderType.SingleLine;
            this.pnlDesign.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.pnlDesign.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.pnlDesign.Style.GradientAngle = 90;
            this.pnlDesign.TabIndex = 2;
            this.ultraDockManager1.CaptionStyle = CaptionStyle.VisualStudio2008;
            pane2.Control = this.panelEx1;
            pane2.OriginalControlBounds = new Rectangle(0, 0, 200, 100);
            pane2.Size = new Size(100, 100);
            pane2.Text = "Entries";
            pane1.Panes.AddRange(new DockablePaneBase[] { pane2 });
            pane1.Size = new Size(0x3f6, 0xd7);
            this.ultraDockManager1.DockAreas.AddRange(new DockAreaPane[] { pane1 });
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio2008;
            this.ultraDockManager1.WindowStyle = WindowStyle.VisualStudio2008;
            this._Rights_TitleExplorerUnpinnedTabAreaLeft.Dock = DockStyle.Left;
            this._Rights_TitleExplorerUnpinnedTabAreaLeft.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._Rights_TitleExplorerUnpinnedTabAreaLeft.Location = new Point(0, 0);
            this._Rights_TitleExplorerUnpinnedTabAreaLeft.Name = "_Rights_TitleExplorerUnpinnedTabAreaLeft";
            this._Rights_TitleExplorerUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._Rights_TitleExplorerUnpinnedTabAreaLeft.Size = new Size(0, 0x285);
            this._Rights_TitleExplorerUnpinnedTabAreaLeft.TabIndex = 3;
            this._Rights_TitleExplorerUnpinnedTabAreaRight.Dock = DockStyle.Right;
            this._Rights_TitleExplorerUnpinnedTabAreaRight.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._Rights_TitleExplorerUnpinnedTabAreaRight.Location = new Point(0x3f6, 0);
            this._Rights_TitleExplorerUnpinnedTabAreaRight.Name = "_Rights_TitleExplorerUnpinnedTabAreaRight";
            this._Rights_TitleExplorerUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._Rights_TitleExplorerUnpinnedTabAreaRight.Size = new Size(0, 0x285);
            this._Rights_TitleExplorerUnpinnedTabAreaRight.TabIndex = 4;
            this._Rights_TitleExplorerUnpinnedTabAreaTop.Dock = DockStyle.Top;
            this._Rights_TitleExplorerUnpinnedTabAreaTop.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._Rights_TitleExplorerUnpinnedTabAreaTop.Location = new Point(0, 0);
            this._Rights_TitleExplorerUnpinnedTabAreaTop.Name = "_Rights_TitleExplorerUnpinnedTabAreaTop";
            this._Rights_TitleExplorerUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._Rights_TitleExplorerUnpinnedTabAreaTop.Size = new Size(0x3f6, 0);
            this._Rights_TitleExplorerUnpinnedTabAreaTop.TabIndex = 5;
            this._Rights_TitleExplorerUnpinnedTabAreaBottom.Dock = DockStyle.Bottom;
            this._Rights_TitleExplorerUnpinnedTabAreaBottom.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._Rights_TitleExplorerUnpinnedTabAreaBottom.Location = new Point(0, 0x285);
            this._Rights_TitleExplorerUnpinnedTabAreaBottom.Name = "_Rights_TitleExplorerUnpinnedTabAreaBottom";
            this._Rights_TitleExplorerUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._Rights_TitleExplorerUnpinnedTabAreaBottom.Size = new Size(0x3f6, 0);
            this._Rights_TitleExplorerUnpinnedTabAreaBottom.TabIndex = 6;
            this._Rights_TitleExplorerAutoHideControl.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._Rights_TitleExplorerAutoHideControl.Location = new Point(0, 0);
            this._Rights_TitleExplorerAutoHideControl.Name = "_Rights_TitleExplorerAutoHideControl";
            this._Rights_TitleExplorerAutoHideControl.Owner = this.ultraDockManager1;
            this._Rights_TitleExplorerAutoHideControl.Size = new Size(0, 0);
            this._Rights_TitleExplorerAutoHideControl.TabIndex = 7;
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = DockStyle.Bottom;
            this.windowDockingArea1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.windowDockingArea1.Location = new Point(0, 0x1a9);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new Size(0x3f6, 220);
            this.windowDockingArea1.TabIndex = 9;
            this.dockableWindow1.Controls.Add(this.panelEx1);
            this.dockableWindow1.Location = new Point(0, 5);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new Size(0x3f6, 0xd7);
            this.dockableWindow1.TabIndex = 10;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this._Rights_TitleExplorerAutoHideControl);
            base.Controls.Add(this.pnlDesign);
            base.Controls.Add(this.windowDockingArea1);
            base.Controls.Add(this._Rights_TitleExplorerUnpinnedTabAreaTop);
            base.Controls.Add(this._Rights_TitleExplorerUnpinnedTabAreaBottom);
            base.Controls.Add(this._Rights_TitleExplorerUnpinnedTabAreaLeft);
            base.Controls.Add(this._Rights_TitleExplorerUnpinnedTabAreaRight);
            base.Name = "Rights_TitleExplorer";
            base.Size = new Size(0x3f6, 0x285);
            base.Load += new EventHandler(this.Rights_TitleExplorer_Load);
            this.panelEx1.ResumeLayout(false);
            ((ISupportInitialize)this.ultraDockManager1).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

    }
}
