using System.Windows.Forms;
using Library;
using EntryType = InputPrompt.EntryType;

namespace NortaLor
{
    // The first commit neither declares ProductionsNEW's designer fields nor holds its designer
    // code; this gives the controls the code uses. A navigation pane on the left holds the
    // production tree (tvProd, whose panel button is btnProduction), the report tree (tvReports)
    // and the calendar (scheduledTasks1); projects, vendors, templates and report grids open as
    // closable tabs of tabCTRL. Node keys are the ones the handlers test, set or read. The dock
    // manager docks nothing, so Productions_Load finds no pane to show. Handlers the constructor
    // and the Setup*View methods attach are not attached here; Dispose is in ProductionsNEW.RecordBrowser.cs.
    partial class ProductionsNEW
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.NavigationPane navigationPane1;
        private DevComponents.DotNetBar.NavigationPanePanel navigationPanePanel1;
        private DevComponents.DotNetBar.NavigationPanePanel navigationPanePanel2;
        private DevComponents.DotNetBar.NavigationPanePanel navigationPanePanel3;
        private DevComponents.DotNetBar.ButtonItem btnProduction;
        private DevComponents.DotNetBar.ButtonItem btnReports;
        private DevComponents.DotNetBar.ButtonItem btnCalendar;
        private Library.TreeViewEx tvProd;
        private Library.TreeViewEx tvReports;
        private WrapperLibrary2008.ScheduledTasks scheduledTasks1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabCTRL;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Library.PrinterBox printerBox1;
        private System.Windows.Forms.Timer timer1;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.navigationPane1 = new DevComponents.DotNetBar.NavigationPane();
            this.navigationPanePanel1 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.navigationPanePanel2 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.navigationPanePanel3 = new DevComponents.DotNetBar.NavigationPanePanel();
            this.btnProduction = new DevComponents.DotNetBar.ButtonItem();
            this.btnReports = new DevComponents.DotNetBar.ButtonItem();
            this.btnCalendar = new DevComponents.DotNetBar.ButtonItem();
            this.tvProd = new Library.TreeViewEx();
            this.tvReports = new Library.TreeViewEx();
            this.scheduledTasks1 = new WrapperLibrary2008.ScheduledTasks();
            this.tabCTRL = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this.printerBox1 = new Library.PrinterBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.navigationPane1.SuspendLayout();
            // 
            // timer1: hands queued task reminders to the reminder popup
            // 
            this.timer1.Interval = 5000;
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.SuspendLayout();
            // 
            // tvProd: personal tasks, projects, vendors, work in progress and settings
            // 
            this.tvProd.Name = "tvProd";
            this.tvProd.Dock = DockStyle.Fill;
            this.tvProd.NodesEx = new TreeExNode[] {
                DesignNode("user", "Personal Tasks", EntryType.Title,
                    DesignFinder("acc", "<select account>", "Dealers", "(AcctType = 'CT' or AcctType = 'PL') and BizRelate < 2"),
                    DesignNode("ovd", "Overdue tasks", EntryType.Link),
                    DesignNode("forth", "Forthcoming tasks", EntryType.Link),
                    DesignNode("fin", "Finished tasks", EntryType.Link),
                    DesignNode("TurnOnReminder", "Turn on task reminders", EntryType.CheckBox)),
                DesignNode("PROP", "Projects", EntryType.Title,
                    DesignNode("new", "Create a new project", EntryType.Link),
                    DesignFinder("stk", "<select project>", "Project_Rec", null),
                    DesignNode("recent", "Recent projects", EntryType.Title)),
                DesignNode("WF", "Production Workflow", EntryType.Link),
                DesignNode("VEND", "Vendors", EntryType.Title,
                    DesignFinder("vendor", "<select account>", "Dealers", "(AcctType = 'CT' or AcctType = 'PL') and BizRelate < 2"),
                    DesignNode("recentV", "Recent vendors", EntryType.Title)),
                DesignNode("DISPLAYWIP", "Work In Progress", EntryType.Title,
                    DesignNode("series_titles", "Categorise by series titles", EntryType.Link),
                    DesignNode("main_subjects", "Categorise by main subjects", EntryType.Link),
                    DesignNode("stock_groups", "Categorise by stock groups", EntryType.Link)),
                DesignNode("SETT", "Settings", EntryType.Title,
                    DesignNode("template", "Templates", EntryType.Title),
                    DesignNode("SHEET", "Time Sheets", EntryType.Link),
                    DesignNode("JOB", "Scheduled Jobs", EntryType.Link)) };
            // 
            // tvReports: one group per report; the group's text is the report title, its "Run
            // Report" link is keyed by the report code and "<code>_bar" shows the build progress
            // 
            this.tvReports.Name = "tvReports";
            this.tvReports.Dock = DockStyle.Fill;
            this.tvReports.NodesEx = new TreeExNode[] {
                DesignNode("Report_ALL", "Production Reports", EntryType.Title,
                    DesignReport("Report_1", "Proposal Schedule", "proposal",
                        DesignNode("proposal_dormant", "Include dormant proposals", EntryType.CheckBox),
                        DesignNode("proposal_contracted", "Include contracted proposals", EntryType.CheckBox),
                        DesignNode("proposal_rejected", "Include rejected proposals", EntryType.CheckBox),
                        DesignNode("proposal_imprint", "For imprint", EntryType.CheckBox,
                            DesignNode("Imprint1", "", EntryType.DropDown)),
                        DesignNode("proposal_status", "For production status", EntryType.CheckBox,
                            DesignNode("Status1", "", EntryType.DropDown))),
                    DesignReport("Report_2", "Manuscript Monitor", "msmonitor",
                        DesignNode("MS_FromDate", "From date", EntryType.Date),
                        DesignNode("MS_ToDate", "To date", EntryType.Date),
                        DesignNode("MS_IncStop", "Include stopped projects", EntryType.CheckBox)),
                    DesignReport("Report_3", "Contract Schedule", "contractschedule",
                        DesignNode("usedates", "Between dates", EntryType.CheckBox,
                            DesignNode("ct_fromdate", "From date", EntryType.Date),
                            DesignNode("ct_todate", "To date", EntryType.Date)),
                        DesignNode("useimprint", "For imprint", EntryType.CheckBox,
                            DesignNode("Imprint2", "", EntryType.DropDown)),
                        // SetupReportView adds the editor finder ("editor1") under this node.
                        DesignNode("useeditor", "For editor", EntryType.CheckBox),
                        DesignNode("os_contract", "Outstanding contracts", EntryType.CheckBox),
                        DesignNode("recvd_contract", "Received contracts", EntryType.CheckBox),
                        DesignNode("all_contract", "All contracts", EntryType.CheckBox)),
                    DesignReport("Report_4", "Individual Schedule", "individualschedule",
                        DesignNode("ind_task", "For task", EntryType.CheckBox,
                            DesignNode("ind_taskcode", "", EntryType.DropDown)),
                        DesignNode("ind_sched", "For schedule", EntryType.CheckBox,
                            DesignNode("ind_schedcode", "", EntryType.DropDown)),
                        GetPersonnelTreeNode("ind_person", "For person"),
                        DesignNode("ind_stock", "For project", EntryType.CheckBox,
                            DesignFinder("ind_stockcode", "", "Project_Rec", null)),
                        DesignNode("ind_estimate", "Estimated between", EntryType.CheckBox,
                            DesignNode("ind_estimatefrom", "From date", EntryType.Date),
                            DesignNode("ind_estimateto", "To date", EntryType.Date)),
                        DesignNode("ind_expired", "Expired tasks only", EntryType.CheckBox),
                        GetPersonnelTreeNode("ind_prodn", "For production contact"),
                        GetPersonnelTreeNode("ind_market", "For marketing contact"),
                        GetPersonnelTreeNode("ind_comm", "For commissioning contact"),
                        GetPersonnelTreeNode("ind_proj", "For project editor"),
                        DesignNode("ind_ostasks", "Outstanding tasks only", EntryType.CheckBox),
                        DesignNode("ind_stkcriteria", "", EntryType.Text)),
                    DesignReport("Report_5", "Costings", "costings",
                        DesignNode("cost_pubdate", "By publication date", EntryType.CheckBox),
                        DesignNode("cost_fromdate", "From date", EntryType.Date),
                        DesignNode("cost_todate", "To date", EntryType.Date),
                        DesignNode("cost_incstop", "Include stopped projects", EntryType.CheckBox)),
                    DesignReport("Report_6", "Publication Schedule", "pubschedule",
                        DesignNode("pubsched_dates", "Between dates", EntryType.CheckBox,
                            DesignNode("pubsched_date1", "From date", EntryType.Date),
                            DesignNode("pubsched_date2", "To date", EntryType.Date)),
                        DesignNode("pubsched_inc", "Include stopped projects", EntryType.CheckBox),
                        // The constructor adds the four personnel filters here.
                        DesignNode("pubsched_filter", "Filter", EntryType.Title)),
                    DesignReport("Report_7", "Production Schedule", "prodschedule",
                        DesignNode("prodsched_dates", "Between dates", EntryType.CheckBox,
                            DesignNode("prodsched_date1", "From date", EntryType.Date),
                            DesignNode("prodsched_date2", "To date", EntryType.Date)),
                        DesignNode("prodsched_inc", "Include stopped projects", EntryType.CheckBox),
                        DesignNode("prodsched_filter", "Filter", EntryType.Title))) };
            // 
            // scheduledTasks1
            // 
            this.scheduledTasks1.Name = "scheduledTasks1";
            this.scheduledTasks1.Dock = DockStyle.Fill;
            this.scheduledTasks1.CalendarTitle = "Production Calendar";
            // 
            // navigationPane1
            // 
            this.btnProduction.Name = "btnProduction";
            this.btnProduction.Text = "Production";
            this.btnProduction.OptionGroup = "navBar";
            this.btnReports.Name = "btnReports";
            this.btnReports.Text = "Reports";
            this.btnReports.OptionGroup = "navBar";
            this.btnCalendar.Name = "btnCalendar";
            this.btnCalendar.Text = "Calendar";
            this.btnCalendar.OptionGroup = "navBar";
            this.navigationPanePanel1.Name = "navigationPanePanel1";
            this.navigationPanePanel1.Dock = DockStyle.Fill;
            this.navigationPanePanel1.ParentItem = this.btnProduction;
            this.navigationPanePanel1.Controls.Add(this.tvProd);
            this.navigationPanePanel2.Name = "navigationPanePanel2";
            this.navigationPanePanel2.Dock = DockStyle.Fill;
            this.navigationPanePanel2.ParentItem = this.btnReports;
            this.navigationPanePanel2.Controls.Add(this.tvReports);
            // The printer the profit-and-loss sheet prints to (Print_DataList and the others).
            this.printerBox1.Name = "printerBox1";
            this.printerBox1.Dock = DockStyle.Bottom;
            this.printerBox1.Size = new System.Drawing.Size(280, 24);
            this.navigationPanePanel2.Controls.Add(this.printerBox1);
            this.navigationPanePanel3.Name = "navigationPanePanel3";
            this.navigationPanePanel3.Dock = DockStyle.Fill;
            this.navigationPanePanel3.ParentItem = this.btnCalendar;
            this.navigationPanePanel3.Controls.Add(this.scheduledTasks1);
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.Dock = DockStyle.Left;
            this.navigationPane1.Size = new System.Drawing.Size(280, 600);
            this.navigationPane1.Controls.Add(this.navigationPanePanel1);
            this.navigationPane1.Controls.Add(this.navigationPanePanel2);
            this.navigationPane1.Controls.Add(this.navigationPanePanel3);
            this.navigationPane1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnProduction, this.btnReports, this.btnCalendar });
            // 
            // tabCTRL: projects, vendors, templates, workflow and report grids open here
            // 
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.tabCTRL.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabCTRL.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabCTRL.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
            this.tabCTRL.Name = "tabCTRL";
            this.tabCTRL.Dock = DockStyle.Fill;
            // 
            // ProductionsNEW
            // 
            this.Controls.Add(this.tabCTRL);
            this.Controls.Add(this.navigationPane1);
            this.Name = "ProductionsNEW";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new System.EventHandler(this.Productions_Load);
            this.navigationPane1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Designer helpers
        private static TreeExNode DesignNode(string key, string text, EntryType type, params TreeExNode[] children)
        {
            TreeExNode node = new TreeExNode(key, text, type);
            node.Nodes = children;
            return node;
        }

        private static TreeExNode DesignFinder(string key, string text, string table, string filter)
        {
            TreeExNode node = DesignNode(key, text, EntryType.Finder);
            node.SourceTable = table;
            node.SourceFields = table == "Dealers" ? new string[] { "Code", "Company" } : new string[] { "Code", "BKTitle" };
            node.SourceFilter = filter;
            return node;
        }

        /// <summary>A report group: the run link keyed by the report code, its progress meter, then the filters.</summary>
        private static TreeExNode DesignReport(string key, string title, string code, params TreeExNode[] filters)
        {
            TreeExNode[] children = new TreeExNode[filters.Length + 2];
            children[0] = DesignNode(code, "Run Report", EntryType.Link);
            children[1] = DesignNode(code + "_bar", "", EntryType.Meter);
            filters.CopyTo(children, 2);
            return DesignNode(key, title, EntryType.Title, children);
        }
        #endregion
    }
}
