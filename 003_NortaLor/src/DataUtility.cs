/*
 * Shows a tree of numbered, checkable data-maintenance utilities, each with child input nodes such
 * as finders, dropdowns, text boxes and file selectors. The constructor builds the tree, fills the
 * period and year dropdown sources, sets default values, collapses the tree and then wires events.
 * Finder nodes get their records through the shared DatabaseHandlers instance. Checking nodes
 * updates the Ok button. Clicking Ok asks for confirmation, then runs each selected utility by its
 * index and closes the host form only if every run succeeds.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Commons;
using Utilities;
using Database;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using ButtonStyle = Infragistics.Win.UIElementButtonStyle;


#endregion Using Directives

namespace NortaLor
{
    internal sealed class DataUtility : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Library.TreeViewEx treeViewEx1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;

        /// <summary>
        /// Answers every finder query that treeViewEx1 raises through QueryDatabase.
        /// </summary>
        private DatabaseHandlers db = new Database.DatabaseHandlers();

        internal DataUtility()
        {
            InitializeComponent();

            #region Initialize Combobox Control DataSources

            //PERIODS
            string[] years = { "Current Year", "Last Year", "Previous Year" };

            // Has two unnamed columns, value then display text, filled with rows 1 to 12 such as
            // (3, "Period 3").
            DataSet pDataSet = new DataSet();
            DataTable pTable = pDataSet.Tables.Add();
            pDataSet.Tables[0].Columns.Add();
            DataColumn pCol = pDataSet.Tables[0].Columns.Add();

            for (int i = 1; i <= 12; i++)
            {
                pDataSet.Tables[0].Rows.Add(new object[] { i, "Period " + i.ToString() });
            }

            //YEARS
            DataSet dataSet = new DataSet();
            DataTable table = dataSet.Tables.Add();
            DataColumn col = dataSet.Tables[0].Columns.Add();
            DataColumn colc = dataSet.Tables[0].Columns.Add();

            for (int i = 0; i < years.Length; i++)
            {
                // Stores year offsets as values 0, -1 and -2, so "Last Year" is -1; the default
                // "0" set below selects "Current Year".
                DataRow dr = dataSet.Tables[0].Rows.Add(new object[] { -1 * i, years[i] });
            }

            //SET GRID NODE's DROPDOWN VALUES
            treeViewEx1.setDropdownValues("period1", pDataSet);
            treeViewEx1.setDropdownValues("year1", dataSet);

            treeViewEx1.setDropdownValues("period2", pDataSet);
            treeViewEx1.setDropdownValues("period3", pDataSet);
            treeViewEx1.setDropdownValues("year2", dataSet);

            treeViewEx1.setDropdownValues("onxSetValue", new Utilities.ONIX2_1().getNotificationTypes());

            #endregion Initialize Combobox Control DataSources

            #region Initialize with Default Values

            // Default CSV paths point into the application folder; they can still be changed
            // through each node's file selector.
            treeViewEx1.setNodeText("impOnixFile", Commons.CommonRoutines.ApplicationPath + "\\ONIX_BookProduct_CodeLists.csv");
            treeViewEx1.setNodeText("fileFormMaps", Commons.CommonRoutines.ApplicationPath + "\\StockFormMapping.csv");

            treeViewEx1.setNodeText("onxSetValue", "01");
            treeViewEx1.setNodeText("period1", "1");
            treeViewEx1.setNodeText("year1", "0");

            treeViewEx1.setNodeText("period2", "1");
            treeViewEx1.setNodeText("period3", "1");
            treeViewEx1.setNodeText("year2", "0");

            // The index follows the NodesEx order in InitializeComponent, where position 20 is the
            // ONIX update entry and child 0 is its "only new stock" radio option; reordering the
            // nodes changes what gets checked.
            treeViewEx1.Nodes[20].Nodes[0].CheckedState = CheckState.Checked;

            #endregion Initialize with Default Values

            treeViewEx1.CollapseAll();

            //WIRE EVENTS
            treeViewEx1.QueryDatabase += new EventHandler<EventClasses.Finder_Event>(tvUtility_QueryDatabase);
            // Handlers are attached only after the defaults are set, so the setNodeText calls
            // above cannot reach these handlers.
            treeViewEx1.NodeValueChanged += new EventHandler<EventClasses.Tupple>(treeViewEx1_NodeValueChanged);
            treeViewEx1.CheckStateChanged += new EventHandler<EventClasses.Tupple>(treeViewEx1_CheckStateChanged);

        }

        private void treeViewEx1_CheckStateChanged(object sender, EventClasses.Tupple e)
        {
            int count = treeViewEx1.CheckedCount;
            // Ok stays disabled until at least one node is checked, and its caption shows the
            // count, e.g. "Ok (3)".
            btnOk.Enabled = count > 0;

            if (count > 0)
                btnOk.Text = string.Format("Ok ({0})", count);
            else
                btnOk.Text = "Ok";
        }

        private void treeViewEx1_NodeValueChanged(object sender, EventClasses.Tupple e)
        {
            // Compares the key in lower case, so the node key "sundryLedger" matches
            // "sundryledger".
            string key = e.Key.ToLowerInvariant();

            if (key == "sundryledger")
            {
                // Re-points the sundry criteria lookup at the chosen ledger's text, so the finder
                // follows the ledger selection.
                treeViewEx1.setLookupValues("sundryCriteria", EventClasses.FinderPadType.Lookup, e.Text, null, "");
            }
        }

        private void tvUtility_QueryDatabase(object sender, EventClasses.Finder_Event e)
        {
            e.Records = db.GetRecordset(e.QueryString);
        }

        private void tree_Node7_Load(object sender, EventArgs e)
        {

        }

        private void tree_Node51_Load(object sender, EventArgs e)
        {

        }

        private void DataUtility_Load(object sender, EventArgs e)
        {
            // FindForm returns null while the control is not yet on a form; when it is hosted,
            // pressing Enter triggers Ok.
            if(FindForm() != null)
            FindForm().AcceptButton = btnOk;
        }

        private void btnOk_Click ( object sender, EventArgs e )
        {
            if (FindForm() != null)
            {
                bool boo = FindForm().Validate();
            }

            if (ErrorLogger.ConfirmTrue(string.Format("About to run {0} selected utility(ies). Proceed?", treeViewEx1.CheckedCount)))
            {
                List<string[]> subs = treeViewEx1.CheckedSubValues;
                this.Cursor = Cursors.WaitCursor;
                bool success = true;

                for (int i = 0; i < subs.Count; i++)
                {
                    if (subs[i] != null)
                    {
                        // The list index is cast to DataUtilityTypes, so the tree order must match
                        // that enum's order, and null entries are skipped. A false result from any
                        // utility marks the whole batch as failed, but the remaining utilities
                        // still run.
                        if (!RunUtility((DataUtilityTypes)i, subs[i], notifyIcon1))
                            success = false;
                    }
                }

                this.Cursor = Cursors.Default;

                // The form closes only if every utility succeeded; otherwise it stays open, and a
                // failure shows a prompt.
                if ((FindForm() != null) & success)
                    FindForm().Close();
                else
                {
                    if(!success)
                        ErrorLogger.Prompt("Sorry, no work was done in one or more routines.");
                }
            }
        }

        private bool RunUtility(DataUtilityTypes type, string[] param, NotifyIcon notifier)
        {
            // Passes the notify icon along so the shared routine can report its progress.
            return Utilities.SharedRoutines.RunDataUtility(type, notifier, param);
        }

        private void tree_Node14_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the node tree; the order of the top-level nodes in NodesEx decides both their
        /// numbering on screen and the utility type each one maps to.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataUtility));
            Library.TreeExNode utilNominalBalances = new Library.TreeExNode();
            Library.TreeExNode utilSalesTurnover = new Library.TreeExNode();
            Library.TreeExNode utilOrderDocType = new Library.TreeExNode();
            Library.TreeExNode utilMoveSales = new Library.TreeExNode();
            Library.TreeExNode moveSalesBranchLabel = new Library.TreeExNode();
            Library.TreeExNode moveSalesBranch = new Library.TreeExNode();
            Library.TreeExNode moveSalesHeadOfficeLabel = new Library.TreeExNode();
            Library.TreeExNode moveSalesHeadOffice = new Library.TreeExNode();
            Library.TreeExNode utilMovePurchases = new Library.TreeExNode();
            Library.TreeExNode movePurchFromLabel = new Library.TreeExNode();
            Library.TreeExNode movePurchFrom = new Library.TreeExNode();
            Library.TreeExNode movePurchToLabel = new Library.TreeExNode();
            Library.TreeExNode movePurchTo = new Library.TreeExNode();
            Library.TreeExNode utilReverseNominal = new Library.TreeExNode();
            Library.TreeExNode reverseNominalPeriodLabel = new Library.TreeExNode();
            Library.TreeExNode reverseNominalPeriod = new Library.TreeExNode();
            Library.TreeExNode reverseNominalYearLabel = new Library.TreeExNode();
            Library.TreeExNode reverseNominalYear = new Library.TreeExNode();
            Library.TreeExNode utilFlagOrdersDone = new Library.TreeExNode();
            Library.TreeExNode utilOrderInputDate = new Library.TreeExNode();
            Library.TreeExNode utilFxTotal = new Library.TreeExNode();
            Library.TreeExNode fxTotalCriteriaLabel = new Library.TreeExNode();
            Library.TreeExNode fxTotalCriteria = new Library.TreeExNode();
            Library.TreeExNode utilConvertIsbn = new Library.TreeExNode();
            Library.TreeExNode convertIsbnCriteriaLabel = new Library.TreeExNode();
            Library.TreeExNode convertIsbnCriteria = new Library.TreeExNode();
            Library.TreeExNode utilRecreateIsbn10 = new Library.TreeExNode();
            Library.TreeExNode recreateIsbnCriteriaLabel = new Library.TreeExNode();
            Library.TreeExNode recreateIsbnCriteria = new Library.TreeExNode();
            Library.TreeExNode utilAreaCodes = new Library.TreeExNode();
            Library.TreeExNode areaCodesCriteriaLabel = new Library.TreeExNode();
            Library.TreeExNode areaCodesCriteria = new Library.TreeExNode();
            Library.TreeExNode utilZeroInvoices = new Library.TreeExNode();
            Library.TreeExNode zeroInvFromPeriodLabel = new Library.TreeExNode();
            Library.TreeExNode zeroInvFromPeriod = new Library.TreeExNode();
            Library.TreeExNode zeroInvToPeriodLabel = new Library.TreeExNode();
            Library.TreeExNode zeroInvToPeriod = new Library.TreeExNode();
            Library.TreeExNode zeroInvYearLabel = new Library.TreeExNode();
            Library.TreeExNode zeroInvYear = new Library.TreeExNode();
            Library.TreeExNode utilFindReplace = new Library.TreeExNode();
            Library.TreeExNode findTextLabel = new Library.TreeExNode();
            Library.TreeExNode findText = new Library.TreeExNode();
            Library.TreeExNode replaceWithLabel = new Library.TreeExNode();
            Library.TreeExNode replaceWith = new Library.TreeExNode();
            Library.TreeExNode findReplaceFilterLabel = new Library.TreeExNode();
            Library.TreeExNode findReplaceFilter = new Library.TreeExNode();
            Library.TreeExNode utilHeaderTotals = new Library.TreeExNode();
            Library.TreeExNode headerTotalsFromLabel = new Library.TreeExNode();
            Library.TreeExNode headerTotalsFrom = new Library.TreeExNode();
            Library.TreeExNode headerTotalsToLabel = new Library.TreeExNode();
            Library.TreeExNode headerTotalsTo = new Library.TreeExNode();
            Library.TreeExNode headerTotalsDocTypeLabel = new Library.TreeExNode();
            Library.TreeExNode headerTotalsDocType = new Library.TreeExNode();
            EventClasses.Tupple headerTotalsInvoices = new EventClasses.Tupple();
            EventClasses.Tupple headerTotalsCredits = new EventClasses.Tupple();
            Library.TreeExNode utilAddresses = new Library.TreeExNode();
            Library.TreeExNode addressesFromLabel = new Library.TreeExNode();
            Library.TreeExNode addressesFrom = new Library.TreeExNode();
            Library.TreeExNode addressesToLabel = new Library.TreeExNode();
            Library.TreeExNode addressesTo = new Library.TreeExNode();
            Library.TreeExNode addressesDocTypeLabel = new Library.TreeExNode();
            Library.TreeExNode addressesDocType = new Library.TreeExNode();
            EventClasses.Tupple addressesInvoices = new EventClasses.Tupple();
            EventClasses.Tupple addressesProforma = new EventClasses.Tupple();
            EventClasses.Tupple addressesCredits = new EventClasses.Tupple();
            Library.TreeExNode utilDuplicateInvoices = new Library.TreeExNode();
            Library.TreeExNode utilSundry = new Library.TreeExNode();
            Library.TreeExNode sundryLedger = new Library.TreeExNode();
            EventClasses.Tupple sundrySalesLedger = new EventClasses.Tupple();
            EventClasses.Tupple sundryPurchaseLedger = new EventClasses.Tupple();
            Library.TreeExNode sundryType = new Library.TreeExNode();
            EventClasses.Tupple sundryUpdateIsbn = new EventClasses.Tupple();
            EventClasses.Tupple sundryHeaderLines = new EventClasses.Tupple();
            EventClasses.Tupple sundryDetailLines = new EventClasses.Tupple();
            EventClasses.Tupple sundryAccountCodes = new EventClasses.Tupple();
            Library.TreeExNode sundryCriteria = new Library.TreeExNode();
            Library.TreeExNode utilStageTracking = new Library.TreeExNode();
            Library.TreeExNode stageTrackingFilterLabel = new Library.TreeExNode();
            Library.TreeExNode stageTrackingFilter = new Library.TreeExNode();
            Library.TreeExNode utilAuditChecks = new Library.TreeExNode();
            Library.TreeExNode auditChecksPanel = new Library.TreeExNode();
            Library.TreeExNode utilOnixUpdate = new Library.TreeExNode();
            Library.TreeExNode onixNewStockOnly = new Library.TreeExNode();
            Library.TreeExNode onixAllStock = new Library.TreeExNode();
            Library.TreeExNode onixAllStockCriteria = new Library.TreeExNode();
            Library.TreeExNode utilImportOnix = new Library.TreeExNode();
            Library.TreeExNode importOnixFile = new Library.TreeExNode();
            Library.TreeExNode utilResetNotification = new Library.TreeExNode();
            Library.TreeExNode notificationFilterLabel = new Library.TreeExNode();
            Library.TreeExNode notificationFilter = new Library.TreeExNode();
            Library.TreeExNode notificationValueLabel = new Library.TreeExNode();
            Library.TreeExNode notificationValue = new Library.TreeExNode();
            Library.TreeExNode utilPeriodsYears = new Library.TreeExNode();
            Library.TreeExNode periodsYearsRange = new Library.TreeExNode();
            EventClasses.Tupple rangeCurrentYear = new EventClasses.Tupple();
            EventClasses.Tupple rangeLastYear = new EventClasses.Tupple();
            EventClasses.Tupple rangePreviousYear = new EventClasses.Tupple();
            EventClasses.Tupple rangeAllYears = new EventClasses.Tupple();
            Library.TreeExNode periodsYearsLedger = new Library.TreeExNode();
            EventClasses.Tupple periodsSalesTrans = new EventClasses.Tupple();
            EventClasses.Tupple periodsPurchTrans = new EventClasses.Tupple();
            Library.TreeExNode utilDeleteOnix = new Library.TreeExNode();
            Library.TreeExNode utilReservations = new Library.TreeExNode();
            Library.TreeExNode utilFormMaps = new Library.TreeExNode();
            Library.TreeExNode formMapsFile = new Library.TreeExNode();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.treeViewEx1 = new Library.TreeViewEx();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 1435);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(637, 42);
            this.panel1.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(518, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(116, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Data Utilities";
            this.notifyIcon1.Visible = true;
            // 
            // treeViewEx1
            // 
            this.treeViewEx1.AllowNodeDrop = false;
            this.treeViewEx1.AutoBringNodeIntoView = false;
            this.treeViewEx1.AutoCheckChildNodes = false;
            this.treeViewEx1.BackColor = System.Drawing.Color.Transparent;
            this.treeViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewEx1.Location = new System.Drawing.Point(0, 0);
            this.treeViewEx1.Name = "treeViewEx1";
            utilNominalBalances.Enabled = true;
            utilNominalBalances.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilNominalBalances.FileType = "*";
            utilNominalBalances.FinderType = EventClasses.FinderPadType.Standard;
            utilNominalBalances.Image_Left = null;
            utilNominalBalances.Image_Right = null;
            utilNominalBalances.Items = new EventClasses.Tupple[0];
            utilNominalBalances.Key = "";
            utilNominalBalances.Nodes = new Library.TreeExNode[0];
            utilNominalBalances.NodeType = InputPrompt.EntryType.CheckBox;
            utilNominalBalances.SourceFields = null;
            utilNominalBalances.SourceFilter = null;
            utilNominalBalances.SourceTable = null;
            utilNominalBalances.Text = "1. Update current year balance of each nominal code with the sum of the period balances.";
            utilSalesTurnover.Enabled = true;
            utilSalesTurnover.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilSalesTurnover.FileType = "*";
            utilSalesTurnover.FinderType = EventClasses.FinderPadType.Standard;
            utilSalesTurnover.Image_Left = null;
            utilSalesTurnover.Image_Right = null;
            utilSalesTurnover.Items = new EventClasses.Tupple[0];
            utilSalesTurnover.Key = "";
            utilSalesTurnover.Nodes = new Library.TreeExNode[0];
            utilSalesTurnover.NodeType = InputPrompt.EntryType.CheckBox;
            utilSalesTurnover.SourceFields = null;
            utilSalesTurnover.SourceFilter = null;
            utilSalesTurnover.SourceTable = null;
            utilSalesTurnover.Text = "2. Update the sales turnover YTD of customers.";
            utilOrderDocType.Enabled = true;
            utilOrderDocType.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilOrderDocType.FileType = "*";
            utilOrderDocType.FinderType = EventClasses.FinderPadType.Standard;
            utilOrderDocType.Image_Left = null;
            utilOrderDocType.Image_Right = null;
            utilOrderDocType.Items = new EventClasses.Tupple[0];
            utilOrderDocType.Key = "";
            utilOrderDocType.Nodes = new Library.TreeExNode[0];
            utilOrderDocType.NodeType = InputPrompt.EntryType.CheckBox;
            utilOrderDocType.SourceFields = null;
            utilOrderDocType.SourceFilter = null;
            utilOrderDocType.SourceTable = "";
            utilOrderDocType.Text = "3. Update sales order details with its header's DocType.";
            utilMoveSales.Enabled = true;
            utilMoveSales.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilMoveSales.FileType = "*";
            utilMoveSales.FinderType = EventClasses.FinderPadType.Standard;
            utilMoveSales.Image_Left = null;
            utilMoveSales.Image_Right = null;
            utilMoveSales.Items = new EventClasses.Tupple[0];
            utilMoveSales.Key = "";
            moveSalesBranchLabel.Enabled = true;
            moveSalesBranchLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            moveSalesBranchLabel.FileType = "*";
            moveSalesBranchLabel.FinderType = EventClasses.FinderPadType.Standard;
            moveSalesBranchLabel.Image_Left = null;
            moveSalesBranchLabel.Image_Right = null;
            moveSalesBranchLabel.Items = new EventClasses.Tupple[0];
            moveSalesBranchLabel.Key = "";
            moveSalesBranch.Enabled = true;
            moveSalesBranch.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            moveSalesBranch.FileType = "*";
            moveSalesBranch.FinderType = EventClasses.FinderPadType.Standard;
            moveSalesBranch.Image_Left = null;
            moveSalesBranch.Image_Right = null;
            moveSalesBranch.Items = new EventClasses.Tupple[0];
            moveSalesBranch.Key = "";
            moveSalesBranch.Nodes = new Library.TreeExNode[0];
            moveSalesBranch.NodeType = InputPrompt.EntryType.Finder;
            moveSalesBranch.SourceFields = new string[] {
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
            moveSalesBranch.SourceFilter = "IsASponsor = 0 and BizRelate<2 and (AcctType = \'CT\' or AcctType = \'SL\')";
            moveSalesBranch.SourceTable = "Dealers";
            moveSalesBranch.Text = "";
            moveSalesBranchLabel.Nodes = new Library.TreeExNode[] {
        moveSalesBranch};
            moveSalesBranchLabel.NodeType = InputPrompt.EntryType.Label;
            moveSalesBranchLabel.SourceFields = null;
            moveSalesBranchLabel.SourceFilter = null;
            moveSalesBranchLabel.SourceTable = null;
            moveSalesBranchLabel.Text = "Branch Account Code";
            moveSalesHeadOfficeLabel.Enabled = true;
            moveSalesHeadOfficeLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            moveSalesHeadOfficeLabel.FileType = "*";
            moveSalesHeadOfficeLabel.FinderType = EventClasses.FinderPadType.Standard;
            moveSalesHeadOfficeLabel.Image_Left = null;
            moveSalesHeadOfficeLabel.Image_Right = null;
            moveSalesHeadOfficeLabel.Items = new EventClasses.Tupple[0];
            moveSalesHeadOfficeLabel.Key = "";
            moveSalesHeadOffice.Enabled = true;
            moveSalesHeadOffice.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            moveSalesHeadOffice.FileType = "*";
            moveSalesHeadOffice.FinderType = EventClasses.FinderPadType.Standard;
            moveSalesHeadOffice.Image_Left = null;
            moveSalesHeadOffice.Image_Right = null;
            moveSalesHeadOffice.Items = new EventClasses.Tupple[0];
            moveSalesHeadOffice.Key = "";
            moveSalesHeadOffice.Nodes = new Library.TreeExNode[0];
            moveSalesHeadOffice.NodeType = InputPrompt.EntryType.Finder;
            moveSalesHeadOffice.SourceFields = new string[] {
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
            moveSalesHeadOffice.SourceFilter = "IsASponsor <> 0 and BizRelate<2 and (AcctType = \'CT\' or AcctType = \'SL\')";
            moveSalesHeadOffice.SourceTable = "Dealers";
            moveSalesHeadOffice.Text = "";
            moveSalesHeadOfficeLabel.Nodes = new Library.TreeExNode[] {
        moveSalesHeadOffice};
            moveSalesHeadOfficeLabel.NodeType = InputPrompt.EntryType.Label;
            moveSalesHeadOfficeLabel.SourceFields = null;
            moveSalesHeadOfficeLabel.SourceFilter = null;
            moveSalesHeadOfficeLabel.SourceTable = null;
            moveSalesHeadOfficeLabel.Text = "Head Office Account Code:";
            utilMoveSales.Nodes = new Library.TreeExNode[] {
        moveSalesBranchLabel,
        moveSalesHeadOfficeLabel};
            utilMoveSales.NodeType = InputPrompt.EntryType.CheckBox;
            utilMoveSales.SourceFields = null;
            utilMoveSales.SourceFilter = null;
            utilMoveSales.SourceTable = null;
            utilMoveSales.Text = "4. Move sales transactions from branch office to head office.";
            utilMovePurchases.Enabled = true;
            utilMovePurchases.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilMovePurchases.FileType = "*";
            utilMovePurchases.FinderType = EventClasses.FinderPadType.Standard;
            utilMovePurchases.Image_Left = null;
            utilMovePurchases.Image_Right = null;
            utilMovePurchases.Items = new EventClasses.Tupple[0];
            utilMovePurchases.Key = "";
            movePurchFromLabel.Enabled = true;
            movePurchFromLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            movePurchFromLabel.FileType = "*";
            movePurchFromLabel.FinderType = EventClasses.FinderPadType.Standard;
            movePurchFromLabel.Image_Left = null;
            movePurchFromLabel.Image_Right = null;
            movePurchFromLabel.Items = new EventClasses.Tupple[0];
            movePurchFromLabel.Key = "";
            movePurchFrom.Enabled = true;
            movePurchFrom.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            movePurchFrom.FileType = "*";
            movePurchFrom.FinderType = EventClasses.FinderPadType.Standard;
            movePurchFrom.Image_Left = null;
            movePurchFrom.Image_Right = null;
            movePurchFrom.Items = new EventClasses.Tupple[0];
            movePurchFrom.Key = "";
            movePurchFrom.Nodes = new Library.TreeExNode[0];
            movePurchFrom.NodeType = InputPrompt.EntryType.Finder;
            movePurchFrom.SourceFields = new string[] {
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
            movePurchFrom.SourceFilter = "BizRelate<2 and (AcctType = \'CT\' or AcctType = \'PL\')";
            movePurchFrom.SourceTable = "Dealers";
            movePurchFrom.Text = "";
            movePurchFromLabel.Nodes = new Library.TreeExNode[] {
        movePurchFrom};
            movePurchFromLabel.NodeType = InputPrompt.EntryType.Label;
            movePurchFromLabel.SourceFields = null;
            movePurchFromLabel.SourceFilter = "";
            movePurchFromLabel.SourceTable = "";
            movePurchFromLabel.Text = "From Account:";
            movePurchToLabel.Enabled = true;
            movePurchToLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            movePurchToLabel.FileType = "*";
            movePurchToLabel.FinderType = EventClasses.FinderPadType.Standard;
            movePurchToLabel.Image_Left = null;
            movePurchToLabel.Image_Right = null;
            movePurchToLabel.Items = new EventClasses.Tupple[0];
            movePurchToLabel.Key = "";
            movePurchTo.Enabled = true;
            movePurchTo.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            movePurchTo.FileType = "*";
            movePurchTo.FinderType = EventClasses.FinderPadType.Standard;
            movePurchTo.Image_Left = null;
            movePurchTo.Image_Right = null;
            movePurchTo.Items = new EventClasses.Tupple[0];
            movePurchTo.Key = "";
            movePurchTo.Nodes = new Library.TreeExNode[0];
            movePurchTo.NodeType = InputPrompt.EntryType.Finder;
            movePurchTo.SourceFields = new string[] {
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
            movePurchTo.SourceFilter = "BizRelate<2 and (AcctType = \'CT\' or AcctType = \'PL\')";
            movePurchTo.SourceTable = "Dealers";
            movePurchTo.Text = "";
            movePurchToLabel.Nodes = new Library.TreeExNode[] {
        movePurchTo};
            movePurchToLabel.NodeType = InputPrompt.EntryType.Label;
            movePurchToLabel.SourceFields = null;
            movePurchToLabel.SourceFilter = null;
            movePurchToLabel.SourceTable = null;
            movePurchToLabel.Text = "To Account:";
            utilMovePurchases.Nodes = new Library.TreeExNode[] {
        movePurchFromLabel,
        movePurchToLabel};
            utilMovePurchases.NodeType = InputPrompt.EntryType.CheckBox;
            utilMovePurchases.SourceFields = null;
            utilMovePurchases.SourceFilter = null;
            utilMovePurchases.SourceTable = null;
            utilMovePurchases.Text = "5. Move purchase transactions from Account to Account.";
            utilReverseNominal.Enabled = true;
            utilReverseNominal.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilReverseNominal.FileType = "*";
            utilReverseNominal.FinderType = EventClasses.FinderPadType.Standard;
            utilReverseNominal.Image_Left = null;
            utilReverseNominal.Image_Right = null;
            utilReverseNominal.Items = new EventClasses.Tupple[0];
            utilReverseNominal.Key = "";
            reverseNominalPeriodLabel.Enabled = true;
            reverseNominalPeriodLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            reverseNominalPeriodLabel.FileType = "*";
            reverseNominalPeriodLabel.FinderType = EventClasses.FinderPadType.Standard;
            reverseNominalPeriodLabel.Image_Left = null;
            reverseNominalPeriodLabel.Image_Right = null;
            reverseNominalPeriodLabel.Items = new EventClasses.Tupple[0];
            reverseNominalPeriodLabel.Key = "";
            reverseNominalPeriod.Enabled = true;
            reverseNominalPeriod.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            reverseNominalPeriod.FileType = "*";
            reverseNominalPeriod.FinderType = EventClasses.FinderPadType.Standard;
            reverseNominalPeriod.Image_Left = null;
            reverseNominalPeriod.Image_Right = null;
            reverseNominalPeriod.Items = new EventClasses.Tupple[0];
            reverseNominalPeriod.Key = "period1";
            reverseNominalPeriod.Nodes = new Library.TreeExNode[0];
            reverseNominalPeriod.NodeType = InputPrompt.EntryType.DropDown;
            reverseNominalPeriod.SourceFields = null;
            reverseNominalPeriod.SourceFilter = null;
            reverseNominalPeriod.SourceTable = null;
            reverseNominalPeriod.Text = "1";
            reverseNominalPeriodLabel.Nodes = new Library.TreeExNode[] {
        reverseNominalPeriod};
            reverseNominalPeriodLabel.NodeType = InputPrompt.EntryType.Label;
            reverseNominalPeriodLabel.SourceFields = null;
            reverseNominalPeriodLabel.SourceFilter = null;
            reverseNominalPeriodLabel.SourceTable = null;
            reverseNominalPeriodLabel.Text = "Period";
            reverseNominalYearLabel.Enabled = true;
            reverseNominalYearLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            reverseNominalYearLabel.FileType = "*";
            reverseNominalYearLabel.FinderType = EventClasses.FinderPadType.Standard;
            reverseNominalYearLabel.Image_Left = null;
            reverseNominalYearLabel.Image_Right = null;
            reverseNominalYearLabel.Items = new EventClasses.Tupple[0];
            reverseNominalYearLabel.Key = "";
            reverseNominalYear.Enabled = true;
            reverseNominalYear.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            reverseNominalYear.FileType = "*";
            reverseNominalYear.FinderType = EventClasses.FinderPadType.Standard;
            reverseNominalYear.Image_Left = null;
            reverseNominalYear.Image_Right = null;
            reverseNominalYear.Items = new EventClasses.Tupple[0];
            reverseNominalYear.Key = "year1";
            reverseNominalYear.Nodes = new Library.TreeExNode[0];
            reverseNominalYear.NodeType = InputPrompt.EntryType.DropDown;
            reverseNominalYear.SourceFields = null;
            reverseNominalYear.SourceFilter = null;
            reverseNominalYear.SourceTable = null;
            reverseNominalYear.Text = "0";
            reverseNominalYearLabel.Nodes = new Library.TreeExNode[] {
        reverseNominalYear};
            reverseNominalYearLabel.NodeType = InputPrompt.EntryType.Label;
            reverseNominalYearLabel.SourceFields = null;
            reverseNominalYearLabel.SourceFilter = null;
            reverseNominalYearLabel.SourceTable = null;
            reverseNominalYearLabel.Text = "Year";
            utilReverseNominal.Nodes = new Library.TreeExNode[] {
        reverseNominalPeriodLabel,
        reverseNominalYearLabel};
            utilReverseNominal.NodeType = InputPrompt.EntryType.CheckBox;
            utilReverseNominal.SourceFields = null;
            utilReverseNominal.SourceFilter = null;
            utilReverseNominal.SourceTable = null;
            utilReverseNominal.Text = "6. Reverse incomplete nominal transactions.";
            utilFlagOrdersDone.Enabled = true;
            utilFlagOrdersDone.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilFlagOrdersDone.FileType = "*";
            utilFlagOrdersDone.FinderType = EventClasses.FinderPadType.Standard;
            utilFlagOrdersDone.Image_Left = null;
            utilFlagOrdersDone.Image_Right = null;
            utilFlagOrdersDone.Items = new EventClasses.Tupple[0];
            utilFlagOrdersDone.Key = "";
            utilFlagOrdersDone.Nodes = new Library.TreeExNode[0];
            utilFlagOrdersDone.NodeType = InputPrompt.EntryType.CheckBox;
            utilFlagOrdersDone.SourceFields = null;
            utilFlagOrdersDone.SourceFilter = null;
            utilFlagOrdersDone.SourceTable = "";
            utilFlagOrdersDone.Text = "7. For all active sales order headers that have no active details, flag STATUS as DONE.";
            utilOrderInputDate.Enabled = true;
            utilOrderInputDate.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilOrderInputDate.FileType = "*";
            utilOrderInputDate.FinderType = EventClasses.FinderPadType.Standard;
            utilOrderInputDate.Image_Left = null;
            utilOrderInputDate.Image_Right = null;
            utilOrderInputDate.Items = new EventClasses.Tupple[0];
            utilOrderInputDate.Key = "";
            utilOrderInputDate.Nodes = new Library.TreeExNode[0];
            utilOrderInputDate.NodeType = InputPrompt.EntryType.CheckBox;
            utilOrderInputDate.SourceFields = null;
            utilOrderInputDate.SourceFilter = null;
            utilOrderInputDate.SourceTable = null;
            utilOrderInputDate.Text = "8. Update the \'Input Date\' field of sales order details.";
            utilFxTotal.Enabled = true;
            utilFxTotal.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilFxTotal.FileType = "*";
            utilFxTotal.FinderType = EventClasses.FinderPadType.Standard;
            utilFxTotal.Image_Left = null;
            utilFxTotal.Image_Right = null;
            utilFxTotal.Items = new EventClasses.Tupple[0];
            utilFxTotal.Key = "";
            fxTotalCriteriaLabel.Enabled = true;
            fxTotalCriteriaLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            fxTotalCriteriaLabel.FileType = "*";
            fxTotalCriteriaLabel.FinderType = EventClasses.FinderPadType.Standard;
            fxTotalCriteriaLabel.Image_Left = null;
            fxTotalCriteriaLabel.Image_Right = null;
            fxTotalCriteriaLabel.Items = new EventClasses.Tupple[0];
            fxTotalCriteriaLabel.Key = "";
            fxTotalCriteria.Enabled = true;
            fxTotalCriteria.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            fxTotalCriteria.FileType = "*";
            fxTotalCriteria.FinderType = EventClasses.FinderPadType.Lookup;
            fxTotalCriteria.Image_Left = null;
            fxTotalCriteria.Image_Right = null;
            fxTotalCriteria.Items = new EventClasses.Tupple[0];
            fxTotalCriteria.Key = "";
            fxTotalCriteria.Nodes = new Library.TreeExNode[0];
            fxTotalCriteria.NodeType = InputPrompt.EntryType.Finder;
            fxTotalCriteria.SourceFields = null;
            fxTotalCriteria.SourceFilter = null;
            fxTotalCriteria.SourceTable = "Invoice_Head";
            fxTotalCriteria.Text = "";
            fxTotalCriteriaLabel.Nodes = new Library.TreeExNode[] {
        fxTotalCriteria};
            fxTotalCriteriaLabel.NodeType = InputPrompt.EntryType.Label;
            fxTotalCriteriaLabel.SourceFields = null;
            fxTotalCriteriaLabel.SourceFilter = null;
            fxTotalCriteriaLabel.SourceTable = null;
            fxTotalCriteriaLabel.Text = "Document Criteria";
            utilFxTotal.Nodes = new Library.TreeExNode[] {
        fxTotalCriteriaLabel};
            utilFxTotal.NodeType = InputPrompt.EntryType.CheckBox;
            utilFxTotal.SourceFields = null;
            utilFxTotal.SourceFilter = null;
            utilFxTotal.SourceTable = null;
            utilFxTotal.Text = "9. Update sales transactions \'FX_Total\' field using the invoice header record lines.";
            utilConvertIsbn.Enabled = true;
            utilConvertIsbn.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilConvertIsbn.FileType = "*";
            utilConvertIsbn.FinderType = EventClasses.FinderPadType.Standard;
            utilConvertIsbn.Image_Left = null;
            utilConvertIsbn.Image_Right = null;
            utilConvertIsbn.Items = new EventClasses.Tupple[0];
            utilConvertIsbn.Key = "";
            convertIsbnCriteriaLabel.Enabled = true;
            convertIsbnCriteriaLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            convertIsbnCriteriaLabel.FileType = "*";
            convertIsbnCriteriaLabel.FinderType = EventClasses.FinderPadType.Standard;
            convertIsbnCriteriaLabel.Image_Left = null;
            convertIsbnCriteriaLabel.Image_Right = null;
            convertIsbnCriteriaLabel.Items = new EventClasses.Tupple[0];
            convertIsbnCriteriaLabel.Key = "";
            convertIsbnCriteria.Enabled = true;
            convertIsbnCriteria.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            convertIsbnCriteria.FileType = "*";
            convertIsbnCriteria.FinderType = EventClasses.FinderPadType.Lookup;
            convertIsbnCriteria.Image_Left = null;
            convertIsbnCriteria.Image_Right = null;
            convertIsbnCriteria.Items = new EventClasses.Tupple[0];
            convertIsbnCriteria.Key = "";
            convertIsbnCriteria.Nodes = new Library.TreeExNode[0];
            convertIsbnCriteria.NodeType = InputPrompt.EntryType.Finder;
            convertIsbnCriteria.SourceFields = null;
            convertIsbnCriteria.SourceFilter = null;
            convertIsbnCriteria.SourceTable = "Stock_Rec";
            convertIsbnCriteria.Text = "";
            convertIsbnCriteriaLabel.Nodes = new Library.TreeExNode[] {
        convertIsbnCriteria};
            convertIsbnCriteriaLabel.NodeType = InputPrompt.EntryType.Label;
            convertIsbnCriteriaLabel.SourceFields = null;
            convertIsbnCriteriaLabel.SourceFilter = null;
            convertIsbnCriteriaLabel.SourceTable = null;
            convertIsbnCriteriaLabel.Text = "Stock Criteria";
            utilConvertIsbn.Nodes = new Library.TreeExNode[] {
        convertIsbnCriteriaLabel};
            utilConvertIsbn.NodeType = InputPrompt.EntryType.CheckBox;
            utilConvertIsbn.SourceFields = null;
            utilConvertIsbn.SourceFilter = null;
            utilConvertIsbn.SourceTable = null;
            utilConvertIsbn.Text = "10. Convert old ISBN field to the new 13-digit ISBN format.";
            utilRecreateIsbn10.Enabled = true;
            utilRecreateIsbn10.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilRecreateIsbn10.FileType = "*";
            utilRecreateIsbn10.FinderType = EventClasses.FinderPadType.Standard;
            utilRecreateIsbn10.Image_Left = null;
            utilRecreateIsbn10.Image_Right = null;
            utilRecreateIsbn10.Items = new EventClasses.Tupple[0];
            utilRecreateIsbn10.Key = "";
            recreateIsbnCriteriaLabel.Enabled = true;
            recreateIsbnCriteriaLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            recreateIsbnCriteriaLabel.FileType = "*";
            recreateIsbnCriteriaLabel.FinderType = EventClasses.FinderPadType.Standard;
            recreateIsbnCriteriaLabel.Image_Left = null;
            recreateIsbnCriteriaLabel.Image_Right = null;
            recreateIsbnCriteriaLabel.Items = new EventClasses.Tupple[0];
            recreateIsbnCriteriaLabel.Key = "";
            recreateIsbnCriteria.Enabled = true;
            recreateIsbnCriteria.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            recreateIsbnCriteria.FileType = "*";
            recreateIsbnCriteria.FinderType = EventClasses.FinderPadType.Lookup;
            recreateIsbnCriteria.Image_Left = null;
            recreateIsbnCriteria.Image_Right = null;
            recreateIsbnCriteria.Items = new EventClasses.Tupple[0];
            recreateIsbnCriteria.Key = "";
            recreateIsbnCriteria.Nodes = new Library.TreeExNode[0];
            recreateIsbnCriteria.NodeType = InputPrompt.EntryType.Finder;
            recreateIsbnCriteria.SourceFields = null;
            recreateIsbnCriteria.SourceFilter = null;
            recreateIsbnCriteria.SourceTable = "Stock_Rec";
            recreateIsbnCriteria.Text = "";
            recreateIsbnCriteriaLabel.Nodes = new Library.TreeExNode[] {
        recreateIsbnCriteria};
            recreateIsbnCriteriaLabel.NodeType = InputPrompt.EntryType.Label;
            recreateIsbnCriteriaLabel.SourceFields = null;
            recreateIsbnCriteriaLabel.SourceFilter = null;
            recreateIsbnCriteriaLabel.SourceTable = null;
            recreateIsbnCriteriaLabel.Text = "Stock Criteria";
            utilRecreateIsbn10.Nodes = new Library.TreeExNode[] {
        recreateIsbnCriteriaLabel};
            utilRecreateIsbn10.NodeType = InputPrompt.EntryType.CheckBox;
            utilRecreateIsbn10.SourceFields = null;
            utilRecreateIsbn10.SourceFilter = null;
            utilRecreateIsbn10.SourceTable = null;
            utilRecreateIsbn10.Text = "11. Re-create the ISBN-10 field from the ISBN-13 field.";
            utilAreaCodes.Enabled = true;
            utilAreaCodes.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilAreaCodes.FileType = "*";
            utilAreaCodes.FinderType = EventClasses.FinderPadType.Standard;
            utilAreaCodes.Image_Left = null;
            utilAreaCodes.Image_Right = null;
            utilAreaCodes.Items = new EventClasses.Tupple[0];
            utilAreaCodes.Key = "";
            areaCodesCriteriaLabel.Enabled = true;
            areaCodesCriteriaLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            areaCodesCriteriaLabel.FileType = "*";
            areaCodesCriteriaLabel.FinderType = EventClasses.FinderPadType.Standard;
            areaCodesCriteriaLabel.Image_Left = null;
            areaCodesCriteriaLabel.Image_Right = null;
            areaCodesCriteriaLabel.Items = new EventClasses.Tupple[0];
            areaCodesCriteriaLabel.Key = "";
            areaCodesCriteria.Enabled = true;
            areaCodesCriteria.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            areaCodesCriteria.FileType = "*";
            areaCodesCriteria.FinderType = EventClasses.FinderPadType.Lookup;
            areaCodesCriteria.Image_Left = null;
            areaCodesCriteria.Image_Right = null;
            areaCodesCriteria.Items = new EventClasses.Tupple[0];
            areaCodesCriteria.Key = "";
            areaCodesCriteria.Nodes = new Library.TreeExNode[0];
            areaCodesCriteria.NodeType = InputPrompt.EntryType.Finder;
            areaCodesCriteria.SourceFields = null;
            areaCodesCriteria.SourceFilter = null;
            areaCodesCriteria.SourceTable = "Sales_Trans";
            areaCodesCriteria.Text = "";
            areaCodesCriteriaLabel.Nodes = new Library.TreeExNode[] {
        areaCodesCriteria};
            areaCodesCriteriaLabel.NodeType = InputPrompt.EntryType.Label;
            areaCodesCriteriaLabel.SourceFields = null;
            areaCodesCriteriaLabel.SourceFilter = null;
            areaCodesCriteriaLabel.SourceTable = null;
            areaCodesCriteriaLabel.Text = "Sales Criteria";
            utilAreaCodes.Nodes = new Library.TreeExNode[] {
        areaCodesCriteriaLabel};
            utilAreaCodes.NodeType = InputPrompt.EntryType.CheckBox;
            utilAreaCodes.SourceFields = null;
            utilAreaCodes.SourceFilter = null;
            utilAreaCodes.SourceTable = null;
            utilAreaCodes.Text = "12. Update sales transactions with the customer\'s area codes.";
            utilZeroInvoices.Enabled = true;
            utilZeroInvoices.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilZeroInvoices.FileType = "*";
            utilZeroInvoices.FinderType = EventClasses.FinderPadType.Standard;
            utilZeroInvoices.Image_Left = null;
            utilZeroInvoices.Image_Right = null;
            utilZeroInvoices.Items = new EventClasses.Tupple[0];
            utilZeroInvoices.Key = "";
            zeroInvFromPeriodLabel.Enabled = true;
            zeroInvFromPeriodLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            zeroInvFromPeriodLabel.FileType = "*";
            zeroInvFromPeriodLabel.FinderType = EventClasses.FinderPadType.Standard;
            zeroInvFromPeriodLabel.Image_Left = null;
            zeroInvFromPeriodLabel.Image_Right = null;
            zeroInvFromPeriodLabel.Items = new EventClasses.Tupple[0];
            zeroInvFromPeriodLabel.Key = "";
            zeroInvFromPeriod.Enabled = true;
            zeroInvFromPeriod.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            zeroInvFromPeriod.FileType = "*";
            zeroInvFromPeriod.FinderType = EventClasses.FinderPadType.Standard;
            zeroInvFromPeriod.Image_Left = null;
            zeroInvFromPeriod.Image_Right = null;
            zeroInvFromPeriod.Items = new EventClasses.Tupple[0];
            zeroInvFromPeriod.Key = "period2";
            zeroInvFromPeriod.Nodes = new Library.TreeExNode[0];
            zeroInvFromPeriod.NodeType = InputPrompt.EntryType.DropDown;
            zeroInvFromPeriod.SourceFields = null;
            zeroInvFromPeriod.SourceFilter = null;
            zeroInvFromPeriod.SourceTable = null;
            zeroInvFromPeriod.Text = "";
            zeroInvFromPeriodLabel.Nodes = new Library.TreeExNode[] {
        zeroInvFromPeriod};
            zeroInvFromPeriodLabel.NodeType = InputPrompt.EntryType.Label;
            zeroInvFromPeriodLabel.SourceFields = null;
            zeroInvFromPeriodLabel.SourceFilter = null;
            zeroInvFromPeriodLabel.SourceTable = null;
            zeroInvFromPeriodLabel.Text = "From Period";
            zeroInvToPeriodLabel.Enabled = true;
            zeroInvToPeriodLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            zeroInvToPeriodLabel.FileType = "*";
            zeroInvToPeriodLabel.FinderType = EventClasses.FinderPadType.Standard;
            zeroInvToPeriodLabel.Image_Left = null;
            zeroInvToPeriodLabel.Image_Right = null;
            zeroInvToPeriodLabel.Items = new EventClasses.Tupple[0];
            zeroInvToPeriodLabel.Key = "";
            zeroInvToPeriod.Enabled = true;
            zeroInvToPeriod.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            zeroInvToPeriod.FileType = "*";
            zeroInvToPeriod.FinderType = EventClasses.FinderPadType.Standard;
            zeroInvToPeriod.Image_Left = null;
            zeroInvToPeriod.Image_Right = null;
            zeroInvToPeriod.Items = new EventClasses.Tupple[0];
            zeroInvToPeriod.Key = "period3";
            zeroInvToPeriod.Nodes = new Library.TreeExNode[0];
            zeroInvToPeriod.NodeType = InputPrompt.EntryType.DropDown;
            zeroInvToPeriod.SourceFields = null;
            zeroInvToPeriod.SourceFilter = null;
            zeroInvToPeriod.SourceTable = null;
            zeroInvToPeriod.Text = "";
            zeroInvToPeriodLabel.Nodes = new Library.TreeExNode[] {
        zeroInvToPeriod};
            zeroInvToPeriodLabel.NodeType = InputPrompt.EntryType.Label;
            zeroInvToPeriodLabel.SourceFields = null;
            zeroInvToPeriodLabel.SourceFilter = null;
            zeroInvToPeriodLabel.SourceTable = null;
            zeroInvToPeriodLabel.Text = "To Period";
            zeroInvYearLabel.Enabled = true;
            zeroInvYearLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            zeroInvYearLabel.FileType = "*";
            zeroInvYearLabel.FinderType = EventClasses.FinderPadType.Standard;
            zeroInvYearLabel.Image_Left = null;
            zeroInvYearLabel.Image_Right = null;
            zeroInvYearLabel.Items = new EventClasses.Tupple[0];
            zeroInvYearLabel.Key = "";
            zeroInvYear.Enabled = true;
            zeroInvYear.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            zeroInvYear.FileType = "*";
            zeroInvYear.FinderType = EventClasses.FinderPadType.Standard;
            zeroInvYear.Image_Left = null;
            zeroInvYear.Image_Right = null;
            zeroInvYear.Items = new EventClasses.Tupple[0];
            zeroInvYear.Key = "year2";
            zeroInvYear.Nodes = new Library.TreeExNode[0];
            zeroInvYear.NodeType = InputPrompt.EntryType.DropDown;
            zeroInvYear.SourceFields = null;
            zeroInvYear.SourceFilter = null;
            zeroInvYear.SourceTable = null;
            zeroInvYear.Text = "";
            zeroInvYearLabel.Nodes = new Library.TreeExNode[] {
        zeroInvYear};
            zeroInvYearLabel.NodeType = InputPrompt.EntryType.Label;
            zeroInvYearLabel.SourceFields = null;
            zeroInvYearLabel.SourceFilter = null;
            zeroInvYearLabel.SourceTable = null;
            zeroInvYearLabel.Text = "Year";
            utilZeroInvoices.Nodes = new Library.TreeExNode[] {
        zeroInvFromPeriodLabel,
        zeroInvToPeriodLabel,
        zeroInvYearLabel};
            utilZeroInvoices.NodeType = InputPrompt.EntryType.CheckBox;
            utilZeroInvoices.SourceFields = null;
            utilZeroInvoices.SourceFilter = null;
            utilZeroInvoices.SourceTable = null;
            utilZeroInvoices.Text = "13. Update zero-amount SL invoice/credit header lines with the sum of its detail line amounts.";
            utilFindReplace.Enabled = true;
            utilFindReplace.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilFindReplace.FileType = "*";
            utilFindReplace.FinderType = EventClasses.FinderPadType.Standard;
            utilFindReplace.Image_Left = null;
            utilFindReplace.Image_Right = null;
            utilFindReplace.Items = new EventClasses.Tupple[0];
            utilFindReplace.Key = "";
            findTextLabel.Enabled = true;
            findTextLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            findTextLabel.FileType = "*";
            findTextLabel.FinderType = EventClasses.FinderPadType.Standard;
            findTextLabel.Image_Left = null;
            findTextLabel.Image_Right = null;
            findTextLabel.Items = new EventClasses.Tupple[0];
            findTextLabel.Key = "";
            findText.Enabled = true;
            findText.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            findText.FileType = "*";
            findText.FinderType = EventClasses.FinderPadType.Standard;
            findText.Image_Left = null;
            findText.Image_Right = null;
            findText.Items = new EventClasses.Tupple[0];
            findText.Key = "";
            findText.Nodes = new Library.TreeExNode[0];
            findText.NodeType = InputPrompt.EntryType.Text;
            findText.SourceFields = null;
            findText.SourceFilter = null;
            findText.SourceTable = null;
            findText.Text = "";
            findTextLabel.Nodes = new Library.TreeExNode[] {
        findText};
            findTextLabel.NodeType = InputPrompt.EntryType.Label;
            findTextLabel.SourceFields = null;
            findTextLabel.SourceFilter = null;
            findTextLabel.SourceTable = null;
            findTextLabel.Text = "Find text:";
            replaceWithLabel.Enabled = true;
            replaceWithLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            replaceWithLabel.FileType = "*";
            replaceWithLabel.FinderType = EventClasses.FinderPadType.Standard;
            replaceWithLabel.Image_Left = null;
            replaceWithLabel.Image_Right = null;
            replaceWithLabel.Items = new EventClasses.Tupple[0];
            replaceWithLabel.Key = "";
            replaceWith.Enabled = true;
            replaceWith.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            replaceWith.FileType = "*";
            replaceWith.FinderType = EventClasses.FinderPadType.Standard;
            replaceWith.Image_Left = null;
            replaceWith.Image_Right = null;
            replaceWith.Items = new EventClasses.Tupple[0];
            replaceWith.Key = "";
            replaceWith.Nodes = new Library.TreeExNode[0];
            replaceWith.NodeType = InputPrompt.EntryType.Text;
            replaceWith.SourceFields = null;
            replaceWith.SourceFilter = null;
            replaceWith.SourceTable = null;
            replaceWith.Text = "";
            replaceWithLabel.Nodes = new Library.TreeExNode[] {
        replaceWith};
            replaceWithLabel.NodeType = InputPrompt.EntryType.Label;
            replaceWithLabel.SourceFields = null;
            replaceWithLabel.SourceFilter = null;
            replaceWithLabel.SourceTable = null;
            replaceWithLabel.Text = "Replace with:";
            findReplaceFilterLabel.Enabled = true;
            findReplaceFilterLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            findReplaceFilterLabel.FileType = "*";
            findReplaceFilterLabel.FinderType = EventClasses.FinderPadType.Standard;
            findReplaceFilterLabel.Image_Left = null;
            findReplaceFilterLabel.Image_Right = null;
            findReplaceFilterLabel.Items = new EventClasses.Tupple[0];
            findReplaceFilterLabel.Key = "";
            findReplaceFilter.Enabled = true;
            findReplaceFilter.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            findReplaceFilter.FileType = "*";
            findReplaceFilter.FinderType = EventClasses.FinderPadType.Lookup;
            findReplaceFilter.Image_Left = null;
            findReplaceFilter.Image_Right = null;
            findReplaceFilter.Items = new EventClasses.Tupple[0];
            findReplaceFilter.Key = "";
            findReplaceFilter.Nodes = new Library.TreeExNode[0];
            findReplaceFilter.NodeType = InputPrompt.EntryType.Finder;
            findReplaceFilter.SourceFields = null;
            findReplaceFilter.SourceFilter = null;
            findReplaceFilter.SourceTable = "Stock_Rec";
            findReplaceFilter.Text = "";
            findReplaceFilterLabel.Nodes = new Library.TreeExNode[] {
        findReplaceFilter};
            findReplaceFilterLabel.NodeType = InputPrompt.EntryType.Label;
            findReplaceFilterLabel.SourceFields = null;
            findReplaceFilterLabel.SourceFilter = null;
            findReplaceFilterLabel.SourceTable = null;
            findReplaceFilterLabel.Text = "Record filter:";
            utilFindReplace.Nodes = new Library.TreeExNode[] {
        findTextLabel,
        replaceWithLabel,
        findReplaceFilterLabel};
            utilFindReplace.NodeType = InputPrompt.EntryType.CheckBox;
            utilFindReplace.SourceFields = null;
            utilFindReplace.SourceFilter = null;
            utilFindReplace.SourceTable = null;
            utilFindReplace.Text = "14. Find and Replace Text in stock blurbs.";
            utilHeaderTotals.Enabled = true;
            utilHeaderTotals.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilHeaderTotals.FileType = "*";
            utilHeaderTotals.FinderType = EventClasses.FinderPadType.Standard;
            utilHeaderTotals.Image_Left = null;
            utilHeaderTotals.Image_Right = null;
            utilHeaderTotals.Items = new EventClasses.Tupple[0];
            utilHeaderTotals.Key = "";
            headerTotalsFromLabel.Enabled = true;
            headerTotalsFromLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            headerTotalsFromLabel.FileType = "*";
            headerTotalsFromLabel.FinderType = EventClasses.FinderPadType.Standard;
            headerTotalsFromLabel.Image_Left = null;
            headerTotalsFromLabel.Image_Right = null;
            headerTotalsFromLabel.Items = new EventClasses.Tupple[0];
            headerTotalsFromLabel.Key = "";
            headerTotalsFrom.Enabled = true;
            headerTotalsFrom.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            headerTotalsFrom.FileType = "*";
            headerTotalsFrom.FinderType = EventClasses.FinderPadType.Standard;
            headerTotalsFrom.Image_Left = null;
            headerTotalsFrom.Image_Right = null;
            headerTotalsFrom.Items = new EventClasses.Tupple[0];
            headerTotalsFrom.Key = "";
            headerTotalsFrom.Nodes = new Library.TreeExNode[0];
            headerTotalsFrom.NodeType = InputPrompt.EntryType.Numeric;
            headerTotalsFrom.SourceFields = null;
            headerTotalsFrom.SourceFilter = null;
            headerTotalsFrom.SourceTable = null;
            headerTotalsFrom.Text = "";
            headerTotalsFromLabel.Nodes = new Library.TreeExNode[] {
        headerTotalsFrom};
            headerTotalsFromLabel.NodeType = InputPrompt.EntryType.Label;
            headerTotalsFromLabel.SourceFields = null;
            headerTotalsFromLabel.SourceFilter = null;
            headerTotalsFromLabel.SourceTable = null;
            headerTotalsFromLabel.Text = "From document number:";
            headerTotalsToLabel.Enabled = true;
            headerTotalsToLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            headerTotalsToLabel.FileType = "*";
            headerTotalsToLabel.FinderType = EventClasses.FinderPadType.Standard;
            headerTotalsToLabel.Image_Left = null;
            headerTotalsToLabel.Image_Right = null;
            headerTotalsToLabel.Items = new EventClasses.Tupple[0];
            headerTotalsToLabel.Key = "";
            headerTotalsTo.Enabled = true;
            headerTotalsTo.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            headerTotalsTo.FileType = "*";
            headerTotalsTo.FinderType = EventClasses.FinderPadType.Standard;
            headerTotalsTo.Image_Left = null;
            headerTotalsTo.Image_Right = null;
            headerTotalsTo.Items = new EventClasses.Tupple[0];
            headerTotalsTo.Key = "";
            headerTotalsTo.Nodes = new Library.TreeExNode[0];
            headerTotalsTo.NodeType = InputPrompt.EntryType.Numeric;
            headerTotalsTo.SourceFields = null;
            headerTotalsTo.SourceFilter = null;
            headerTotalsTo.SourceTable = null;
            headerTotalsTo.Text = "";
            headerTotalsToLabel.Nodes = new Library.TreeExNode[] {
        headerTotalsTo};
            headerTotalsToLabel.NodeType = InputPrompt.EntryType.Label;
            headerTotalsToLabel.SourceFields = null;
            headerTotalsToLabel.SourceFilter = null;
            headerTotalsToLabel.SourceTable = null;
            headerTotalsToLabel.Text = "To document number:";
            headerTotalsDocTypeLabel.Enabled = true;
            headerTotalsDocTypeLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            headerTotalsDocTypeLabel.FileType = "*";
            headerTotalsDocTypeLabel.FinderType = EventClasses.FinderPadType.Standard;
            headerTotalsDocTypeLabel.Image_Left = null;
            headerTotalsDocTypeLabel.Image_Right = null;
            headerTotalsDocTypeLabel.Items = new EventClasses.Tupple[0];
            headerTotalsDocTypeLabel.Key = "";
            headerTotalsDocType.Enabled = true;
            headerTotalsDocType.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            headerTotalsDocType.FileType = "*";
            headerTotalsDocType.FinderType = EventClasses.FinderPadType.Standard;
            headerTotalsDocType.Image_Left = null;
            headerTotalsDocType.Image_Right = null;
            headerTotalsInvoices.Image = null;
            headerTotalsInvoices.Key = "1";
            headerTotalsInvoices.Tag = null;
            headerTotalsInvoices.Text = "Invoices";
            headerTotalsCredits.Image = null;
            headerTotalsCredits.Key = "2";
            headerTotalsCredits.Tag = null;
            headerTotalsCredits.Text = "Credit Notes";
            headerTotalsDocType.Items = new EventClasses.Tupple[] {
        headerTotalsInvoices,
        headerTotalsCredits};
            headerTotalsDocType.Key = "";
            headerTotalsDocType.Nodes = new Library.TreeExNode[0];
            headerTotalsDocType.NodeType = InputPrompt.EntryType.DropDown;
            headerTotalsDocType.SourceFields = null;
            headerTotalsDocType.SourceFilter = null;
            headerTotalsDocType.SourceTable = null;
            headerTotalsDocType.Text = "1";
            headerTotalsDocTypeLabel.Nodes = new Library.TreeExNode[] {
        headerTotalsDocType};
            headerTotalsDocTypeLabel.NodeType = InputPrompt.EntryType.Label;
            headerTotalsDocTypeLabel.SourceFields = null;
            headerTotalsDocTypeLabel.SourceFilter = null;
            headerTotalsDocTypeLabel.SourceTable = null;
            headerTotalsDocTypeLabel.Text = "Document type:";
            utilHeaderTotals.Nodes = new Library.TreeExNode[] {
        headerTotalsFromLabel,
        headerTotalsToLabel,
        headerTotalsDocTypeLabel};
            utilHeaderTotals.NodeType = InputPrompt.EntryType.CheckBox;
            utilHeaderTotals.SourceFields = null;
            utilHeaderTotals.SourceFilter = null;
            utilHeaderTotals.SourceTable = null;
            utilHeaderTotals.Text = "15. Update transaction header lines with the sum of its detail line values.";
            utilAddresses.Enabled = true;
            utilAddresses.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilAddresses.FileType = "*";
            utilAddresses.FinderType = EventClasses.FinderPadType.Standard;
            utilAddresses.Image_Left = null;
            utilAddresses.Image_Right = null;
            utilAddresses.Items = new EventClasses.Tupple[0];
            utilAddresses.Key = "";
            addressesFromLabel.Enabled = true;
            addressesFromLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            addressesFromLabel.FileType = "*";
            addressesFromLabel.FinderType = EventClasses.FinderPadType.Standard;
            addressesFromLabel.Image_Left = null;
            addressesFromLabel.Image_Right = null;
            addressesFromLabel.Items = new EventClasses.Tupple[0];
            addressesFromLabel.Key = "";
            addressesFrom.Enabled = true;
            addressesFrom.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            addressesFrom.FileType = "*";
            addressesFrom.FinderType = EventClasses.FinderPadType.Standard;
            addressesFrom.Image_Left = null;
            addressesFrom.Image_Right = null;
            addressesFrom.Items = new EventClasses.Tupple[0];
            addressesFrom.Key = "";
            addressesFrom.Nodes = new Library.TreeExNode[0];
            addressesFrom.NodeType = InputPrompt.EntryType.Numeric;
            addressesFrom.SourceFields = null;
            addressesFrom.SourceFilter = null;
            addressesFrom.SourceTable = null;
            addressesFrom.Text = "";
            addressesFromLabel.Nodes = new Library.TreeExNode[] {
        addressesFrom};
            addressesFromLabel.NodeType = InputPrompt.EntryType.Label;
            addressesFromLabel.SourceFields = null;
            addressesFromLabel.SourceFilter = null;
            addressesFromLabel.SourceTable = null;
            addressesFromLabel.Text = "From document number:";
            addressesToLabel.Enabled = true;
            addressesToLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            addressesToLabel.FileType = "*";
            addressesToLabel.FinderType = EventClasses.FinderPadType.Standard;
            addressesToLabel.Image_Left = null;
            addressesToLabel.Image_Right = null;
            addressesToLabel.Items = new EventClasses.Tupple[0];
            addressesToLabel.Key = "";
            addressesTo.Enabled = true;
            addressesTo.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            addressesTo.FileType = "*";
            addressesTo.FinderType = EventClasses.FinderPadType.Standard;
            addressesTo.Image_Left = null;
            addressesTo.Image_Right = null;
            addressesTo.Items = new EventClasses.Tupple[0];
            addressesTo.Key = "";
            addressesTo.Nodes = new Library.TreeExNode[0];
            addressesTo.NodeType = InputPrompt.EntryType.Numeric;
            addressesTo.SourceFields = null;
            addressesTo.SourceFilter = null;
            addressesTo.SourceTable = null;
            addressesTo.Text = "";
            addressesToLabel.Nodes = new Library.TreeExNode[] {
        addressesTo};
            addressesToLabel.NodeType = InputPrompt.EntryType.Label;
            addressesToLabel.SourceFields = null;
            addressesToLabel.SourceFilter = null;
            addressesToLabel.SourceTable = null;
            addressesToLabel.Text = "To document number:";
            addressesDocTypeLabel.Enabled = true;
            addressesDocTypeLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            addressesDocTypeLabel.FileType = "*";
            addressesDocTypeLabel.FinderType = EventClasses.FinderPadType.Standard;
            addressesDocTypeLabel.Image_Left = null;
            addressesDocTypeLabel.Image_Right = null;
            addressesDocTypeLabel.Items = new EventClasses.Tupple[0];
            addressesDocTypeLabel.Key = "";
            addressesDocType.Enabled = true;
            addressesDocType.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            addressesDocType.FileType = "*";
            addressesDocType.FinderType = EventClasses.FinderPadType.Standard;
            addressesDocType.Image_Left = null;
            addressesDocType.Image_Right = null;
            addressesInvoices.Image = null;
            addressesInvoices.Key = "0";
            addressesInvoices.Tag = null;
            addressesInvoices.Text = "Invoices";
            addressesProforma.Image = null;
            addressesProforma.Key = "1";
            addressesProforma.Tag = null;
            addressesProforma.Text = "Proforma";
            addressesCredits.Image = null;
            addressesCredits.Key = "2";
            addressesCredits.Tag = null;
            addressesCredits.Text = "Credit Notes";
            addressesDocType.Items = new EventClasses.Tupple[] {
        addressesInvoices,
        addressesProforma,
        addressesCredits};
            addressesDocType.Key = "";
            addressesDocType.Nodes = new Library.TreeExNode[0];
            addressesDocType.NodeType = InputPrompt.EntryType.DropDown;
            addressesDocType.SourceFields = null;
            addressesDocType.SourceFilter = null;
            addressesDocType.SourceTable = null;
            addressesDocType.Text = "1";
            addressesDocTypeLabel.Nodes = new Library.TreeExNode[] {
        addressesDocType};
            addressesDocTypeLabel.NodeType = InputPrompt.EntryType.Label;
            addressesDocTypeLabel.SourceFields = null;
            addressesDocTypeLabel.SourceFilter = null;
            addressesDocTypeLabel.SourceTable = null;
            addressesDocTypeLabel.Text = "Document type:";
            utilAddresses.Nodes = new Library.TreeExNode[] {
        addressesFromLabel,
        addressesToLabel,
        addressesDocTypeLabel};
            utilAddresses.NodeType = InputPrompt.EntryType.CheckBox;
            utilAddresses.SourceFields = null;
            utilAddresses.SourceFilter = null;
            utilAddresses.SourceTable = null;
            utilAddresses.Text = "16. Update invoice and delivery addresses of documents.";
            utilDuplicateInvoices.Enabled = true;
            utilDuplicateInvoices.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilDuplicateInvoices.FileType = "*";
            utilDuplicateInvoices.FinderType = EventClasses.FinderPadType.Standard;
            utilDuplicateInvoices.Image_Left = null;
            utilDuplicateInvoices.Image_Right = null;
            utilDuplicateInvoices.Items = new EventClasses.Tupple[0];
            utilDuplicateInvoices.Key = "";
            utilDuplicateInvoices.Nodes = new Library.TreeExNode[0];
            utilDuplicateInvoices.NodeType = InputPrompt.EntryType.CheckBox;
            utilDuplicateInvoices.SourceFields = null;
            utilDuplicateInvoices.SourceFilter = null;
            utilDuplicateInvoices.SourceTable = null;
            utilDuplicateInvoices.Text = "17. Replace duplicate (Non-SOP) sales invoice doc. numbers with new document numbers.";
            utilSundry.Enabled = true;
            utilSundry.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilSundry.FileType = "*";
            utilSundry.FinderType = EventClasses.FinderPadType.Standard;
            utilSundry.Image_Left = null;
            utilSundry.Image_Right = null;
            utilSundry.Items = new EventClasses.Tupple[0];
            utilSundry.Key = "";
            sundryLedger.Enabled = true;
            sundryLedger.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            sundryLedger.FileType = "*";
            sundryLedger.FinderType = EventClasses.FinderPadType.Standard;
            sundryLedger.Image_Left = null;
            sundryLedger.Image_Right = null;
            sundrySalesLedger.Image = null;
            sundrySalesLedger.Key = "Sales_Trans";
            sundrySalesLedger.Tag = null;
            sundrySalesLedger.Text = "Sales Ledger";
            sundryPurchaseLedger.Image = null;
            sundryPurchaseLedger.Key = "Purch_Trans";
            sundryPurchaseLedger.Tag = null;
            sundryPurchaseLedger.Text = "Purchase Ledger";
            sundryLedger.Items = new EventClasses.Tupple[] {
        sundrySalesLedger,
        sundryPurchaseLedger};
            sundryLedger.Key = "sundryLedger";
            sundryLedger.Nodes = new Library.TreeExNode[0];
            sundryLedger.NodeType = InputPrompt.EntryType.DropDown;
            sundryLedger.SourceFields = null;
            sundryLedger.SourceFilter = null;
            sundryLedger.SourceTable = null;
            sundryLedger.Text = "Sales_Trans";
            sundryType.Enabled = true;
            sundryType.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            sundryType.FileType = "*";
            sundryType.FinderType = EventClasses.FinderPadType.Standard;
            sundryType.Image_Left = null;
            sundryType.Image_Right = null;
            sundryUpdateIsbn.Image = null;
            sundryUpdateIsbn.Key = "0";
            sundryUpdateIsbn.Tag = null;
            sundryUpdateIsbn.Text = "Update Stock ISBN";
            sundryHeaderLines.Image = null;
            sundryHeaderLines.Key = "1";
            sundryHeaderLines.Tag = null;
            sundryHeaderLines.Text = "Generate header lines for detail lines that have no header lines.";
            sundryDetailLines.Image = null;
            sundryDetailLines.Key = "2";
            sundryDetailLines.Tag = null;
            sundryDetailLines.Text = "Generate detail lines for transaction headers that have no detail lines.";
            sundryAccountCodes.Image = null;
            sundryAccountCodes.Key = "3";
            sundryAccountCodes.Tag = null;
            sundryAccountCodes.Text = "Update header lines with the account code of detail lines.";
            sundryType.Items = new EventClasses.Tupple[] {
        sundryUpdateIsbn,
        sundryHeaderLines,
        sundryDetailLines,
        sundryAccountCodes};
            sundryType.Key = "sundryType";
            sundryType.Nodes = new Library.TreeExNode[0];
            sundryType.NodeType = InputPrompt.EntryType.DropDown;
            sundryType.SourceFields = null;
            sundryType.SourceFilter = null;
            sundryType.SourceTable = null;
            sundryType.Text = "0";
            sundryCriteria.Enabled = true;
            sundryCriteria.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            sundryCriteria.FileType = "*";
            sundryCriteria.FinderType = EventClasses.FinderPadType.Lookup;
            sundryCriteria.Image_Left = null;
            sundryCriteria.Image_Right = null;
            sundryCriteria.Items = new EventClasses.Tupple[0];
            sundryCriteria.Key = "sundryCriteria";
            sundryCriteria.Nodes = new Library.TreeExNode[0];
            sundryCriteria.NodeType = InputPrompt.EntryType.Finder;
            sundryCriteria.SourceFields = null;
            sundryCriteria.SourceFilter = null;
            sundryCriteria.SourceTable = "Sales_Trans";
            sundryCriteria.Text = "";
            utilSundry.Nodes = new Library.TreeExNode[] {
        sundryLedger,
        sundryType,
        sundryCriteria};
            utilSundry.NodeType = InputPrompt.EntryType.CheckBox;
            utilSundry.SourceFields = null;
            utilSundry.SourceFilter = null;
            utilSundry.SourceTable = null;
            utilSundry.Text = "18. Sundry Transaction Updates";
            utilStageTracking.Enabled = true;
            utilStageTracking.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilStageTracking.FileType = "*";
            utilStageTracking.FinderType = EventClasses.FinderPadType.Standard;
            utilStageTracking.Image_Left = null;
            utilStageTracking.Image_Right = null;
            utilStageTracking.Items = new EventClasses.Tupple[0];
            utilStageTracking.Key = "";
            stageTrackingFilterLabel.Enabled = true;
            stageTrackingFilterLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            stageTrackingFilterLabel.FileType = "*";
            stageTrackingFilterLabel.FinderType = EventClasses.FinderPadType.Lookup;
            stageTrackingFilterLabel.Image_Left = null;
            stageTrackingFilterLabel.Image_Right = null;
            stageTrackingFilterLabel.Items = new EventClasses.Tupple[0];
            stageTrackingFilterLabel.Key = "";
            stageTrackingFilter.Enabled = true;
            stageTrackingFilter.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            stageTrackingFilter.FileType = "*";
            stageTrackingFilter.FinderType = EventClasses.FinderPadType.Lookup;
            stageTrackingFilter.Image_Left = null;
            stageTrackingFilter.Image_Right = null;
            stageTrackingFilter.Items = new EventClasses.Tupple[0];
            stageTrackingFilter.Key = "";
            stageTrackingFilter.Nodes = new Library.TreeExNode[0];
            stageTrackingFilter.NodeType = InputPrompt.EntryType.Finder;
            stageTrackingFilter.SourceFields = null;
            stageTrackingFilter.SourceFilter = null;
            stageTrackingFilter.SourceTable = "Stock_Rec";
            stageTrackingFilter.Text = "";
            stageTrackingFilterLabel.Nodes = new Library.TreeExNode[] {
        stageTrackingFilter};
            stageTrackingFilterLabel.NodeType = InputPrompt.EntryType.Label;
            stageTrackingFilterLabel.SourceFields = null;
            stageTrackingFilterLabel.SourceFilter = null;
            stageTrackingFilterLabel.SourceTable = "";
            stageTrackingFilterLabel.Text = "Stock Filter";
            utilStageTracking.Nodes = new Library.TreeExNode[] {
        stageTrackingFilterLabel};
            utilStageTracking.NodeType = InputPrompt.EntryType.CheckBox;
            utilStageTracking.SourceFields = null;
            utilStageTracking.SourceFilter = null;
            utilStageTracking.SourceTable = null;
            utilStageTracking.Text = "19. Convert production to detailed Stage tracking.";
            utilAuditChecks.Enabled = false;
            utilAuditChecks.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilAuditChecks.FileType = "*";
            utilAuditChecks.FinderType = EventClasses.FinderPadType.Standard;
            utilAuditChecks.Image_Left = null;
            utilAuditChecks.Image_Right = null;
            utilAuditChecks.Items = new EventClasses.Tupple[0];
            utilAuditChecks.Key = "";
            auditChecksPanel.Enabled = true;
            auditChecksPanel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            auditChecksPanel.FileType = "*";
            auditChecksPanel.FinderType = EventClasses.FinderPadType.Standard;
            auditChecksPanel.Image_Left = null;
            auditChecksPanel.Image_Right = null;
            auditChecksPanel.Items = new EventClasses.Tupple[0];
            auditChecksPanel.Key = "";
            auditChecksPanel.Nodes = new Library.TreeExNode[0];
            auditChecksPanel.NodeType = InputPrompt.EntryType.Custom;
            auditChecksPanel.SourceFields = null;
            auditChecksPanel.SourceFilter = null;
            auditChecksPanel.SourceTable = null;
            auditChecksPanel.Text = "";
            utilAuditChecks.Nodes = new Library.TreeExNode[] {
        auditChecksPanel};
            utilAuditChecks.NodeType = InputPrompt.EntryType.CheckBox;
            utilAuditChecks.SourceFields = null;
            utilAuditChecks.SourceFilter = null;
            utilAuditChecks.SourceTable = null;
            utilAuditChecks.Text = "20. Transaction Audit Checks";
            utilOnixUpdate.Enabled = true;
            utilOnixUpdate.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilOnixUpdate.FileType = "*";
            utilOnixUpdate.FinderType = EventClasses.FinderPadType.Standard;
            utilOnixUpdate.Image_Left = null;
            utilOnixUpdate.Image_Right = null;
            utilOnixUpdate.Items = new EventClasses.Tupple[0];
            utilOnixUpdate.Key = "";
            onixNewStockOnly.Enabled = true;
            onixNewStockOnly.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            onixNewStockOnly.FileType = "*";
            onixNewStockOnly.FinderType = EventClasses.FinderPadType.Standard;
            onixNewStockOnly.Image_Left = null;
            onixNewStockOnly.Image_Right = null;
            onixNewStockOnly.Items = new EventClasses.Tupple[0];
            onixNewStockOnly.Key = "";
            onixNewStockOnly.Nodes = new Library.TreeExNode[0];
            onixNewStockOnly.NodeType = InputPrompt.EntryType.RadioButton;
            onixNewStockOnly.SourceFields = null;
            onixNewStockOnly.SourceFilter = null;
            onixNewStockOnly.SourceTable = null;
            onixNewStockOnly.Text = "Only stock new to ONIX.";
            onixAllStock.Enabled = true;
            onixAllStock.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            onixAllStock.FileType = "*";
            onixAllStock.FinderType = EventClasses.FinderPadType.Standard;
            onixAllStock.Image_Left = null;
            onixAllStock.Image_Right = null;
            onixAllStock.Items = new EventClasses.Tupple[0];
            onixAllStock.Key = "";
            onixAllStockCriteria.Enabled = true;
            onixAllStockCriteria.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            onixAllStockCriteria.FileType = "*";
            onixAllStockCriteria.FinderType = EventClasses.FinderPadType.Lookup;
            onixAllStockCriteria.Image_Left = null;
            onixAllStockCriteria.Image_Right = null;
            onixAllStockCriteria.Items = new EventClasses.Tupple[0];
            onixAllStockCriteria.Key = "";
            onixAllStockCriteria.Nodes = new Library.TreeExNode[0];
            onixAllStockCriteria.NodeType = InputPrompt.EntryType.Finder;
            onixAllStockCriteria.SourceFields = null;
            onixAllStockCriteria.SourceFilter = null;
            onixAllStockCriteria.SourceTable = "Stock_Rec";
            onixAllStockCriteria.Text = "";
            onixAllStock.Nodes = new Library.TreeExNode[] {
        onixAllStockCriteria};
            onixAllStock.NodeType = InputPrompt.EntryType.RadioButton;
            onixAllStock.SourceFields = null;
            onixAllStock.SourceFilter = null;
            onixAllStock.SourceTable = null;
            onixAllStock.Text = "All stock in this Criteria.";
            utilOnixUpdate.Nodes = new Library.TreeExNode[] {
        onixNewStockOnly,
        onixAllStock};
            utilOnixUpdate.NodeType = InputPrompt.EntryType.CheckBox;
            utilOnixUpdate.SourceFields = null;
            utilOnixUpdate.SourceFilter = null;
            utilOnixUpdate.SourceTable = null;
            utilOnixUpdate.Text = "21. Globally update Onix tables";
            utilImportOnix.Enabled = true;
            utilImportOnix.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilImportOnix.FileType = "*";
            utilImportOnix.FinderType = EventClasses.FinderPadType.Standard;
            utilImportOnix.Image_Left = null;
            utilImportOnix.Image_Right = null;
            utilImportOnix.Items = new EventClasses.Tupple[0];
            utilImportOnix.Key = "chkImpOnix";
            importOnixFile.Enabled = true;
            importOnixFile.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            importOnixFile.FileType = "csv";
            importOnixFile.FinderType = EventClasses.FinderPadType.Standard;
            importOnixFile.Image_Left = null;
            importOnixFile.Image_Right = null;
            importOnixFile.Items = new EventClasses.Tupple[0];
            importOnixFile.Key = "impOnixFile";
            importOnixFile.Nodes = new Library.TreeExNode[0];
            importOnixFile.NodeType = InputPrompt.EntryType.FileSelector;
            importOnixFile.SourceFields = null;
            importOnixFile.SourceFilter = null;
            importOnixFile.SourceTable = null;
            importOnixFile.Text = "";
            utilImportOnix.Nodes = new Library.TreeExNode[] {
        importOnixFile};
            utilImportOnix.NodeType = InputPrompt.EntryType.CheckBox;
            utilImportOnix.SourceFields = null;
            utilImportOnix.SourceFilter = null;
            utilImportOnix.SourceTable = null;
            utilImportOnix.Text = "22. Import Onix Codes (as downloaded from BIC website)";
            utilResetNotification.Enabled = true;
            utilResetNotification.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilResetNotification.FileType = "*";
            utilResetNotification.FinderType = EventClasses.FinderPadType.Standard;
            utilResetNotification.Image_Left = null;
            utilResetNotification.Image_Right = null;
            utilResetNotification.Items = new EventClasses.Tupple[0];
            utilResetNotification.Key = "";
            notificationFilterLabel.Enabled = true;
            notificationFilterLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            notificationFilterLabel.FileType = "*";
            notificationFilterLabel.FinderType = EventClasses.FinderPadType.Standard;
            notificationFilterLabel.Image_Left = null;
            notificationFilterLabel.Image_Right = null;
            notificationFilterLabel.Items = new EventClasses.Tupple[0];
            notificationFilterLabel.Key = "";
            notificationFilter.Enabled = true;
            notificationFilter.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            notificationFilter.FileType = "*";
            notificationFilter.FinderType = EventClasses.FinderPadType.Lookup;
            notificationFilter.Image_Left = null;
            notificationFilter.Image_Right = null;
            notificationFilter.Items = new EventClasses.Tupple[0];
            notificationFilter.Key = "onxSetFilter";
            notificationFilter.Nodes = new Library.TreeExNode[0];
            notificationFilter.NodeType = InputPrompt.EntryType.Finder;
            notificationFilter.SourceFields = null;
            notificationFilter.SourceFilter = null;
            notificationFilter.SourceTable = "Stock_Rec";
            notificationFilter.Text = "";
            notificationFilterLabel.Nodes = new Library.TreeExNode[] {
        notificationFilter};
            notificationFilterLabel.NodeType = InputPrompt.EntryType.Label;
            notificationFilterLabel.SourceFields = null;
            notificationFilterLabel.SourceFilter = null;
            notificationFilterLabel.SourceTable = null;
            notificationFilterLabel.Text = "Use records in";
            notificationValueLabel.Enabled = true;
            notificationValueLabel.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            notificationValueLabel.FileType = "*";
            notificationValueLabel.FinderType = EventClasses.FinderPadType.Standard;
            notificationValueLabel.Image_Left = null;
            notificationValueLabel.Image_Right = null;
            notificationValueLabel.Items = new EventClasses.Tupple[0];
            notificationValueLabel.Key = "";
            notificationValue.Enabled = true;
            notificationValue.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            notificationValue.FileType = "*";
            notificationValue.FinderType = EventClasses.FinderPadType.Standard;
            notificationValue.Image_Left = null;
            notificationValue.Image_Right = null;
            notificationValue.Items = new EventClasses.Tupple[0];
            notificationValue.Key = "onxSetValue";
            notificationValue.Nodes = new Library.TreeExNode[0];
            notificationValue.NodeType = InputPrompt.EntryType.DropDown;
            notificationValue.SourceFields = null;
            notificationValue.SourceFilter = null;
            notificationValue.SourceTable = null;
            notificationValue.Text = "";
            notificationValueLabel.Nodes = new Library.TreeExNode[] {
        notificationValue};
            notificationValueLabel.NodeType = InputPrompt.EntryType.Label;
            notificationValueLabel.SourceFields = null;
            notificationValueLabel.SourceFilter = null;
            notificationValueLabel.SourceTable = null;
            notificationValueLabel.Text = "Set to value";
            utilResetNotification.Nodes = new Library.TreeExNode[] {
        notificationFilterLabel,
        notificationValueLabel};
            utilResetNotification.NodeType = InputPrompt.EntryType.CheckBox;
            utilResetNotification.SourceFields = null;
            utilResetNotification.SourceFilter = null;
            utilResetNotification.SourceTable = null;
            utilResetNotification.Text = "23. Reset ONIX Notification Types";
            utilPeriodsYears.Enabled = true;
            utilPeriodsYears.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilPeriodsYears.FileType = "*";
            utilPeriodsYears.FinderType = EventClasses.FinderPadType.Standard;
            utilPeriodsYears.Image_Left = null;
            utilPeriodsYears.Image_Right = null;
            utilPeriodsYears.Items = new EventClasses.Tupple[0];
            utilPeriodsYears.Key = "";
            periodsYearsRange.Enabled = true;
            periodsYearsRange.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            periodsYearsRange.FileType = "*";
            periodsYearsRange.FinderType = EventClasses.FinderPadType.Standard;
            periodsYearsRange.Image_Left = null;
            periodsYearsRange.Image_Right = null;
            rangeCurrentYear.Image = null;
            rangeCurrentYear.Key = "0";
            rangeCurrentYear.Tag = null;
            rangeCurrentYear.Text = "For Current Year only";
            rangeLastYear.Image = null;
            rangeLastYear.Key = "-1";
            rangeLastYear.Tag = null;
            rangeLastYear.Text = "For Last Year only";
            rangePreviousYear.Image = null;
            rangePreviousYear.Key = "-2";
            rangePreviousYear.Tag = null;
            rangePreviousYear.Text = "For Previous Year only";
            rangeAllYears.Image = null;
            rangeAllYears.Key = "1";
            rangeAllYears.Tag = null;
            rangeAllYears.Text = "For All years back to 10 years";
            periodsYearsRange.Items = new EventClasses.Tupple[] {
        rangeCurrentYear,
        rangeLastYear,
        rangePreviousYear,
        rangeAllYears};
            periodsYearsRange.Key = "";
            periodsYearsRange.Nodes = new Library.TreeExNode[0];
            periodsYearsRange.NodeType = InputPrompt.EntryType.DropDown;
            periodsYearsRange.SourceFields = null;
            periodsYearsRange.SourceFilter = null;
            periodsYearsRange.SourceTable = null;
            periodsYearsRange.Text = "0";
            periodsYearsLedger.Enabled = true;
            periodsYearsLedger.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            periodsYearsLedger.FileType = "*";
            periodsYearsLedger.FinderType = EventClasses.FinderPadType.Standard;
            periodsYearsLedger.Image_Left = null;
            periodsYearsLedger.Image_Right = null;
            periodsSalesTrans.Image = null;
            periodsSalesTrans.Key = "sales_trans";
            periodsSalesTrans.Tag = null;
            periodsSalesTrans.Text = "Sales Transactions";
            periodsPurchTrans.Image = null;
            periodsPurchTrans.Key = "purch_trans";
            periodsPurchTrans.Tag = null;
            periodsPurchTrans.Text = "Purchase Transactions";
            periodsYearsLedger.Items = new EventClasses.Tupple[] {
        periodsSalesTrans,
        periodsPurchTrans};
            periodsYearsLedger.Key = "";
            periodsYearsLedger.Nodes = new Library.TreeExNode[0];
            periodsYearsLedger.NodeType = InputPrompt.EntryType.DropDown;
            periodsYearsLedger.SourceFields = null;
            periodsYearsLedger.SourceFilter = null;
            periodsYearsLedger.SourceTable = null;
            periodsYearsLedger.Text = "sales_trans";
            utilPeriodsYears.Nodes = new Library.TreeExNode[] {
        periodsYearsRange,
        periodsYearsLedger};
            utilPeriodsYears.NodeType = InputPrompt.EntryType.CheckBox;
            utilPeriodsYears.SourceFields = null;
            utilPeriodsYears.SourceFilter = null;
            utilPeriodsYears.SourceTable = null;
            utilPeriodsYears.Text = "24. Update transaction periods and years";
            utilDeleteOnix.Enabled = true;
            utilDeleteOnix.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilDeleteOnix.FileType = "*";
            utilDeleteOnix.FinderType = EventClasses.FinderPadType.Standard;
            utilDeleteOnix.Image_Left = null;
            utilDeleteOnix.Image_Right = null;
            utilDeleteOnix.Items = new EventClasses.Tupple[0];
            utilDeleteOnix.Key = "";
            utilDeleteOnix.Nodes = new Library.TreeExNode[0];
            utilDeleteOnix.NodeType = InputPrompt.EntryType.CheckBox;
            utilDeleteOnix.SourceFields = null;
            utilDeleteOnix.SourceFilter = null;
            utilDeleteOnix.SourceTable = null;
            utilDeleteOnix.Text = "25.  Delete all records in onix tables.";
            utilReservations.Enabled = true;
            utilReservations.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilReservations.FileType = "*";
            utilReservations.FinderType = EventClasses.FinderPadType.Standard;
            utilReservations.Image_Left = null;
            utilReservations.Image_Right = null;
            utilReservations.Items = new EventClasses.Tupple[0];
            utilReservations.Key = "";
            utilReservations.Nodes = new Library.TreeExNode[0];
            utilReservations.NodeType = InputPrompt.EntryType.CheckBox;
            utilReservations.SourceFields = null;
            utilReservations.SourceFilter = null;
            utilReservations.SourceTable = null;
            utilReservations.Text = "26. Re-align Reservation and Status.";
            utilFormMaps.Enabled = true;
            utilFormMaps.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            utilFormMaps.FileType = "*";
            utilFormMaps.FinderType = EventClasses.FinderPadType.Standard;
            utilFormMaps.Image_Left = null;
            utilFormMaps.Image_Right = null;
            utilFormMaps.Items = new EventClasses.Tupple[0];
            utilFormMaps.Key = "chkInitMaps";
            formMapsFile.Enabled = true;
            formMapsFile.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.Open;
            formMapsFile.FileType = "csv";
            formMapsFile.FinderType = EventClasses.FinderPadType.Standard;
            formMapsFile.Image_Left = null;
            formMapsFile.Image_Right = null;
            formMapsFile.Items = new EventClasses.Tupple[0];
            formMapsFile.Key = "fileFormMaps";
            formMapsFile.Nodes = new Library.TreeExNode[0];
            formMapsFile.NodeType = InputPrompt.EntryType.FileSelector;
            formMapsFile.SourceFields = null;
            formMapsFile.SourceFilter = null;
            formMapsFile.SourceTable = null;
            formMapsFile.Text = "";
            utilFormMaps.Nodes = new Library.TreeExNode[] {
        formMapsFile};
            utilFormMaps.NodeType = InputPrompt.EntryType.CheckBox;
            utilFormMaps.SourceFields = null;
            utilFormMaps.SourceFilter = null;
            utilFormMaps.SourceTable = null;
            utilFormMaps.Text = "27. Initialize Stock Form Code Maps";
            this.treeViewEx1.NodesEx = new Library.TreeExNode[] {
        utilNominalBalances,
        utilSalesTurnover,
        utilOrderDocType,
        utilMoveSales,
        utilMovePurchases,
        utilReverseNominal,
        utilFlagOrdersDone,
        utilOrderInputDate,
        utilFxTotal,
        utilConvertIsbn,
        utilRecreateIsbn10,
        utilAreaCodes,
        utilZeroInvoices,
        utilFindReplace,
        utilHeaderTotals,
        utilAddresses,
        utilDuplicateInvoices,
        utilSundry,
        utilStageTracking,
        utilAuditChecks,
        utilOnixUpdate,
        utilImportOnix,
        utilResetNotification,
        utilPeriodsYears,
        utilDeleteOnix,
        utilReservations,
        utilFormMaps};
            this.treeViewEx1.Size = new System.Drawing.Size(637, 1435);
            this.treeViewEx1.TabIndex = 2;
            // 
            // DataUtility
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.treeViewEx1);
            this.Controls.Add(this.panel1);
            this.Name = "DataUtility";
            this.Size = new System.Drawing.Size(637, 1477);
            this.Load += new System.EventHandler(this.DataUtility_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
