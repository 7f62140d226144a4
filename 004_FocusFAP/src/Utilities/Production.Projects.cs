using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// Production's projects (Project_Rec, keyed by Code) and their product forms (the Stock_Rec rows whose ProdFormLink is
    /// the project's code), the production preferences (Prod_Prefers) and the production rights of the user's password
    /// level (Pwd_Levels' Prod_* flags, Prod_Rights for sections and schedules). Rows belong to DatabaseHandlers.CompanyCode.
    /// </summary>
    public partial class Production
    {
        #region Data access (values bound to @p0, @p1, ...)

        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        private static DataTable Rows(string sql, params object[] values)
        {
            return SharedRoutines.MainRows(sql, values);
        }

        private static object Value(string sql, params object[] values)
        {
            object value = SharedRoutines.MainValue(sql, values);
            return value == DBNull.Value ? null : value;
        }

        private static int Execute(string sql, params object[] values)
        {
            return SharedRoutines.MainExecute(sql, values);
        }

        private static DataSet AsDataSet(DataTable table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        private static string Text(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }

        /// <summary>A date for a DATETIME column: null when empty (before SharedRoutines.ZeroDate).</summary>
        private static object DateOrNull(object value)
        {
            DateTime d = SharedRoutines.ToDateTime(value);
            return d <= SharedRoutines.ZeroDate ? (object)null : d;
        }

        #endregion

        #region Ledgers

        /// <summary>The purchase ledger: the vendors (printers, suppliers) of production.</summary>
        public Ledger ACCOUNT { get; } = new Ledger(false);

        #endregion

        #region Projects

        /// <summary>
        /// Creates the project titled <paramref name="title"/> (its code the next free "PRJ" number), in development, with
        /// a first profile that is its active one; returns the new code ("" when it could not be made).
        /// </summary>
        public string CreateNewProject(string title)
        {
            if (string.IsNullOrWhiteSpace(title)) { return ""; }
            int next = Rows("SELECT [Code] FROM [Project_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] LIKE 'PRJ%'", Company).Rows.Cast<DataRow>()
                .Select(r => SharedRoutines.ToInteger(Text(r[0]).Substring(3))).DefaultIfEmpty(0).Max() + 1;
            string code = "PRJ" + next.ToString("00000");
            Execute("INSERT INTO [Project_Rec] ([CompanyRecNo], [Code], [BKTitle], [Under_Dev_Ok], [Published], [IsDormant], [IsRejected], " +
                "[DateCreated], [CreatedBy], [TimeUpdated]) VALUES (@p0, @p1, @p2, 1, 0, 0, 0, NOW(), @p3, @p4)", Company, code, title.Trim(), DatabaseHandlers.USERID,
                DateTime.Now.ToLongTimeString());
            long profile = CreateNewProfile(code);
            if (profile > 0) { SetAsActiveProfile(code, profile); }
            return code;
        }

        /// <summary>
        /// Whether the project exists; with <paramref name="workInProgressOnly"/> true (work in progress only) it must also be in
        /// development and not published, dormant or rejected.
        /// </summary>
        public bool ProjectCodeExists(object _ParentStockCode, object workInProgressOnly = default)
        {
            string sql = "SELECT 1 FROM [Project_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1";
            if (SharedRoutines.ToBoolean(workInProgressOnly))
            {
                sql += " AND [Under_Dev_Ok] <> 0 AND IFNULL([Published], 0) = 0 AND IFNULL([IsDormant], 0) = 0 AND IFNULL([IsRejected], 0) = 0";
            }
            return Rows(sql + " LIMIT 1", Company, Text(_ParentStockCode).Trim()).Rows.Count > 0;
        }

        public string getProjectTitle(string stkCode)
        {
            return Text(Value("SELECT [BKTitle] FROM [Project_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, stkCode ?? ""));
        }

        /// <summary>The project's publication date (SharedRoutines.ZeroDate when it has none).</summary>
        public DateTime getProjectPubDate(string projectCode)
        {
            return SharedRoutines.ToDateTime(Value("SELECT [Pub_Date] FROM [Project_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, projectCode ?? ""));
        }

        /// <summary>Moves the publication date of the project and of its product forms not yet published.</summary>
        public bool UpdatePubDate(string stock_code, object publicationTargetDate)
        {
            object date = DateOrNull(publicationTargetDate);
            if (Execute("UPDATE [Project_Rec] SET [Pub_Date] = @p0 WHERE [CompanyRecNo] = @p1 AND [Code] = @p2", date, Company, stock_code ?? "") == 0)
            {
                return false;
            }
            Execute("UPDATE [Stock_Rec] SET [Pub_Date] = @p0, [DateUpdated] = NOW() WHERE [CompanyRecNo] = @p1 AND [ProdFormLink] = @p2 AND IFNULL([Published], 0) = 0",
                date, Company, stock_code ?? "");
            return true;
        }

        public bool IsPublished(string stock_code)
        {
            return SharedRoutines.ToBoolean(Value("SELECT [Published] FROM [Project_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, stock_code ?? ""));
        }

        /// <summary>The ISBNs of the project's product forms: the form's code, then "ISBN [form]".</summary>
        public DataSet getProjectISBNs(string stock_code)
        {
            DataTable t = new DataTable("ISBNs");
            t.Columns.Add("Code");
            t.Columns.Add("ISBN");
            foreach (DataRow r in FormRows(stock_code).Rows)
            {
                t.Rows.Add(r["Code"], string.Format("{0} [{1}]", Text(r["ISBN"]).Trim() == "" ? "no isbn" : r["ISBN"], STOCK.getProductFormName(SharedRoutines.ToInteger(r["CoverType"]))));
            }
            return AsDataSet(t);
        }

        /// <summary>The production status (milestone reached) of the project.</summary>
        public string getProductionStatus(string stockCode)
        {
            return Text(Value("SELECT [Prod_Status] FROM [Project_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, stockCode ?? ""));
        }

        public void UpdateProductionStatus(object stockCode, object productionStatus)
        {
            Execute("UPDATE [Project_Rec] SET [Prod_Status] = @p0 WHERE [CompanyRecNo] = @p1 AND [Code] = @p2", Text(productionStatus), Company, Text(stockCode));
        }

        public object getProjectAuthors(object stock_code)
        {
            return Text(Value("SELECT [Author] FROM [Project_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, Text(stock_code)));
        }

        public object getProjectEdition(string _projectCode)
        {
            return Text(Value("SELECT [Edition] FROM [Project_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, _projectCode ?? ""));
        }

        /// <summary>Sets the project's "bibliography completed" flag.</summary>
        public bool UpdateBiblioCompleted(string stock_code, object executed)
        {
            return Execute("UPDATE [Project_Rec] SET [Biblio_Finished] = @p0 WHERE [CompanyRecNo] = @p1 AND [Code] = @p2",
                SharedRoutines.ToBoolean(executed), Company, stock_code ?? "") > 0;
        }

        /// <summary>Adds a dated memo (Prod_Memos) to the project, by the user and department given.</summary>
        public bool InsertComment(object stock_code, object department, DateTime today, object txtWhy)
        {
            return Execute("INSERT INTO [Prod_Memos] ([CompanyRecNo], [StockCode], [Dept], [MemoDate], [Memo], [UserID]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                Company, Text(stock_code), Convert.ToInt32(department), today, Text(txtWhy), DatabaseHandlers.USERID) > 0;
        }

        /// <summary>The project's dated memos (Prod_Memos), oldest first.</summary>
        public DataTable getProjectMemos(string stockCode)
        {
            return Rows("SELECT [RecNo], [MemoDate], [Memo], [UserID] FROM [Prod_Memos] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 ORDER BY [MemoDate], [RecNo]",
                Company, stockCode ?? "");
        }

        /// <summary>The project's documents (Prod_Documents): each file and what it is.</summary>
        public DataTable getProjectDocuments(string stockCode)
        {
            return Rows("SELECT [FileName], [Description] FROM [Prod_Documents] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 ORDER BY [RecNo]", Company, stockCode ?? "");
        }

        /// <summary>The addresses told of publication date changes (Prod_EmailAddr), ';'-separated.</summary>
        public string getProductionEmails()
        {
            return string.Join(";", Rows("SELECT [Email] FROM [Prod_EmailAddr] WHERE [CompanyRecNo] = @p0 AND IFNULL([Email], '') <> ''", Company)
                .Rows.Cast<DataRow>().Select(r => Text(r[0]).Trim()));
        }

        #endregion

        #region Product forms

        /// <summary>The Stock_Rec rows of the project's product forms.</summary>
        private static DataTable FormRows(string projectCode)
        {
            return Rows("SELECT [Code], [BKTitle], [CoverType], [ISBN], [Published] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND ([ProdFormLink] = @p1 " +
                "OR [Code] IN (SELECT [RelateStock] FROM [Stock_Forms] WHERE [CompanyRecNo] = @p0 AND [MainStock] = @p1)) ORDER BY [Code]", Company, projectCode ?? "");
        }

        /// <summary>The project's product forms: Stock Code, Cover Format (the kind of form), Stock Title.</summary>
        public DataSet getProductForms(string stockCode)
        {
            return STOCK.getProductForms(stockCode ?? "");
        }

        /// <summary>
        /// The project's starter product form: the one its link marks as the starter (Stock_Forms.starterform), else the
        /// form of the preferred starter type (Prod_Prefers.StarterProductForm), else its first form; the project's own code
        /// when it has no forms yet (its schedules then stand on the project).
        /// </summary>
        public string GetStarterFormCode(string stock_code)
        {
            string marked = Text(Value("SELECT [RelateStock] FROM [Stock_Forms] WHERE [MainStock] = @p0 AND [CompanyRecNo] = @p1 AND [starterform] IN ('1', '-1', 'True') LIMIT 1",
                stock_code ?? "", Company));
            if (marked != "") { return marked; }
            DataTable forms = FormRows(stock_code);
            if (forms.Rows.Count == 0) { return stock_code ?? ""; }
            string starter = Text(Prefer("StarterProductForm"));
            DataRow row = forms.Rows.Cast<DataRow>().FirstOrDefault(r => starter != "" && Text(r["CoverType"]) != "" &&
                SharedRoutines.ToInteger(r["CoverType"]) == SharedRoutines.ToInteger(starter));
            return Text((row ?? forms.Rows[0])["Code"]);
        }

        /// <summary>Marks the project and its starter form published, dated today unless they carry a publication date.</summary>
        public object SetStarterFormAsPublished(string projectCode)
        {
            string form = GetStarterFormCode(projectCode);
            Execute("UPDATE [Stock_Rec] SET [Published] = 1, [Pub_Date] = IFNULL([Pub_Date], CURDATE()), [DateUpdated] = NOW() WHERE [CompanyRecNo] = @p0 AND [Code] = @p1",
                Company, form);
            return Execute("UPDATE [Project_Rec] SET [Published] = 1, [Pub_Date] = IFNULL([Pub_Date], CURDATE()) WHERE [CompanyRecNo] = @p0 AND [Code] = @p1",
                Company, projectCode ?? "") > 0;
        }

        /// <summary>The project's fields its product forms take over (same column names in Project_Rec and Stock_Rec).</summary>
        private static readonly string[] _formFields =
        {
            "BKTitle", "SubTitle", "TitlePrefix", "UseOnixTitle", "Onix_StockTitle", "NoContributor", "AuthorStyle", "Author", "Pub_Country",
            "Pub_Place", "RightsCodes", "Edition", "Edition_Date", "Edition_No", "Vol_Part_Title", "Vol_No", "Vol_Part_No", "Language", "Language2",
            "LanguageTranslated", "MarketContact", "ProdnContact", "Comm_Editor", "MainSubject", "Series_Title", "Imprint", "Subject",
            "Classification1", "Classification2", "Editor"
        };

        /// <summary>Copies the project's details, and the page count and spine of its active profile, to its product forms; returns their codes.</summary>
        private List<string> CopyToForms(string projectCode)
        {
            string set = string.Join(", ", _formFields.Select(f => string.Format("s.[{0}] = p.[{0}]", f)));
            Execute("UPDATE [Stock_Rec] s JOIN [Project_Rec] p ON p.[CompanyRecNo] = s.[CompanyRecNo] AND p.[Code] = s.[ProdFormLink] SET " + set +
                ", s.[Pub_Date] = IF(IFNULL(s.[Published], 0) = 0, p.[Pub_Date], s.[Pub_Date]), s.[DateUpdated] = NOW() WHERE s.[CompanyRecNo] = @p0 AND s.[ProdFormLink] = @p1",
                Company, projectCode ?? "");
            SynchronizeProfile(projectCode);
            return FormRows(projectCode).Rows.Cast<DataRow>().Select(r => Text(r["Code"])).ToList();
        }

        /// <summary>
        /// In the background, copies each project's details to its product forms (only the form <paramref name="value"/>
        /// when one is named), then hands each form's code to <paramref name="formCodeDone"/>.
        /// </summary>
        public void CopyToProductForms_Async(string[] stockCodes, Action<string> formCodeDone, string @value = default)
        {
            string[] codes = (stockCodes ?? new string[0]).Where(c => !string.IsNullOrWhiteSpace(c)).ToArray();
            RunInBackground(() =>
            {
                foreach (string code in codes)
                {
                    foreach (string form in CopyToForms(code).Where(f => string.IsNullOrEmpty(@value) || string.Equals(f, @value, StringComparison.OrdinalIgnoreCase)))
                    {
                        if (formCodeDone != null) { formCodeDone(form); }
                    }
                }
            });
        }

        /// <summary>In the background, brings the project's product forms up to its details and its active profile.</summary>
        public void SynchronizeProductFormsAsync(string projectCode, object @value = default)
        {
            RunInBackground(() => CopyToForms(projectCode));
        }

        /// <summary>Sets the page count (text, prelims and artwork pages) and spine width of the active profile on the project's product forms.</summary>
        public void SynchronizeProfile(object stockCode)
        {
            Execute("UPDATE [Stock_Rec] s JOIN [Prod_Profile] f ON f.[CompanyRecNo] = s.[CompanyRecNo] AND f.[StockCode] = s.[ProdFormLink] AND f.[IsActive] <> 0 " +
                "SET s.[TotPages] = IFNULL(f.[ActualPages], 0) + IFNULL(f.[Prelims], 0) + IFNULL(f.[ArtWork], 0), s.[Thickness] = IFNULL(f.[SpineWidth], 0) " +
                "WHERE s.[CompanyRecNo] = @p0 AND s.[ProdFormLink] = @p1 AND IFNULL(f.[ActualPages], 0) + IFNULL(f.[Prelims], 0) + IFNULL(f.[ArtWork], 0) > 0",
                Company, Text(stockCode));
        }

        /// <summary>Runs the work on a background thread of the same company and user; errors go to the error log.</summary>
        private static void RunInBackground(Action work)
        {
            new System.Threading.Thread(() =>
            {
                try { work(); }
                catch (Exception ex) { Commons.CommonRoutines.HandleError(ex, false); }
            }) { IsBackground = true }.Start();
        }

        #endregion

        #region Preferences (Prod_Prefers)

        private static object Prefer(string field)
        {
            return Value("SELECT [" + field + "] FROM [Prod_Prefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company);
        }

        /// <summary>The schedule type the production dates of a profile default to.</summary>
        public string DefaultSchedule { get { return Text(Prefer("DefaultSchedule")); } }

        /// <summary>The mail-merge template of the customs letters.</summary>
        public string DefaultCustomsFile { get { return Text(Prefer("CustomsFile")); } }

        /// <summary>The milestone whose date change triggers the default tasks (2, the contract, when none is set).</summary>
        public int DefaultTriggerPoint
        {
            get { string v = Text(Prefer("TriggerPoint")); return v.Trim() == "" ? 2 : SharedRoutines.ToInteger(v); }
        }

        /// <summary>How the tracker offers stages: 0 from the starter stage, otherwise from the project's current stage.</summary>
        public int StageSelectorType { get { return SharedRoutines.ToInteger(Prefer("WFStageSelector")); } }

        /// <summary>Whether the Gantt chart schedules work on weekends.</summary>
        public bool UseGanttWeekEnds { get { return SharedRoutines.ToBoolean(Prefer("UseGanttWeekEnds")); } }

        /// <summary>Whether publication date changes are mailed to the production addresses.</summary>
        public bool SendPubDateEmails { get { return SharedRoutines.ToBoolean(Prefer("EmailPubDate")); } }

        #endregion

        #region Rights

        /// <summary>
        /// The user's restriction of the section (and schedule type) in Prod_Rights: null when there is none. Rows name a
        /// password level, a section (ProductionSections' number) and optionally a schedule type; NoAccess hides it,
        /// ReadOnly shows it disabled. Administrators are never restricted.
        /// </summary>
        private static DataRow RightsRow(object section, string scheduleType)
        {
            if (SharedRoutines.ToBoolean(Value("SELECT [IsAdmin] FROM [Pwd_Levels] WHERE [Level_No] = @p0", SharedRoutines.UserPasswordLevel))) { return null; }
            DataTable t = Rows("SELECT [NoAccess], [ReadOnly] FROM [Prod_Rights] WHERE [CompanyRecNo] = @p0 AND [Level_No] = @p1 AND [Section] = @p2 " +
                "AND (IFNULL([ScheduleType], '') = '' OR [ScheduleType] = @p3) ORDER BY [NoAccess] DESC LIMIT 1",
                Company, SharedRoutines.UserPasswordLevel, Convert.ToInt32(section), scheduleType ?? "");
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>Whether the user may open the section (and, for scheduling, the schedule type).</summary>
        public bool HasProductionRight(object scheduling, string _ScheduleType = default)
        {
            DataRow row = RightsRow(scheduling, _ScheduleType);
            return row == null || !SharedRoutines.ToBoolean(row["NoAccess"]);
        }

        /// <summary>Whether the user may change the section's entries (not only see them).</summary>
        public bool HasFullControlRight(object section)
        {
            DataRow row = RightsRow(section, "");
            return row == null || !(SharedRoutines.ToBoolean(row["NoAccess"]) || SharedRoutines.ToBoolean(row["ReadOnly"]));
        }

        #endregion
    }
}
