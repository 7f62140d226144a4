namespace NortaLor
{
    partial class Subscription_Search
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Library.TreeExNode dashboardNode = new Library.TreeExNode();
            Library.TreeExNode subscriberSearchNode = new Library.TreeExNode();
            Library.TreeExNode singleSubscriberNode = new Library.TreeExNode();
            Library.TreeExNode accountCodeNode = new Library.TreeExNode();
            Library.TreeExNode multiSubscriberNode = new Library.TreeExNode();
            Library.TreeExNode paidCheckNode = new Library.TreeExNode();
            Library.TreeExNode paidComboNode = new Library.TreeExNode();
            EventClasses.Tupple paidNoItem = new EventClasses.Tupple();
            EventClasses.Tupple paidYesItem = new EventClasses.Tupple();
            Library.TreeExNode sponsorCheckNode = new Library.TreeExNode();
            Library.TreeExNode sponsorComboNode = new Library.TreeExNode();
            EventClasses.Tupple sponsorNoItem = new EventClasses.Tupple();
            EventClasses.Tupple sponsorYesItem = new EventClasses.Tupple();
            Library.TreeExNode orderedCheckNode = new Library.TreeExNode();
            Library.TreeExNode orderedStockNode = new Library.TreeExNode();
            Library.TreeExNode notOrderedCheckNode = new Library.TreeExNode();
            Library.TreeExNode notOrderedStockNode = new Library.TreeExNode();
            Library.TreeExNode journTypeCheckNode = new Library.TreeExNode();
            Library.TreeExNode journTypeComboNode = new Library.TreeExNode();
            Library.TreeExNode moreCriteriaLabelNode = new Library.TreeExNode();
            Library.TreeExNode criteriaNode = new Library.TreeExNode();
            Library.TreeExNode runSubscriberSearchNode = new Library.TreeExNode();
            Library.TreeExNode batchSearchNode = new Library.TreeExNode();
            Library.TreeExNode allBatchesNode = new Library.TreeExNode();
            Library.TreeExNode oneBatchNode = new Library.TreeExNode();
            Library.TreeExNode batchNumberNode = new Library.TreeExNode();
            Library.TreeExNode dateRangeNode = new Library.TreeExNode();
            Library.TreeExNode fromDateLabelNode = new Library.TreeExNode();
            Library.TreeExNode fromDateNode = new Library.TreeExNode();
            Library.TreeExNode toDateLabelNode = new Library.TreeExNode();
            Library.TreeExNode toDateNode = new Library.TreeExNode();
            Library.TreeExNode runBatchSearchNode = new Library.TreeExNode();
            this.tvFind = new Library.TreeViewEx();
            this.SuspendLayout();
            // 
            // tvFind
            // 
            this.tvFind.AllowNodeDrop = false;
            this.tvFind.AutoBringNodeIntoView = false;
            this.tvFind.BackColor = System.Drawing.Color.Transparent;
            this.tvFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFind.Location = new System.Drawing.Point(0, 0);
            this.tvFind.Name = "tvFind";
            // dashboard link
            dashboardNode.Enabled = true;
            dashboardNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            dashboardNode.FileType = "*";
            dashboardNode.FinderType = EventClasses.FinderPadType.Standard;
            dashboardNode.Image_Left = global::NortaLor.Properties.Resources.Subscriptions2_16;
            dashboardNode.Image_Right = null;
            dashboardNode.Items = new EventClasses.Tupple[0];
            dashboardNode.Key = "DASH";
            dashboardNode.Nodes = new Library.TreeExNode[0];
            dashboardNode.NodeType = InputPrompt.EntryType.Link;
            dashboardNode.SourceFields = null;
            dashboardNode.SourceFilter = null;
            dashboardNode.SourceTable = null;
            dashboardNode.Text = "Dashboard";
            // single subscriber account code
            accountCodeNode.Enabled = true;
            accountCodeNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            accountCodeNode.FileType = "*";
            accountCodeNode.FinderType = EventClasses.FinderPadType.Standard;
            accountCodeNode.Image_Left = null;
            accountCodeNode.Image_Right = null;
            accountCodeNode.Items = new EventClasses.Tupple[0];
            accountCodeNode.Key = "CODE";
            accountCodeNode.Nodes = new Library.TreeExNode[0];
            accountCodeNode.NodeType = InputPrompt.EntryType.Finder;
            accountCodeNode.SourceFields = new string[] {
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
            accountCodeNode.SourceFilter = "BizRelate < 2 and Type_Code IN (Select Code from AcctTypes where For_Subscribe <> 0 and CompanyRecNo = 1)";
            accountCodeNode.SourceTable = "Dealers";
            accountCodeNode.Text = "";
            // single subscriber option
            singleSubscriberNode.Enabled = true;
            singleSubscriberNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            singleSubscriberNode.FileType = "*";
            singleSubscriberNode.FinderType = EventClasses.FinderPadType.Standard;
            singleSubscriberNode.Image_Left = null;
            singleSubscriberNode.Image_Right = null;
            singleSubscriberNode.Items = new EventClasses.Tupple[0];
            singleSubscriberNode.Key = "SINGLE";
            singleSubscriberNode.Nodes = new Library.TreeExNode[] {
        accountCodeNode};
            singleSubscriberNode.NodeType = InputPrompt.EntryType.OptionButton;
            singleSubscriberNode.SourceFields = null;
            singleSubscriberNode.SourceFilter = null;
            singleSubscriberNode.SourceTable = null;
            singleSubscriberNode.Text = "Single Subscriber";
            // paid choice
            paidNoItem.Image = null;
            paidNoItem.Key = "No";
            paidNoItem.Tag = null;
            paidNoItem.Text = "No";
            paidYesItem.Image = null;
            paidYesItem.Key = "Yes";
            paidYesItem.Tag = null;
            paidYesItem.Text = "Yes";
            paidComboNode.Enabled = true;
            paidComboNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            paidComboNode.FileType = "*";
            paidComboNode.FinderType = EventClasses.FinderPadType.Standard;
            paidComboNode.Image_Left = null;
            paidComboNode.Image_Right = null;
            paidComboNode.Items = new EventClasses.Tupple[] {
        paidNoItem,
        paidYesItem};
            paidComboNode.Key = "cboOS";
            paidComboNode.Nodes = new Library.TreeExNode[0];
            paidComboNode.NodeType = InputPrompt.EntryType.ComboBox;
            paidComboNode.SourceFields = null;
            paidComboNode.SourceFilter = null;
            paidComboNode.SourceTable = null;
            paidComboNode.Text = "No";
            // paid check
            paidCheckNode.Enabled = true;
            paidCheckNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            paidCheckNode.FileType = "*";
            paidCheckNode.FinderType = EventClasses.FinderPadType.Standard;
            paidCheckNode.Image_Left = null;
            paidCheckNode.Image_Right = null;
            paidCheckNode.Items = new EventClasses.Tupple[0];
            paidCheckNode.Key = "chkOS";
            paidCheckNode.Nodes = new Library.TreeExNode[] {
        paidComboNode};
            paidCheckNode.NodeType = InputPrompt.EntryType.CheckBox;
            paidCheckNode.SourceFields = null;
            paidCheckNode.SourceFilter = null;
            paidCheckNode.SourceTable = null;
            paidCheckNode.Text = "Paid for old subscription?";
            // sponsored choice
            sponsorNoItem.Image = null;
            sponsorNoItem.Key = "No";
            sponsorNoItem.Tag = null;
            sponsorNoItem.Text = "No";
            sponsorYesItem.Image = null;
            sponsorYesItem.Key = "Yes";
            sponsorYesItem.Tag = null;
            sponsorYesItem.Text = "Yes";
            sponsorComboNode.Enabled = true;
            sponsorComboNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            sponsorComboNode.FileType = "*";
            sponsorComboNode.FinderType = EventClasses.FinderPadType.Standard;
            sponsorComboNode.Image_Left = null;
            sponsorComboNode.Image_Right = null;
            sponsorComboNode.Items = new EventClasses.Tupple[] {
        sponsorNoItem,
        sponsorYesItem};
            sponsorComboNode.Key = "cboSponsor";
            sponsorComboNode.Nodes = new Library.TreeExNode[0];
            sponsorComboNode.NodeType = InputPrompt.EntryType.ComboBox;
            sponsorComboNode.SourceFields = null;
            sponsorComboNode.SourceFilter = null;
            sponsorComboNode.SourceTable = null;
            sponsorComboNode.Text = "No";
            // sponsored check
            sponsorCheckNode.Enabled = true;
            sponsorCheckNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            sponsorCheckNode.FileType = "*";
            sponsorCheckNode.FinderType = EventClasses.FinderPadType.Standard;
            sponsorCheckNode.Image_Left = null;
            sponsorCheckNode.Image_Right = null;
            sponsorCheckNode.Items = new EventClasses.Tupple[0];
            sponsorCheckNode.Key = "chkSponsor";
            sponsorCheckNode.Nodes = new Library.TreeExNode[] {
        sponsorComboNode};
            sponsorCheckNode.NodeType = InputPrompt.EntryType.CheckBox;
            sponsorCheckNode.SourceFields = null;
            sponsorCheckNode.SourceFilter = null;
            sponsorCheckNode.SourceTable = null;
            sponsorCheckNode.Text = "Sponsored Subscribers?";
            // ordered stock finder
            orderedStockNode.Enabled = true;
            orderedStockNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            orderedStockNode.FileType = "*";
            orderedStockNode.FinderType = EventClasses.FinderPadType.Standard;
            orderedStockNode.Image_Left = null;
            orderedStockNode.Image_Right = null;
            orderedStockNode.Items = new EventClasses.Tupple[0];
            orderedStockNode.Key = "txtOrdered";
            orderedStockNode.Nodes = new Library.TreeExNode[0];
            orderedStockNode.NodeType = InputPrompt.EntryType.Finder;
            orderedStockNode.SourceFields = new string[] {
        "Code",
        "BKTitle",
        "ISBN",
        "ISBN_10",
        "Author",
        "Sell_Price0",
        "Supplier",
        "SubTitle",
        "Editor",
        "Status",
        "CoverType",
        "Alternative",
        "ProdFormLink",
        "MainSubject",
        "Subject",
        "Series_Title",
        "Bin_No",
        "CatalogCode"};
            orderedStockNode.SourceFilter = null;
            orderedStockNode.SourceTable = "Stock_Rec";
            orderedStockNode.Text = "";
            // ordered check
            orderedCheckNode.Enabled = true;
            orderedCheckNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            orderedCheckNode.FileType = "*";
            orderedCheckNode.FinderType = EventClasses.FinderPadType.Standard;
            orderedCheckNode.Image_Left = null;
            orderedCheckNode.Image_Right = null;
            orderedCheckNode.Items = new EventClasses.Tupple[0];
            orderedCheckNode.Key = "chkOrdered";
            orderedCheckNode.Nodes = new Library.TreeExNode[] {
        orderedStockNode};
            orderedCheckNode.NodeType = InputPrompt.EntryType.CheckBox;
            orderedCheckNode.SourceFields = null;
            orderedCheckNode.SourceFilter = null;
            orderedCheckNode.SourceTable = null;
            orderedCheckNode.Text = "Has ordered this stock";
            // not ordered stock finder
            notOrderedStockNode.Enabled = true;
            notOrderedStockNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            notOrderedStockNode.FileType = "*";
            notOrderedStockNode.FinderType = EventClasses.FinderPadType.Standard;
            notOrderedStockNode.Image_Left = null;
            notOrderedStockNode.Image_Right = null;
            notOrderedStockNode.Items = new EventClasses.Tupple[0];
            notOrderedStockNode.Key = "txtNotOrdered";
            notOrderedStockNode.Nodes = new Library.TreeExNode[0];
            notOrderedStockNode.NodeType = InputPrompt.EntryType.Finder;
            notOrderedStockNode.SourceFields = new string[] {
        "Code",
        "BKTitle",
        "ISBN",
        "ISBN_10",
        "Author",
        "Sell_Price0",
        "Supplier",
        "SubTitle",
        "Editor",
        "Status",
        "CoverType",
        "Alternative",
        "ProdFormLink",
        "MainSubject",
        "Subject",
        "Series_Title",
        "Bin_No",
        "CatalogCode"};
            notOrderedStockNode.SourceFilter = null;
            notOrderedStockNode.SourceTable = "Stock_Rec";
            notOrderedStockNode.Text = "";
            // not ordered check
            notOrderedCheckNode.Enabled = true;
            notOrderedCheckNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            notOrderedCheckNode.FileType = "*";
            notOrderedCheckNode.FinderType = EventClasses.FinderPadType.Standard;
            notOrderedCheckNode.Image_Left = null;
            notOrderedCheckNode.Image_Right = null;
            notOrderedCheckNode.Items = new EventClasses.Tupple[0];
            notOrderedCheckNode.Key = "chkNotOrdered";
            notOrderedCheckNode.Nodes = new Library.TreeExNode[] {
        notOrderedStockNode};
            notOrderedCheckNode.NodeType = InputPrompt.EntryType.CheckBox;
            notOrderedCheckNode.SourceFields = null;
            notOrderedCheckNode.SourceFilter = null;
            notOrderedCheckNode.SourceTable = null;
            notOrderedCheckNode.Text = "Has NOT ordered this stock";
            // journal type choice
            journTypeComboNode.Enabled = true;
            journTypeComboNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            journTypeComboNode.FileType = "*";
            journTypeComboNode.FinderType = EventClasses.FinderPadType.Standard;
            journTypeComboNode.Image_Left = null;
            journTypeComboNode.Image_Right = null;
            journTypeComboNode.Items = new EventClasses.Tupple[0];
            journTypeComboNode.Key = "cboJournType";
            journTypeComboNode.Nodes = new Library.TreeExNode[0];
            journTypeComboNode.NodeType = InputPrompt.EntryType.ComboBox;
            journTypeComboNode.SourceFields = null;
            journTypeComboNode.SourceFilter = null;
            journTypeComboNode.SourceTable = null;
            journTypeComboNode.Text = "";
            // journal type check
            journTypeCheckNode.Enabled = true;
            journTypeCheckNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            journTypeCheckNode.FileType = "*";
            journTypeCheckNode.FinderType = EventClasses.FinderPadType.Standard;
            journTypeCheckNode.Image_Left = null;
            journTypeCheckNode.Image_Right = null;
            journTypeCheckNode.Items = new EventClasses.Tupple[0];
            journTypeCheckNode.Key = "chkJournType";
            journTypeCheckNode.Nodes = new Library.TreeExNode[] {
        journTypeComboNode};
            journTypeCheckNode.NodeType = InputPrompt.EntryType.CheckBox;
            journTypeCheckNode.SourceFields = null;
            journTypeCheckNode.SourceFilter = null;
            journTypeCheckNode.SourceTable = null;
            journTypeCheckNode.Text = "Of this journal type:";
            // free criteria
            criteriaNode.Enabled = true;
            criteriaNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            criteriaNode.FileType = "*";
            criteriaNode.FinderType = EventClasses.FinderPadType.Criteria;
            criteriaNode.Image_Left = null;
            criteriaNode.Image_Right = null;
            criteriaNode.Items = new EventClasses.Tupple[0];
            criteriaNode.Key = "txtCriteria";
            criteriaNode.Nodes = new Library.TreeExNode[0];
            criteriaNode.NodeType = InputPrompt.EntryType.Finder;
            criteriaNode.SourceFields = null;
            criteriaNode.SourceFilter = null;
            criteriaNode.SourceTable = "Dealers";
            criteriaNode.Text = "";
            // free criteria label
            moreCriteriaLabelNode.Enabled = true;
            moreCriteriaLabelNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            moreCriteriaLabelNode.FileType = "*";
            moreCriteriaLabelNode.FinderType = EventClasses.FinderPadType.Standard;
            moreCriteriaLabelNode.Image_Left = null;
            moreCriteriaLabelNode.Image_Right = null;
            moreCriteriaLabelNode.Items = new EventClasses.Tupple[0];
            moreCriteriaLabelNode.Key = "";
            moreCriteriaLabelNode.Nodes = new Library.TreeExNode[] {
        criteriaNode};
            moreCriteriaLabelNode.NodeType = InputPrompt.EntryType.Label;
            moreCriteriaLabelNode.SourceFields = null;
            moreCriteriaLabelNode.SourceFilter = null;
            moreCriteriaLabelNode.SourceTable = null;
            moreCriteriaLabelNode.Text = "More criteria:";
            // multi subscriber option
            multiSubscriberNode.Enabled = true;
            multiSubscriberNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            multiSubscriberNode.FileType = "*";
            multiSubscriberNode.FinderType = EventClasses.FinderPadType.Standard;
            multiSubscriberNode.Image_Left = null;
            multiSubscriberNode.Image_Right = null;
            multiSubscriberNode.Items = new EventClasses.Tupple[0];
            multiSubscriberNode.Key = "MULTI";
            multiSubscriberNode.Nodes = new Library.TreeExNode[] {
        paidCheckNode,
        sponsorCheckNode,
        orderedCheckNode,
        notOrderedCheckNode,
        journTypeCheckNode,
        moreCriteriaLabelNode};
            multiSubscriberNode.NodeType = InputPrompt.EntryType.OptionButton;
            multiSubscriberNode.SourceFields = null;
            multiSubscriberNode.SourceFilter = null;
            multiSubscriberNode.SourceTable = null;
            multiSubscriberNode.Text = "Multi-Subscriber";
            // run subscriber search link
            runSubscriberSearchNode.Enabled = true;
            runSubscriberSearchNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            runSubscriberSearchNode.FileType = "*";
            runSubscriberSearchNode.FinderType = EventClasses.FinderPadType.Standard;
            runSubscriberSearchNode.Image_Left = global::NortaLor.Properties.Resources.data_run;
            runSubscriberSearchNode.Image_Right = null;
            runSubscriberSearchNode.Items = new EventClasses.Tupple[0];
            runSubscriberSearchNode.Key = "RUN_SUB";
            runSubscriberSearchNode.Nodes = new Library.TreeExNode[0];
            runSubscriberSearchNode.NodeType = InputPrompt.EntryType.Link;
            runSubscriberSearchNode.SourceFields = null;
            runSubscriberSearchNode.SourceFilter = null;
            runSubscriberSearchNode.SourceTable = null;
            runSubscriberSearchNode.Text = "Run Subscriber Search";
            // subscriber search link
            subscriberSearchNode.Enabled = true;
            subscriberSearchNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            subscriberSearchNode.FileType = "*";
            subscriberSearchNode.FinderType = EventClasses.FinderPadType.Standard;
            subscriberSearchNode.Image_Left = global::NortaLor.Properties.Resources.search;
            subscriberSearchNode.Image_Right = null;
            subscriberSearchNode.Items = new EventClasses.Tupple[0];
            subscriberSearchNode.Key = "SUBS";
            subscriberSearchNode.Nodes = new Library.TreeExNode[] {
        singleSubscriberNode,
        multiSubscriberNode,
        runSubscriberSearchNode};
            subscriberSearchNode.NodeType = InputPrompt.EntryType.Link;
            subscriberSearchNode.SourceFields = null;
            subscriberSearchNode.SourceFilter = null;
            subscriberSearchNode.SourceTable = null;
            subscriberSearchNode.Text = "Subscriber Search";
            // all batches option
            allBatchesNode.Enabled = true;
            allBatchesNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            allBatchesNode.FileType = "*";
            allBatchesNode.FinderType = EventClasses.FinderPadType.Standard;
            allBatchesNode.Image_Left = null;
            allBatchesNode.Image_Right = null;
            allBatchesNode.Items = new EventClasses.Tupple[0];
            allBatchesNode.Key = "ALL";
            allBatchesNode.Nodes = new Library.TreeExNode[0];
            allBatchesNode.NodeType = InputPrompt.EntryType.OptionButton;
            allBatchesNode.SourceFields = null;
            allBatchesNode.SourceFilter = null;
            allBatchesNode.SourceTable = null;
            allBatchesNode.Text = "All Batches";
            // batch number
            batchNumberNode.Enabled = true;
            batchNumberNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            batchNumberNode.FileType = "*";
            batchNumberNode.FinderType = EventClasses.FinderPadType.Standard;
            batchNumberNode.Image_Left = null;
            batchNumberNode.Image_Right = null;
            batchNumberNode.Items = new EventClasses.Tupple[0];
            batchNumberNode.Key = "BAT_NUM";
            batchNumberNode.Nodes = new Library.TreeExNode[0];
            batchNumberNode.NodeType = InputPrompt.EntryType.Numeric;
            batchNumberNode.SourceFields = null;
            batchNumberNode.SourceFilter = null;
            batchNumberNode.SourceTable = null;
            batchNumberNode.Text = "";
            // one batch option
            oneBatchNode.Enabled = true;
            oneBatchNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            oneBatchNode.FileType = "*";
            oneBatchNode.FinderType = EventClasses.FinderPadType.Standard;
            oneBatchNode.Image_Left = null;
            oneBatchNode.Image_Right = null;
            oneBatchNode.Items = new EventClasses.Tupple[0];
            oneBatchNode.Key = "ONE";
            oneBatchNode.Nodes = new Library.TreeExNode[] {
        batchNumberNode};
            oneBatchNode.NodeType = InputPrompt.EntryType.OptionButton;
            oneBatchNode.SourceFields = null;
            oneBatchNode.SourceFilter = null;
            oneBatchNode.SourceTable = null;
            oneBatchNode.Text = "For Batch Number";
            // from date
            fromDateNode.Enabled = true;
            fromDateNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            fromDateNode.FileType = "*";
            fromDateNode.FinderType = EventClasses.FinderPadType.Standard;
            fromDateNode.Image_Left = null;
            fromDateNode.Image_Right = null;
            fromDateNode.Items = new EventClasses.Tupple[0];
            fromDateNode.Key = "BAT_FRO";
            fromDateNode.Nodes = new Library.TreeExNode[0];
            fromDateNode.NodeType = InputPrompt.EntryType.Date;
            fromDateNode.SourceFields = null;
            fromDateNode.SourceFilter = null;
            fromDateNode.SourceTable = null;
            fromDateNode.Text = "";
            // from date label
            fromDateLabelNode.Enabled = true;
            fromDateLabelNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            fromDateLabelNode.FileType = "*";
            fromDateLabelNode.FinderType = EventClasses.FinderPadType.Standard;
            fromDateLabelNode.Image_Left = null;
            fromDateLabelNode.Image_Right = null;
            fromDateLabelNode.Items = new EventClasses.Tupple[0];
            fromDateLabelNode.Key = "";
            fromDateLabelNode.Nodes = new Library.TreeExNode[] {
        fromDateNode};
            fromDateLabelNode.NodeType = InputPrompt.EntryType.Label;
            fromDateLabelNode.SourceFields = null;
            fromDateLabelNode.SourceFilter = null;
            fromDateLabelNode.SourceTable = null;
            fromDateLabelNode.Text = "From Date";
            // to date
            toDateNode.Enabled = true;
            toDateNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            toDateNode.FileType = "*";
            toDateNode.FinderType = EventClasses.FinderPadType.Standard;
            toDateNode.Image_Left = null;
            toDateNode.Image_Right = null;
            toDateNode.Items = new EventClasses.Tupple[0];
            toDateNode.Key = "BAT_TO";
            toDateNode.Nodes = new Library.TreeExNode[0];
            toDateNode.NodeType = InputPrompt.EntryType.Date;
            toDateNode.SourceFields = null;
            toDateNode.SourceFilter = null;
            toDateNode.SourceTable = null;
            toDateNode.Text = "";
            // to date label
            toDateLabelNode.Enabled = true;
            toDateLabelNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            toDateLabelNode.FileType = "*";
            toDateLabelNode.FinderType = EventClasses.FinderPadType.Standard;
            toDateLabelNode.Image_Left = null;
            toDateLabelNode.Image_Right = null;
            toDateLabelNode.Items = new EventClasses.Tupple[0];
            toDateLabelNode.Key = "";
            toDateLabelNode.Nodes = new Library.TreeExNode[] {
        toDateNode};
            toDateLabelNode.NodeType = InputPrompt.EntryType.Label;
            toDateLabelNode.SourceFields = null;
            toDateLabelNode.SourceFilter = null;
            toDateLabelNode.SourceTable = null;
            toDateLabelNode.Text = "To Date";
            // date range option
            dateRangeNode.Enabled = true;
            dateRangeNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            dateRangeNode.FileType = "*";
            dateRangeNode.FinderType = EventClasses.FinderPadType.Standard;
            dateRangeNode.Image_Left = null;
            dateRangeNode.Image_Right = null;
            dateRangeNode.Items = new EventClasses.Tupple[0];
            dateRangeNode.Key = "DAT";
            dateRangeNode.Nodes = new Library.TreeExNode[] {
        fromDateLabelNode,
        toDateLabelNode};
            dateRangeNode.NodeType = InputPrompt.EntryType.OptionButton;
            dateRangeNode.SourceFields = null;
            dateRangeNode.SourceFilter = null;
            dateRangeNode.SourceTable = null;
            dateRangeNode.Text = "In Date Range";
            // run batch search link
            runBatchSearchNode.Enabled = true;
            runBatchSearchNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            runBatchSearchNode.FileType = "*";
            runBatchSearchNode.FinderType = EventClasses.FinderPadType.Standard;
            runBatchSearchNode.Image_Left = global::NortaLor.Properties.Resources.data_run;
            runBatchSearchNode.Image_Right = null;
            runBatchSearchNode.Items = new EventClasses.Tupple[0];
            runBatchSearchNode.Key = "RUN_BAT";
            runBatchSearchNode.Nodes = new Library.TreeExNode[0];
            runBatchSearchNode.NodeType = InputPrompt.EntryType.Link;
            runBatchSearchNode.SourceFields = null;
            runBatchSearchNode.SourceFilter = null;
            runBatchSearchNode.SourceTable = null;
            runBatchSearchNode.Text = "Run Batch Search";
            // invoice batch search link
            batchSearchNode.Enabled = true;
            batchSearchNode.FileSelectionMode = FocusFAPInterfaces.FileSelectorType.OpenFile;
            batchSearchNode.FileType = "*";
            batchSearchNode.FinderType = EventClasses.FinderPadType.Standard;
            batchSearchNode.Image_Left = global::NortaLor.Properties.Resources.document_find;
            batchSearchNode.Image_Right = null;
            batchSearchNode.Items = new EventClasses.Tupple[0];
            batchSearchNode.Key = "BATS";
            batchSearchNode.Nodes = new Library.TreeExNode[] {
        allBatchesNode,
        oneBatchNode,
        dateRangeNode,
        runBatchSearchNode};
            batchSearchNode.NodeType = InputPrompt.EntryType.Link;
            batchSearchNode.SourceFields = null;
            batchSearchNode.SourceFilter = null;
            batchSearchNode.SourceTable = null;
            batchSearchNode.Text = "Invoice Batch Search";
            this.tvFind.NodesEx = new Library.TreeExNode[] {
        dashboardNode,
        subscriberSearchNode,
        batchSearchNode};
            this.tvFind.Size = new System.Drawing.Size(347, 476);
            this.tvFind.TabIndex = 0;
            // 
            // Subscription_Search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tvFind);
            this.Name = "Subscription_Search";
            this.Size = new System.Drawing.Size(347, 476);
            this.Load += new System.EventHandler(this.Subscription_Search_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Library.TreeViewEx tvFind;
    }
}
