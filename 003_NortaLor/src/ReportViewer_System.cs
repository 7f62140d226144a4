/*
 * Shows one of several system reports in a grid, with an options panel on the left that asks for
 * the report's parameters. Setting ReportType sets the grid title and writes an XML list of option
 * entries into customWin1.SettingsXML. The panel then raises FillComboRequest for list entries,
 * and this control fills them. ReLoadRecord reads the entries back by name and turns them into
 * arguments or filter strings for NominalLedger or SalesOrderProcess. The DataSet it gets back
 * goes through ReportData into gridReport1, whose InitializeLayout handler styles the Activity
 * Ledger columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Infragistics.Win.UltraWinGrid;

using Database;
using Utilities;
using EventClasses;
using Library;

namespace NortaLor
    {
    internal sealed partial class ReportViewer_System : UserControl, RecordBrowser
        {
        #region Main Code

        /// <summary>
        /// Finder pad set up in the constructor; its lookups are answered from db, and editing its
        /// text clears the grid.
        /// </summary>
        RecordFinder criteria = new RecordFinder();
        /// <summary>
        /// Shared by both QueryDatabase handlers, so lookups from the finder pad and from the
        /// options panel run through the same handler object.
        /// </summary>
        DatabaseHandlers db = new DatabaseHandlers();
        /// <summary>
        /// Report currently shown. It changes only through ReportType, and every switch in this
        /// class keys on it, so ReportType must be set before ReLoadRecord does anything useful.
        /// </summary>
        System_Reports _repType;
        string _repTitle = "";
        public event EventHandler<Tupple> AccountAccessed;

        /// <summary>
        /// InitializeComponent has to run first, because the handlers below attach to gridReport1
        /// and customWin1, which it creates.
        /// </summary>
        internal ReportViewer_System()
            {
            InitializeComponent();
            criteria.Location = new Point(0, 0);
            criteria.FinderType = FinderPadType.WithAddButton;
            criteria.Size = new Size(400, 21);
            criteria.QueryDatabase += new EventHandler<Finder_Event>(criteria_QueryDatabase);
            SizeChanged += new EventHandler(ReportViewer_System_SizeChanged);
            criteria.TextChanged += new EventHandler(criteria_TextChanged);
            gridReport1.InitializeLayout += new InitializeLayoutEventHandler(gridReport1_InitializeLayout);
            gridReport1.InitializeRow += new InitializeRowEventHandler(GridReport1_InitializeRow);
            gridReport1.DoubleClickRow += new EventHandler(gridReport1_DoubleClickRow);
            criteria.KeyPress += new KeyPressEventHandler(criteria_KeyPress);
            // The options panel hands three jobs back to this control: running lookup queries,
            // reloading when Enter is pressed, and filling list entries when they ask for items.
            customWin1.QueryDatabase += new EventHandler<Finder_Event>(customWin1_QueryDatabase);
            customWin1.EnterKeyPressed += new EventHandler(customWin1_EnterKeyPressed);
            customWin1.FillComboRequest += new EventHandler<Tupple>(customWin1_FillComboRequest);
            customWin1.ValueChanged += new EventHandler(customWin1_ValueChanged);
            }

        void customWin1_ValueChanged(object sender, EventArgs e)
            {
            bool blnRefine = (((EntryPack)sender).Name == "cboRefine");
            }

        /// <summary>
        /// Fills a list or tree entry when the options panel asks for it; sender is the EntryPack
        /// being filled.
        /// </summary>
        void customWin1_FillComboRequest(object sender, Tupple e)
            {
            EntryPack entp = (EntryPack)sender;
            // e.Code is read as an integer and cast to ComboListTypes, the same numbers
            // SetupOptionUI writes into each entry's listtype attribute.
            ComboListTypes listType = (ComboListTypes)(SharedRoutines.ToInteger(e.Code));
            switch (listType)
                {
                case ComboListTypes.PERIODS :
                    // Builds items Period 1 to Period 12. This matches the 'Period {0}' default
                    // values that ReLoadRecord later reduces to a digit. Each list case removes
                    // item 0 after PopulateCombo runs.
                    SharedDialogs.PopulateCombo(SharedRoutines.getIntegerDataset(1, 12, "Period "), entp);
                    entp.RemoveItemAt(0);
                    break;
                case ComboListTypes.YEARS :
                    SharedDialogs.PopulateCombo(SharedRoutines.getFinancialYearNames(), entp);
                    entp.RemoveItemAt(0);
                    break;
                case ComboListTypes.DEPARTMENTS :
                    // After item 0 is removed, a blank-valued "[Consolidated]" item is put first,
                    // so that choice passes an empty dept string to the report calls.
                    SharedDialogs.PopulateCombo(new NominalLedger().getDepartments(), entp);
                    entp.RemoveItemAt(0);
                    entp.InsertItem(0, "", "[Consolidated]");
                    break;
                // Builds a tree rather than a flat list. Each leaf code has the form prefix#value,
                // and ReLoadRecord splits it on '#' to pick a filter. The root "All" is the
                // default value of cboRefine and adds no filter.
                case ComboListTypes.NOM_ACTIVITIES :
                    CrumbItem[] tp1 = { new CrumbItem("All","All Activities")} ;
                    CrumbItem[] tp2 = {
                                      new CrumbItem("S#", "Sources"), 
                                      new CrumbItem("A#", "Analysis"), 
                                      new CrumbItem("P#", "Periods")
                                      };
                    tp1[0].SubItems = tp2;
                    tp2[0].SubItems = new CrumbItem[] {
                                      new CrumbItem("S#OB", "Opening Balances"),
                                      new CrumbItem("S#SL", "Sales Ledger"),
                                      new CrumbItem("S#PL", "Purchase Ledger"),
                                      new CrumbItem("S#JN", "Nominal Ledger"),
                                      new CrumbItem("S#SO", "Sales Order Processing")
                                      };
                    // Analysis leaves come from the first table of getAnalysis: column 0 is the
                    // code and column 1 is the caption. If the DataSet is null or has no tables,
                    // the Analysis branch gets no sub-items.
                    DataSet dstType=SharedRoutines.getAnalysis();
                    if (dstType != null)
                        { if (dstType.Tables.Count > 0) { 
                            tp2[1].SubItems = new CrumbItem[dstType.Tables[0].Rows.Count];
                            for (int i = 0; i < dstType.Tables[0].Rows.Count; i++)
                                { tp2[1].SubItems[i] = new CrumbItem("A#" + dstType.Tables[0].Rows[i][0].ToString(), dstType.Tables[0].Rows[i][1].ToString()); }
                                }
                            }
                    // Loop runs from 1 to 12 and stores at i-1, so slot 0 holds P#1 and slot 11
                    // holds P#12.
                    tp2[2].SubItems = new CrumbItem[12];
                    for (int i = 1; i <= 12; i++)
                        { tp2[2].SubItems[i-1] = new CrumbItem("P#" + i.ToString(), "Period " + i.ToString()); }
                    // Only the root array is assigned; the three branches hang under it through
                    // SubItems.
                    entp.TreeItems = tp1;
                    break;
                }
            }
        /// <summary>
        /// Enter in any options entry runs the report again with the current values.
        /// </summary>
        void customWin1_EnterKeyPressed(object sender, EventArgs e)
            {
            ReLoadRecord();
            }

        /// <summary>
        /// Lookup entries, such as those with lookuptable='Accounts_NLA', send their query text in
        /// e.QueryString and get the result set back in e.Records.
        /// </summary>
        void customWin1_QueryDatabase(object sender, Finder_Event e)
            {
            e.Records = db.GetRecordset(e.QueryString);
            }

        /// <summary>
        /// '\r' is the character the Enter key produces, so Enter in the finder pad reloads the
        /// report.
        /// </summary>
        void criteria_KeyPress(object sender, KeyPressEventArgs e)
            {
            if (e.KeyChar == '\r') { ReLoadRecord(); }
            }

        void gridReport1_DoubleClickRow(object sender, EventArgs e)
            {
            }

        void criteria_KeyDown(object sender, KeyEventArgs e)
            {
            if (e.KeyCode == Keys.Return) { ReLoadRecord(); }
            }

        void GridReport1_InitializeRow(object sender, InitializeRowEventArgs e)
            {
            }

        /// <summary>
        /// Only the Activity Ledger gets a custom layout; every other report keeps the grid's
        /// default column layout.
        /// </summary>
        void gridReport1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
            {
            switch (ReportType)
                {
                case System_Reports.Activity_Ledger:
                    int i;
                    // Every column starts at width 70 before the middle column is narrowed.
                    for (i = 0; i < e.Layout.Bands[0].Columns.Count; i++)
                        {
                        e.Layout.Bands[0].Columns[i].Width = 70;
                        }
                    // The middle column becomes a 5-pixel locked separator with a gray-to-black
                    // gradient, which splits the columns into two halves. With 13 columns, i is 6:
                    // columns 0 to 5 sit left of the separator and 7 to 12 sit right of it.
                    i = e.Layout.Bands[0].Columns.Count / 2;
                    e.Layout.Bands[0].Columns[i].MinWidth = 5;
                    e.Layout.Bands[0].Columns[i].LockedWidth = true;
                    e.Layout.Bands[0].Columns[i].Width = 5;
                    e.Layout.Bands[0].Columns[i].CellAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
                    e.Layout.Bands[0].Columns[i].CellAppearance.BackColor = Color.LightGray;
                    e.Layout.Bands[0].Columns[i].CellAppearance.BackColor2 = Color.Black;
                    e.Layout.Bands[0].Columns[i].CellAppearance.BorderColor = Color.Black;
                    e.Layout.Bands[0].Columns[i].CellAppearance.BorderColor2 = Color.Black;
                    // Column 5 and column 5+i+1 sit at the same position in each half. With 13
                    // columns they are 5 and 12. The column at 5+i+1 exists only when there are at
                    // least 13 columns.
                    e.Layout.Bands[0].Columns[5].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    e.Layout.Bands[0].Columns[5 + i + 1].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    // Columns can't be moved or swapped, so the two halves stay on either side of
                    // the separator.
                    e.Layout.Bands[0].Override.AllowColMoving = AllowColMoving.NotAllowed;
                    e.Layout.Bands[0].Override.AllowColSwapping = AllowColSwapping.NotAllowed;
                    e.Layout.Bands[0].Override.HeaderClickAction = HeaderClickAction.Select;
                    e.Layout.Bands[0].Override.RowSizing = RowSizing.AutoFixed;
                    break;
                }
            }
        #endregion

        private void ReportViewer_System_Load(object sender, EventArgs e)
            {
            }

        #region EVENT HANDLERS
        /// <summary>
        /// Any edit in the finder pad clears the grid, so it no longer shows results for the
        /// earlier criteria.
        /// </summary>
        private void criteria_TextChanged(object sender, EventArgs e)
            {
            ReportData = null;
            }
        private void criteria_QueryDatabase(object sender, Finder_Event e)
            {
            e.Records = db.GetRecordset(e.QueryString);
            }
        private void ReportViewer_System_SizeChanged(object sender, EventArgs e)
            {
            }
        #endregion
        #region Programmatic properties
        /// <summary>
        /// Setting this resets the options panel to the new report's entries, which replaces values
        /// entered for the previous report.
        /// </summary>
        internal System_Reports ReportType
            {
            get { return _repType; }
            set { 
                _repType = value;
                // Title comes from the enum name with underscores turned into spaces:
                // Trial_Balance becomes "Trial Balance".
                ReportTitle = _repType.ToString().Replace("_", " ");
                SetupOptionUI(); 
                }
            }

        /// <summary>
        /// Each case fills {n} placeholders in an ENTRY template with entry types, default values
        /// and list types, then assigns the result to SettingsXML. Entries nested inside another
        /// ENTRY belong to that option or check entry. The name attributes must match the names
        /// ReLoadRecord reads with getEntryValue.
        /// </summary>
        void SetupOptionUI()
            {
            switch (_repType)
                {
                case System_Reports.Activity_Ledger :
                    string tmp = "<ENTRY entrytype='{3}' name='txtCode' caption='Nominal code:' value='' lookuptable='Accounts_NLA' lookupfields='AcctCode,AcctName,Department,CostCentre,AcctType,FX_Currency' />"
                                + "<ENTRY entrytype='1' name='toPeriod' caption='As At Period' value='Period {0}' listtype='{1}' />"
                                + "<ENTRY entrytype='1' name='finYear' caption='Financial Year' value='0' listtype='{2}' />";
                    // {0} is the current period from NominalLedger, used as the default 'Period
                    // n'; {1} and {2} are list types; the fourth argument fills txtCode's
                    // entrytype.
                    customWin1.SettingsXML = string.Format(tmp, new NominalLedger().Period, (int)ComboListTypes.PERIODS, (int)ComboListTypes.YEARS, 9);
                    break;
                case System_Reports.SOP_Error_Log:
                    string tmp2 = "<ENTRY entrytype='{0}' name='fromDate' caption='From Date' value='{1}' />"
                                + "<ENTRY entrytype='{0}' name='toDate' caption='To Date' value='{1}' />";
                    // Both dates default to DateTime.Today, which string.Format renders with the
                    // current culture's format.
                    customWin1.SettingsXML = string.Format(tmp2, (int)EntryPack.xEnty.DATE_RANGE, DateTime.Today);
                    break;
                case System_Reports.Activity_Listing:
                    string tmp1 = "<ENTRY entrytype='{0}' name='optAll' caption='Display for all nominal codes' value='True' />"
                                + "<ENTRY entrytype='{0}' name='optCode' caption='For this nominal code only' value='False'>"
                                + "<ENTRY entrytype='{1}' name='txtCode' caption='Nominal code:' value='' lookuptable='Accounts_NLA' lookupfields='AcctCode,AcctName,Department,CostCentre,AcctType,FX_Currency' />"
                                + "</ENTRY>"
                                + "<ENTRY entrytype='{0}' name='optJourn' caption='For this journal number only' value='False'>"
                                + "<ENTRY entrytype='{2}' name='txtJourn' caption='Journal number:' value='0' />"
                                + "</ENTRY>"
                                + "<ENTRY entrytype='{3}' name='chkYear' caption='Display for one financial year only' value='False'>"
                                + "<ENTRY entrytype='{4}' name='cboYear' caption='Nominal Year:' value='0' listtype='{5}' />"
                                + "</ENTRY>"
                                + "<ENTRY entrytype='{6}' name='cboRefine' caption='Refine Listing:' value='All' listtype='{7}' />"
                                + "<ENTRY entrytype='{8}' name='chkDrill' caption='Drill-down by journal numbers' value='False' />";
                    // Arguments map to {0}..{8} in order. {0} (OPTION) is shared by optAll,
                    // optCode and optJourn. txtCode sits under optCode, txtJourn under optJourn,
                    // and cboYear under chkYear.
                    customWin1.SettingsXML = string.Format(tmp1, (int)EntryPack.xEnty.OPTION, 
                                                                 9, 
                                                                 (int)EntryPack.xEnty.LONG, 
                                                                 (int)EntryPack.xEnty.CHECK, 
                                                                 (int)EntryPack.xEnty.SELECTBOX, (int)ComboListTypes.YEARS, 
                                                                 (int)EntryPack.xEnty.BLANK_SELECTBOX, (int)ComboListTypes.NOM_ACTIVITIES, 
                                                                 (int)EntryPack.xEnty.CHECK 
                                    );

                    break;
                case System_Reports.Audit_Trail:
                    string tmp0 = "<ENTRY entrytype='{3}' name='chkCode' caption='Use nominal code range' value='False'>"
                                + "<ENTRY entrytype='{4}' name='txtCode1' caption='From code:' value='' lookuptable='Accounts_NLA' lookupfields='AcctCode,AcctName,Department,CostCentre,AcctType,FX_Currency' />"
                                + "<ENTRY entrytype='{4}' name='txtCode2' caption='To code:' value='' lookuptable='Accounts_NLA' lookupfields='AcctCode,AcctName,Department,CostCentre,AcctType,FX_Currency' />"
                                + "</ENTRY>"
                                + "<ENTRY entrytype='1' name='fromPeriod' caption='From Period' value='Period {0}' listtype='{1}' />"
                                + "<ENTRY entrytype='1' name='toPeriod' caption='To Period' value='Period {0}' listtype='{1}' />"
                                + "<ENTRY entrytype='1' name='finYear' caption='Financial Year' value='0' listtype='{2}' />";
                    // Both period entries default to the current period, and txtCode1 and txtCode2
                    // are nested under chkCode.
                    customWin1.SettingsXML = string.Format(tmp0, new NominalLedger().Period, (int)ComboListTypes.PERIODS, (int)ComboListTypes.YEARS, (int)EntryPack.xEnty.CHECK, 9);
                    break;
                case System_Reports.Trial_Balance :
                    string tmp3 = "<ENTRY entrytype='1' name='toPeriod' caption='To Period' value='Period {0}' listtype='{1}' />"
                            + "<ENTRY entrytype='1' name='finYear' caption='Financial Year' value='0' listtype='{2}' />"
                            + "<ENTRY entrytype='1' name='dept' caption='Department' value='' listtype='{3}' />";
                    customWin1.SettingsXML = string.Format(tmp3, new NominalLedger().Period, (int)ComboListTypes.PERIODS, (int)ComboListTypes.YEARS, (int)ComboListTypes.DEPARTMENTS);
                    break;
                // Balance Sheet and Profit and Loss share one template, which is the same as the
                // Trial Balance one.
                case System_Reports.Balance_Sheet :
                case System_Reports.Profit_And_loss:
                    string tmp4 = "<ENTRY entrytype='1' name='toPeriod' caption='To Period' value='Period {0}' listtype='{1}' />"
                            + "<ENTRY entrytype='1' name='finYear' caption='Financial Year' value='0' listtype='{2}' />"
                            + "<ENTRY entrytype='1' name='dept' caption='Department' value='' listtype='{3}' />";
                    customWin1.SettingsXML = string.Format(tmp4, new NominalLedger().Period, (int)ComboListTypes.PERIODS, (int)ComboListTypes.YEARS, (int)ComboListTypes.DEPARTMENTS);
                     break;
                // Any other report type returns here and keeps whatever SettingsXML was already
                // assigned.
                default: return;
                }
            }
        /// <summary>
        /// Write-only; the value becomes the grid's DocumentTitle.
        /// </summary>
        string ReportTitle
            {
            set { gridReport1.DocumentTitle = value; }
            }
        /// <summary>
        /// Write-only. Every result, and the null set by criteria_TextChanged, is bound to the grid
        /// through this setter.
        /// </summary>
        DataSet ReportData
            {
            set
                {
                gridReport1.DataSource = value;
                // Rows are expanded after binding for every report except Activity_Listing.
                if(_repType!= System_Reports.Activity_Listing)  { gridReport1.ExpandAll(); }
                }
            }
        /// <summary>
        /// AllowSorting and HiddenColumns pass straight through to gridReport1.
        /// </summary>
        internal bool AllowSorting
            {
            get { return gridReport1.AllowSorting; }
            set { gridReport1.AllowSorting = value; }
            }
        internal string[] HiddenColumns
            {
            get { return gridReport1.HiddenColumns; }
            set { gridReport1.HiddenColumns = value; }
            }
        #endregion
        private void btnGo_Click(object sender, EventArgs e)
            {
            ReLoadRecord();
            }

        /// <summary>
        /// Doubles each single quote so a value can sit inside the quoted literals of the filter
        /// strings: ab'c becomes ab''c. Null becomes an empty string.
        /// </summary>
        static string SqlText(string value)
            {
            return value == null ? "" : value.Replace("'", "''");
            }

        #region RecordBrowser Members
        public void NewRecord() { throw new Exception("The method or operation is not implemented."); }
        public void SaveRecord() { throw new Exception("The method or operation is not implemented."); }
        /// <summary>
        /// Shows a wait cursor, builds the report chosen by _repType from the current entry values,
        /// binds it, then returns focus to the grid. A report type with no case here only refocuses
        /// the grid.
        /// </summary>
        public void ReLoadRecord()
            {
            this.Cursor = Cursors.WaitCursor;
            switch (_repType)
                {
                case System_Reports.Activity_Ledger:
                    string nomc = customWin1.getEntryValue("txtCode");
                    // Period entries hold text such as "Period 7". StripOff_NonDigits turns that
                    // into "7", and ToInteger then gives 7.
                    int p = SharedRoutines.ToInteger(SharedRoutines.StripOff_NonDigits(customWin1.getEntryValue("toPeriod")));
                    // The finYear value is cast to FinancialYears. Audit_Trail adds the same
                    // integer to NominalLedger.Year, so a value of 0 keeps the ledger's Year.
                    FinancialYears yr = (FinancialYears)SharedRoutines.ToInteger(customWin1.getEntryValue("finYear"));
                    NominalLedger nl=new NominalLedger();
                    ReportData = nl.getActivityLedger(nomc, p, yr);
                    // Title gets the code, period and year appended. The year is shown by its enum
                    // name, or as a number if no member has that value.
                    ReportTitle = string.Format("{0} [{1}, As At Period {2}, {3}]", _repType.ToString().Replace("_", " "), nomc, p, yr);
                    break;
                case System_Reports.SOP_Error_Log:
                    DateTime fDate =SharedRoutines.ToDateTime(customWin1.getEntryValue("fromDate"));
                    DateTime tDate =SharedRoutines.ToDateTime(customWin1.getEntryValue("toDate")).Date.AddDays(1);
                    // Dates are quoted as ToDateTimeSQL produces them, and the range covers the
                    // from-date through the whole of the to-date day.
                    string sqlErr = string.Format("Date >= '{0}' and Date < '{1}'", SharedRoutines.ToDateTimeSQL(fDate), SharedRoutines.ToDateTimeSQL(tDate));
                    ReportData=(new SalesOrderProcess(true).getErrorLog(sqlErr));
                    break;
                case System_Reports.Activity_Listing:
                    // The filter is driven only by optCode and optJourn; with neither set, only
                    // the company and the optional year and refine filters apply.
                    SharedRoutines.ToBoolean(customWin1.getEntryValue("optAll"));
                    bool optC = SharedRoutines.ToBoolean(customWin1.getEntryValue("optCode"));
                    bool optJ = SharedRoutines.ToBoolean(customWin1.getEntryValue("optJourn"));
                    bool chkY = SharedRoutines.ToBoolean(customWin1.getEntryValue("chkYear"));
                    bool chkD = SharedRoutines.ToBoolean(customWin1.getEntryValue("chkDrill"));
                    string nomC = customWin1.getEntryValue("txtCode");
                    long jrnl= SharedRoutines.ToLong(customWin1.getEntryValue("txtJourn"));
                    int yrMod= SharedRoutines.ToInteger(customWin1.getEntryValue("cboYear"));
                    string listRef = customWin1.getEntryValue("cboRefine");

                    // Every listing filter starts with the current company, so the clauses below
                    // are all joined with And.
                    string str = "CompanyRecNo = " + DatabaseHandlers.CompanyCode.ToString();
                    // optCode is checked first, so if both optCode and optJourn are true only the
                    // nominal code filter is added.
                    if (optC) { str += " And Nom_Code='" + SqlText(nomC) + "'"; }
                    else
                        { if (optJ) { str += " And Journ_No = " + jrnl.ToString(); } }
                    NominalLedger nl2 = new NominalLedger();
                    // Year filter is NominalLedger.Year plus the cboYear value.
                    if (chkY)
                        { str += string.Format(" And Year = {0}", nl2.Year + yrMod); }
                    // Compared in upper case, so "All" or "all" skips the refine filter.
                    if (listRef.ToUpperInvariant()!="ALL")
                        {
                        // Example: "S#SL" gives refs {"S","SL"} and adds Source='SL'. "S#OB" adds
                        // Period=0 instead of a source. "P#3" adds Period=3. An empty analysis
                        // code matches blank or null Analysis. Any other prefix adds nothing.
                        string[] refs = listRef.Split('#');
	                    switch (refs[0])
		                    {
	                        case "S": str += refs[1].Trim() == "OB" 
                                      ? " and Period=0" 
                                      : " and Source='"+SqlText(refs[1])+"'";
                                break;

                            case "A": str += refs[1].Trim()=="" 
                                      ? " and (Analysis='' Or Analysis Is Null)" 
                                      : " and Analysis='"+SqlText(refs[1])+"'";
                                break;

                            case "P": str += " and Period=" + SharedRoutines.ToInteger(refs[1]); 
                                break;
	                        }
                        }

                    // Passes the built filter together with the drill-down flag and the optCode
                    // flag.
                    ReportData = nl2.getActivity(str, chkD, optC);
                    break;
                case System_Reports.Audit_Trail:
                    NominalLedger nl3 = new NominalLedger();
                    int p1 = SharedRoutines.ToInteger(SharedRoutines.StripOff_NonDigits(customWin1.getEntryValue("fromPeriod")));
                    int p2 = SharedRoutines.ToInteger(SharedRoutines.StripOff_NonDigits(customWin1.getEntryValue("toPeriod")));
                    FinancialYears yr1 = (FinancialYears)SharedRoutines.ToInteger(customWin1.getEntryValue("finYear"));
                    // Period range includes both ends; Year is NominalLedger.Year plus the
                    // selected year's integer value.
                    string sql1 = string.Format("Period >= {0} and Period <= {1} and Year = {2}", p1, p2, nl3.Year+(int)yr1);
                    string sql2 = string.Empty;
                    // Code range is added only when chkCode is set. Otherwise sql2 stays empty and
                    // getAuditTrail receives an empty second filter.
                    if (SharedRoutines.ToBoolean(customWin1.getEntryValue("chkCode")))
                        {
                        string c1 = customWin1.getEntryValue("txtCode1");
                        string c2 = customWin1.getEntryValue("txtCode2");
                        sql2 = "AcctCode >= '" + SqlText(c1) + "' and AcctCode <= '" + SqlText(c2) + "'";
                        }
                    ReportData = nl3.getAuditTrail(sql1, sql2);
                    break;
                case System_Reports.Trial_Balance:
                    int p3 = SharedRoutines.ToInteger(SharedRoutines.StripOff_NonDigits(customWin1.getEntryValue("toPeriod")));
                    FinancialYears yr2 = (FinancialYears)SharedRoutines.ToInteger(customWin1.getEntryValue("finYear"));
                    string dept = customWin1.getEntryValue("dept");
                    NominalLedger nl4 = new NominalLedger();
                    // Trial Balance, Balance Sheet and Profit and Loss pass period, year and
                    // department straight through; an empty dept is the [Consolidated] choice.
                    ReportData=nl4.getTrialBalance(p3, yr2, dept);
                    break;
                case System_Reports.Balance_Sheet:
                    int p5 = SharedRoutines.ToInteger(SharedRoutines.StripOff_NonDigits(customWin1.getEntryValue("toPeriod")));
                    FinancialYears yr3 = (FinancialYears)SharedRoutines.ToInteger(customWin1.getEntryValue("finYear"));
                    string dept2 = customWin1.getEntryValue("dept");
                    NominalLedger nl5 = new NominalLedger();
                    ReportData = nl5.getBalanceSheetData(p5, yr3, dept2);
                    break;
                case System_Reports.Profit_And_loss:
                    int p6 = SharedRoutines.ToInteger(SharedRoutines.StripOff_NonDigits(customWin1.getEntryValue("toPeriod")));
                    FinancialYears yr4 = (FinancialYears)SharedRoutines.ToInteger(customWin1.getEntryValue("finYear"));
                    string dept3 = customWin1.getEntryValue("dept");
                    NominalLedger nl6 = new NominalLedger();
                    ReportData = nl6.getProfitnLossData(p6, yr4, dept3);
                    break;
                }
            // Focus moves to the grid after each reload.
            gridReport1.Focus();
            this.Cursor = Cursors.Default;
            }
        public void DeleteRecord() { throw new Exception("The method or operation is not implemented."); }
        public void FirstRecord() { throw new Exception("The method or operation is not implemented."); }
        public void PreviousRecord() { throw new Exception("The method or operation is not implemented."); }
        public void NextRecord() { throw new Exception("The method or operation is not implemented."); }
        public void LastRecord() { throw new Exception("The method or operation is not implemented."); }

        /// <summary>
        /// Only refreshing is reported as enabled. The browse, save, create and delete members and
        /// AccountAccessed's AccountCode throw when called.
        /// </summary>
        public bool BrowsingEnabled { get { return false; } }
        public bool DeletionEnabled { get { return false; } }
        public bool SavingEnabled { get { return false; } }
        public bool CreatingEnabled { get { return false; } }
        public bool RefreshingEnabled { get { return true; } }
        public string AccountCode
            {
            get { throw new Exception("The method or operation is not implemented."); }
            set { throw new Exception("The method or operation is not implemented."); }
            }
        #endregion

        private void comboBoxItem1_Click(object sender, EventArgs e)
            {

            }

        #region Printable
        /// <summary>
        /// Printing, sharing and export all delegate to gridReport1 and work on whatever data it
        /// currently holds.
        /// </summary>
        public void Print_DataList() { gridReport1.PrintList(); }
        public void Share_DataList() { SharedDialogs.ShareGridData(gridReport1); }
        public void Preview_DataList() { gridReport1.PreviewList(); }
        public void PDF_DataList() { gridReport1.SaveDataToPDF(); }
        public void Excel_DataList() { gridReport1.SaveDataToExcel(); }
        public void CSV_DataList() { gridReport1.SaveDataToCSV(); }
        /// <summary>
        /// Always true, so PrintingEnabled and PreviewEnabled are always true as well.
        /// </summary>
        public bool ContainsDataList { get { return true; } }
        #endregion

        /// <summary>
        /// ExpandAll and CollapseAll act on every row of the grid.
        /// </summary>
        private void btnExpandAll_Click(object sender, EventArgs e)
            {
            gridReport1.ExpandAll();
            }

        private void btnCollapseAll_Click(object sender, EventArgs e)
            {
            gridReport1.CollapseAll();
            }

        #region Property Value Changed    
        public event EventHandler PropertyValueChanged;
        #endregion
        #region Browsable Actions
        /// <summary>
        /// Both flags follow ContainsDataList, so printing and preview are enabled even when no
        /// report has been loaded.
        /// </summary>
        public bool PrintingEnabled
            {
            get { return this.ContainsDataList; }
            }

        public bool PreviewEnabled
            {
            get { return this.ContainsDataList; }
            }
        #endregion
        }
    }
