/*
 * A WinForms control that lists the cost lines of one cost category, with one tab per product
 * form. Each tab holds its own TreeRecorder grid, cloned from the hidden template grid mrCosts.
 * Setting CategoryID decides whether the category is a printing one and loads the template's
 * cost-code dropdown; setting StockCode then adds the tabs, so CategoryID should be set first.
 * Line edits fill in amounts through determineCost and raise ValueModified. LoadCosts spreads
 * saved rows across the tabs, FillUpdateHandlers builds insert queries from them, and the cost
 * properties add up the amounts across all tabs.
 */
using System;
using System.Windows.Forms;

namespace NortaLor {
    public class ProductionCosts : UserControl {
        private int catgID;
        private int profileID;
        private bool forPrinting;
        /// <summary>
        /// Set only by CategoryID when the category description is non-blank; the Load handler uses
        /// it to decide the initial expanded state.
        /// </summary>
        private bool isActive;
        /// <summary>
        /// Holds every row of the last dataset given to LoadCosts; FillProductCosts shares these
        /// rows out among the tabs.
        /// </summary>
        private System.Data.DataRow[] rows;
        private System.EventHandler valueModified;
        private System.EventHandler<EventClasses.Tupple> vendorSelected;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gpCatg;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        private Library.TreeRecorder mrCosts;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabCosts;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private string stock_code = "";
        private Utilities.JobCosting job = new Utilities.JobCosting();
        private Utilities.StockLedger stk = new Utilities.StockLedger();
        /// <summary>
        /// Receives the cost picked in the print-cost dialog. determineCost resets it to 0 before
        /// the dialog opens, so closing the dialog without a selection yields 0.
        /// </summary>
        private object buffer = "";

        public ProductionCosts()
            :
            base() {
            InitializeComponent();

            // Set on the template grid before any section is cloned from it in AddNewSection.
            mrCosts.DataTable = "Prod_Costs";

            // The control's height follows the group box, so collapsing the group shrinks the
            // whole control; the Resize and ExpandedStateChanged handlers keep this true.
            Height = gpCatg.Height;
            Resize += new EventHandler(ProductionCosts_Resize);
            gpCatg.ExpandedStateChanged += new EventHandler(gpCatg_ExpandedStateChanged);

            tabCosts.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(tabCosts_SelectedTabChanged);

            // The template gets the same line handlers as every cloned section.
            AddCostHandlers(mrCosts);


        }

        /// <summary>
        /// Add and remove use a lock-free retry: the new delegate list is stored only if no other
        /// thread changed the field since it was read, otherwise the loop rereads and tries again.
        /// </summary>
        public event System.EventHandler ValueModified {
            add {
                System.EventHandler componentEvent;
                System.EventHandler valuePreviouslyObserved;
                do {
                    componentEvent = valueModified;
                    System.EventHandler updatedValue = (System.EventHandler)System.Delegate.Combine(componentEvent, value);
                    valuePreviouslyObserved = System.Threading.Interlocked.CompareExchange(ref valueModified, updatedValue, componentEvent);
                } while (!object.ReferenceEquals(valuePreviouslyObserved, componentEvent));
            }
            remove {
                System.EventHandler componentEvent;
                System.EventHandler valuePreviouslyObserved;
                do {
                    componentEvent = valueModified;
                    System.EventHandler updatedValue = (System.EventHandler)System.Delegate.Remove(componentEvent, value);
                    valuePreviouslyObserved = System.Threading.Interlocked.CompareExchange(ref valueModified, updatedValue, componentEvent);
                } while (!object.ReferenceEquals(valuePreviouslyObserved, componentEvent));
            }
        }
        public event System.EventHandler<EventClasses.Tupple> VendorSelected {
            add {
                System.EventHandler<EventClasses.Tupple> componentEvent;
                System.EventHandler<EventClasses.Tupple> valuePreviouslyObserved;
                do {
                    componentEvent = vendorSelected;
                    System.EventHandler<EventClasses.Tupple> updatedValue = (System.EventHandler<EventClasses.Tupple>)System.Delegate.Combine(componentEvent, value);
                    valuePreviouslyObserved = System.Threading.Interlocked.CompareExchange(ref vendorSelected, updatedValue, componentEvent);
                } while (!object.ReferenceEquals(valuePreviouslyObserved, componentEvent));
            }
            remove {
                System.EventHandler<EventClasses.Tupple> componentEvent;
                System.EventHandler<EventClasses.Tupple> valuePreviouslyObserved;
                do {
                    componentEvent = vendorSelected;
                    System.EventHandler<EventClasses.Tupple> updatedValue = (System.EventHandler<EventClasses.Tupple>)System.Delegate.Remove(componentEvent, value);
                    valuePreviouslyObserved = System.Threading.Interlocked.CompareExchange(ref vendorSelected, updatedValue, componentEvent);
                } while (!object.ReferenceEquals(valuePreviouslyObserved, componentEvent));
            }
        }

        /// <summary>
        /// Each grid that should raise ValueModified and fill in costs must pass through here;
        /// AddNewSection calls it for every clone.
        /// </summary>
        private void AddCostHandlers(Library.TreeRecorder mr) {
            mr.LineValidating += new EventHandler<EventClasses.RecLine_CancelEvent>(mrCosts_LineValidating);
            mr.AfterNewLineAdded += new EventHandler<EventClasses.LineAdded_Event>(mrCosts_AfterNewLineAdded);
            mr.LineRemoved += new EventHandler<EventClasses.RecLine_Event>(mrCosts_LineRemoved);
            mr.LineKeyDown += new EventHandler<EventClasses.RecLine_KeyEvent>(mr_LineKeyDown);
        }

        /// <summary>
        /// Pressing F4 in column 1 runs determineCost on that cell's current text. Only a positive
        /// result is written back, so a 0 from an unknown rate or a cancelled dialog leaves the
        /// cell unchanged.
        /// </summary>
        private void mr_LineKeyDown(object sender, EventClasses.RecLine_KeyEvent e) {
            if (e.KeyCode == Keys.F4)
                if (e.ColumnIndex == 1) {
                    EventClasses.MultipleRecorder mr = (EventClasses.MultipleRecorder)sender;
                    double value = determineCost(mr.getRowValue(e.RowIndex, e.ColumnIndex).ToString());
                    if (value > 0D)
                        mr.setRowValue(e.RowIndex, e.ColumnIndex, value);
                }
        }

        private void mrCosts_LineRemoved(object sender, EventClasses.RecLine_Event e) {
            RaiseValueModified();
        }

        private void mrCosts_AfterNewLineAdded(object sender, EventClasses.LineAdded_Event e) {
        }

        /// <summary>
        /// When column 0 validates with a non-blank value and the row's amount in column 1 is 0,
        /// the amount is filled from determineCost; a non-zero amount already entered is kept.
        /// ValueModified is raised for every column, blank or not.
        /// </summary>
        private void mrCosts_LineValidating(object sender, EventClasses.RecLine_CancelEvent e) {
            if (e.ColumnIndex == 0) {
                if (e.ColumnValue != null)
                    if (e.ColumnValue.ToString().Trim() != "") {
                        EventClasses.MultipleRecorder mr = (EventClasses.MultipleRecorder)sender;
                        double value = Convert.ToDouble(mr.getRowValue(e.RowIndex, 1));
                        if (value == 0D) {
                            value = determineCost(e.ColumnText);
                            mr.setRowValue(e.RowIndex, 1, value);
                        }
                    }
            }

            RaiseValueModified();
        }

        /// <summary>
        /// Non-printing categories take a unit rate for the code, based on the stock's actual
        /// profile pages. Printing categories open a modal dialog for the selected tab's form code
        /// and read the chosen cost from buffer after it closes. The wait cursor is held for the
        /// dialog's lifetime.
        /// </summary>
        private double determineCost(string costCode) {
            double value = 0D;
            if (!forPrinting)
                value = job.getCodeUnitRate(costCode, new Utilities.Production().getProfilePages_Actual(stock_code, profileID));
            else {
                using (new Focus.FAP.Library.Library.WaitCursor_WinForm(this.FindForm())) {
                    ProductionPrintCost d = new ProductionPrintCost();
                    d.Profile_ID = profileID;
                    d.ParentStock = stock_code;
                    // The tab's Tag carries the form code; its Text may be a cover-type name.
                    d.ChildStock = tabCosts.SelectedTab.Tag.ToString();
                    d.AfterSelection += new EventHandler<EventClasses.Tupple>(d_AfterSelection);
                    buffer = 0;
                    SharedDialogs.displayPopupModal("Determine and Select Printing Cost", d, this, new System.Drawing.Size(469, 375));
                    value = Convert.ToDouble(buffer);
                }
            }

            return value;
        }

        /// <summary>
        /// Fired by the print-cost dialog: stores its selected cost for determineCost and forwards
        /// the tuple to VendorSelected subscribers.
        /// </summary>
        private void d_AfterSelection(object sender, EventClasses.Tupple e) {
            buffer = ((ProductionPrintCost)sender).SelectedCost;
            if (vendorSelected != null)
                vendorSelected(this, e);
        }

        private void RaiseValueModified() {
            if (valueModified != null)
                valueModified(this, EventArgs.Empty);
        }

        private void tabCosts_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e) {
        }

        private void ProductionCosts_Resize(object sender, EventArgs e) {
            Height = gpCatg.Height;
        }

        private void gpCatg_ExpandedStateChanged(object sender, EventArgs e) {
            Height = gpCatg.Height;
        }

        public bool ForPrinting {
            get {
                return forPrinting;
            }
        }
        public int ProfileID {
            get {
                return profileID;
            }
            set {
                profileID = value;
            }
        }
        /// <summary>
        /// Blank or whitespace values are ignored. A printing category gets one tab per row of the
        /// product-forms table, keyed by the row's first column. Any other category gets a single
        /// tab keyed by the stock code. Existing tabs are not cleared first. The group is collapsed
        /// afterwards.
        /// </summary>
        public string StockCode {
            get {
                return stock_code;
            }
            set {
                if (value.Trim() != "") {
                    stock_code = value;

                    if (forPrinting) {
                        System.Data.DataSet ds = stk.getProductForms(value);
                        if (ds != null)
                            if (ds.Tables.Count > 0) {
                                foreach (System.Data.DataRow dr in ds.Tables[0].Rows) {
                                    AddProductForm(dr[0].ToString());
                                }
                            }
                    } else
                        AddProductForm(stock_code);
                    Expanded = false;
                }
            }
        }

        /// <summary>
        /// Builds a grid for a tab from a clone of the template. Its hidden columns stamp every
        /// saved line with the category, the tab's form code (or "" when Tag is null), the profile
        /// and the company. catgID and profileID are captured when the section is created;
        /// FillUpdateHandlers stamps them again before saving.
        /// </summary>
        private void AddNewSection(Infragistics.Win.UltraWinTabControl.UltraTab tab) {
            Library.TreeRecorder mr = new Library.TreeRecorder(mrCosts.Clone());

            mr.Dock = DockStyle.Fill;
            mr.FooterVisible = false;

            mr.ClearHiddenColumns();
            mr.HiddenHeaders = new EventClasses.ColumnHeader[] 
                { 
                    new EventClasses.ColumnHeader("Category", FocusFAPInterfaces.FieldType.Numeric, catgID),
                    new EventClasses.ColumnHeader("ProdForm_Code", FocusFAPInterfaces.FieldType.Text, (tab.Tag==null ? "" : tab.Tag.ToString())),
                    new EventClasses.ColumnHeader("Profile_ID", FocusFAPInterfaces.FieldType.Numeric, profileID),
                    new EventClasses.ColumnHeader("CompanyRecNo", FocusFAPInterfaces.FieldType.Numeric, Database.DatabaseHandlers.CompanyCode)
                };

            AddCostHandlers(mr);

            tab.TabPage.Controls.Add(mr);
        }

        public bool Active {
            get {
                return isActive;
            }
        }
        /// <summary>
        /// Values outside 0..8 fall back to 0 (for example 9 or -1 become 0). A blank description
        /// marks the category unused and disables the group. Any exception from the lookups is
        /// reported, shown as the group title, and leaves the control inactive.
        /// </summary>
        public int CategoryID {
            get {
                return catgID;
            }
            set {
                if (value < 0 || value > 8)
                    catgID = 0;
                else
                    catgID = value;

                try {
                    forPrinting = job.IsPrintingCategory(catgID);
                    string catgDesc = job.getCategoryDescription(catgID);
                    if (catgDesc.Trim() != "") {
                        gpCatg.Text = catgDesc + " costs";
                        gpCatg.Enabled = true;
                        // The dropdown is filled on the template grid only.
                        mrCosts.PopulateDropDownValues(0, job.getCostCodes(catgID));

                        isActive = true;
                    } else {
                        gpCatg.Text = "[Unused]";
                        gpCatg.Enabled = false;
                        isActive = false;
                    }
                } catch (Exception x) {
                    Commons.CommonRoutines.HandleError(x, false);
                    gpCatg.Text = x.Message;
                    gpCatg.Enabled = false;
                    isActive = false;
                }
            }
        }

        public bool Expanded {
            get {
                return gpCatg.Expanded;
            }
            set {
                gpCatg.Expanded = value;
            }
        }

        /// <summary>
        /// Every tab is cleared first, so a null, tableless or empty dataset leaves all tabs empty.
        /// Errors are reported rather than thrown.
        /// </summary>
        internal void LoadCosts(System.Data.DataSet ds, bool asTemplate) {
            try {
                ClearRows();
                if (ds != null)
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0) {
                            // Select("") returns every row of the table as an array.
                            rows = ds.Tables[0].Select("");
                            FillProductCosts(asTemplate);
                        }
            } catch (Exception x) {
                Commons.CommonRoutines.HandleError(x, false);
            }
        }

        /// <summary>
        /// Each tab is offered every row. A row with a null ProdForm_Code belongs to the stock
        /// code. Template loads match the tab's display Text; normal loads match its Tag, and a tab
        /// with a null Tag takes every row. Both comparisons ignore case, so a row for "abc" lands
        /// in the tab tagged "ABC". Each tab must already hold its grid at Controls[0].
        /// </summary>
        private void FillProductCosts(bool asTemplate) {
            if (rows != null) {
                foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in tabCosts.Tabs) {
                    Library.TreeRecorder tracker = (Library.TreeRecorder)tab.TabPage.Controls[0];
                    foreach (System.Data.DataRow dr in rows) {
                        string prodForm_code = stock_code;
                        if (!Convert.IsDBNull(dr["ProdForm_Code"]))
                            prodForm_code = dr["ProdForm_Code"].ToString();

                        if (asTemplate) {
                            if (tab.Text.ToLowerInvariant() == prodForm_code.ToLowerInvariant())
                                tracker.AddRow(new string[] { dr["CostCode"].ToString(), dr["CostAmt"].ToString() });
                        } else {
                            if (tab.Tag == null || tab.Tag.ToString().ToLowerInvariant() == prodForm_code.ToLowerInvariant())
                                tracker.AddRow(new string[] { dr["CostCode"].ToString(), dr["CostAmt"].ToString() });
                        }
                    }
                }
            }

        }

        private void ClearRows() {
            foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in tabCosts.Tabs) {
                if (tab.TabPage.Controls.Count > 0)
                    ((Library.TreeRecorder)tab.TabPage.Controls[0]).ClearRows();
            }
        }

        /// <summary>
        /// Stamps the hidden key columns again with the caller's profID, then has each grid append
        /// its insert queries to qhs. With profID &gt; 0 the form code comes from the tab's Tag;
        /// otherwise it comes from the tab's Text.
        /// </summary>
        internal void FillUpdateHandlers(System.Collections.Generic.List<Database.QueryHandler> qhs, int profID) {
            foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in tabCosts.Tabs) {
                if (tab.TabPage.Controls.Count > 0) {
                    Library.TreeRecorder mr = (Library.TreeRecorder)tab.TabPage.Controls[0];
                    mr.ClearHiddenColumns();
                    mr.HiddenHeaders = new EventClasses.ColumnHeader[] 
                { 
                    new EventClasses.ColumnHeader("Category", FocusFAPInterfaces.FieldType.Numeric, catgID),
                    new EventClasses.ColumnHeader("ProdForm_Code", FocusFAPInterfaces.FieldType.Text, (profID>0) ? ((tab.Tag==null)? "":tab.Tag.ToString()) : tab.Text),
                    new EventClasses.ColumnHeader("Profile_ID", FocusFAPInterfaces.FieldType.Numeric, profID),
                    new EventClasses.ColumnHeader("CompanyRecNo", FocusFAPInterfaces.FieldType.Numeric, Database.DatabaseHandlers.CompanyCode)
                };

                    mr.FillInsertHandlers(qhs, (profID > 0));
                }
            }
        }

        /// <summary>
        /// Any exception from the lookup or the removal is swallowed.
        /// </summary>
        internal void RemoveProductForm(string formCode) {
            try {
                tabCosts.Tabs.Remove(tabCosts.Tabs[formCode]);
            } catch {
            }
        }

        /// <summary>
        /// The tab's key, Text and Tag all start as formCode. Printing categories then replace the
        /// Text with the cover-type name, which is why code matching elsewhere uses Tag. Any
        /// exception, such as one from adding a duplicate key, is swallowed.
        /// </summary>
        internal void AddProductForm(string formCode) {
            try {
                Infragistics.Win.UltraWinTabControl.UltraTab newUT = tabCosts.Tabs.Add(formCode);
                newUT.Text = formCode;
                newUT.Tag = formCode;
                if (ForPrinting) {
                    newUT.Text = stk.getCoverTypeName(formCode);
                }

                // A grid is added only if the page is empty, so the page never gets a second grid.
                if (newUT.TabPage.Controls.Count == 0) {
                    AddNewSection(newUT);
                }
            } catch (Exception)
            { }
        }

        /// <summary>
        /// Only the first tab whose Tag matches, ignoring case, is renamed. Non-printing categories
        /// are left alone.
        /// </summary>
        internal void RefreshCoverType(string formCode) {
            if (ForPrinting) {
                foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in tabCosts.Tabs) {
                    if (tab.Tag.ToString().ToLowerInvariant() == formCode.ToLowerInvariant()) {
                        tab.Text = stk.getCoverTypeName(formCode);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Total of the first tab only, which StockCode creates for the stock code itself in
        /// non-printing categories.
        /// </summary>
        internal double ParentCost {
            get {
                Infragistics.Win.UltraWinTabControl.UltraTab tab = tabCosts.Tabs[0];
                return getTotalCosts(tab, Utilities.COST_TYPES.TOTAL);
            }
        }

        /// <summary>
        /// A tab without a grid gets one built on demand, so reading a total can add a section.
        /// Rows with a blank code count as 0. TOTAL adds every coded row. The other types first
        /// drop codes excluded from calculation, then keep printing, shared or unshared codes.
        /// Example rows (A shared 10, B unshared 5, blank 7), both included: TOTAL 15, SHARED 10,
        /// UNSHARED 5.
        /// </summary>
        private double getTotalCosts(Infragistics.Win.UltraWinTabControl.UltraTab tab, Utilities.COST_TYPES costType) {
            if (tab.TabPage.Controls.Count == 0)
                AddNewSection(tab);
            double value = 0D;
            Library.TreeRecorder mr = (Library.TreeRecorder)tab.TabPage.Controls[0];
            for (int c=0; c < mr.RowCount; c++) {
                string code = mr.getRowValue(c, 0).ToString();
                double cost = code.Trim() != "" ? Convert.ToDouble(mr.getRowValue(c, 1)) : 0D;

                bool val = true;
                if (costType != Utilities.COST_TYPES.TOTAL) {
                    if (job.IncludeIntoCalculation(code)) {
                        if (costType == Utilities.COST_TYPES.PRINTING)
                            val = job.IsPrintingCode(code);
                        else if (costType == Utilities.COST_TYPES.SHARED)
                            val = job.IsSharedCode(code);
                        else if (costType == Utilities.COST_TYPES.UNSHARED)
                            val = !job.IsSharedCode(code);
                    } else
                        val = false;
                }

                if (val)
                    value += cost;
            }

            return value;
        }

        /// <summary>
        /// Sums each tab's TOTAL; UnsharedCost, SharedCost and PrintingCost below do the same for
        /// their own cost type.
        /// </summary>
        internal double TotalCost {
            get {
                double value = 0D;
                foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in tabCosts.Tabs)
                    value += getTotalCosts(tab, Utilities.COST_TYPES.TOTAL);

                return value;
            }
        }

        internal double UnsharedCost {
            get {
                double value = 0D;
                foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in tabCosts.Tabs)
                    value += getTotalCosts(tab, Utilities.COST_TYPES.UNSHARED);

                return value;
            }
        }

        internal double SharedCost {
            get {
                double value = 0D;
                foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in tabCosts.Tabs)
                    value += getTotalCosts(tab, Utilities.COST_TYPES.SHARED);

                return value;
            }
        }

        internal double PrintingCost {
            get {
                double value = 0D;
                foreach (Infragistics.Win.UltraWinTabControl.UltraTab tab in tabCosts.Tabs)
                    value += getTotalCosts(tab, Utilities.COST_TYPES.PRINTING);

                return value;
            }
        }

        /// <summary>
        /// The group starts expanded only for an active category.
        /// </summary>
        private void ProductionCosts_Load(object sender, EventArgs e) {
            Expanded = isActive;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. mrCosts is hidden and serves only as the template for cloning: column 0
        /// is the CostCode combobox and column 1 the numeric CostAmt, which other code reads by
        /// those indexes.
        /// </summary>
        private void InitializeComponent() {
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionCosts));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            this.gpCatg = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.tabCosts = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.mrCosts = new Library.TreeRecorder();
            ((System.ComponentModel.ISupportInitialize)(this.gpCatg)).BeginInit();
            this.gpCatg.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCosts)).BeginInit();
            this.tabCosts.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpCatg
            // 
            this.gpCatg.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.gpCatg.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpCatg.ExpandedSize = new System.Drawing.Size(644, 175);
            this.gpCatg.Location = new System.Drawing.Point(0, 0);
            this.gpCatg.Name = "gpCatg";
            this.gpCatg.Size = new System.Drawing.Size(644, 175);
            this.gpCatg.TabIndex = 2;
            this.gpCatg.Text = "Cost Category";
            this.gpCatg.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.mrCosts);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.tabCosts);
            this.ultraExpandableGroupBoxPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(3, 20);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(638, 152);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            // 
            // tabCosts
            // 
            this.tabCosts.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabCosts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCosts.Location = new System.Drawing.Point(0, 0);
            this.tabCosts.Name = "tabCosts";
            this.tabCosts.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabCosts.Size = new System.Drawing.Size(638, 152);
            this.tabCosts.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Excel;
            this.tabCosts.TabIndex = 1;
            this.tabCosts.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            this.tabCosts.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(2, 2);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(634, 129);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(356, 111);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(634, 200);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(634, 203);
            // 
            // mrCosts
            // 
            this.mrCosts.AnchorPoint = new System.Drawing.Point(0, 0);
            this.mrCosts.BackColor = System.Drawing.Color.Transparent;
            this.mrCosts.BorderVisible = true;
            this.mrCosts.CancelButtonVisible = false;
            this.mrCosts.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.CustomEditor = null;
            columnHeader1.DataFieldName = "CostCode";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.Text;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
            columnHeader1.Editor = EventClasses.EditControl.Combobox;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FolderSelect;
            columnHeader1.FinderType = EventClasses.FinderPadType.None;
            columnHeader1.HasDecimalPlaces = false;
            columnHeader1.Lookup_CanCreate = false;
            columnHeader1.Lookup_CodeFieldName = "";
            columnHeader1.Lookup_DescriptionFieldName = "";
            columnHeader1.Lookup_Filter = "";
            columnHeader1.Lookup_OtherFieldNames = null;
            columnHeader1.Lookup_TableName = "";
            columnHeader1.MaximumLength = 50;
            columnHeader1.NumericDefault = 0D;
            columnHeader1.NumericMaximum = 999999999L;
            columnHeader1.NumericMinimum = 0L;
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Cost Code";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 200;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.CustomEditor = null;
            columnHeader2.DataFieldName = "CostAmt";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.Numeric;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
            columnHeader2.Editor = EventClasses.EditControl.UpDown;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FolderSelect;
            columnHeader2.FinderType = EventClasses.FinderPadType.None;
            columnHeader2.HasDecimalPlaces = true;
            columnHeader2.Lookup_CanCreate = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = 999999999L;
            columnHeader2.NumericMinimum = -999999999L;
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Cost Amount";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 120;
            this.mrCosts.ColumnHeaders = new EventClasses.ColumnHeader[] {
        columnHeader1,
        columnHeader2};
            this.mrCosts.ColumnsVisible = true;
            this.mrCosts.Cursor = System.Windows.Forms.Cursors.Default;
            this.mrCosts.DataSource = null;
            this.mrCosts.DataTable = null;
            this.mrCosts.DragDropEnabled = false;
            this.mrCosts.DragDropFreely = false;
            this.mrCosts.EnableRowDelete = true;
            this.mrCosts.EnableRowInsert = true;
            this.mrCosts.FooterHeight = 0;
            this.mrCosts.FooterVisible = false;
            this.mrCosts.HeaderHeight = 22;
            this.mrCosts.HiddenHeaders = new EventClasses.ColumnHeader[0];
            this.mrCosts.HorizontalScrollVisible = true;
            this.mrCosts.Location = new System.Drawing.Point(404, 115);
            this.mrCosts.MinimumHeight = 0;
            this.mrCosts.MultiSelectRows = false;
            this.mrCosts.Name = "mrCosts";
            this.mrCosts.ParentGrandGrandKey = null;
            this.mrCosts.ParentGrandKey = null;
            this.mrCosts.ParentKey = null;
            this.mrCosts.PrimaryKey = "";
            this.mrCosts.RowCount = 0;
            this.mrCosts.RowHeight = 20;
            this.mrCosts.SecondaryKey = "";
            this.mrCosts.Size = new System.Drawing.Size(193, 40);
            this.mrCosts.TabIndex = 0;
            this.mrCosts.Title = "";
            this.mrCosts.TitleBarVisible = false;
            this.mrCosts.UseLineEditor = false;
            this.mrCosts.VerticalScrollVisible = true;
            this.mrCosts.Visible = false;
            // 
            // ProductionCosts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpCatg);
            this.Name = "ProductionCosts";
            this.Size = new System.Drawing.Size(644, 285);
            this.Load += new System.EventHandler(this.ProductionCosts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpCatg)).EndInit();
            this.gpCatg.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabCosts)).EndInit();
            this.tabCosts.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
