/*
 * A settings page for production preferences, laid out as three wizard-style pages in tabSects. It
 * has grids for area sales budgets per product form, schedule lead days, holidays, notification
 * emails and paper word counts, plus single-value fields and a tree of items not to copy. The
 * constructor tags each grid with hidden company columns, fills the dropdowns, then defers
 * LoadRecord through a BackgroundWorker completion. LoadRecord rebuilds one budget tab per stored
 * product form through displayForm. FillUpdateHandler later walks those same tabs and the fixed
 * grids to append save queries, then hands the list to procesor. Grids only hold data to save once
 * LoadRecord has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NortaLor
{
    public class Prefer_Others_PROD : UserControl
    {
        /// <summary>
        /// Built after every combo is filled; LoadRecord and FillUpdateHandler both go through it,
        /// passing callbacks that read and write the DontCopyItems field.
        /// </summary>
        private EntryProcessor procesor;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabSects;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Library.TreeRecorder mrScheds;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Library.TreeRecorder mrAreas;
        private Library.TreeRecorder mrPapers;
        private Library.TreeRecorder mrEmails;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Library.EntryPack entryPack8;
        private Library.EntryPack entryPack1;
        private Library.EntryPack cboRepInstr;
        private Library.EntryPack chkLink;
        private Library.EntryPack entryPack2;
        private Library.EntryPack entryPack3;
        private Library.EntryPack cboTrigger;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addStageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addTaskToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
        private DevComponents.DotNetBar.TabControl tabSubscr;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboForms;
        private Library.EntryPack entryPack5;
        private Library.EntryPack entryPack6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Library.EntryPack epRatioYr1;
        private Library.EntryPack epRatioYr3;
        private Library.EntryPack epRatioYr2;
        private Library.EntryPack entryPack7;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Library.TreeRecorder mrHolidays;
        private Library.EntryPack entryPack4;
        private Library.EntryPack chkDisableStock;
        private Library.EntryPack cboSchedule;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        private System.Windows.Forms.Panel panel1;
        private Library.CrumbBox crumbMenus;
        private Library.EntryPack cboFormsStarter;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Library.TreeRecorder mrHolidays2;
        private Library.EntryPack cboPLSheet;
        private Library.EntryPack entryPack9;
        private Library.EntryPack entryPack10;

        /// <summary>
        /// Source of every dataset and list loaded into this control; one instance serves all the
        /// loads.
        /// </summary>
        Utilities.Production prod = new Utilities.Production();

        public Prefer_Others_PROD()
        {
            InitializeComponent();

            // Each grid gets a hidden CompanyRecNo column holding the current company code.
            // mrAreas also gets an empty formID, which marks the parent-form budget rows. Tabs
            // cloned in displayForm replace formID with a value taken from their tab code.
            mrAreas.HiddenHeaders =
            new EventClasses.ColumnHeader[]{
                new EventClasses.ColumnHeader("CompanyRecNo",FocusFAPInterfaces.FieldType.NumericType,Database.DatabaseHandlers.CompanyCode),
                new EventClasses.ColumnHeader("formID",FocusFAPInterfaces.FieldType.TextType,"")};
            mrHolidays.HiddenHeaders =
            new EventClasses.ColumnHeader[]{
                new EventClasses.ColumnHeader("CompanyRecNo",FocusFAPInterfaces.FieldType.NumericType,Database.DatabaseHandlers.CompanyCode)};
            mrHolidays2.HiddenHeaders =
            new EventClasses.ColumnHeader[]{
                new EventClasses.ColumnHeader("CompanyRecNo",FocusFAPInterfaces.FieldType.NumericType,Database.DatabaseHandlers.CompanyCode)};
            mrEmails.HiddenHeaders =
            new EventClasses.ColumnHeader[]{
                new EventClasses.ColumnHeader("CompanyRecNo",FocusFAPInterfaces.FieldType.NumericType,Database.DatabaseHandlers.CompanyCode)};
            mrPapers.HiddenHeaders =
            new EventClasses.ColumnHeader[]{
                new EventClasses.ColumnHeader("CompanyRecNo",FocusFAPInterfaces.FieldType.NumericType,Database.DatabaseHandlers.CompanyCode)};
            mrScheds.HiddenHeaders =
            new EventClasses.ColumnHeader[]{
                new EventClasses.ColumnHeader("CompanyRecNo",FocusFAPInterfaces.FieldType.NumericType,Database.DatabaseHandlers.CompanyCode)};


            // All three ratio boxes share one handler, so the 100 cap is rechecked across all
            // three years whichever box is edited.
            epRatioYr1.Validating += epRatioYr1_Validating;
            epRatioYr2.Validating += epRatioYr1_Validating;
            epRatioYr3.Validating += epRatioYr1_Validating;

            chkLink.ValueChanged += chkLink_ValueChanged;

            cboForms.SelectedIndexChanged += cboForms_SelectedIndexChanged;
            crumbMenus.KeyPress += CrumbMenus_KeyPress;

            // The selection handler treats index 0 as the parent tab and index n as form code "F"
            // + (n - 1), so the item order loaded here must line up with those codes.
            Utilities.SharedRoutines.PopulateCombo(prod.STOCK.getProductFormNames(), cboForms, true, false);
            // The report list is fetched once and feeds both report combos.
            System.Data.DataSet ds = Utilities.SharedRoutines.getCrystalReports();
            SharedDialogs.PopulateCombo(ds, cboRepInstr);
            SharedDialogs.PopulateCombo(ds, cboPLSheet);
            SharedDialogs.PopulateCombo(prod.getProductionStatus(true), cboTrigger, false);
            SharedDialogs.PopulateCombo(prod.STOCK.getProductForms(), cboFormsStarter, false);

            // Column 2 is the third header, LinkBasis; it starts locked and chkLink_ValueChanged
            // unlocks it while linking is ticked.
            mrScheds.disableCell(2);

            procesor = new EntryProcessor(this);

            //*** async population...
            System.ComponentModel.BackgroundWorker bw = new BackgroundWorker();
            // With no DoWork handler the worker finishes at once. Its completion is raised back on
            // the creating UI thread, so LoadRecord runs after the constructor returns rather than
            // inside it.
            bw.RunWorkerCompleted += (e, r) =>
            {
                LoadRecord();
            };
            bw.RunWorkerAsync();
        }

        void CrumbMenus_KeyPress(object sender, KeyPressEventArgs e)
        {
        
        }

        /// <summary>
        /// Walks the boxes in year order with a running total, and cuts any box that would push the
        /// total past 100 down to the remainder. Example: 60, 30 and 25 give totals of 60, then 90;
        /// 90 + 25 &gt; 100, so year 3 is set to "10".
        /// </summary>
        void epRatioYr1_Validating(object sender, CancelEventArgs e)
        {
            Library.EntryPack[] epRatios = { epRatioYr1, epRatioYr2, epRatioYr3 };
            double total = 0;
            for (int count = 0; count < epRatios.Length; count++)
            {
                if (total + epRatios[count].NumericValue > 100)
                    epRatios[count].Value = Convert.ToString(100 - total);
                total += epRatios[count].NumericValue;
            }
        }

        /// <summary>
        /// Picking index n &gt; 0 opens or focuses tab F(n-1), titled with the combo text. Picking
        /// index 0 returns to the parent tab. Both branches reset the selection to -1 so the same
        /// entry can be picked again; the re-raised event with -1 matches neither branch.
        /// </summary>
        void cboForms_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboForms.SelectedIndex > 0)
            {
                displayForm("F" + Convert.ToString(cboForms.SelectedIndex - 1), cboForms.Text);
                cboForms.SelectedIndex = -1;
                tabSubscr.Focus();
            }
            else
                if (cboForms.SelectedIndex == 0)
                {
                    tabSubscr.SelectedTab = tabSubscr.Tabs[0];
                    cboForms.SelectedIndex = -1;
                    tabSubscr.Focus();
                }
        }

        /// <summary>
        /// Returns null when a tab with this code already exists; ShowTabWin has then selected it.
        /// Otherwise it clones mrAreas with an empty budget profile, stamps formID from the code
        /// and returns the new grid. LoadRecord relies on the null to skip refilling data. The
        /// cursor is restored on both paths.
        /// </summary>
        EventClasses.MultipleRecorder displayForm(string code, string title)
        {
            this.Cursor = Cursors.WaitCursor;
            if (ShowTabWin(code) == null)
            {
                EventClasses.MultipleRecorder tb = mrAreas.Clone();
                tb.DataSource = prod.getAreaBudgetsProfile("", "", 0);
                tb.HiddenHeaders =
                new EventClasses.ColumnHeader[]{
                    new EventClasses.ColumnHeader("CompanyRecNo",FocusFAPInterfaces.FieldType.NumericType,Database.DatabaseHandlers.CompanyCode),
                    new EventClasses.ColumnHeader("formID",FocusFAPInterfaces.FieldType.TextType,Utilities.SharedRoutines.Mid(code, 1, code.Length))};
                int index = AddToTabWin(title, code, new Library.TreeRecorder(tb));
                this.Cursor = Cursors.Default;
                return tb;
            }
            this.Cursor = Cursors.Default;
            return null;
        }

        /// <summary>
        /// Looks the tab up by its Name, which AddToTabWin sets to the form code.
        /// </summary>
        DevComponents.DotNetBar.TabItem ShowTabWin(string key)
        {
            DevComponents.DotNetBar.TabItem tb = tabSubscr.Tabs[key];
            if (tb != null) tabSubscr.SelectedTab = tb;
            return tb;
        }

        /// <summary>
        /// Ampersands in the title are doubled so they show literally instead of as mnemonics. Line
        /// breaks become spaces, and the result is cut with Left to 50. The tab's Name is the code
        /// ShowTabWin searches by. The new tab is selected and its index returned.
        /// </summary>
        int AddToTabWin(string title, string code, Library.TreeRecorder ctrl)
        {
            ctrl.Dock = DockStyle.Fill;
            tabSubscr.Controls.Add(ctrl);
            DevComponents.DotNetBar.TabItem tab = new DevComponents.DotNetBar.TabItem();
            tab.Text = Utilities.SharedRoutines.Left(title.Replace("&", "&&").Replace("\r\n", " "), 50);
            tab.Name = code;
            tab.AttachedControl = ctrl;
            int index = tabSubscr.Tabs.Add(tab);
            tabSubscr.SelectedTab = tabSubscr.Tabs[index];
            return index;
        }

        void chkLink_ValueChanged(object sender, EventArgs e)
        {
            if (chkLink.BooleanValue) mrScheds.EnableCell(2); else mrScheds.disableCell(2);
        }

        /// <summary>
        /// Loads the parent grid with form key "", then deletes every tab after the first so a
        /// reload does not stack duplicate form tabs. Each stored form ID then gets an "F" + id tab
        /// filled with its own budgets; a repeated ID gets null from displayForm and is skipped.
        /// The fixed grids and the schedule combo follow.
        /// </summary>
        public void LoadRecord()
        {
            mrAreas.DataSource = prod.getAreaBudgets("");

            System.Data.DataSet forms = prod.getAreaBudgetFormIDs();
            if (forms != null)
            {
                if (forms.Tables.Count > 0)
                {
                    while (tabSubscr.Tabs.Count > 1) tabSubscr.Tabs.RemoveAt(1);
                    foreach (DataRow item in forms.Tables[0].Rows)
                    {
                        EventClasses.MultipleRecorder tb = displayForm("F" + item[0].ToString(), prod.STOCK.getProductFormName(Convert.ToInt32(item[0])));
                        if (tb != null)
                            tb.DataSource = prod.getAreaBudgets(item[0].ToString());
                    }
                }
            }

            forms = Utilities.SharedRoutines.getMiscCodeList(Utilities.MiscCodeTypes.ProductionScheds);
            SharedDialogs.PopulateCombo(forms, cboSchedule);

            mrScheds.DataSource = prod.getLeadDays();
            mrEmails.DataSource = prod.getpublicationEmails();
            mrPapers.DataSource = prod.getPaperWords();
            mrHolidays.DataSource = prod.getHolidays();
            mrHolidays2.DataSource = prod.getHolidaysForeign();

            // Cleared first, so a result without a DontCopyItems column leaves the tree empty
            // instead of showing stale selections.
            crumbMenus.Clear();
            bool isOK = procesor.LoadRecord("", "", (row) =>
            {
                //*** Get front matter...
                if (row.Table.Columns.Contains("DontCopyItems"))
                    crumbMenus.MultipleSelectionsXml = row["DontCopyItems"].ToString();

            });
                      
            tabSubscr.Cursor = Cursors.Default;

            return;
        }

        /// <summary>
        /// Covers every tab, the parent included. The parent tab's attached control is
        /// tabControlPanel1, whose first child is mrAreas. Tabs made by AddToTabWin attach the
        /// TreeRecorder itself, so the first cast fails for them and the catch uses the attached
        /// control directly.
        /// </summary>
        public void FillUpdateHandler(System.Collections.Generic.List<Database.QueryHandler> qhs)
        {
            foreach (DevComponents.DotNetBar.TabItem tb in tabSubscr.Tabs)
            {
                Library.TreeRecorder mr;
                try
                {
                    mr = (Library.TreeRecorder)tb.AttachedControl.Controls[0];
                }
                catch
                {
                    mr = (Library.TreeRecorder)tb.AttachedControl;
                }
                mr.FillInsertHandlers(qhs, true);
            }

            // The fixed grids are appended after the per-form ones; each adds its own queries to
            // the shared list.
            mrHolidays.FillInsertHandlers(qhs, true);
            mrHolidays2.FillInsertHandlers(qhs, true);
            mrEmails.FillInsertHandlers(qhs, true);
            mrPapers.FillInsertHandlers(qhs, true);
            mrScheds.FillInsertHandlers(qhs, true);

            // Return extra lines to be saved...
            procesor.FillUpdateHandler(qhs, new Action<Database.QueryHandler>((qh) =>
            {
                                
                //*** and front-matter flags...
                if (qh.QueryTable.ToLowerInvariant() == "prod_prefers")
                    qh.AddParameter("DontCopyItems", crumbMenus.MultipleSelectionsXml, FocusFAPInterfaces.FieldType.TextType);
            }));

            return;
        }

        public int SectionCount
        {
            // Counts the wizard pages; InitializeComponent adds three.
            get { return tabSects.Tabs.Count; }
        }

        /// <summary>
        /// The getter returns the selected tab's 1-based position, as the setter takes it, or 0
        /// when no tab is selected.
        /// </summary>
        public int SectionIndex
        {
            get
            {
                if (tabSects.SelectedTab != null)
                    return tabSects.SelectedTab.Index + 1;
                else return 0;
            }
            set
            {
                // Values outside 1..SectionCount are ignored. For example, 3 selects Tabs[2],
                // while 0 or 4 leaves the selection unchanged.
                if (value > 0)
                    if (value <= SectionCount)
                        tabSects.Tabs[value - 1].Selected = true;
            }
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {

        }

        private void Prefer_Others_PROD_Load(object sender, EventArgs e)
        {
        }
                            
        private void buttonItem6_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem7_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem8_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem9_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem4_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem5_Click(object sender, EventArgs e)
        {

        }

        private void addStageToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void addTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            bool res = Utilities.ErrorLogger.ConfirmTrue("You are about to load the default stages and tasks. Proceed?");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {

        }

        private void btnDel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The components container disposes what was registered with it, tabItem1 and
        /// contextMenuStrip1; child controls are disposed by the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the page tree with layout suspended. Page one holds the budget tabs, sales ratios
        /// and schedules; page two holds papers, holidays, emails, print and file settings; page
        /// three holds the stock options, starter form and do-not-copy tree. Each EntryPack's
        /// DataTableName and DataFieldName tie it to the column it loads and saves. The crumb item
        /// codes must match the element names in the default MultipleSelectionsXml.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prefer_Others_PROD));
            EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader3 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader4 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader5 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader6 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader7 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader8 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader9 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader10 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader11 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader12 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader13 = new EventClasses.ColumnHeader();
            EventClasses.ColumnHeader columnHeader14 = new EventClasses.ColumnHeader();
            EventClasses.Tupple tupple1 = new EventClasses.Tupple();
            EventClasses.Tupple tupple2 = new EventClasses.Tupple();
            EventClasses.Tupple tupple3 = new EventClasses.Tupple();
            Library.CrumbItem crumbItem1 = new Library.CrumbItem();
            Library.CrumbItem crumbItem2 = new Library.CrumbItem();
            Library.CrumbItem crumbItem3 = new Library.CrumbItem();
            Library.CrumbItem crumbItem4 = new Library.CrumbItem();
            Library.CrumbItem crumbItem5 = new Library.CrumbItem();
            Library.CrumbItem crumbItem6 = new Library.CrumbItem();
            Library.CrumbItem crumbItem7 = new Library.CrumbItem();
            Library.CrumbItem crumbItem8 = new Library.CrumbItem();
            Library.CrumbItem crumbItem9 = new Library.CrumbItem();
            Library.CrumbItem crumbItem10 = new Library.CrumbItem();
            Library.CrumbItem crumbItem11 = new Library.CrumbItem();
            Library.CrumbItem crumbItem12 = new Library.CrumbItem();
            Library.CrumbItem crumbItem13 = new Library.CrumbItem();
            Library.CrumbItem crumbItem14 = new Library.CrumbItem();
            Library.CrumbItem crumbItem15 = new Library.CrumbItem();
            Library.CrumbItem crumbItem16 = new Library.CrumbItem();
            Library.CrumbItem crumbItem17 = new Library.CrumbItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            mrScheds = new Library.TreeRecorder();
            cboSchedule = new Library.EntryPack();
            chkLink = new Library.EntryPack();
            ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            epRatioYr3 = new Library.EntryPack();
            epRatioYr2 = new Library.EntryPack();
            epRatioYr1 = new Library.EntryPack();
            ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            cboForms = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            tabSubscr = new DevComponents.DotNetBar.TabControl();
            tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            mrAreas = new Library.TreeRecorder();
            tabItem1 = new DevComponents.DotNetBar.TabItem(components);
            ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            mrPapers = new Library.TreeRecorder();
            ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            mrHolidays = new Library.TreeRecorder();
            mrHolidays2 = new Library.TreeRecorder();
            entryPack7 = new Library.EntryPack();
            ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            mrEmails = new Library.TreeRecorder();
            entryPack8 = new Library.EntryPack();
            ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            entryPack1 = new Library.EntryPack();
            cboRepInstr = new Library.EntryPack();
            ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            cboPLSheet = new Library.EntryPack();
            entryPack4 = new Library.EntryPack();
            cboTrigger = new Library.EntryPack();
            entryPack3 = new Library.EntryPack();
            entryPack2 = new Library.EntryPack();
            ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            crumbMenus = new Library.CrumbBox();
            panel1 = new System.Windows.Forms.Panel();
            cboFormsStarter = new Library.EntryPack();
            entryPack9 = new Library.EntryPack();
            chkDisableStock = new Library.EntryPack();
            ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            addStageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            addTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            tabSects = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            entryPack5 = new Library.EntryPack();
            entryPack6 = new Library.EntryPack();
            entryPack10 = new Library.EntryPack();
            ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox4).BeginInit();
            ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox7).BeginInit();
            ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox2).BeginInit();
            ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabSubscr).BeginInit();
            tabSubscr.SuspendLayout();
            tabControlPanel1.SuspendLayout();
            ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox5).BeginInit();
            ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox8).BeginInit();
            ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox3).BeginInit();
            ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox6).BeginInit();
            ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox1).BeginInit();
            ultraGroupBox1.SuspendLayout();
            ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox9).BeginInit();
            ultraGroupBox9.SuspendLayout();
            panel1.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabSects).BeginInit();
            tabSects.SuspendLayout();
            ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Controls.Add(ultraGroupBox4);
            ultraTabPageControl1.Controls.Add(ultraGroupBox7);
            ultraTabPageControl1.Controls.Add(ultraGroupBox2);
            ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl1.Name = "ultraTabPageControl1";
            ultraTabPageControl1.Size = new System.Drawing.Size(600, 545);
            // 
            // ultraGroupBox4
            // 
            ultraGroupBox4.Controls.Add(mrScheds);
            ultraGroupBox4.Controls.Add(cboSchedule);
            ultraGroupBox4.Controls.Add(chkLink);
            ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraGroupBox4.Location = new System.Drawing.Point(0, 307);
            ultraGroupBox4.Name = "ultraGroupBox4";
            ultraGroupBox4.Size = new System.Drawing.Size(600, 238);
            ultraGroupBox4.TabIndex = 20;
            ultraGroupBox4.Text = "Production schedules ...";
            ultraGroupBox4.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // mrScheds
            // 
            mrScheds.AnchorPoint = new System.Drawing.Point(0, 0);
            mrScheds.BackColor = System.Drawing.Color.Transparent;
            mrScheds.BorderVisible = true;
            mrScheds.CancelButtonVisible = false;
            mrScheds.CanHandleQuery = true;
            columnHeader1.AutoSearchFields = null;
            columnHeader1.Compulsory = false;
            columnHeader1.CustomEditor = null;
            columnHeader1.DataFieldName = "SchedType";
            columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.TextType;
            columnHeader1.DateDefault = "01/01/1900 00:00:00";
            columnHeader1.DecimalPlaces = 2;
            columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader1.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader1.DropdownValues");
            columnHeader1.Editor = EventClasses.EditControl.ComboBox;
            columnHeader1.Enabled = true;
            columnHeader1.File_Filter = "*";
            columnHeader1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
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
            columnHeader1.NumericMaximum = ((long)(999999999));
            columnHeader1.NumericMinimum = ((long)(0));
            columnHeader1.SelectedIndex = -1;
            columnHeader1.TabStop = true;
            columnHeader1.Text = "Schedule Type";
            columnHeader1.TextAlignment = EventClasses.Alignment.Left;
            columnHeader1.TextColor = System.Drawing.Color.Maroon;
            columnHeader1.TextDefault = "";
            columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader1.UseInDeleteHandler = true;
            columnHeader1.Visible = true;
            columnHeader1.Width = 108;
            columnHeader2.AutoSearchFields = null;
            columnHeader2.Compulsory = false;
            columnHeader2.CustomEditor = null;
            columnHeader2.DataFieldName = "LeadDays";
            columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader2.DateDefault = "01/01/1900 00:00:00";
            columnHeader2.DecimalPlaces = 2;
            columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader2.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader2.DropdownValues");
            columnHeader2.Editor = EventClasses.EditControl.NumericBox;
            columnHeader2.Enabled = true;
            columnHeader2.File_Filter = "*";
            columnHeader2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader2.FinderType = EventClasses.FinderPadType.None;
            columnHeader2.HasDecimalPlaces = false;
            columnHeader2.Lookup_CanCreate = false;
            columnHeader2.Lookup_CodeFieldName = "";
            columnHeader2.Lookup_DescriptionFieldName = "";
            columnHeader2.Lookup_Filter = "";
            columnHeader2.Lookup_OtherFieldNames = null;
            columnHeader2.Lookup_TableName = "";
            columnHeader2.MaximumLength = 50;
            columnHeader2.NumericDefault = 0D;
            columnHeader2.NumericMaximum = ((long)(999999999));
            columnHeader2.NumericMinimum = ((long)(-999999999));
            columnHeader2.SelectedIndex = -1;
            columnHeader2.TabStop = true;
            columnHeader2.Text = "Lead days";
            columnHeader2.TextAlignment = EventClasses.Alignment.Left;
            columnHeader2.TextColor = System.Drawing.Color.Maroon;
            columnHeader2.TextDefault = "";
            columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader2.UseInDeleteHandler = true;
            columnHeader2.Visible = true;
            columnHeader2.Width = 85;
            columnHeader3.AutoSearchFields = null;
            columnHeader3.Compulsory = false;
            columnHeader3.CustomEditor = null;
            columnHeader3.DataFieldName = "LinkBasis";
            columnHeader3.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader3.DateDefault = "01/01/1900 00:00:00";
            columnHeader3.DecimalPlaces = 2;
            columnHeader3.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader3.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader3.DropdownValues");
            columnHeader3.Editor = EventClasses.EditControl.CheckBox;
            columnHeader3.Enabled = true;
            columnHeader3.File_Filter = "*";
            columnHeader3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader3.FinderType = EventClasses.FinderPadType.None;
            columnHeader3.HasDecimalPlaces = false;
            columnHeader3.Lookup_CanCreate = false;
            columnHeader3.Lookup_CodeFieldName = "";
            columnHeader3.Lookup_DescriptionFieldName = "";
            columnHeader3.Lookup_Filter = "";
            columnHeader3.Lookup_OtherFieldNames = null;
            columnHeader3.Lookup_TableName = "";
            columnHeader3.MaximumLength = 50;
            columnHeader3.NumericDefault = 0D;
            columnHeader3.NumericMaximum = ((long)(999999999));
            columnHeader3.NumericMinimum = ((long)(0));
            columnHeader3.SelectedIndex = 0;
            columnHeader3.TabStop = true;
            columnHeader3.Text = "Auto-Link from";
            columnHeader3.TextAlignment = EventClasses.Alignment.Left;
            columnHeader3.TextColor = System.Drawing.Color.Maroon;
            columnHeader3.TextDefault = "";
            columnHeader3.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader3.UseInDeleteHandler = true;
            columnHeader3.Visible = true;
            columnHeader3.Width = 90;
            columnHeader4.AutoSearchFields = null;
            columnHeader4.Compulsory = false;
            columnHeader4.CustomEditor = null;
            columnHeader4.DataFieldName = "AutoDates";
            columnHeader4.DataFieldType = FocusFAPInterfaces.FieldType.BooleanType;
            columnHeader4.DateDefault = "01/01/1900 00:00:00";
            columnHeader4.DecimalPlaces = 2;
            columnHeader4.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader4.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader4.DropdownValues");
            columnHeader4.Editor = EventClasses.EditControl.CheckBox;
            columnHeader4.Enabled = true;
            columnHeader4.File_Filter = "*";
            columnHeader4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader4.FinderType = EventClasses.FinderPadType.None;
            columnHeader4.HasDecimalPlaces = false;
            columnHeader4.Lookup_CanCreate = false;
            columnHeader4.Lookup_CodeFieldName = "";
            columnHeader4.Lookup_DescriptionFieldName = "";
            columnHeader4.Lookup_Filter = "";
            columnHeader4.Lookup_OtherFieldNames = null;
            columnHeader4.Lookup_TableName = "";
            columnHeader4.MaximumLength = 50;
            columnHeader4.NumericDefault = 0D;
            columnHeader4.NumericMaximum = ((long)(99));
            columnHeader4.NumericMinimum = ((long)(0));
            columnHeader4.SelectedIndex = 0;
            columnHeader4.TabStop = true;
            columnHeader4.Text = "Auto-schedule dates";
            columnHeader4.TextAlignment = EventClasses.Alignment.Left;
            columnHeader4.TextColor = System.Drawing.Color.Maroon;
            columnHeader4.TextDefault = "";
            columnHeader4.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader4.UseInDeleteHandler = true;
            columnHeader4.Visible = true;
            columnHeader4.Width = 114;
            columnHeader5.AutoSearchFields = null;
            columnHeader5.Compulsory = false;
            columnHeader5.CustomEditor = null;
            columnHeader5.DataFieldName = "AutoContract";
            columnHeader5.DataFieldType = FocusFAPInterfaces.FieldType.BooleanType;
            columnHeader5.DateDefault = "01/01/1900 00:00:00";
            columnHeader5.DecimalPlaces = 2;
            columnHeader5.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader5.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader5.DropdownValues");
            columnHeader5.Editor = EventClasses.EditControl.CheckBox;
            columnHeader5.Enabled = true;
            columnHeader5.File_Filter = "*";
            columnHeader5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader5.FinderType = EventClasses.FinderPadType.None;
            columnHeader5.HasDecimalPlaces = false;
            columnHeader5.Lookup_CanCreate = false;
            columnHeader5.Lookup_CodeFieldName = "";
            columnHeader5.Lookup_DescriptionFieldName = "";
            columnHeader5.Lookup_Filter = "";
            columnHeader5.Lookup_OtherFieldNames = null;
            columnHeader5.Lookup_TableName = "";
            columnHeader5.MaximumLength = 50;
            columnHeader5.NumericDefault = 0D;
            columnHeader5.NumericMaximum = ((long)(999999999));
            columnHeader5.NumericMinimum = ((long)(0));
            columnHeader5.SelectedIndex = 0;
            columnHeader5.TabStop = true;
            columnHeader5.Text = "Auto-create tasks";
            columnHeader5.TextAlignment = EventClasses.Alignment.Left;
            columnHeader5.TextColor = System.Drawing.Color.Maroon;
            columnHeader5.TextDefault = "";
            columnHeader5.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader5.UseInDeleteHandler = true;
            columnHeader5.Visible = true;
            columnHeader5.Width = 120;
            mrScheds.ColumnHeaders = new EventClasses.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5 };
            mrScheds.ColumnsVisible = true;
            mrScheds.Cursor = System.Windows.Forms.Cursors.Default;
            mrScheds.DataSource = null;
            mrScheds.DataTable = "Prod_LeadDays";
            mrScheds.Dock = System.Windows.Forms.DockStyle.Fill;
            mrScheds.DragDropEnabled = false;
            mrScheds.DragDropFreely = false;
            mrScheds.EnableRowDelete = false;
            mrScheds.EnableRowInsert = false;
            mrScheds.FooterHeight = 0;
            mrScheds.FooterVisible = false;
            mrScheds.HeaderHeight = 22;
            mrScheds.HiddenHeaders = new EventClasses.ColumnHeader[0];
            mrScheds.HorizontalScrollVisible = true;
            mrScheds.Location = new System.Drawing.Point(3, 16);
            mrScheds.MinimumHeight = 0;
            mrScheds.MultiSelectRows = false;
            mrScheds.Name = "mrScheds";
            mrScheds.Padding = new System.Windows.Forms.Padding(3);
            mrScheds.ParentGrandGrandKey = null;
            mrScheds.ParentGrandKey = null;
            mrScheds.ParentKey = null;
            mrScheds.PrimaryKey = "";
            mrScheds.RowCount = 1;
            mrScheds.RowHeight = 20;
            mrScheds.SecondaryKey = "";
            mrScheds.Size = new System.Drawing.Size(594, 198);
            mrScheds.TabIndex = 0;
            mrScheds.Title = "Title Bar";
            mrScheds.TitleBarVisible = false;
            mrScheds.UseLineEditor = false;
            mrScheds.VerticalScrollVisible = true;
            // 
            // cboSchedule
            // 
            cboSchedule.AutoSizeBox = true;
            cboSchedule.AutoSort = true;
            cboSchedule.BackColor = System.Drawing.Color.Transparent;
            cboSchedule.Canceled = false;
            cboSchedule.CheckList = false;
            cboSchedule.ContentOrientation = Library.Orientation.Horizontal;
            cboSchedule.Customizable = false;
            cboSchedule.DataFieldName = "DefaultSchedule";
            cboSchedule.DataFieldType = FocusFAPInterfaces.FieldType.TextType;
            cboSchedule.DataTableName = "Prod_Prefers";
            cboSchedule.DecimalPlaces = 2;
            cboSchedule.DefaultControlSize = new System.Drawing.Size(476, 172);
            cboSchedule.Dock = System.Windows.Forms.DockStyle.Bottom;
            cboSchedule.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("cboSchedule.DropdownItems");
            cboSchedule.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboSchedule.DropDownWidth = 0;
            cboSchedule.EditorLeftMargin = 170;
            cboSchedule.EditorTopMargin = 15;
            cboSchedule.FieldType = InputPrompt.EntryType.ComboBox;
            cboSchedule.FileFilter = "All File (*.*)|*.*";
            cboSchedule.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            cboSchedule.FinderCriteriaFieldNames = null;
            cboSchedule.FinderType = EventClasses.FinderPadType.None;
            cboSchedule.InitialFolder = "C:\\";
            cboSchedule.ISBN_Type = Library.ISBN_Types.ISBN13;
            cboSchedule.Items = new EventClasses.Tupple[0];
            cboSchedule.Key = null;
            cboSchedule.LabelText = "Default Production Schedule:";
            cboSchedule.LabelVisible = true;
            cboSchedule.ListColumnSortable = false;
            cboSchedule.ListColumnTitle = "";
            cboSchedule.ListColumnWidth = 0;
            cboSchedule.ListItemImage = (System.Drawing.Image)resources.GetObject("cboSchedule.ListItemImage");
            cboSchedule.ListMultiSelection = true;
            cboSchedule.ListOnlyView = false;
            cboSchedule.Location = new System.Drawing.Point(3, 214);
            cboSchedule.LookupAsPopupList = false;
            cboSchedule.LookupAutoSearchFields = new string[0];
            cboSchedule.LookupCanCreate = false;
            cboSchedule.LookupField1 = "";
            cboSchedule.LookupField2 = "";
            cboSchedule.LookupFilter = "";
            cboSchedule.LookupOtherFields = null;
            cboSchedule.LookupTable = "";
            cboSchedule.MaximumLength = 50;
            cboSchedule.MultiLineText = false;
            cboSchedule.Name = "cboSchedule";
            cboSchedule.NumericMask = "";
            cboSchedule.NumericMaximum = ((long)(100));
            cboSchedule.NumericMinimum = ((long)(0));
            cboSchedule.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            cboSchedule.Orientation = Library.Orientation.Horizontal;
            cboSchedule.ReadOnly = false;
            cboSchedule.RestrictedChars = "";
            cboSchedule.SelectedIndex = -1;
            cboSchedule.Size = new System.Drawing.Size(594, 21);
            cboSchedule.TabIndex = 1;
            cboSchedule.TooltipText = "";
            cboSchedule.TreeItems = null;
            cboSchedule.Value = "";
            cboSchedule.Visible_FileBox_AddButton = false;
            // 
            // chkLink
            // 
            chkLink.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkLink.AutoSizeBox = true;
            chkLink.AutoSort = true;
            chkLink.BackColor = System.Drawing.Color.Transparent;
            chkLink.Canceled = false;
            chkLink.CheckList = false;
            chkLink.ContentOrientation = Library.Orientation.Horizontal;
            chkLink.Customizable = false;
            chkLink.DataFieldName = "LinkDates";
            chkLink.DataFieldType = FocusFAPInterfaces.FieldType.BooleanType;
            chkLink.DataTableName = "Prod_Prefers";
            chkLink.DecimalPlaces = 2;
            chkLink.DefaultControlSize = new System.Drawing.Size(476, 172);
            chkLink.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("chkLink.DropdownItems");
            chkLink.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            chkLink.DropDownWidth = 0;
            chkLink.EditorLeftMargin = 150;
            chkLink.EditorTopMargin = 15;
            chkLink.FieldType = InputPrompt.EntryType.CheckBox;
            chkLink.FileFilter = "All File (*.*)|*.*";
            chkLink.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            chkLink.FinderCriteriaFieldNames = null;
            chkLink.FinderType = EventClasses.FinderPadType.None;
            chkLink.ForeColor = System.Drawing.Color.Navy;
            chkLink.InitialFolder = "C:\\";
            chkLink.ISBN_Type = Library.ISBN_Types.ISBN13;
            chkLink.Items = new EventClasses.Tupple[0];
            chkLink.Key = null;
            chkLink.LabelText = "Allow the automatic linking of estimated task dates.";
            chkLink.LabelVisible = false;
            chkLink.ListColumnSortable = false;
            chkLink.ListColumnTitle = "";
            chkLink.ListColumnWidth = 0;
            chkLink.ListItemImage = (System.Drawing.Image)resources.GetObject("chkLink.ListItemImage");
            chkLink.ListMultiSelection = true;
            chkLink.ListOnlyView = false;
            chkLink.Location = new System.Drawing.Point(310, 0);
            chkLink.LookupAsPopupList = false;
            chkLink.LookupAutoSearchFields = new string[0];
            chkLink.LookupCanCreate = false;
            chkLink.LookupField1 = "";
            chkLink.LookupField2 = "";
            chkLink.LookupFilter = "";
            chkLink.LookupOtherFields = null;
            chkLink.LookupTable = "";
            chkLink.MaximumLength = 50;
            chkLink.MultiLineText = false;
            chkLink.Name = "chkLink";
            chkLink.NumericMask = "";
            chkLink.NumericMaximum = ((long)(2147483647));
            chkLink.NumericMinimum = ((long)(-2147483647));
            chkLink.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            chkLink.Orientation = Library.Orientation.Horizontal;
            chkLink.ReadOnly = false;
            chkLink.RestrictedChars = "";
            chkLink.SelectedIndex = -1;
            chkLink.Size = new System.Drawing.Size(284, 15);
            chkLink.TabIndex = 24;
            chkLink.TooltipText = "";
            chkLink.TreeItems = null;
            chkLink.Value = "False";
            chkLink.Visible_FileBox_AddButton = false;
            // 
            // ultraGroupBox7
            // 
            ultraGroupBox7.Controls.Add(epRatioYr3);
            ultraGroupBox7.Controls.Add(epRatioYr2);
            ultraGroupBox7.Controls.Add(epRatioYr1);
            ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            ultraGroupBox7.Location = new System.Drawing.Point(0, 259);
            ultraGroupBox7.Name = "ultraGroupBox7";
            ultraGroupBox7.Size = new System.Drawing.Size(600, 48);
            ultraGroupBox7.TabIndex = 26;
            ultraGroupBox7.Text = "Default Sales Ratios for 3 years...";
            ultraGroupBox7.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // epRatioYr3
            // 
            epRatioYr3.AutoSizeBox = true;
            epRatioYr3.AutoSort = true;
            epRatioYr3.BackColor = System.Drawing.Color.Transparent;
            epRatioYr3.Canceled = false;
            epRatioYr3.CheckList = false;
            epRatioYr3.ContentOrientation = Library.Orientation.Horizontal;
            epRatioYr3.Customizable = false;
            epRatioYr3.DataFieldName = "SalesRatioYR3";
            epRatioYr3.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            epRatioYr3.DataTableName = "Prod_Prefers";
            epRatioYr3.DecimalPlaces = 2;
            epRatioYr3.DefaultControlSize = new System.Drawing.Size(476, 172);
            epRatioYr3.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("epRatioYr3.DropdownItems");
            epRatioYr3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            epRatioYr3.DropDownWidth = 0;
            epRatioYr3.EditorLeftMargin = 115;
            epRatioYr3.EditorTopMargin = 15;
            epRatioYr3.FieldType = InputPrompt.EntryType.Numeric;
            epRatioYr3.FileFilter = "All File (*.*)|*.*";
            epRatioYr3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            epRatioYr3.FinderCriteriaFieldNames = null;
            epRatioYr3.FinderType = EventClasses.FinderPadType.None;
            epRatioYr3.InitialFolder = "C:\\";
            epRatioYr3.ISBN_Type = Library.ISBN_Types.ISBN13;
            epRatioYr3.Items = new EventClasses.Tupple[0];
            epRatioYr3.Key = null;
            epRatioYr3.LabelText = "Sales Ratio% Year 3:";
            epRatioYr3.LabelVisible = true;
            epRatioYr3.ListColumnSortable = false;
            epRatioYr3.ListColumnTitle = "";
            epRatioYr3.ListColumnWidth = 0;
            epRatioYr3.ListItemImage = (System.Drawing.Image)resources.GetObject("epRatioYr3.ListItemImage");
            epRatioYr3.ListMultiSelection = true;
            epRatioYr3.ListOnlyView = false;
            epRatioYr3.Location = new System.Drawing.Point(388, 20);
            epRatioYr3.LookupAsPopupList = false;
            epRatioYr3.LookupAutoSearchFields = new string[0];
            epRatioYr3.LookupCanCreate = false;
            epRatioYr3.LookupField1 = "";
            epRatioYr3.LookupField2 = "";
            epRatioYr3.LookupFilter = "";
            epRatioYr3.LookupOtherFields = null;
            epRatioYr3.LookupTable = "";
            epRatioYr3.MaximumLength = 50;
            epRatioYr3.MultiLineText = false;
            epRatioYr3.Name = "epRatioYr3";
            epRatioYr3.NumericMask = "";
            epRatioYr3.NumericMaximum = ((long)(100));
            epRatioYr3.NumericMinimum = ((long)(0));
            epRatioYr3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            epRatioYr3.Orientation = Library.Orientation.Horizontal;
            epRatioYr3.ReadOnly = false;
            epRatioYr3.RestrictedChars = "";
            epRatioYr3.SelectedIndex = -1;
            epRatioYr3.Size = new System.Drawing.Size(185, 21);
            epRatioYr3.TabIndex = 25;
            epRatioYr3.TooltipText = "";
            epRatioYr3.TreeItems = null;
            epRatioYr3.Value = "0";
            epRatioYr3.Visible_FileBox_AddButton = false;
            // 
            // epRatioYr2
            // 
            epRatioYr2.AutoSizeBox = true;
            epRatioYr2.AutoSort = true;
            epRatioYr2.BackColor = System.Drawing.Color.Transparent;
            epRatioYr2.Canceled = false;
            epRatioYr2.CheckList = false;
            epRatioYr2.ContentOrientation = Library.Orientation.Horizontal;
            epRatioYr2.Customizable = false;
            epRatioYr2.DataFieldName = "SalesRatioYR2";
            epRatioYr2.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            epRatioYr2.DataTableName = "Prod_Prefers";
            epRatioYr2.DecimalPlaces = 2;
            epRatioYr2.DefaultControlSize = new System.Drawing.Size(476, 172);
            epRatioYr2.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("epRatioYr2.DropdownItems");
            epRatioYr2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            epRatioYr2.DropDownWidth = 0;
            epRatioYr2.EditorLeftMargin = 115;
            epRatioYr2.EditorTopMargin = 15;
            epRatioYr2.FieldType = InputPrompt.EntryType.Numeric;
            epRatioYr2.FileFilter = "All File (*.*)|*.*";
            epRatioYr2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            epRatioYr2.FinderCriteriaFieldNames = null;
            epRatioYr2.FinderType = EventClasses.FinderPadType.None;
            epRatioYr2.InitialFolder = "C:\\";
            epRatioYr2.ISBN_Type = Library.ISBN_Types.ISBN13;
            epRatioYr2.Items = new EventClasses.Tupple[0];
            epRatioYr2.Key = null;
            epRatioYr2.LabelText = "Sales Ratio% Year 2:";
            epRatioYr2.LabelVisible = true;
            epRatioYr2.ListColumnSortable = false;
            epRatioYr2.ListColumnTitle = "";
            epRatioYr2.ListColumnWidth = 0;
            epRatioYr2.ListItemImage = (System.Drawing.Image)resources.GetObject("epRatioYr2.ListItemImage");
            epRatioYr2.ListMultiSelection = true;
            epRatioYr2.ListOnlyView = false;
            epRatioYr2.Location = new System.Drawing.Point(197, 20);
            epRatioYr2.LookupAsPopupList = false;
            epRatioYr2.LookupAutoSearchFields = new string[0];
            epRatioYr2.LookupCanCreate = false;
            epRatioYr2.LookupField1 = "";
            epRatioYr2.LookupField2 = "";
            epRatioYr2.LookupFilter = "";
            epRatioYr2.LookupOtherFields = null;
            epRatioYr2.LookupTable = "";
            epRatioYr2.MaximumLength = 50;
            epRatioYr2.MultiLineText = false;
            epRatioYr2.Name = "epRatioYr2";
            epRatioYr2.NumericMask = "";
            epRatioYr2.NumericMaximum = ((long)(100));
            epRatioYr2.NumericMinimum = ((long)(0));
            epRatioYr2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            epRatioYr2.Orientation = Library.Orientation.Horizontal;
            epRatioYr2.ReadOnly = false;
            epRatioYr2.RestrictedChars = "";
            epRatioYr2.SelectedIndex = -1;
            epRatioYr2.Size = new System.Drawing.Size(185, 21);
            epRatioYr2.TabIndex = 24;
            epRatioYr2.TooltipText = "";
            epRatioYr2.TreeItems = null;
            epRatioYr2.Value = "0";
            epRatioYr2.Visible_FileBox_AddButton = false;
            // 
            // epRatioYr1
            // 
            epRatioYr1.AutoSizeBox = true;
            epRatioYr1.AutoSort = true;
            epRatioYr1.BackColor = System.Drawing.Color.Transparent;
            epRatioYr1.Canceled = false;
            epRatioYr1.CheckList = false;
            epRatioYr1.ContentOrientation = Library.Orientation.Horizontal;
            epRatioYr1.Customizable = false;
            epRatioYr1.DataFieldName = "SalesRatioYR1";
            epRatioYr1.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            epRatioYr1.DataTableName = "Prod_Prefers";
            epRatioYr1.DecimalPlaces = 2;
            epRatioYr1.DefaultControlSize = new System.Drawing.Size(476, 172);
            epRatioYr1.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("epRatioYr1.DropdownItems");
            epRatioYr1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            epRatioYr1.DropDownWidth = 0;
            epRatioYr1.EditorLeftMargin = 115;
            epRatioYr1.EditorTopMargin = 15;
            epRatioYr1.FieldType = InputPrompt.EntryType.Numeric;
            epRatioYr1.FileFilter = "All File (*.*)|*.*";
            epRatioYr1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            epRatioYr1.FinderCriteriaFieldNames = null;
            epRatioYr1.FinderType = EventClasses.FinderPadType.None;
            epRatioYr1.InitialFolder = "C:\\";
            epRatioYr1.ISBN_Type = Library.ISBN_Types.ISBN13;
            epRatioYr1.Items = new EventClasses.Tupple[0];
            epRatioYr1.Key = null;
            epRatioYr1.LabelText = "Sales Ratio% Year 1:";
            epRatioYr1.LabelVisible = true;
            epRatioYr1.ListColumnSortable = false;
            epRatioYr1.ListColumnTitle = "";
            epRatioYr1.ListColumnWidth = 0;
            epRatioYr1.ListItemImage = (System.Drawing.Image)resources.GetObject("epRatioYr1.ListItemImage");
            epRatioYr1.ListMultiSelection = true;
            epRatioYr1.ListOnlyView = false;
            epRatioYr1.Location = new System.Drawing.Point(6, 20);
            epRatioYr1.LookupAsPopupList = false;
            epRatioYr1.LookupAutoSearchFields = new string[0];
            epRatioYr1.LookupCanCreate = false;
            epRatioYr1.LookupField1 = "";
            epRatioYr1.LookupField2 = "";
            epRatioYr1.LookupFilter = "";
            epRatioYr1.LookupOtherFields = null;
            epRatioYr1.LookupTable = "";
            epRatioYr1.MaximumLength = 50;
            epRatioYr1.MultiLineText = false;
            epRatioYr1.Name = "epRatioYr1";
            epRatioYr1.NumericMask = "";
            epRatioYr1.NumericMaximum = ((long)(100));
            epRatioYr1.NumericMinimum = ((long)(0));
            epRatioYr1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            epRatioYr1.Orientation = Library.Orientation.Horizontal;
            epRatioYr1.ReadOnly = false;
            epRatioYr1.RestrictedChars = "";
            epRatioYr1.SelectedIndex = -1;
            epRatioYr1.Size = new System.Drawing.Size(185, 21);
            epRatioYr1.TabIndex = 23;
            epRatioYr1.TooltipText = "";
            epRatioYr1.TreeItems = null;
            epRatioYr1.Value = "0";
            epRatioYr1.Visible_FileBox_AddButton = false;
            // 
            // ultraGroupBox2
            // 
            ultraGroupBox2.Controls.Add(cboForms);
            ultraGroupBox2.Controls.Add(tabSubscr);
            ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new System.Drawing.Size(600, 259);
            ultraGroupBox2.TabIndex = 1;
            ultraGroupBox2.Text = "Default Area sales budgets ...";
            ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // cboForms
            // 
            cboForms.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboForms.DisplayMember = "Text";
            cboForms.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cboForms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboForms.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboForms.FormattingEnabled = true;
            cboForms.ItemHeight = 12;
            cboForms.Location = new System.Drawing.Point(442, -2);
            cboForms.Name = "cboForms";
            cboForms.Size = new System.Drawing.Size(157, 18);
            cboForms.TabIndex = 5;
            cboForms.WatermarkText = "ADD PRODUCT FORM";
            // 
            // tabSubscr
            // 
            tabSubscr.AutoCloseTabs = true;
            tabSubscr.BackColor = System.Drawing.Color.FromArgb(240, 246, 254);
            tabSubscr.CanReorderTabs = true;
            tabSubscr.CloseButtonOnTabsVisible = true;
            tabSubscr.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            tabSubscr.Controls.Add(tabControlPanel1);
            tabSubscr.Dock = System.Windows.Forms.DockStyle.Fill;
            tabSubscr.ForeColor = System.Drawing.Color.Black;
            tabSubscr.Location = new System.Drawing.Point(3, 16);
            tabSubscr.Name = "tabSubscr";
            tabSubscr.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            tabSubscr.SelectedTabIndex = 2;
            tabSubscr.Size = new System.Drawing.Size(594, 240);
            tabSubscr.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            tabSubscr.TabCloseButtonHot = Properties.Resources.cancel21;
            tabSubscr.TabCloseButtonNormal = Properties.Resources.cancel1;
            tabSubscr.TabIndex = 4;
            tabSubscr.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            tabSubscr.Tabs.Add(tabItem1);
            tabSubscr.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            tabControlPanel1.Controls.Add(mrAreas);
            tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel1.Location = new System.Drawing.Point(0, 22);
            tabControlPanel1.Name = "tabControlPanel1";
            tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel1.Size = new System.Drawing.Size(594, 218);
            tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            tabControlPanel1.Style.GradientAngle = 90;
            tabControlPanel1.TabIndex = 1;
            tabControlPanel1.TabItem = tabItem1;
            // 
            // mrAreas
            // 
            mrAreas.AnchorPoint = new System.Drawing.Point(0, 0);
            mrAreas.BackColor = System.Drawing.Color.Transparent;
            mrAreas.BorderVisible = true;
            mrAreas.CancelButtonVisible = false;
            mrAreas.CanHandleQuery = true;
            columnHeader6.AutoSearchFields = null;
            columnHeader6.Compulsory = false;
            columnHeader6.CustomEditor = null;
            columnHeader6.DataFieldName = "Geo_Area";
            columnHeader6.DataFieldType = FocusFAPInterfaces.FieldType.TextType;
            columnHeader6.DateDefault = "01/01/1900 00:00:00";
            columnHeader6.DecimalPlaces = 2;
            columnHeader6.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader6.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader6.DropdownValues");
            columnHeader6.Editor = EventClasses.EditControl.ComboBox;
            columnHeader6.Enabled = true;
            columnHeader6.File_Filter = "*";
            columnHeader6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader6.FinderType = EventClasses.FinderPadType.None;
            columnHeader6.HasDecimalPlaces = false;
            columnHeader6.Lookup_CanCreate = false;
            columnHeader6.Lookup_CodeFieldName = "";
            columnHeader6.Lookup_DescriptionFieldName = "";
            columnHeader6.Lookup_Filter = "";
            columnHeader6.Lookup_OtherFieldNames = null;
            columnHeader6.Lookup_TableName = "";
            columnHeader6.MaximumLength = 50;
            columnHeader6.NumericDefault = 0D;
            columnHeader6.NumericMaximum = ((long)(999999999));
            columnHeader6.NumericMinimum = ((long)(0));
            columnHeader6.SelectedIndex = 0;
            columnHeader6.TabStop = true;
            columnHeader6.Text = "Geographical Area";
            columnHeader6.TextAlignment = EventClasses.Alignment.Left;
            columnHeader6.TextColor = System.Drawing.Color.Maroon;
            columnHeader6.TextDefault = "";
            columnHeader6.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader6.UseInDeleteHandler = true;
            columnHeader6.Visible = true;
            columnHeader6.Width = 250;
            columnHeader7.AutoSearchFields = null;
            columnHeader7.Compulsory = false;
            columnHeader7.CustomEditor = null;
            columnHeader7.DataFieldName = "Revw_Qty";
            columnHeader7.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader7.DateDefault = "01/01/1900 00:00:00";
            columnHeader7.DecimalPlaces = 2;
            columnHeader7.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader7.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader7.DropdownValues");
            columnHeader7.Editor = EventClasses.EditControl.NumericBox;
            columnHeader7.Enabled = true;
            columnHeader7.File_Filter = "*";
            columnHeader7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader7.FinderType = EventClasses.FinderPadType.None;
            columnHeader7.HasDecimalPlaces = false;
            columnHeader7.Lookup_CanCreate = false;
            columnHeader7.Lookup_CodeFieldName = "";
            columnHeader7.Lookup_DescriptionFieldName = "";
            columnHeader7.Lookup_Filter = "";
            columnHeader7.Lookup_OtherFieldNames = null;
            columnHeader7.Lookup_TableName = "";
            columnHeader7.MaximumLength = 50;
            columnHeader7.NumericDefault = 0D;
            columnHeader7.NumericMaximum = ((long)(999999999));
            columnHeader7.NumericMinimum = ((long)(0));
            columnHeader7.SelectedIndex = -1;
            columnHeader7.TabStop = true;
            columnHeader7.Text = "Review Qty";
            columnHeader7.TextAlignment = EventClasses.Alignment.Right;
            columnHeader7.TextColor = System.Drawing.Color.Maroon;
            columnHeader7.TextDefault = "";
            columnHeader7.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader7.UseInDeleteHandler = true;
            columnHeader7.Visible = true;
            columnHeader7.Width = 108;
            columnHeader8.AutoSearchFields = null;
            columnHeader8.Compulsory = false;
            columnHeader8.CustomEditor = null;
            columnHeader8.DataFieldName = "Sales_Qty";
            columnHeader8.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader8.DateDefault = "01/01/1900 00:00:00";
            columnHeader8.DecimalPlaces = 2;
            columnHeader8.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader8.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader8.DropdownValues");
            columnHeader8.Editor = EventClasses.EditControl.NumericBox;
            columnHeader8.Enabled = true;
            columnHeader8.File_Filter = "*";
            columnHeader8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader8.FinderType = EventClasses.FinderPadType.None;
            columnHeader8.HasDecimalPlaces = false;
            columnHeader8.Lookup_CanCreate = false;
            columnHeader8.Lookup_CodeFieldName = "";
            columnHeader8.Lookup_DescriptionFieldName = "";
            columnHeader8.Lookup_Filter = "";
            columnHeader8.Lookup_OtherFieldNames = null;
            columnHeader8.Lookup_TableName = "";
            columnHeader8.MaximumLength = 50;
            columnHeader8.NumericDefault = 0D;
            columnHeader8.NumericMaximum = ((long)(999999999));
            columnHeader8.NumericMinimum = ((long)(0));
            columnHeader8.SelectedIndex = -1;
            columnHeader8.TabStop = true;
            columnHeader8.Text = "Sales Qty";
            columnHeader8.TextAlignment = EventClasses.Alignment.Left;
            columnHeader8.TextColor = System.Drawing.Color.Maroon;
            columnHeader8.TextDefault = "";
            columnHeader8.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader8.UseInDeleteHandler = true;
            columnHeader8.Visible = true;
            columnHeader8.Width = 85;
            columnHeader9.AutoSearchFields = null;
            columnHeader9.Compulsory = false;
            columnHeader9.CustomEditor = null;
            columnHeader9.DataFieldName = "Discount";
            columnHeader9.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader9.DateDefault = "01/01/1900 00:00:00";
            columnHeader9.DecimalPlaces = 2;
            columnHeader9.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader9.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader9.DropdownValues");
            columnHeader9.Editor = EventClasses.EditControl.NumericBox;
            columnHeader9.Enabled = true;
            columnHeader9.File_Filter = "*";
            columnHeader9.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader9.FinderType = EventClasses.FinderPadType.None;
            columnHeader9.HasDecimalPlaces = true;
            columnHeader9.Lookup_CanCreate = false;
            columnHeader9.Lookup_CodeFieldName = "";
            columnHeader9.Lookup_DescriptionFieldName = "";
            columnHeader9.Lookup_Filter = "";
            columnHeader9.Lookup_OtherFieldNames = null;
            columnHeader9.Lookup_TableName = "";
            columnHeader9.MaximumLength = 50;
            columnHeader9.NumericDefault = 0D;
            columnHeader9.NumericMaximum = ((long)(100));
            columnHeader9.NumericMinimum = ((long)(0));
            columnHeader9.SelectedIndex = 0;
            columnHeader9.TabStop = true;
            columnHeader9.Text = "Discount%";
            columnHeader9.TextAlignment = EventClasses.Alignment.Left;
            columnHeader9.TextColor = System.Drawing.Color.Maroon;
            columnHeader9.TextDefault = "";
            columnHeader9.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader9.UseInDeleteHandler = true;
            columnHeader9.Visible = true;
            columnHeader9.Width = 90;
            mrAreas.ColumnHeaders = new EventClasses.ColumnHeader[] { columnHeader6, columnHeader7, columnHeader8, columnHeader9 };
            mrAreas.ColumnsVisible = true;
            mrAreas.Cursor = System.Windows.Forms.Cursors.Default;
            mrAreas.DataSource = null;
            mrAreas.DataTable = "Prod_Areas";
            mrAreas.Dock = System.Windows.Forms.DockStyle.Fill;
            mrAreas.DragDropEnabled = false;
            mrAreas.DragDropFreely = false;
            mrAreas.EnableRowDelete = false;
            mrAreas.EnableRowInsert = false;
            mrAreas.FooterHeight = 0;
            mrAreas.FooterVisible = false;
            mrAreas.HeaderHeight = 22;
            mrAreas.HiddenHeaders = new EventClasses.ColumnHeader[0];
            mrAreas.HorizontalScrollVisible = true;
            mrAreas.Location = new System.Drawing.Point(1, 1);
            mrAreas.MinimumHeight = 0;
            mrAreas.MultiSelectRows = false;
            mrAreas.Name = "mrAreas";
            mrAreas.Padding = new System.Windows.Forms.Padding(3);
            mrAreas.ParentGrandGrandKey = null;
            mrAreas.ParentGrandKey = null;
            mrAreas.ParentKey = null;
            mrAreas.PrimaryKey = "";
            mrAreas.RowCount = 1;
            mrAreas.RowHeight = 20;
            mrAreas.SecondaryKey = "";
            mrAreas.Size = new System.Drawing.Size(592, 216);
            mrAreas.TabIndex = 2;
            mrAreas.Title = "Title Bar";
            mrAreas.TitleBarVisible = false;
            mrAreas.UseLineEditor = false;
            mrAreas.VerticalScrollVisible = true;
            // 
            // tabItem1
            // 
            tabItem1.AttachedControl = tabControlPanel1;
            tabItem1.CloseButtonVisible = false;
            tabItem1.Name = "tabItem1";
            tabItem1.Text = "Parent Form";
            // 
            // ultraTabPageControl2
            // 
            ultraTabPageControl2.Controls.Add(ultraGroupBox5);
            ultraTabPageControl2.Controls.Add(ultraGroupBox8);
            ultraTabPageControl2.Controls.Add(ultraGroupBox3);
            ultraTabPageControl2.Controls.Add(ultraGroupBox6);
            ultraTabPageControl2.Controls.Add(ultraGroupBox1);
            ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl2.Name = "ultraTabPageControl2";
            ultraTabPageControl2.Size = new System.Drawing.Size(600, 545);
            // 
            // ultraGroupBox5
            // 
            ultraGroupBox5.Controls.Add(mrPapers);
            ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            ultraGroupBox5.Name = "ultraGroupBox5";
            ultraGroupBox5.Size = new System.Drawing.Size(600, 89);
            ultraGroupBox5.TabIndex = 21;
            ultraGroupBox5.Text = "Define words per page for paper sizes ...";
            ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // mrPapers
            // 
            mrPapers.AnchorPoint = new System.Drawing.Point(0, 0);
            mrPapers.BackColor = System.Drawing.Color.Transparent;
            mrPapers.BorderVisible = true;
            mrPapers.CancelButtonVisible = false;
            mrPapers.CanHandleQuery = true;
            columnHeader10.AutoSearchFields = null;
            columnHeader10.Compulsory = false;
            columnHeader10.CustomEditor = null;
            columnHeader10.DataFieldName = "PaperSize";
            columnHeader10.DataFieldType = FocusFAPInterfaces.FieldType.TextType;
            columnHeader10.DateDefault = "01/01/1900 00:00:00";
            columnHeader10.DecimalPlaces = 2;
            columnHeader10.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
            columnHeader10.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader10.DropdownValues");
            columnHeader10.Editor = EventClasses.EditControl.ComboBox;
            columnHeader10.Enabled = true;
            columnHeader10.File_Filter = "*";
            columnHeader10.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader10.FinderType = EventClasses.FinderPadType.None;
            columnHeader10.HasDecimalPlaces = false;
            columnHeader10.Lookup_CanCreate = false;
            columnHeader10.Lookup_CodeFieldName = "";
            columnHeader10.Lookup_DescriptionFieldName = "";
            columnHeader10.Lookup_Filter = "";
            columnHeader10.Lookup_OtherFieldNames = null;
            columnHeader10.Lookup_TableName = "";
            columnHeader10.MaximumLength = 50;
            columnHeader10.NumericDefault = 0D;
            columnHeader10.NumericMaximum = ((long)(999999999));
            columnHeader10.NumericMinimum = ((long)(0));
            columnHeader10.SelectedIndex = -1;
            columnHeader10.TabStop = true;
            columnHeader10.Text = "Paper Size";
            columnHeader10.TextAlignment = EventClasses.Alignment.Left;
            columnHeader10.TextColor = System.Drawing.Color.Maroon;
            columnHeader10.TextDefault = "";
            columnHeader10.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader10.UseInDeleteHandler = true;
            columnHeader10.Visible = true;
            columnHeader10.Width = 254;
            columnHeader11.AutoSearchFields = null;
            columnHeader11.Compulsory = false;
            columnHeader11.CustomEditor = null;
            columnHeader11.DataFieldName = "TotWords";
            columnHeader11.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            columnHeader11.DateDefault = "01/01/1900 00:00:00";
            columnHeader11.DecimalPlaces = 2;
            columnHeader11.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader11.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader11.DropdownValues");
            columnHeader11.Editor = EventClasses.EditControl.NumericBox;
            columnHeader11.Enabled = true;
            columnHeader11.File_Filter = "*";
            columnHeader11.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader11.FinderType = EventClasses.FinderPadType.None;
            columnHeader11.HasDecimalPlaces = false;
            columnHeader11.Lookup_CanCreate = false;
            columnHeader11.Lookup_CodeFieldName = "";
            columnHeader11.Lookup_DescriptionFieldName = "";
            columnHeader11.Lookup_Filter = "";
            columnHeader11.Lookup_OtherFieldNames = null;
            columnHeader11.Lookup_TableName = "";
            columnHeader11.MaximumLength = 50;
            columnHeader11.NumericDefault = 0D;
            columnHeader11.NumericMaximum = ((long)(999999999));
            columnHeader11.NumericMinimum = ((long)(0));
            columnHeader11.SelectedIndex = -1;
            columnHeader11.TabStop = true;
            columnHeader11.Text = "Number of words";
            columnHeader11.TextAlignment = EventClasses.Alignment.Right;
            columnHeader11.TextColor = System.Drawing.Color.Maroon;
            columnHeader11.TextDefault = "";
            columnHeader11.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader11.UseInDeleteHandler = true;
            columnHeader11.Visible = true;
            columnHeader11.Width = 100;
            mrPapers.ColumnHeaders = new EventClasses.ColumnHeader[] { columnHeader10, columnHeader11 };
            mrPapers.ColumnsVisible = true;
            mrPapers.Cursor = System.Windows.Forms.Cursors.Default;
            mrPapers.DataSource = null;
            mrPapers.DataTable = "Prod_Words";
            mrPapers.Dock = System.Windows.Forms.DockStyle.Fill;
            mrPapers.DragDropEnabled = false;
            mrPapers.DragDropFreely = false;
            mrPapers.EnableRowDelete = false;
            mrPapers.EnableRowInsert = false;
            mrPapers.FooterHeight = 0;
            mrPapers.FooterVisible = false;
            mrPapers.HeaderHeight = 22;
            mrPapers.HiddenHeaders = new EventClasses.ColumnHeader[0];
            mrPapers.HorizontalScrollVisible = true;
            mrPapers.Location = new System.Drawing.Point(3, 16);
            mrPapers.MinimumHeight = 0;
            mrPapers.MultiSelectRows = false;
            mrPapers.Name = "mrPapers";
            mrPapers.ParentGrandGrandKey = null;
            mrPapers.ParentGrandKey = null;
            mrPapers.ParentKey = null;
            mrPapers.PrimaryKey = "";
            mrPapers.RowCount = 1;
            mrPapers.RowHeight = 20;
            mrPapers.SecondaryKey = "";
            mrPapers.Size = new System.Drawing.Size(594, 70);
            mrPapers.TabIndex = 3;
            mrPapers.Title = "Title Bar";
            mrPapers.TitleBarVisible = false;
            mrPapers.UseLineEditor = false;
            mrPapers.VerticalScrollVisible = true;
            // 
            // ultraGroupBox8
            // 
            ultraGroupBox8.Controls.Add(splitContainer1);
            ultraGroupBox8.Controls.Add(entryPack7);
            ultraGroupBox8.Dock = System.Windows.Forms.DockStyle.Bottom;
            ultraGroupBox8.Location = new System.Drawing.Point(0, 89);
            ultraGroupBox8.Name = "ultraGroupBox8";
            ultraGroupBox8.Size = new System.Drawing.Size(600, 151);
            ultraGroupBox8.TabIndex = 27;
            ultraGroupBox8.Text = "Manage dates in Gantt Charts ...";
            ultraGroupBox8.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.IsSplitterFixed = true;
            splitContainer1.Location = new System.Drawing.Point(3, 34);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(mrHolidays);
            splitContainer1.Panel2.Controls.Add(mrHolidays2);
            splitContainer1.Size = new System.Drawing.Size(594, 114);
            splitContainer1.SplitterDistance = 297;
            splitContainer1.TabIndex = 35;
            // 
            // mrHolidays
            // 
            mrHolidays.AnchorPoint = new System.Drawing.Point(0, 0);
            mrHolidays.BackColor = System.Drawing.Color.Transparent;
            mrHolidays.BorderVisible = true;
            mrHolidays.CancelButtonVisible = false;
            mrHolidays.CanHandleQuery = true;
            columnHeader12.AutoSearchFields = null;
            columnHeader12.Compulsory = false;
            columnHeader12.CustomEditor = null;
            columnHeader12.DataFieldName = "HolidayDate";
            columnHeader12.DataFieldType = FocusFAPInterfaces.FieldType.DateType;
            columnHeader12.DateDefault = "01/01/1900 00:00:00";
            columnHeader12.DecimalPlaces = 2;
            columnHeader12.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader12.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader12.DropdownValues");
            columnHeader12.Editor = EventClasses.EditControl.DatePicker;
            columnHeader12.Enabled = true;
            columnHeader12.File_Filter = "*";
            columnHeader12.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader12.FinderType = EventClasses.FinderPadType.None;
            columnHeader12.HasDecimalPlaces = false;
            columnHeader12.Lookup_CanCreate = false;
            columnHeader12.Lookup_CodeFieldName = "";
            columnHeader12.Lookup_DescriptionFieldName = "";
            columnHeader12.Lookup_Filter = "";
            columnHeader12.Lookup_OtherFieldNames = null;
            columnHeader12.Lookup_TableName = "";
            columnHeader12.MaximumLength = 255;
            columnHeader12.NumericDefault = 0D;
            columnHeader12.NumericMaximum = ((long)(999999999));
            columnHeader12.NumericMinimum = ((long)(0));
            columnHeader12.SelectedIndex = -1;
            columnHeader12.TabStop = true;
            columnHeader12.Text = "Holiday Dates (To Be Avoided)";
            columnHeader12.TextAlignment = EventClasses.Alignment.Left;
            columnHeader12.TextColor = System.Drawing.Color.Maroon;
            columnHeader12.TextDefault = "";
            columnHeader12.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader12.UseInDeleteHandler = true;
            columnHeader12.Visible = true;
            columnHeader12.Width = 200;
            mrHolidays.ColumnHeaders = new EventClasses.ColumnHeader[] { columnHeader12 };
            mrHolidays.ColumnsVisible = true;
            mrHolidays.Cursor = System.Windows.Forms.Cursors.Default;
            mrHolidays.DataSource = null;
            mrHolidays.DataTable = "Prod_Holidays";
            mrHolidays.Dock = System.Windows.Forms.DockStyle.Fill;
            mrHolidays.DragDropEnabled = false;
            mrHolidays.DragDropFreely = false;
            mrHolidays.EnableRowDelete = true;
            mrHolidays.EnableRowInsert = true;
            mrHolidays.FooterHeight = 0;
            mrHolidays.FooterVisible = false;
            mrHolidays.HeaderHeight = 22;
            mrHolidays.HiddenHeaders = new EventClasses.ColumnHeader[0];
            mrHolidays.HorizontalScrollVisible = true;
            mrHolidays.Location = new System.Drawing.Point(0, 0);
            mrHolidays.MinimumHeight = 0;
            mrHolidays.MultiSelectRows = false;
            mrHolidays.Name = "mrHolidays";
            mrHolidays.ParentGrandGrandKey = null;
            mrHolidays.ParentGrandKey = null;
            mrHolidays.ParentKey = null;
            mrHolidays.PrimaryKey = "";
            mrHolidays.RowCount = 0;
            mrHolidays.RowHeight = 20;
            mrHolidays.SecondaryKey = "";
            mrHolidays.Size = new System.Drawing.Size(297, 114);
            mrHolidays.TabIndex = 34;
            mrHolidays.Title = "Title Bar";
            mrHolidays.TitleBarVisible = false;
            mrHolidays.UseLineEditor = false;
            mrHolidays.VerticalScrollVisible = true;
            // 
            // mrHolidays2
            // 
            mrHolidays2.AnchorPoint = new System.Drawing.Point(0, 0);
            mrHolidays2.BackColor = System.Drawing.Color.Transparent;
            mrHolidays2.BorderVisible = true;
            mrHolidays2.CancelButtonVisible = false;
            mrHolidays2.CanHandleQuery = true;
            columnHeader13.AutoSearchFields = null;
            columnHeader13.Compulsory = false;
            columnHeader13.CustomEditor = null;
            columnHeader13.DataFieldName = "HolidayDate";
            columnHeader13.DataFieldType = FocusFAPInterfaces.FieldType.DateType;
            columnHeader13.DateDefault = "01/01/1900 00:00:00";
            columnHeader13.DecimalPlaces = 2;
            columnHeader13.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader13.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader13.DropdownValues");
            columnHeader13.Editor = EventClasses.EditControl.DatePicker;
            columnHeader13.Enabled = true;
            columnHeader13.File_Filter = "*";
            columnHeader13.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader13.FinderType = EventClasses.FinderPadType.None;
            columnHeader13.HasDecimalPlaces = false;
            columnHeader13.Lookup_CanCreate = false;
            columnHeader13.Lookup_CodeFieldName = "";
            columnHeader13.Lookup_DescriptionFieldName = "";
            columnHeader13.Lookup_Filter = "";
            columnHeader13.Lookup_OtherFieldNames = null;
            columnHeader13.Lookup_TableName = "";
            columnHeader13.MaximumLength = 255;
            columnHeader13.NumericDefault = 0D;
            columnHeader13.NumericMaximum = ((long)(999999999));
            columnHeader13.NumericMinimum = ((long)(0));
            columnHeader13.SelectedIndex = -1;
            columnHeader13.TabStop = true;
            columnHeader13.Text = "Holiday Dates (NOT To Be Avoided)";
            columnHeader13.TextAlignment = EventClasses.Alignment.Left;
            columnHeader13.TextColor = System.Drawing.Color.Maroon;
            columnHeader13.TextDefault = "";
            columnHeader13.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader13.UseInDeleteHandler = true;
            columnHeader13.Visible = true;
            columnHeader13.Width = 200;
            mrHolidays2.ColumnHeaders = new EventClasses.ColumnHeader[] { columnHeader13 };
            mrHolidays2.ColumnsVisible = true;
            mrHolidays2.Cursor = System.Windows.Forms.Cursors.Default;
            mrHolidays2.DataSource = null;
            mrHolidays2.DataTable = "Prod_HolidaysForeign";
            mrHolidays2.Dock = System.Windows.Forms.DockStyle.Fill;
            mrHolidays2.DragDropEnabled = false;
            mrHolidays2.DragDropFreely = false;
            mrHolidays2.EnableRowDelete = true;
            mrHolidays2.EnableRowInsert = true;
            mrHolidays2.FooterHeight = 0;
            mrHolidays2.FooterVisible = false;
            mrHolidays2.HeaderHeight = 22;
            mrHolidays2.HiddenHeaders = new EventClasses.ColumnHeader[0];
            mrHolidays2.HorizontalScrollVisible = true;
            mrHolidays2.Location = new System.Drawing.Point(0, 0);
            mrHolidays2.MinimumHeight = 0;
            mrHolidays2.MultiSelectRows = false;
            mrHolidays2.Name = "mrHolidays2";
            mrHolidays2.ParentGrandGrandKey = null;
            mrHolidays2.ParentGrandKey = null;
            mrHolidays2.ParentKey = null;
            mrHolidays2.PrimaryKey = "";
            mrHolidays2.RowCount = 0;
            mrHolidays2.RowHeight = 20;
            mrHolidays2.SecondaryKey = "";
            mrHolidays2.Size = new System.Drawing.Size(293, 114);
            mrHolidays2.TabIndex = 34;
            mrHolidays2.Title = "Title Bar";
            mrHolidays2.TitleBarVisible = false;
            mrHolidays2.UseLineEditor = false;
            mrHolidays2.VerticalScrollVisible = true;
            // 
            // entryPack7
            // 
            entryPack7.AutoSizeBox = true;
            entryPack7.AutoSort = true;
            entryPack7.BackColor = System.Drawing.Color.Transparent;
            entryPack7.Canceled = false;
            entryPack7.CheckList = false;
            entryPack7.ContentOrientation = Library.Orientation.Horizontal;
            entryPack7.Customizable = false;
            entryPack7.DataFieldName = "UseGanttWeekEnds";
            entryPack7.DataFieldType = FocusFAPInterfaces.FieldType.BooleanType;
            entryPack7.DataTableName = "Prod_Prefers";
            entryPack7.DecimalPlaces = 2;
            entryPack7.DefaultControlSize = new System.Drawing.Size(476, 172);
            entryPack7.Dock = System.Windows.Forms.DockStyle.Top;
            entryPack7.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("entryPack7.DropdownItems");
            entryPack7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            entryPack7.DropDownWidth = 0;
            entryPack7.EditorLeftMargin = 370;
            entryPack7.EditorTopMargin = 15;
            entryPack7.FieldType = InputPrompt.EntryType.CheckBox;
            entryPack7.FileFilter = "All File (*.*)|*.*";
            entryPack7.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            entryPack7.FinderCriteriaFieldNames = null;
            entryPack7.FinderType = EventClasses.FinderPadType.None;
            entryPack7.ForeColor = System.Drawing.Color.Navy;
            entryPack7.InitialFolder = "C:\\";
            entryPack7.ISBN_Type = Library.ISBN_Types.ISBN13;
            entryPack7.Items = new EventClasses.Tupple[0];
            entryPack7.Key = null;
            entryPack7.LabelText = "In All Gantt Charts, regard week-ends as working days.";
            entryPack7.LabelVisible = false;
            entryPack7.ListColumnSortable = false;
            entryPack7.ListColumnTitle = "";
            entryPack7.ListColumnWidth = 0;
            entryPack7.ListItemImage = (System.Drawing.Image)resources.GetObject("entryPack7.ListItemImage");
            entryPack7.ListMultiSelection = true;
            entryPack7.ListOnlyView = false;
            entryPack7.Location = new System.Drawing.Point(3, 16);
            entryPack7.LookupAsPopupList = false;
            entryPack7.LookupAutoSearchFields = new string[0];
            entryPack7.LookupCanCreate = false;
            entryPack7.LookupField1 = "";
            entryPack7.LookupField2 = "";
            entryPack7.LookupFilter = "";
            entryPack7.LookupOtherFields = null;
            entryPack7.LookupTable = "";
            entryPack7.MaximumLength = 50;
            entryPack7.MultiLineText = false;
            entryPack7.Name = "entryPack7";
            entryPack7.NumericMask = "";
            entryPack7.NumericMaximum = ((long)(2147483647));
            entryPack7.NumericMinimum = ((long)(-2147483647));
            entryPack7.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            entryPack7.Orientation = Library.Orientation.Horizontal;
            entryPack7.ReadOnly = false;
            entryPack7.RestrictedChars = "";
            entryPack7.SelectedIndex = -1;
            entryPack7.Size = new System.Drawing.Size(594, 18);
            entryPack7.TabIndex = 33;
            entryPack7.TooltipText = "";
            entryPack7.TreeItems = null;
            entryPack7.Value = "False";
            entryPack7.Visible_FileBox_AddButton = false;
            // 
            // ultraGroupBox3
            // 
            ultraGroupBox3.Controls.Add(mrEmails);
            ultraGroupBox3.Controls.Add(entryPack8);
            ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            ultraGroupBox3.Location = new System.Drawing.Point(0, 240);
            ultraGroupBox3.Name = "ultraGroupBox3";
            ultraGroupBox3.Size = new System.Drawing.Size(600, 125);
            ultraGroupBox3.TabIndex = 22;
            ultraGroupBox3.Text = "   ";
            ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // mrEmails
            // 
            mrEmails.AnchorPoint = new System.Drawing.Point(0, 0);
            mrEmails.BackColor = System.Drawing.Color.Transparent;
            mrEmails.BorderVisible = true;
            mrEmails.CancelButtonVisible = false;
            mrEmails.CanHandleQuery = true;
            columnHeader14.AutoSearchFields = null;
            columnHeader14.Compulsory = false;
            columnHeader14.CustomEditor = null;
            columnHeader14.DataFieldName = "Email";
            columnHeader14.DataFieldType = FocusFAPInterfaces.FieldType.TextType;
            columnHeader14.DateDefault = "01/01/1900 00:00:00";
            columnHeader14.DecimalPlaces = 2;
            columnHeader14.DropdownStyle = Infragistics.Win.DropDownStyle.Default;
            columnHeader14.DropdownValues = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("columnHeader14.DropdownValues");
            columnHeader14.Editor = EventClasses.EditControl.TextBox;
            columnHeader14.Enabled = true;
            columnHeader14.File_Filter = "*";
            columnHeader14.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            columnHeader14.FinderType = EventClasses.FinderPadType.None;
            columnHeader14.HasDecimalPlaces = false;
            columnHeader14.Lookup_CanCreate = false;
            columnHeader14.Lookup_CodeFieldName = "";
            columnHeader14.Lookup_DescriptionFieldName = "";
            columnHeader14.Lookup_Filter = "";
            columnHeader14.Lookup_OtherFieldNames = null;
            columnHeader14.Lookup_TableName = "";
            columnHeader14.MaximumLength = 255;
            columnHeader14.NumericDefault = 0D;
            columnHeader14.NumericMaximum = ((long)(999999999));
            columnHeader14.NumericMinimum = ((long)(0));
            columnHeader14.SelectedIndex = -1;
            columnHeader14.TabStop = true;
            columnHeader14.Text = "Email Address";
            columnHeader14.TextAlignment = EventClasses.Alignment.Left;
            columnHeader14.TextColor = System.Drawing.Color.Maroon;
            columnHeader14.TextDefault = "";
            columnHeader14.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
            columnHeader14.UseInDeleteHandler = true;
            columnHeader14.Visible = true;
            columnHeader14.Width = 354;
            mrEmails.ColumnHeaders = new EventClasses.ColumnHeader[] { columnHeader14 };
            mrEmails.ColumnsVisible = true;
            mrEmails.Cursor = System.Windows.Forms.Cursors.Default;
            mrEmails.DataSource = null;
            mrEmails.DataTable = "Prod_EmailAddr";
            mrEmails.Dock = System.Windows.Forms.DockStyle.Fill;
            mrEmails.DragDropEnabled = false;
            mrEmails.DragDropFreely = false;
            mrEmails.EnableRowDelete = true;
            mrEmails.EnableRowInsert = true;
            mrEmails.FooterHeight = 0;
            mrEmails.FooterVisible = false;
            mrEmails.HeaderHeight = 22;
            mrEmails.HiddenHeaders = new EventClasses.ColumnHeader[0];
            mrEmails.HorizontalScrollVisible = true;
            mrEmails.Location = new System.Drawing.Point(3, 16);
            mrEmails.MinimumHeight = 0;
            mrEmails.MultiSelectRows = false;
            mrEmails.Name = "mrEmails";
            mrEmails.ParentGrandGrandKey = null;
            mrEmails.ParentGrandKey = null;
            mrEmails.ParentKey = null;
            mrEmails.PrimaryKey = "";
            mrEmails.RowCount = 0;
            mrEmails.RowHeight = 20;
            mrEmails.SecondaryKey = "";
            mrEmails.Size = new System.Drawing.Size(594, 106);
            mrEmails.TabIndex = 31;
            mrEmails.Title = "Title Bar";
            mrEmails.TitleBarVisible = false;
            mrEmails.UseLineEditor = false;
            mrEmails.VerticalScrollVisible = true;
            // 
            // entryPack8
            // 
            entryPack8.AutoSizeBox = true;
            entryPack8.AutoSort = true;
            entryPack8.BackColor = System.Drawing.Color.Transparent;
            entryPack8.Canceled = false;
            entryPack8.CheckList = false;
            entryPack8.ContentOrientation = Library.Orientation.Horizontal;
            entryPack8.Customizable = false;
            entryPack8.DataFieldName = "EmailPubDate";
            entryPack8.DataFieldType = FocusFAPInterfaces.FieldType.BooleanType;
            entryPack8.DataTableName = "Prod_Prefers";
            entryPack8.DecimalPlaces = 2;
            entryPack8.DefaultControlSize = new System.Drawing.Size(476, 172);
            entryPack8.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("entryPack8.DropdownItems");
            entryPack8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            entryPack8.DropDownWidth = 0;
            entryPack8.EditorLeftMargin = 150;
            entryPack8.EditorTopMargin = 15;
            entryPack8.FieldType = InputPrompt.EntryType.CheckBox;
            entryPack8.FileFilter = "All File (*.*)|*.*";
            entryPack8.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            entryPack8.FinderCriteriaFieldNames = null;
            entryPack8.FinderType = EventClasses.FinderPadType.None;
            entryPack8.ForeColor = System.Drawing.Color.Navy;
            entryPack8.InitialFolder = "C:\\";
            entryPack8.ISBN_Type = Library.ISBN_Types.ISBN13;
            entryPack8.Items = new EventClasses.Tupple[0];
            entryPack8.Key = null;
            entryPack8.LabelText = "Whenever a publication date is changed, send an email  to the following recepients:";
            entryPack8.LabelVisible = false;
            entryPack8.ListColumnSortable = false;
            entryPack8.ListColumnTitle = "";
            entryPack8.ListColumnWidth = 0;
            entryPack8.ListItemImage = (System.Drawing.Image)resources.GetObject("entryPack8.ListItemImage");
            entryPack8.ListMultiSelection = true;
            entryPack8.ListOnlyView = false;
            entryPack8.Location = new System.Drawing.Point(7, 0);
            entryPack8.LookupAsPopupList = false;
            entryPack8.LookupAutoSearchFields = new string[0];
            entryPack8.LookupCanCreate = false;
            entryPack8.LookupField1 = "";
            entryPack8.LookupField2 = "";
            entryPack8.LookupFilter = "";
            entryPack8.LookupOtherFields = null;
            entryPack8.LookupTable = "";
            entryPack8.MaximumLength = 50;
            entryPack8.MultiLineText = false;
            entryPack8.Name = "entryPack8";
            entryPack8.NumericMask = "";
            entryPack8.NumericMaximum = ((long)(2147483647));
            entryPack8.NumericMinimum = ((long)(-2147483647));
            entryPack8.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            entryPack8.Orientation = Library.Orientation.Horizontal;
            entryPack8.ReadOnly = false;
            entryPack8.RestrictedChars = "";
            entryPack8.SelectedIndex = -1;
            entryPack8.Size = new System.Drawing.Size(456, 16);
            entryPack8.TabIndex = 30;
            entryPack8.TooltipText = "";
            entryPack8.TreeItems = null;
            entryPack8.Value = "False";
            entryPack8.Visible_FileBox_AddButton = false;
            // 
            // ultraGroupBox6
            // 
            ultraGroupBox6.Controls.Add(entryPack1);
            ultraGroupBox6.Controls.Add(cboRepInstr);
            ultraGroupBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
            ultraGroupBox6.Location = new System.Drawing.Point(0, 365);
            ultraGroupBox6.Name = "ultraGroupBox6";
            ultraGroupBox6.Size = new System.Drawing.Size(600, 45);
            ultraGroupBox6.TabIndex = 25;
            ultraGroupBox6.Text = "For Print Instructions ...";
            ultraGroupBox6.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // entryPack1
            // 
            entryPack1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            entryPack1.AutoSizeBox = true;
            entryPack1.AutoSort = true;
            entryPack1.BackColor = System.Drawing.Color.Transparent;
            entryPack1.Canceled = false;
            entryPack1.CheckList = false;
            entryPack1.ContentOrientation = Library.Orientation.Horizontal;
            entryPack1.Customizable = false;
            entryPack1.DataFieldName = "POP_Copy";
            entryPack1.DataFieldType = FocusFAPInterfaces.FieldType.TextType;
            entryPack1.DataTableName = "Purch_Prefers";
            entryPack1.DecimalPlaces = 2;
            entryPack1.DefaultControlSize = new System.Drawing.Size(476, 172);
            entryPack1.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("entryPack1.DropdownItems");
            entryPack1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            entryPack1.DropDownWidth = 0;
            entryPack1.EditorLeftMargin = 90;
            entryPack1.EditorTopMargin = 15;
            entryPack1.FieldType = InputPrompt.EntryType.Numeric;
            entryPack1.FileFilter = "All File (*.*)|*.*";
            entryPack1.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            entryPack1.FinderCriteriaFieldNames = null;
            entryPack1.FinderType = EventClasses.FinderPadType.None;
            entryPack1.InitialFolder = "C:\\";
            entryPack1.ISBN_Type = Library.ISBN_Types.ISBN13;
            entryPack1.Items = new EventClasses.Tupple[0];
            entryPack1.Key = null;
            entryPack1.LabelText = "Default copies:";
            entryPack1.LabelVisible = true;
            entryPack1.ListColumnSortable = false;
            entryPack1.ListColumnTitle = "";
            entryPack1.ListColumnWidth = 0;
            entryPack1.ListItemImage = (System.Drawing.Image)resources.GetObject("entryPack1.ListItemImage");
            entryPack1.ListMultiSelection = true;
            entryPack1.ListOnlyView = false;
            entryPack1.Location = new System.Drawing.Point(453, 19);
            entryPack1.LookupAsPopupList = false;
            entryPack1.LookupAutoSearchFields = new string[0];
            entryPack1.LookupCanCreate = false;
            entryPack1.LookupField1 = "";
            entryPack1.LookupField2 = "";
            entryPack1.LookupFilter = "";
            entryPack1.LookupOtherFields = null;
            entryPack1.LookupTable = "";
            entryPack1.MaximumLength = 50;
            entryPack1.MultiLineText = false;
            entryPack1.Name = "entryPack1";
            entryPack1.NumericMask = "";
            entryPack1.NumericMaximum = ((long)(99));
            entryPack1.NumericMinimum = ((long)(0));
            entryPack1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            entryPack1.Orientation = Library.Orientation.Horizontal;
            entryPack1.ReadOnly = false;
            entryPack1.RestrictedChars = "";
            entryPack1.SelectedIndex = -1;
            entryPack1.Size = new System.Drawing.Size(141, 23);
            entryPack1.TabIndex = 23;
            entryPack1.TooltipText = "";
            entryPack1.TreeItems = null;
            entryPack1.Value = "0";
            entryPack1.Visible_FileBox_AddButton = false;
            // 
            // cboRepInstr
            // 
            cboRepInstr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboRepInstr.AutoSizeBox = true;
            cboRepInstr.AutoSort = true;
            cboRepInstr.BackColor = System.Drawing.Color.Transparent;
            cboRepInstr.Canceled = false;
            cboRepInstr.CheckList = false;
            cboRepInstr.ContentOrientation = Library.Orientation.Horizontal;
            cboRepInstr.Customizable = false;
            cboRepInstr.DataFieldName = "POP_Doc";
            cboRepInstr.DataFieldType = FocusFAPInterfaces.FieldType.TextType;
            cboRepInstr.DataTableName = "Purch_Prefers";
            cboRepInstr.DecimalPlaces = 2;
            cboRepInstr.DefaultControlSize = new System.Drawing.Size(476, 172);
            cboRepInstr.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("cboRepInstr.DropdownItems");
            cboRepInstr.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboRepInstr.DropDownWidth = 0;
            cboRepInstr.EditorLeftMargin = 150;
            cboRepInstr.EditorTopMargin = 15;
            cboRepInstr.FieldType = InputPrompt.EntryType.ComboBox;
            cboRepInstr.FileFilter = "All File (*.*)|*.*";
            cboRepInstr.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            cboRepInstr.FinderCriteriaFieldNames = null;
            cboRepInstr.FinderType = EventClasses.FinderPadType.None;
            cboRepInstr.InitialFolder = "C:\\";
            cboRepInstr.ISBN_Type = Library.ISBN_Types.ISBN13;
            cboRepInstr.Items = new EventClasses.Tupple[0];
            cboRepInstr.Key = null;
            cboRepInstr.LabelText = "Print Instruction report file:";
            cboRepInstr.LabelVisible = true;
            cboRepInstr.ListColumnSortable = false;
            cboRepInstr.ListColumnTitle = "";
            cboRepInstr.ListColumnWidth = 0;
            cboRepInstr.ListItemImage = (System.Drawing.Image)resources.GetObject("cboRepInstr.ListItemImage");
            cboRepInstr.ListMultiSelection = true;
            cboRepInstr.ListOnlyView = false;
            cboRepInstr.Location = new System.Drawing.Point(7, 19);
            cboRepInstr.LookupAsPopupList = false;
            cboRepInstr.LookupAutoSearchFields = new string[0];
            cboRepInstr.LookupCanCreate = false;
            cboRepInstr.LookupField1 = "";
            cboRepInstr.LookupField2 = "";
            cboRepInstr.LookupFilter = "";
            cboRepInstr.LookupOtherFields = null;
            cboRepInstr.LookupTable = "";
            cboRepInstr.MaximumLength = 50;
            cboRepInstr.MultiLineText = false;
            cboRepInstr.Name = "cboRepInstr";
            cboRepInstr.NumericMask = "";
            cboRepInstr.NumericMaximum = ((long)(2147483647));
            cboRepInstr.NumericMinimum = ((long)(-2147483647));
            cboRepInstr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            cboRepInstr.Orientation = Library.Orientation.Horizontal;
            cboRepInstr.ReadOnly = false;
            cboRepInstr.RestrictedChars = "";
            cboRepInstr.SelectedIndex = -1;
            cboRepInstr.Size = new System.Drawing.Size(440, 23);
            cboRepInstr.TabIndex = 22;
            cboRepInstr.TooltipText = "";
            cboRepInstr.TreeItems = null;
            cboRepInstr.Value = "";
            cboRepInstr.Visible_FileBox_AddButton = false;
            // 
            // ultraGroupBox1
            // 
            ultraGroupBox1.Controls.Add(cboPLSheet);
            ultraGroupBox1.Controls.Add(entryPack4);
            ultraGroupBox1.Controls.Add(cboTrigger);
            ultraGroupBox1.Controls.Add(entryPack3);
            ultraGroupBox1.Controls.Add(entryPack2);
            ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            ultraGroupBox1.Location = new System.Drawing.Point(0, 410);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new System.Drawing.Size(600, 135);
            ultraGroupBox1.TabIndex = 26;
            ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // cboPLSheet
            // 
            cboPLSheet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboPLSheet.AutoSizeBox = true;
            cboPLSheet.AutoSort = true;
            cboPLSheet.BackColor = System.Drawing.Color.Transparent;
            cboPLSheet.Canceled = false;
            cboPLSheet.CheckList = false;
            cboPLSheet.ContentOrientation = Library.Orientation.Horizontal;
            cboPLSheet.Customizable = false;
            cboPLSheet.DataFieldName = "PL_Sheet";
            cboPLSheet.DataFieldType = FocusFAPInterfaces.FieldType.TextType;
            cboPLSheet.DataTableName = "OtherPrefers";
            cboPLSheet.DecimalPlaces = 2;
            cboPLSheet.DefaultControlSize = new System.Drawing.Size(476, 172);
            cboPLSheet.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("cboPLSheet.DropdownItems");
            cboPLSheet.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboPLSheet.DropDownWidth = 0;
            cboPLSheet.EditorLeftMargin = 270;
            cboPLSheet.EditorTopMargin = 15;
            cboPLSheet.FieldType = InputPrompt.EntryType.ComboBox;
            cboPLSheet.FileFilter = "All File (*.*)|*.*";
            cboPLSheet.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            cboPLSheet.FinderCriteriaFieldNames = null;
            cboPLSheet.FinderType = EventClasses.FinderPadType.None;
            cboPLSheet.InitialFolder = "C:\\";
            cboPLSheet.ISBN_Type = Library.ISBN_Types.ISBN13;
            cboPLSheet.Items = new EventClasses.Tupple[0];
            cboPLSheet.Key = null;
            cboPLSheet.LabelText = "Profit and Loss By Project Report";
            cboPLSheet.LabelVisible = true;
            cboPLSheet.ListColumnSortable = false;
            cboPLSheet.ListColumnTitle = "";
            cboPLSheet.ListColumnWidth = 0;
            cboPLSheet.ListItemImage = (System.Drawing.Image)resources.GetObject("cboPLSheet.ListItemImage");
            cboPLSheet.ListMultiSelection = true;
            cboPLSheet.ListOnlyView = false;
            cboPLSheet.Location = new System.Drawing.Point(6, 108);
            cboPLSheet.LookupAsPopupList = false;
            cboPLSheet.LookupAutoSearchFields = new string[0];
            cboPLSheet.LookupCanCreate = false;
            cboPLSheet.LookupField1 = "";
            cboPLSheet.LookupField2 = "";
            cboPLSheet.LookupFilter = "";
            cboPLSheet.LookupOtherFields = null;
            cboPLSheet.LookupTable = "";
            cboPLSheet.MaximumLength = 50;
            cboPLSheet.MultiLineText = false;
            cboPLSheet.Name = "cboPLSheet";
            cboPLSheet.NumericMask = "";
            cboPLSheet.NumericMaximum = ((long)(2147483647));
            cboPLSheet.NumericMinimum = ((long)(-2147483647));
            cboPLSheet.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            cboPLSheet.Orientation = Library.Orientation.Horizontal;
            cboPLSheet.ReadOnly = false;
            cboPLSheet.RestrictedChars = "";
            cboPLSheet.SelectedIndex = -1;
            cboPLSheet.Size = new System.Drawing.Size(588, 21);
            cboPLSheet.TabIndex = 33;
            cboPLSheet.TooltipText = "";
            cboPLSheet.TreeItems = null;
            cboPLSheet.Value = "";
            cboPLSheet.Visible_FileBox_AddButton = false;
            // 
            // entryPack4
            // 
            entryPack4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            entryPack4.AutoSizeBox = true;
            entryPack4.AutoSort = true;
            entryPack4.BackColor = System.Drawing.Color.Transparent;
            entryPack4.Canceled = false;
            entryPack4.CheckList = false;
            entryPack4.ContentOrientation = Library.Orientation.Horizontal;
            entryPack4.Customizable = false;
            entryPack4.DataFieldName = "WFStageSelector";
            entryPack4.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            entryPack4.DataTableName = "Prod_Prefers";
            entryPack4.DecimalPlaces = 2;
            entryPack4.DefaultControlSize = new System.Drawing.Size(476, 172);
            entryPack4.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("entryPack4.DropdownItems");
            entryPack4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            entryPack4.DropDownWidth = 0;
            entryPack4.EditorLeftMargin = 270;
            entryPack4.EditorTopMargin = 15;
            entryPack4.FieldType = InputPrompt.EntryType.ComboBox;
            entryPack4.FileFilter = "All File (*.*)|*.*";
            entryPack4.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            entryPack4.FinderCriteriaFieldNames = null;
            entryPack4.FinderType = EventClasses.FinderPadType.None;
            entryPack4.InitialFolder = "C:\\";
            entryPack4.ISBN_Type = Library.ISBN_Types.ISBN13;
            tupple1.Image = null;
            tupple1.Key = "0";
            tupple1.Tag = null;
            tupple1.Text = "Checkbox Tree";
            tupple2.Image = null;
            tupple2.Key = "1";
            tupple2.Tag = null;
            tupple2.Text = "Dropdown List";
            tupple3.Image = null;
            tupple3.Key = "2";
            tupple3.Tag = null;
            tupple3.Text = "Hyperlink Tree";
            entryPack4.Items = new EventClasses.Tupple[] { tupple1, tupple2, tupple3 };
            entryPack4.Key = null;
            entryPack4.LabelText = "Workflow Stage Selection Style:";
            entryPack4.LabelVisible = true;
            entryPack4.ListColumnSortable = false;
            entryPack4.ListColumnTitle = "";
            entryPack4.ListColumnWidth = 0;
            entryPack4.ListItemImage = (System.Drawing.Image)resources.GetObject("entryPack4.ListItemImage");
            entryPack4.ListMultiSelection = true;
            entryPack4.ListOnlyView = false;
            entryPack4.Location = new System.Drawing.Point(6, 82);
            entryPack4.LookupAsPopupList = false;
            entryPack4.LookupAutoSearchFields = new string[0];
            entryPack4.LookupCanCreate = false;
            entryPack4.LookupField1 = "";
            entryPack4.LookupField2 = "";
            entryPack4.LookupFilter = "";
            entryPack4.LookupOtherFields = null;
            entryPack4.LookupTable = "";
            entryPack4.MaximumLength = 50;
            entryPack4.MultiLineText = false;
            entryPack4.Name = "entryPack4";
            entryPack4.NumericMask = "";
            entryPack4.NumericMaximum = ((long)(2147483647));
            entryPack4.NumericMinimum = ((long)(-2147483647));
            entryPack4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            entryPack4.Orientation = Library.Orientation.Horizontal;
            entryPack4.ReadOnly = false;
            entryPack4.RestrictedChars = "";
            entryPack4.SelectedIndex = 0;
            entryPack4.Size = new System.Drawing.Size(588, 21);
            entryPack4.TabIndex = 33;
            entryPack4.TooltipText = "";
            entryPack4.TreeItems = null;
            entryPack4.Value = "0";
            entryPack4.Visible_FileBox_AddButton = false;
            // 
            // cboTrigger
            // 
            cboTrigger.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboTrigger.AutoSizeBox = true;
            cboTrigger.AutoSort = true;
            cboTrigger.BackColor = System.Drawing.Color.Transparent;
            cboTrigger.Canceled = false;
            cboTrigger.CheckList = false;
            cboTrigger.ContentOrientation = Library.Orientation.Horizontal;
            cboTrigger.Customizable = false;
            cboTrigger.DataFieldName = "TriggerPoint";
            cboTrigger.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            cboTrigger.DataTableName = "Prod_Prefers";
            cboTrigger.DecimalPlaces = 2;
            cboTrigger.DefaultControlSize = new System.Drawing.Size(476, 172);
            cboTrigger.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("cboTrigger.DropdownItems");
            cboTrigger.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboTrigger.DropDownWidth = 0;
            cboTrigger.EditorLeftMargin = 370;
            cboTrigger.EditorTopMargin = 15;
            cboTrigger.FieldType = InputPrompt.EntryType.ComboBox;
            cboTrigger.FileFilter = "All File (*.*)|*.*";
            cboTrigger.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            cboTrigger.FinderCriteriaFieldNames = null;
            cboTrigger.FinderType = EventClasses.FinderPadType.None;
            cboTrigger.InitialFolder = "C:\\";
            cboTrigger.ISBN_Type = Library.ISBN_Types.ISBN13;
            cboTrigger.Items = new EventClasses.Tupple[0];
            cboTrigger.Key = null;
            cboTrigger.LabelText = "Trigger Tracking Point for creating new production tasks of a new stock:";
            cboTrigger.LabelVisible = true;
            cboTrigger.ListColumnSortable = false;
            cboTrigger.ListColumnTitle = "";
            cboTrigger.ListColumnWidth = 0;
            cboTrigger.ListItemImage = (System.Drawing.Image)resources.GetObject("cboTrigger.ListItemImage");
            cboTrigger.ListMultiSelection = true;
            cboTrigger.ListOnlyView = false;
            cboTrigger.Location = new System.Drawing.Point(6, 57);
            cboTrigger.LookupAsPopupList = false;
            cboTrigger.LookupAutoSearchFields = new string[0];
            cboTrigger.LookupCanCreate = false;
            cboTrigger.LookupField1 = "";
            cboTrigger.LookupField2 = "";
            cboTrigger.LookupFilter = "";
            cboTrigger.LookupOtherFields = null;
            cboTrigger.LookupTable = "";
            cboTrigger.MaximumLength = 50;
            cboTrigger.MultiLineText = false;
            cboTrigger.Name = "cboTrigger";
            cboTrigger.NumericMask = "";
            cboTrigger.NumericMaximum = ((long)(2147483647));
            cboTrigger.NumericMinimum = ((long)(-2147483647));
            cboTrigger.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            cboTrigger.Orientation = Library.Orientation.Horizontal;
            cboTrigger.ReadOnly = false;
            cboTrigger.RestrictedChars = "";
            cboTrigger.SelectedIndex = -1;
            cboTrigger.Size = new System.Drawing.Size(588, 21);
            cboTrigger.TabIndex = 32;
            cboTrigger.TooltipText = "";
            cboTrigger.TreeItems = null;
            cboTrigger.Value = "";
            cboTrigger.Visible_FileBox_AddButton = false;
            // 
            // entryPack3
            // 
            entryPack3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            entryPack3.AutoSizeBox = true;
            entryPack3.AutoSort = true;
            entryPack3.BackColor = System.Drawing.Color.Transparent;
            entryPack3.Canceled = false;
            entryPack3.CheckList = false;
            entryPack3.ContentOrientation = Library.Orientation.Horizontal;
            entryPack3.Customizable = false;
            entryPack3.DataFieldName = "CustomsFile";
            entryPack3.DataFieldType = FocusFAPInterfaces.FieldType.TextType;
            entryPack3.DataTableName = "Prod_Prefers";
            entryPack3.DecimalPlaces = 2;
            entryPack3.DefaultControlSize = new System.Drawing.Size(476, 172);
            entryPack3.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("entryPack3.DropdownItems");
            entryPack3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            entryPack3.DropDownWidth = 0;
            entryPack3.EditorLeftMargin = 270;
            entryPack3.EditorTopMargin = 15;
            entryPack3.FieldType = InputPrompt.EntryType.FileBox;
            entryPack3.FileFilter = "All File (*.*)|*.*";
            entryPack3.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            entryPack3.FinderCriteriaFieldNames = null;
            entryPack3.FinderType = EventClasses.FinderPadType.None;
            entryPack3.InitialFolder = "C:\\";
            entryPack3.ISBN_Type = Library.ISBN_Types.ISBN13;
            entryPack3.Items = new EventClasses.Tupple[0];
            entryPack3.Key = null;
            entryPack3.LabelText = "Template file for mailmerging customs letters :";
            entryPack3.LabelVisible = true;
            entryPack3.ListColumnSortable = false;
            entryPack3.ListColumnTitle = "";
            entryPack3.ListColumnWidth = 0;
            entryPack3.ListItemImage = (System.Drawing.Image)resources.GetObject("entryPack3.ListItemImage");
            entryPack3.ListMultiSelection = true;
            entryPack3.ListOnlyView = false;
            entryPack3.Location = new System.Drawing.Point(6, 32);
            entryPack3.LookupAsPopupList = false;
            entryPack3.LookupAutoSearchFields = new string[0];
            entryPack3.LookupCanCreate = false;
            entryPack3.LookupField1 = "";
            entryPack3.LookupField2 = "";
            entryPack3.LookupFilter = "";
            entryPack3.LookupOtherFields = null;
            entryPack3.LookupTable = "";
            entryPack3.MaximumLength = 50;
            entryPack3.MultiLineText = false;
            entryPack3.Name = "entryPack3";
            entryPack3.NumericMask = "";
            entryPack3.NumericMaximum = ((long)(2147483647));
            entryPack3.NumericMinimum = ((long)(-2147483647));
            entryPack3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            entryPack3.Orientation = Library.Orientation.Horizontal;
            entryPack3.ReadOnly = false;
            entryPack3.RestrictedChars = "";
            entryPack3.SelectedIndex = -1;
            entryPack3.Size = new System.Drawing.Size(588, 21);
            entryPack3.TabIndex = 31;
            entryPack3.TooltipText = "";
            entryPack3.TreeItems = null;
            entryPack3.Value = "";
            entryPack3.Visible_FileBox_AddButton = false;
            // 
            // entryPack2
            // 
            entryPack2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            entryPack2.AutoSizeBox = true;
            entryPack2.AutoSort = true;
            entryPack2.BackColor = System.Drawing.Color.Transparent;
            entryPack2.Canceled = false;
            entryPack2.CheckList = false;
            entryPack2.ContentOrientation = Library.Orientation.Horizontal;
            entryPack2.Customizable = false;
            entryPack2.DataFieldName = "ContractPath";
            entryPack2.DataFieldType = FocusFAPInterfaces.FieldType.TextType;
            entryPack2.DataTableName = "Prod_Prefers";
            entryPack2.DecimalPlaces = 2;
            entryPack2.DefaultControlSize = new System.Drawing.Size(476, 172);
            entryPack2.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("entryPack2.DropdownItems");
            entryPack2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            entryPack2.DropDownWidth = 0;
            entryPack2.EditorLeftMargin = 270;
            entryPack2.EditorTopMargin = 15;
            entryPack2.FieldType = InputPrompt.EntryType.FolderBox;
            entryPack2.FileFilter = "All File (*.*)|*.*";
            entryPack2.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            entryPack2.FinderCriteriaFieldNames = null;
            entryPack2.FinderType = EventClasses.FinderPadType.None;
            entryPack2.InitialFolder = "C:\\";
            entryPack2.ISBN_Type = Library.ISBN_Types.ISBN13;
            entryPack2.Items = new EventClasses.Tupple[0];
            entryPack2.Key = null;
            entryPack2.LabelText = "Contracts Template Document Folder:";
            entryPack2.LabelVisible = true;
            entryPack2.ListColumnSortable = false;
            entryPack2.ListColumnTitle = "";
            entryPack2.ListColumnWidth = 0;
            entryPack2.ListItemImage = (System.Drawing.Image)resources.GetObject("entryPack2.ListItemImage");
            entryPack2.ListMultiSelection = true;
            entryPack2.ListOnlyView = false;
            entryPack2.Location = new System.Drawing.Point(6, 8);
            entryPack2.LookupAsPopupList = false;
            entryPack2.LookupAutoSearchFields = new string[0];
            entryPack2.LookupCanCreate = false;
            entryPack2.LookupField1 = "";
            entryPack2.LookupField2 = "";
            entryPack2.LookupFilter = "";
            entryPack2.LookupOtherFields = null;
            entryPack2.LookupTable = "";
            entryPack2.MaximumLength = 50;
            entryPack2.MultiLineText = false;
            entryPack2.Name = "entryPack2";
            entryPack2.NumericMask = "";
            entryPack2.NumericMaximum = ((long)(2147483647));
            entryPack2.NumericMinimum = ((long)(-2147483647));
            entryPack2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            entryPack2.Orientation = Library.Orientation.Horizontal;
            entryPack2.ReadOnly = false;
            entryPack2.RestrictedChars = "";
            entryPack2.SelectedIndex = -1;
            entryPack2.Size = new System.Drawing.Size(588, 21);
            entryPack2.TabIndex = 30;
            entryPack2.TooltipText = "";
            entryPack2.TreeItems = null;
            entryPack2.Value = "C:\\";
            entryPack2.Visible_FileBox_AddButton = false;
            // 
            // ultraTabPageControl6
            // 
            ultraTabPageControl6.Controls.Add(ultraGroupBox9);
            ultraTabPageControl6.Controls.Add(panel1);
            ultraTabPageControl6.Controls.Add(ultraLabel10);
            ultraTabPageControl6.Location = new System.Drawing.Point(0, 0);
            ultraTabPageControl6.Name = "ultraTabPageControl6";
            ultraTabPageControl6.Size = new System.Drawing.Size(600, 545);
            // 
            // ultraGroupBox9
            // 
            ultraGroupBox9.Controls.Add(crumbMenus);
            ultraGroupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraGroupBox9.Location = new System.Drawing.Point(0, 114);
            ultraGroupBox9.Name = "ultraGroupBox9";
            ultraGroupBox9.Size = new System.Drawing.Size(600, 431);
            ultraGroupBox9.TabIndex = 26;
            ultraGroupBox9.Text = "Do not copy these bibliographic items to other product forms";
            ultraGroupBox9.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // crumbMenus
            // 
            crumbMenus.BackColor = System.Drawing.Color.Transparent;
            crumbMenus.Dock = System.Windows.Forms.DockStyle.Fill;
            crumbMenus.Location = new System.Drawing.Point(3, 16);
            crumbMenus.MultipleSelection = true;
            crumbMenus.MultipleSelectionsXml = "<All>\r\n<blurb>\r\n</blurb>\r\n<point>\r\n</point>\r\n<other>\r\n</other>\r\n</All>";
            crumbMenus.Name = "crumbMenus";
            crumbMenus.ParentItemCode = "All";
            crumbMenus.ParentItemTitle = "All";
            crumbMenus.SelectedValue = "/All";
            crumbMenus.Size = new System.Drawing.Size(594, 412);
            crumbItem1.Code = "blurb";
            crumbItem2.Code = "authorblurb";
            crumbItem2.SubItems = new Library.CrumbItem[0];
            crumbItem2.Title = "Author Blurb";
            crumbItem3.Code = "bookblurb";
            crumbItem3.SubItems = new Library.CrumbItem[0];
            crumbItem3.Title = "Book Blurb";
            crumbItem4.Code = "contentblurb";
            crumbItem4.SubItems = new Library.CrumbItem[0];
            crumbItem4.Title = "Content Blurb";
            crumbItem5.Code = "reviewblurb";
            crumbItem5.SubItems = new Library.CrumbItem[0];
            crumbItem5.Title = "Review Blurb";
            crumbItem6.Code = "eublurb";
            crumbItem6.SubItems = new Library.CrumbItem[0];
            crumbItem6.Title = "EU Marketing Blurb";
            crumbItem7.Code = "ukblurb";
            crumbItem7.SubItems = new Library.CrumbItem[0];
            crumbItem7.Title = "UK Marketing Blurb";
            crumbItem8.Code = "usblurb";
            crumbItem8.SubItems = new Library.CrumbItem[0];
            crumbItem8.Title = "US Marketing Blurb";
            crumbItem9.Code = "addedblurb";
            crumbItem9.SubItems = new Library.CrumbItem[0];
            crumbItem9.Title = "Short (Additional) Blurbs";
            crumbItem1.SubItems = new Library.CrumbItem[] { crumbItem2, crumbItem3, crumbItem4, crumbItem5, crumbItem6, crumbItem7, crumbItem8, crumbItem9 };
            crumbItem1.Title = "Blurbs";
            crumbItem10.Code = "point";
            crumbItem11.Code = "eupoint";
            crumbItem11.SubItems = new Library.CrumbItem[0];
            crumbItem11.Title = "EU Selling Point";
            crumbItem12.Code = "ukpoint";
            crumbItem12.SubItems = new Library.CrumbItem[0];
            crumbItem12.Title = "UK Selling Point";
            crumbItem13.Code = "uspoint";
            crumbItem13.SubItems = new Library.CrumbItem[0];
            crumbItem13.Title = "US Selling Point";
            crumbItem10.SubItems = new Library.CrumbItem[] { crumbItem11, crumbItem12, crumbItem13 };
            crumbItem10.Title = "Selling Points";
            crumbItem14.Code = "other";
            crumbItem15.Code = "reader";
            crumbItem15.SubItems = new Library.CrumbItem[0];
            crumbItem15.Title = "Readership";
            crumbItem16.Code = "prevwrk";
            crumbItem16.SubItems = new Library.CrumbItem[0];
            crumbItem16.Title = "Author's Previous Work";
            crumbItem17.Code = "images";
            crumbItem17.SubItems = new Library.CrumbItem[0];
            crumbItem17.Title = "Product Images";
            crumbItem14.SubItems = new Library.CrumbItem[] { crumbItem15, crumbItem16, crumbItem17 };
            crumbItem14.Title = "Others";
            crumbMenus.SubItems = new Library.CrumbItem[] { crumbItem1, crumbItem10, crumbItem14 };
            crumbMenus.TabIndex = 6;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Controls.Add(cboFormsStarter);
            panel1.Controls.Add(entryPack10);
            panel1.Controls.Add(entryPack9);
            panel1.Controls.Add(chkDisableStock);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(600, 114);
            panel1.TabIndex = 0;
            // 
            // cboFormsStarter
            // 
            cboFormsStarter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboFormsStarter.AutoSizeBox = true;
            cboFormsStarter.AutoSort = true;
            cboFormsStarter.BackColor = System.Drawing.Color.Transparent;
            cboFormsStarter.Canceled = false;
            cboFormsStarter.CheckList = false;
            cboFormsStarter.ContentOrientation = Library.Orientation.Horizontal;
            cboFormsStarter.Customizable = false;
            cboFormsStarter.DataFieldName = "StarterProductForm";
            cboFormsStarter.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            cboFormsStarter.DataTableName = "Prod_Prefers";
            cboFormsStarter.DecimalPlaces = 2;
            cboFormsStarter.DefaultControlSize = new System.Drawing.Size(476, 172);
            cboFormsStarter.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("cboFormsStarter.DropdownItems");
            cboFormsStarter.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboFormsStarter.DropDownWidth = 0;
            cboFormsStarter.EditorLeftMargin = 260;
            cboFormsStarter.EditorTopMargin = 15;
            cboFormsStarter.FieldType = InputPrompt.EntryType.ComboBox;
            cboFormsStarter.FileFilter = "All File (*.*)|*.*";
            cboFormsStarter.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            cboFormsStarter.FinderCriteriaFieldNames = null;
            cboFormsStarter.FinderType = EventClasses.FinderPadType.None;
            cboFormsStarter.ForeColor = System.Drawing.Color.Navy;
            cboFormsStarter.InitialFolder = "C:\\";
            cboFormsStarter.ISBN_Type = Library.ISBN_Types.ISBN13;
            cboFormsStarter.Items = new EventClasses.Tupple[0];
            cboFormsStarter.Key = null;
            cboFormsStarter.LabelText = "Starter Product Form for new production projects:";
            cboFormsStarter.LabelVisible = true;
            cboFormsStarter.ListColumnSortable = false;
            cboFormsStarter.ListColumnTitle = "";
            cboFormsStarter.ListColumnWidth = 0;
            cboFormsStarter.ListItemImage = (System.Drawing.Image)resources.GetObject("cboFormsStarter.ListItemImage");
            cboFormsStarter.ListMultiSelection = true;
            cboFormsStarter.ListOnlyView = false;
            cboFormsStarter.Location = new System.Drawing.Point(15, 64);
            cboFormsStarter.LookupAsPopupList = false;
            cboFormsStarter.LookupAutoSearchFields = new string[0];
            cboFormsStarter.LookupCanCreate = false;
            cboFormsStarter.LookupField1 = "";
            cboFormsStarter.LookupField2 = "";
            cboFormsStarter.LookupFilter = "";
            cboFormsStarter.LookupOtherFields = null;
            cboFormsStarter.LookupTable = "";
            cboFormsStarter.MaximumLength = 50;
            cboFormsStarter.MultiLineText = false;
            cboFormsStarter.Name = "cboFormsStarter";
            cboFormsStarter.NumericMask = "";
            cboFormsStarter.NumericMaximum = ((long)(2147483647));
            cboFormsStarter.NumericMinimum = ((long)(-2147483647));
            cboFormsStarter.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            cboFormsStarter.Orientation = Library.Orientation.Horizontal;
            cboFormsStarter.ReadOnly = false;
            cboFormsStarter.RestrictedChars = "";
            cboFormsStarter.SelectedIndex = -1;
            cboFormsStarter.Size = new System.Drawing.Size(582, 20);
            cboFormsStarter.TabIndex = 27;
            cboFormsStarter.TooltipText = "";
            cboFormsStarter.TreeItems = null;
            cboFormsStarter.Value = "";
            cboFormsStarter.Visible_FileBox_AddButton = false;
            // 
            // entryPack9
            // 
            entryPack9.AutoSizeBox = true;
            entryPack9.AutoSort = true;
            entryPack9.BackColor = System.Drawing.Color.Transparent;
            entryPack9.Canceled = false;
            entryPack9.CheckList = false;
            entryPack9.ContentOrientation = Library.Orientation.Horizontal;
            entryPack9.Customizable = false;
            entryPack9.DataFieldName = "CreateAsTrade";
            entryPack9.DataFieldType = FocusFAPInterfaces.FieldType.BooleanType;
            entryPack9.DataTableName = "Prod_Prefers";
            entryPack9.DecimalPlaces = 2;
            entryPack9.DefaultControlSize = new System.Drawing.Size(476, 172);
            entryPack9.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("entryPack9.DropdownItems");
            entryPack9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            entryPack9.DropDownWidth = 0;
            entryPack9.EditorLeftMargin = 150;
            entryPack9.EditorTopMargin = 15;
            entryPack9.FieldType = InputPrompt.EntryType.CheckBox;
            entryPack9.FileFilter = "All File (*.*)|*.*";
            entryPack9.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            entryPack9.FinderCriteriaFieldNames = null;
            entryPack9.FinderType = EventClasses.FinderPadType.None;
            entryPack9.ForeColor = System.Drawing.Color.Navy;
            entryPack9.InitialFolder = "C:\\";
            entryPack9.ISBN_Type = Library.ISBN_Types.ISBN13;
            entryPack9.Items = new EventClasses.Tupple[0];
            entryPack9.Key = null;
            entryPack9.LabelText = "Create new projects as Trade";
            entryPack9.LabelVisible = false;
            entryPack9.ListColumnSortable = false;
            entryPack9.ListColumnTitle = "";
            entryPack9.ListColumnWidth = 0;
            entryPack9.ListItemImage = (System.Drawing.Image)resources.GetObject("entryPack9.ListItemImage");
            entryPack9.ListMultiSelection = true;
            entryPack9.ListOnlyView = false;
            entryPack9.Location = new System.Drawing.Point(15, 39);
            entryPack9.LookupAsPopupList = false;
            entryPack9.LookupAutoSearchFields = new string[0];
            entryPack9.LookupCanCreate = false;
            entryPack9.LookupField1 = "";
            entryPack9.LookupField2 = "";
            entryPack9.LookupFilter = "";
            entryPack9.LookupOtherFields = null;
            entryPack9.LookupTable = "";
            entryPack9.MaximumLength = 50;
            entryPack9.MultiLineText = false;
            entryPack9.Name = "entryPack9";
            entryPack9.NumericMask = "";
            entryPack9.NumericMaximum = ((long)(2147483647));
            entryPack9.NumericMinimum = ((long)(-2147483647));
            entryPack9.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            entryPack9.Orientation = Library.Orientation.Horizontal;
            entryPack9.ReadOnly = false;
            entryPack9.RestrictedChars = "";
            entryPack9.SelectedIndex = -1;
            entryPack9.Size = new System.Drawing.Size(238, 19);
            entryPack9.TabIndex = 26;
            entryPack9.TooltipText = "";
            entryPack9.TreeItems = null;
            entryPack9.Value = "False";
            entryPack9.Visible_FileBox_AddButton = false;
            // 
            // chkDisableStock
            // 
            chkDisableStock.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkDisableStock.AutoSizeBox = true;
            chkDisableStock.AutoSort = true;
            chkDisableStock.BackColor = System.Drawing.Color.Transparent;
            chkDisableStock.Canceled = false;
            chkDisableStock.CheckList = false;
            chkDisableStock.ContentOrientation = Library.Orientation.Horizontal;
            chkDisableStock.Customizable = false;
            chkDisableStock.DataFieldName = "DisableStock";
            chkDisableStock.DataFieldType = FocusFAPInterfaces.FieldType.BooleanType;
            chkDisableStock.DataTableName = "Prod_Prefers";
            chkDisableStock.DecimalPlaces = 2;
            chkDisableStock.DefaultControlSize = new System.Drawing.Size(476, 172);
            chkDisableStock.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("chkDisableStock.DropdownItems");
            chkDisableStock.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            chkDisableStock.DropDownWidth = 0;
            chkDisableStock.EditorLeftMargin = 150;
            chkDisableStock.EditorTopMargin = 15;
            chkDisableStock.FieldType = InputPrompt.EntryType.CheckBox;
            chkDisableStock.FileFilter = "All File (*.*)|*.*";
            chkDisableStock.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            chkDisableStock.FinderCriteriaFieldNames = null;
            chkDisableStock.FinderType = EventClasses.FinderPadType.None;
            chkDisableStock.ForeColor = System.Drawing.Color.Navy;
            chkDisableStock.InitialFolder = "C:\\";
            chkDisableStock.ISBN_Type = Library.ISBN_Types.ISBN13;
            chkDisableStock.Items = new EventClasses.Tupple[0];
            chkDisableStock.Key = null;
            chkDisableStock.LabelText = "Disable equivalent entries in stock window and force user entries from production window only.";
            chkDisableStock.LabelVisible = false;
            chkDisableStock.ListColumnSortable = false;
            chkDisableStock.ListColumnTitle = "";
            chkDisableStock.ListColumnWidth = 0;
            chkDisableStock.ListItemImage = (System.Drawing.Image)resources.GetObject("chkDisableStock.ListItemImage");
            chkDisableStock.ListMultiSelection = true;
            chkDisableStock.ListOnlyView = false;
            chkDisableStock.Location = new System.Drawing.Point(15, 14);
            chkDisableStock.LookupAsPopupList = false;
            chkDisableStock.LookupAutoSearchFields = new string[0];
            chkDisableStock.LookupCanCreate = false;
            chkDisableStock.LookupField1 = "";
            chkDisableStock.LookupField2 = "";
            chkDisableStock.LookupFilter = "";
            chkDisableStock.LookupOtherFields = null;
            chkDisableStock.LookupTable = "";
            chkDisableStock.MaximumLength = 50;
            chkDisableStock.MultiLineText = false;
            chkDisableStock.Name = "chkDisableStock";
            chkDisableStock.NumericMask = "";
            chkDisableStock.NumericMaximum = ((long)(2147483647));
            chkDisableStock.NumericMinimum = ((long)(-2147483647));
            chkDisableStock.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            chkDisableStock.Orientation = Library.Orientation.Horizontal;
            chkDisableStock.ReadOnly = false;
            chkDisableStock.RestrictedChars = "";
            chkDisableStock.SelectedIndex = -1;
            chkDisableStock.Size = new System.Drawing.Size(522, 19);
            chkDisableStock.TabIndex = 25;
            chkDisableStock.TooltipText = "";
            chkDisableStock.TreeItems = null;
            chkDisableStock.Value = "False";
            chkDisableStock.Visible_FileBox_AddButton = false;
            // 
            // ultraLabel10
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(175, 210, 255);
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraLabel10.Appearance = appearance1;
            ultraLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraLabel10.Location = new System.Drawing.Point(0, 0);
            ultraLabel10.Name = "ultraLabel10";
            ultraLabel10.Size = new System.Drawing.Size(600, 545);
            ultraLabel10.TabIndex = 1;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                addStageToolStripMenuItem,
                addTaskToolStripMenuItem,
                toolStripMenuItem1,
                deleteToolStripMenuItem,
                toolStripMenuItem2,
                moveUpToolStripMenuItem,
                moveDownToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(178, 126);
            // 
            // addStageToolStripMenuItem
            // 
            addStageToolStripMenuItem.Image = Properties.Resources.folder_document2;
            addStageToolStripMenuItem.Name = "addStageToolStripMenuItem";
            addStageToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Insert;
            addStageToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            addStageToolStripMenuItem.Text = "Add Stage";
            addStageToolStripMenuItem.Click += new System.EventHandler(addStageToolStripMenuItem_Click);
            // 
            // addTaskToolStripMenuItem
            // 
            addTaskToolStripMenuItem.Image = Properties.Resources.file3;
            addTaskToolStripMenuItem.Name = "addTaskToolStripMenuItem";
            addTaskToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Insert;
            addTaskToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            addTaskToolStripMenuItem.Text = "Add Task";
            addTaskToolStripMenuItem.Click += new System.EventHandler(addTaskToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(174, 6);
            // 
            // deleteToolStripMenuItem
            // 
            deleteToolStripMenuItem.Image = Properties.Resources.delete;
            deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Delete;
            deleteToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            deleteToolStripMenuItem.Text = "Delete...";
            deleteToolStripMenuItem.Click += new System.EventHandler(deleteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(174, 6);
            // 
            // moveUpToolStripMenuItem
            // 
            moveUpToolStripMenuItem.Image = Properties.Resources.up3;
            moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            moveUpToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            moveUpToolStripMenuItem.Text = "Move Up";
            moveUpToolStripMenuItem.Click += new System.EventHandler(moveUpToolStripMenuItem_Click);
            // 
            // moveDownToolStripMenuItem
            // 
            moveDownToolStripMenuItem.Image = Properties.Resources.down3;
            moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            moveDownToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            moveDownToolStripMenuItem.Text = "Move Down";
            moveDownToolStripMenuItem.Click += new System.EventHandler(moveDownToolStripMenuItem_Click);
            // 
            // ultraTabPageControl3
            // 
            ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl3.Name = "ultraTabPageControl3";
            ultraTabPageControl3.Size = new System.Drawing.Size(600, 400);
            // 
            // ultraTabPageControl4
            // 
            ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl4.Name = "ultraTabPageControl4";
            ultraTabPageControl4.Size = new System.Drawing.Size(600, 400);
            // 
            // ultraTabPageControl5
            // 
            ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl5.Name = "ultraTabPageControl5";
            ultraTabPageControl5.Size = new System.Drawing.Size(600, 400);
            // 
            // tabSects
            // 
            tabSects.Controls.Add(ultraTabSharedControlsPage1);
            tabSects.Controls.Add(ultraTabPageControl1);
            tabSects.Controls.Add(ultraTabPageControl2);
            tabSects.Controls.Add(ultraTabPageControl6);
            tabSects.Dock = System.Windows.Forms.DockStyle.Fill;
            tabSects.Location = new System.Drawing.Point(0, 0);
            tabSects.Name = "tabSects";
            tabSects.SharedControls.AddRange(new System.Windows.Forms.Control[] { ultraLabel10 });
            tabSects.SharedControlsPage = ultraTabSharedControlsPage1;
            tabSects.Size = new System.Drawing.Size(600, 545);
            tabSects.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            tabSects.TabIndex = 3;
            ultraTab1.TabPage = ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            ultraTab3.TabPage = ultraTabPageControl6;
            ultraTab3.Text = "tab3";
            tabSects.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2, ultraTab3 });
            tabSects.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            ultraTabSharedControlsPage1.Controls.Add(ultraLabel10);
            ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(600, 545);
            // 
            // entryPack5
            // 
            entryPack5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            entryPack5.AutoSizeBox = true;
            entryPack5.AutoSort = true;
            entryPack5.BackColor = System.Drawing.Color.Transparent;
            entryPack5.Canceled = false;
            entryPack5.CheckList = false;
            entryPack5.ContentOrientation = Library.Orientation.Horizontal;
            entryPack5.Customizable = false;
            entryPack5.DataFieldName = "POP_Copy";
            entryPack5.DataFieldType = FocusFAPInterfaces.FieldType.TextType;
            entryPack5.DataTableName = "Purch_Prefers";
            entryPack5.DecimalPlaces = 2;
            entryPack5.DefaultControlSize = new System.Drawing.Size(476, 172);
            entryPack5.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("entryPack5.DropdownItems");
            entryPack5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            entryPack5.DropDownWidth = 0;
            entryPack5.EditorLeftMargin = 90;
            entryPack5.EditorTopMargin = 15;
            entryPack5.FieldType = InputPrompt.EntryType.Numeric;
            entryPack5.FileFilter = "All File (*.*)|*.*";
            entryPack5.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            entryPack5.FinderCriteriaFieldNames = null;
            entryPack5.FinderType = EventClasses.FinderPadType.None;
            entryPack5.InitialFolder = "C:\\";
            entryPack5.ISBN_Type = Library.ISBN_Types.ISBN13;
            entryPack5.Items = new EventClasses.Tupple[0];
            entryPack5.Key = null;
            entryPack5.LabelText = "Default copies:";
            entryPack5.LabelVisible = true;
            entryPack5.ListColumnSortable = false;
            entryPack5.ListColumnTitle = "";
            entryPack5.ListColumnWidth = 0;
            entryPack5.ListItemImage = (System.Drawing.Image)resources.GetObject("entryPack5.ListItemImage");
            entryPack5.ListMultiSelection = true;
            entryPack5.ListOnlyView = false;
            entryPack5.Location = new System.Drawing.Point(453, 19);
            entryPack5.LookupAsPopupList = false;
            entryPack5.LookupAutoSearchFields = new string[0];
            entryPack5.LookupCanCreate = false;
            entryPack5.LookupField1 = "";
            entryPack5.LookupField2 = "";
            entryPack5.LookupFilter = "";
            entryPack5.LookupOtherFields = null;
            entryPack5.LookupTable = "";
            entryPack5.MaximumLength = 50;
            entryPack5.MultiLineText = false;
            entryPack5.Name = "entryPack5";
            entryPack5.NumericMask = "";
            entryPack5.NumericMaximum = ((long)(99));
            entryPack5.NumericMinimum = ((long)(0));
            entryPack5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            entryPack5.Orientation = Library.Orientation.Horizontal;
            entryPack5.ReadOnly = false;
            entryPack5.RestrictedChars = "";
            entryPack5.SelectedIndex = -1;
            entryPack5.Size = new System.Drawing.Size(141, 23);
            entryPack5.TabIndex = 23;
            entryPack5.TooltipText = "";
            entryPack5.TreeItems = null;
            entryPack5.Value = "0";
            entryPack5.Visible_FileBox_AddButton = false;
            // 
            // entryPack6
            // 
            entryPack6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            entryPack6.AutoSizeBox = true;
            entryPack6.AutoSort = true;
            entryPack6.BackColor = System.Drawing.Color.Transparent;
            entryPack6.Canceled = false;
            entryPack6.CheckList = false;
            entryPack6.ContentOrientation = Library.Orientation.Horizontal;
            entryPack6.Customizable = false;
            entryPack6.DataFieldName = "POP_Doc";
            entryPack6.DataFieldType = FocusFAPInterfaces.FieldType.TextType;
            entryPack6.DataTableName = "Purch_Prefers";
            entryPack6.DecimalPlaces = 2;
            entryPack6.DefaultControlSize = new System.Drawing.Size(476, 172);
            entryPack6.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("entryPack6.DropdownItems");
            entryPack6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            entryPack6.DropDownWidth = 0;
            entryPack6.EditorLeftMargin = 150;
            entryPack6.EditorTopMargin = 15;
            entryPack6.FieldType = InputPrompt.EntryType.ComboBox;
            entryPack6.FileFilter = "All File (*.*)|*.*";
            entryPack6.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            entryPack6.FinderCriteriaFieldNames = null;
            entryPack6.FinderType = EventClasses.FinderPadType.None;
            entryPack6.InitialFolder = "C:\\";
            entryPack6.ISBN_Type = Library.ISBN_Types.ISBN13;
            entryPack6.Items = new EventClasses.Tupple[0];
            entryPack6.Key = null;
            entryPack6.LabelText = "Print Instruction report file:";
            entryPack6.LabelVisible = true;
            entryPack6.ListColumnSortable = false;
            entryPack6.ListColumnTitle = "";
            entryPack6.ListColumnWidth = 0;
            entryPack6.ListItemImage = (System.Drawing.Image)resources.GetObject("entryPack6.ListItemImage");
            entryPack6.ListMultiSelection = true;
            entryPack6.ListOnlyView = false;
            entryPack6.Location = new System.Drawing.Point(7, 19);
            entryPack6.LookupAsPopupList = false;
            entryPack6.LookupAutoSearchFields = new string[0];
            entryPack6.LookupCanCreate = false;
            entryPack6.LookupField1 = "";
            entryPack6.LookupField2 = "";
            entryPack6.LookupFilter = "";
            entryPack6.LookupOtherFields = null;
            entryPack6.LookupTable = "";
            entryPack6.MaximumLength = 50;
            entryPack6.MultiLineText = false;
            entryPack6.Name = "entryPack6";
            entryPack6.NumericMask = "";
            entryPack6.NumericMaximum = ((long)(2147483647));
            entryPack6.NumericMinimum = ((long)(-2147483647));
            entryPack6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            entryPack6.Orientation = Library.Orientation.Horizontal;
            entryPack6.ReadOnly = false;
            entryPack6.RestrictedChars = "";
            entryPack6.SelectedIndex = -1;
            entryPack6.Size = new System.Drawing.Size(440, 23);
            entryPack6.TabIndex = 22;
            entryPack6.TooltipText = "";
            entryPack6.TreeItems = null;
            entryPack6.Value = "";
            entryPack6.Visible_FileBox_AddButton = false;
            // 
            // entryPack10
            // 
            entryPack10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            entryPack10.AutoSizeBox = true;
            entryPack10.AutoSort = true;
            entryPack10.BackColor = System.Drawing.Color.Transparent;
            entryPack10.Canceled = false;
            entryPack10.CheckList = false;
            entryPack10.ContentOrientation = Library.Orientation.Horizontal;
            entryPack10.Customizable = false;
            entryPack10.DataFieldName = "CopyEditingDays";
            entryPack10.DataFieldType = FocusFAPInterfaces.FieldType.NumericType;
            entryPack10.DataTableName = "Prod_Prefers";
            entryPack10.DecimalPlaces = 2;
            entryPack10.DefaultControlSize = new System.Drawing.Size(476, 172);
            entryPack10.DropdownItems = (Infragistics.Win.ValueListItemsCollection)resources.GetObject("entryPack10.DropdownItems");
            entryPack10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            entryPack10.DropDownWidth = 0;
            entryPack10.EditorLeftMargin = 260;
            entryPack10.EditorTopMargin = 15;
            entryPack10.FieldType = InputPrompt.EntryType.Integer;
            entryPack10.FileFilter = "All File (*.*)|*.*";
            entryPack10.FileSelectionType = FocusFAPInterfaces.FileSelectorType.OpenFile;
            entryPack10.FinderCriteriaFieldNames = null;
            entryPack10.FinderType = EventClasses.FinderPadType.None;
            entryPack10.ForeColor = System.Drawing.Color.Navy;
            entryPack10.InitialFolder = "C:\\";
            entryPack10.ISBN_Type = Library.ISBN_Types.ISBN13;
            entryPack10.Items = new EventClasses.Tupple[0];
            entryPack10.Key = null;
            entryPack10.LabelText = "Default Copy-editing days for new projects:";
            entryPack10.LabelVisible = true;
            entryPack10.ListColumnSortable = false;
            entryPack10.ListColumnTitle = "";
            entryPack10.ListColumnWidth = 0;
            entryPack10.ListItemImage = (System.Drawing.Image)resources.GetObject("entryPack10.ListItemImage");
            entryPack10.ListMultiSelection = true;
            entryPack10.ListOnlyView = false;
            entryPack10.Location = new System.Drawing.Point(15, 89);
            entryPack10.LookupAsPopupList = false;
            entryPack10.LookupAutoSearchFields = new string[0];
            entryPack10.LookupCanCreate = false;
            entryPack10.LookupField1 = "";
            entryPack10.LookupField2 = "";
            entryPack10.LookupFilter = "";
            entryPack10.LookupOtherFields = null;
            entryPack10.LookupTable = "";
            entryPack10.MaximumLength = 50;
            entryPack10.MultiLineText = false;
            entryPack10.Name = "entryPack10";
            entryPack10.NumericMask = "";
            entryPack10.NumericMaximum = ((long)(2147483647));
            entryPack10.NumericMinimum = ((long)(0));
            entryPack10.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            entryPack10.Orientation = Library.Orientation.Horizontal;
            entryPack10.ReadOnly = false;
            entryPack10.RestrictedChars = "";
            entryPack10.SelectedIndex = -1;
            entryPack10.Size = new System.Drawing.Size(582, 19);
            entryPack10.TabIndex = 28;
            entryPack10.TooltipText = "";
            entryPack10.TreeItems = null;
            entryPack10.Value = "0";
            entryPack10.Visible_FileBox_AddButton = false;
            // 
            // Prefer_Others_PROD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(tabSects);
            this.Name = "Prefer_Others_PROD";
            this.Size = new System.Drawing.Size(600, 545);
            this.Load += new System.EventHandler(Prefer_Others_PROD_Load);
            ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox4).EndInit();
            ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox7).EndInit();
            ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox2).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabSubscr).EndInit();
            tabSubscr.ResumeLayout(false);
            tabControlPanel1.ResumeLayout(false);
            ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox5).EndInit();
            ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox8).EndInit();
            ultraGroupBox8.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox3).EndInit();
            ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox6).EndInit();
            ultraGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox1).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            ultraTabPageControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox9).EndInit();
            ultraGroupBox9.ResumeLayout(false);
            panel1.ResumeLayout(false);
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabSects).EndInit();
            tabSects.ResumeLayout(false);
            ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
