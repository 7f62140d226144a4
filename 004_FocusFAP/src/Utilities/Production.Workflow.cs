using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// The production workflow: its stages (Prod_Stages, one the starter), the transitions between them (Prod_Transitions)
    /// with the actions each runs (Prod_TransitionActions, the actions' settings in Prod_Actions), the stage each project
    /// is at (Project_Rec.WorkStage) and the history of the transitions it took (Prod_TransitionHistory); the project's
    /// milestones (flags and dates of Project_Rec), and the actions themselves (IProduction).
    /// </summary>
    public partial class Production
    {
        #region Milestones

        /// <summary>The milestones: number, name, and the project's date and flag fields ("date=flag"; a flag alone has no date).</summary>
        private static readonly string[][] _milestones =
        {
            new[] { "1", "Proposal", "Propose_Date=Propose_Ok" },
            new[] { "2", "Contract offered", "Offer_Contr_Date=Offer_Contr_Ok" },
            new[] { "3", "Contract drawn up", "Do_Contr_Date=Do_Contr_Ok" },
            new[] { "4", "Contract sent", "Contr_Sent=Contr_Sent_Ok" },
            new[] { "5", "Contract received", "Contr_Recv=Contr_Recv_Ok" },
            new[] { "6", "Manuscript received", "MS_Recv_Date=MS_Recv_Ok" },
            new[] { "7", "Copy-edited", "Copy_Edit_Date=Copy_Edit_Ok" },
            new[] { "8", "Typeset", "Typeset_Date=Typeset_Ok" },
            new[] { "9", "Proofs approved", "Proofs_Date=Proofs_Ok" },
            new[] { "10", "Cover approved", "Cover_Date=Cover_Ok" },
            new[] { "11", "Sent to printer", "Printer_Date=Printer_Ok" },
            new[] { "12", "Published", "Pub_Date=Published" },
            new[] { "13", "Marketing blurb done", "Blurb_Date=Blurb_Ok" },
            new[] { "14", "Review copies sent", "Review_Date=Review_Ok" },
            new[] { "15", "Dormant", "=IsDormant" },
            new[] { "16", "Rejected", "=IsRejected" }
        };

        /// <summary>The milestones: Code, Description, FieldNames ("date=flag").</summary>
        public DataSet getMilestones()
        {
            DataTable t = new DataTable("Milestones");
            t.Columns.Add("Code", typeof(int));
            t.Columns.Add("Description");
            t.Columns.Add("FieldNames");
            foreach (string[] m in _milestones) { t.Rows.Add(int.Parse(m[0]), m[1], m[2]); }
            return AsDataSet(t);
        }

        /// <summary>The milestones as production statuses: with <paramref name="@value"/> their numbers and names, else their names twice.</summary>
        public DataSet getProductionStatus(bool @value = default)
        {
            DataTable t = new DataTable("Statuses");
            t.Columns.Add("Code");
            t.Columns.Add("Description");
            foreach (string[] m in _milestones.Take(14)) { t.Rows.Add(@value ? m[0] : m[1], m[1]); }
            return AsDataSet(t);
        }

        /// <summary>
        /// Reaches the milestones (';'-separated numbers) on the project: their flags are set and their dates, when empty,
        /// become today; the project's production status becomes the latest milestone it has reached.
        /// </summary>
        public bool SetMilestones(string projectCode, string milestones, StringBuilder logger)
        {
            if (!ProjectCodeExists(projectCode)) { logger?.AppendLine("No such project: " + projectCode); return false; }
            foreach (string code in (milestones ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()))
            {
                string[] m = _milestones.FirstOrDefault(x => x[0] == code);
                if (m == null) { continue; }
                string[] fields = m[2].Split('=');
                string set = "[" + fields[1] + "] = 1" + (fields[0] == "" ? "" : ", [" + fields[0] + "] = IFNULL([" + fields[0] + "], CURDATE())");
                Execute("UPDATE [Project_Rec] SET " + set + " WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, projectCode);
                logger?.AppendLine("Milestone reached: " + m[1]);
            }
            DataRow row = Rows("SELECT * FROM [Project_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, projectCode).Rows[0];
            string[] reached = _milestones.Take(14).LastOrDefault(x => SharedRoutines.ToBoolean(row[x[2].Split('=')[1]]));
            if (reached != null) { UpdateProductionStatus(projectCode, reached[1]); }
            return true;
        }

        #endregion

        #region Stages and transitions

        /// <summary>The stages as the workflow designer loads them: &lt;stages&gt;&lt;stage id caption left top starter options /&gt;...</summary>
        public string getStagesXmlSettings()
        {
            XElement root = new XElement("stages");
            foreach (DataRow r in Rows("SELECT * FROM [Prod_Stages] WHERE [CompanyRecNo] = @p0 ORDER BY [SortIndex], [stageTitle]", Company).Rows)
            {
                root.Add(new XElement("stage", new XAttribute("id", Text(r["stageID"])), new XAttribute("caption", Text(r["stageTitle"])),
                    new XAttribute("left", SharedRoutines.ToInteger(r["PosLeft"])), new XAttribute("top", SharedRoutines.ToInteger(r["PosTop"])),
                    new XAttribute("starter", SharedRoutines.ToBoolean(r["Starter"]) ? "True" : "False"),
                    new XAttribute("options", string.Format("<OtherOptions sortindex='{0}' userlevel='{1}' executeiff='{2}' />",
                        SharedRoutines.ToInteger(r["SortIndex"]), Text(r["UserLevel"]), SharedRoutines.ToBoolean(r["Executeiff"])))));
            }
            return root.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>The transitions with their actions: &lt;transitions&gt;&lt;transition id fromstage tostage&gt;&lt;action id condition description /&gt;...</summary>
        public string getTransitionXmlSettings()
        {
            XElement root = new XElement("transitions");
            DataTable actions = Rows("SELECT * FROM [Prod_TransitionActions] WHERE [CompanyRecNo] = @p0 ORDER BY [SortIndex]", Company);
            foreach (DataRow r in Rows("SELECT * FROM [Prod_Transitions] WHERE [CompanyRecNo] = @p0", Company).Rows)
            {
                string id = Text(r["TransitionID"]);
                root.Add(new XElement("transition", new XAttribute("id", id), new XAttribute("fromstage", Text(r["FromStageId"])), new XAttribute("tostage", Text(r["ToStageId"])),
                    actions.Rows.Cast<DataRow>().Where(a => Text(a["TransitionID"]) == id).Select(a => new XElement("action", new XAttribute("id", Text(a["ActionID"])),
                        new XAttribute("condition", Text(a["ConditionID"])), new XAttribute("description", Text(a["Description"]))))));
            }
            return root.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>The attribute of the element under any of the names (the designer's and the sample's spellings), "" when none.</summary>
        private static string Attr(XElement e, params string[] names)
        {
            XAttribute a = e.Attributes().FirstOrDefault(x => names.Any(n => string.Equals(n, x.Name.LocalName, StringComparison.OrdinalIgnoreCase)));
            return a == null ? "" : a.Value;
        }

        /// <summary>Replaces the workflow's stages, transitions and their actions by those of the designer's XML, all or nothing.</summary>
        public bool SaveWorkLayout(object settings_Stages, object settings_Transitions)
        {
            XElement stages = string.IsNullOrWhiteSpace(Text(settings_Stages)) ? new XElement("stages") : XElement.Parse(Text(settings_Stages));
            XElement transitions = string.IsNullOrWhiteSpace(Text(settings_Transitions)) ? new XElement("transitions") : XElement.Parse(Text(settings_Transitions));
            List<QueryHandler> qhs = new List<QueryHandler>();
            foreach (string table in new[] { "Prod_Stages", "Prod_Transitions", "Prod_TransitionActions" })
            {
                QueryHandler d = new QueryHandler(table, FocusFAPInterfaces.QueryType.Delete);
                d.AddWhereClause(FocusFAPInterfaces.Relation.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equal, Company, FocusFAPInterfaces.FieldType.Int);
                qhs.Add(d);
            }
            foreach (XElement s in stages.Elements())
            {
                string options = Attr(s, "options", "otheroptions");
                XElement o = null;
                try { o = options.Trim() == "" ? null : XElement.Parse(options); } catch (System.Xml.XmlException) { }
                QueryHandler q = new QueryHandler("Prod_Stages", FocusFAPInterfaces.QueryType.Insert);
                q.AddParameter("CompanyRecNo", Company, FocusFAPInterfaces.FieldType.Int);
                q.AddParameter("stageID", Attr(s, "id"), FocusFAPInterfaces.FieldType.Text);
                q.AddParameter("stageTitle", Attr(s, "caption", "title"), FocusFAPInterfaces.FieldType.Text);
                q.AddParameter("Starter", SharedRoutines.ToBoolean(Attr(s, "starter")), FocusFAPInterfaces.FieldType.Boolean);
                q.AddParameter("PosLeft", SharedRoutines.ToInteger(Attr(s, "left")), FocusFAPInterfaces.FieldType.Int);
                q.AddParameter("PosTop", SharedRoutines.ToInteger(Attr(s, "top")), FocusFAPInterfaces.FieldType.Int);
                q.AddParameter("SortIndex", o == null ? 0 : SharedRoutines.ToInteger(Attr(o, "sortindex")), FocusFAPInterfaces.FieldType.Int);
                q.AddParameter("UserLevel", o == null ? "" : Attr(o, "userlevel"), FocusFAPInterfaces.FieldType.Text);
                q.AddParameter("Executeiff", o != null && SharedRoutines.ToBoolean(Attr(o, "executeiff")), FocusFAPInterfaces.FieldType.Boolean);
                qhs.Add(q);
            }
            foreach (XElement t in transitions.Elements())
            {
                string id = Attr(t, "id");
                QueryHandler q = new QueryHandler("Prod_Transitions", FocusFAPInterfaces.QueryType.Insert);
                q.AddParameter("CompanyRecNo", Company, FocusFAPInterfaces.FieldType.Int);
                q.AddParameter("TransitionID", id, FocusFAPInterfaces.FieldType.Text);
                q.AddParameter("FromStageId", Attr(t, "fromstage", "from"), FocusFAPInterfaces.FieldType.Text);
                q.AddParameter("ToStageId", Attr(t, "tostage", "to"), FocusFAPInterfaces.FieldType.Text);
                qhs.Add(q);
                int sort = 0;
                foreach (XElement a in t.Elements())
                {
                    QueryHandler qa = new QueryHandler("Prod_TransitionActions", FocusFAPInterfaces.QueryType.Insert);
                    qa.AddParameter("CompanyRecNo", Company, FocusFAPInterfaces.FieldType.Int);
                    qa.AddParameter("TransitionID", id, FocusFAPInterfaces.FieldType.Text);
                    qa.AddParameter("ActionID", Attr(a, "id", "actionid"), FocusFAPInterfaces.FieldType.Text);
                    qa.AddParameter("ConditionID", Attr(a, "condition", "conditionid"), FocusFAPInterfaces.FieldType.Text);
                    qa.AddParameter("Description", Attr(a, "description"), FocusFAPInterfaces.FieldType.Text);
                    qa.AddParameter("SortIndex", ++sort, FocusFAPInterfaces.FieldType.Int);
                    qhs.Add(qa);
                }
            }
            return DATABASE.ExecuteTransaction(qhs);
        }

        /// <summary>Stores (adds or replaces) a workflow action's title, kind and settings.</summary>
        public bool SaveTransitionAction(object _ObjectId, object _Title, object _ObjectTypeId, object settings)
        {
            return SaveActionObject(_ObjectId, _Title, _ObjectTypeId, settings, false);
        }

        /// <summary>Stores (adds or replaces) a workflow condition's title, kind and settings.</summary>
        public bool SaveTransitionCondition(object _ObjectId, object _Title, object _ObjectTypeId, object settings)
        {
            return SaveActionObject(_ObjectId, _Title, _ObjectTypeId, settings, true);
        }

        private static bool SaveActionObject(object id, object title, object typeId, object settings, bool isCondition)
        {
            Execute("DELETE FROM [Prod_Actions] WHERE [CompanyRecNo] = @p0 AND [ObjectID] = @p1", Company, Text(id));
            return Execute("INSERT INTO [Prod_Actions] ([CompanyRecNo], [ObjectID], [Title], [ObjectTypeId], [IsCondition], [Settings]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                Company, Text(id), Text(title), SharedRoutines.ToInteger(typeId), isCondition, Text(settings)) > 0;
        }

        /// <summary>The stored workflow actions (or conditions) the criteria select (on ObjectID, Title, Type; blank for all): id, title, kind.</summary>
        public DataSet getTransitionActionObjects(string criteria, bool conditions)
        {
            string sql = "SELECT [ObjectID], [Title], [ObjectTypeId] AS [Type], [Settings] FROM [Prod_Actions] WHERE [CompanyRecNo] = @p0 AND [IsCondition] = @p1";
            DataTable t = Rows(sql + " ORDER BY [Title]", Company, conditions);
            if (!string.IsNullOrWhiteSpace(criteria))
            {
                DataTable kept = t.Clone();
                foreach (DataRow r in t.Select(criteria)) { kept.ImportRow(r); }
                t = kept;
            }
            return AsDataSet(t);
        }

        public string getStarterStageId()
        {
            return Text(Value("SELECT [stageID] FROM [Prod_Stages] WHERE [CompanyRecNo] = @p0 AND [Starter] <> 0 ORDER BY [SortIndex] LIMIT 1", Company));
        }

        public bool IsStarterStage(string stageId)
        {
            return SharedRoutines.ToBoolean(Value("SELECT [Starter] FROM [Prod_Stages] WHERE [CompanyRecNo] = @p0 AND [stageID] = @p1", Company, stageId ?? ""));
        }

        public bool StageIdExists(string toStageId)
        {
            return Rows("SELECT 1 FROM [Prod_Stages] WHERE [CompanyRecNo] = @p0 AND [stageID] = @p1", Company, toStageId ?? "").Rows.Count > 0;
        }

        public string getStageTitle(string row)
        {
            return Text(Value("SELECT [stageTitle] FROM [Prod_Stages] WHERE [CompanyRecNo] = @p0 AND [stageID] = @p1", Company, row ?? ""));
        }

        /// <summary>The history rows the past stages of the last stage tree are bounded by (see getPreviousWorkStage).</summary>
        private readonly Dictionary<string, long> _pastBound = new Dictionary<string, long>();

        /// <summary>
        /// The stages a transition leads to from the stage (from the starter when blank) with <paramref name="nextStagesOnly"/>,
        /// else the stage itself (the tree's origin): id, title, IsExecuted (the project has been at it), UserLevel (the
        /// password level it is kept for), Executeiff (only after the previous stage was done).
        /// </summary>
        public DataSet getNextWorkStages(string currStage, object nextStagesOnly, string projectCode)
        {
            _pastBound.Clear();
            string from = string.IsNullOrWhiteSpace(currStage) ? getStarterStageId() : currStage;
            string which = SharedRoutines.ToBoolean(nextStagesOnly) ? "t.[FromStageId] = @p1" : "s.[stageID] = @p1 AND t.[ToStageId] IS NULL";
            return AsDataSet(Rows("SELECT s.[stageID], s.[stageTitle], EXISTS(SELECT 1 FROM [Prod_TransitionHistory] h WHERE h.[CompanyRecNo] = s.[CompanyRecNo] " +
                "AND h.[StockCode] = @p2 AND h.[ToStageId] = s.[stageID]) AS [IsExecuted], IFNULL(s.[UserLevel], '') AS [UserLevel], IFNULL(s.[Executeiff], 0) AS [Executeiff] " +
                (SharedRoutines.ToBoolean(nextStagesOnly) ? "FROM [Prod_Transitions] t JOIN [Prod_Stages] s ON s.[CompanyRecNo] = t.[CompanyRecNo] AND s.[stageID] = t.[ToStageId] "
                : "FROM [Prod_Stages] s LEFT JOIN [Prod_Transitions] t ON 1 = 0 ") +
                "WHERE s.[CompanyRecNo] = @p0 AND " + which + " ORDER BY s.[SortIndex], s.[stageTitle]", Company, from ?? "", projectCode ?? ""));
        }

        /// <summary>
        /// The stage the project came to the stage from (id, title): the latest transition into it in the project's history,
        /// before the transition that led on from it when the stage itself came from a later one (so loops end).
        /// </summary>
        public DataSet getPreviousWorkStage(string stageId, string projectCode)
        {
            long bound;
            if (!_pastBound.TryGetValue(stageId ?? "", out bound)) { bound = long.MaxValue; }
            DataTable t = Rows("SELECT h.[FromStageId], IFNULL(s.[stageTitle], ''), h.[HistoryID] FROM [Prod_TransitionHistory] h LEFT JOIN [Prod_Stages] s ON s.[CompanyRecNo] = h.[CompanyRecNo] " +
                "AND s.[stageID] = h.[FromStageId] WHERE h.[CompanyRecNo] = @p0 AND h.[StockCode] = @p1 AND h.[ToStageId] = @p2 AND h.[HistoryID] < @p3 AND h.[FromStageId] <> h.[ToStageId] " +
                "ORDER BY h.[HistoryID] DESC LIMIT 1", Company, projectCode ?? "", stageId ?? "", bound);
            if (t.Rows.Count > 0) { _pastBound[Text(t.Rows[0][0])] = SharedRoutines.ToLong(t.Rows[0][2]); t.Columns.RemoveAt(2); }
            return AsDataSet(t);
        }

        /// <summary>The workflow stage the project is at ("" before its first).</summary>
        public string getProjectStage(string stock_code)
        {
            return Text(Value("SELECT [WorkStage] FROM [Project_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, stock_code ?? ""));
        }

        public bool UpdateProjectStage(string stock_code, string _currentWFStage)
        {
            return Execute("UPDATE [Project_Rec] SET [WorkStage] = @p0 WHERE [CompanyRecNo] = @p1 AND [Code] = @p2", _currentWFStage ?? "", Company, stock_code ?? "") > 0;
        }

        /// <summary>The transition from one stage to the other ("" when there is none).</summary>
        public object GetTransitionId(string fromStageId, string toStageId)
        {
            return Text(Value("SELECT [TransitionID] FROM [Prod_Transitions] WHERE [CompanyRecNo] = @p0 AND [FromStageId] = @p1 AND [ToStageId] = @p2 LIMIT 1",
                Company, fromStageId ?? "", toStageId ?? ""));
        }

        /// <summary>Records a transition the project took; returns its history id.</summary>
        public object InsertTransitionHistory(string stock_code, string fromStageId, string toStageId, object transitionId, string title, string details)
        {
            Execute("INSERT INTO [Prod_TransitionHistory] ([CompanyRecNo], [StockCode], [FromStageId], [ToStageId], [TransitionID], [Title], [Details], [RunDate], [RunByUser]) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, NOW(), @p7)", Company, stock_code ?? "", fromStageId ?? "", toStageId ?? "", Text(transitionId), title ?? "",
                details ?? "", DatabaseHandlers.USERID);
            return SharedRoutines.ToLong(Value("SELECT MAX([HistoryID]) FROM [Prod_TransitionHistory] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1", Company, stock_code ?? ""));
        }

        /// <summary>The project's transitions, oldest first: history id and a caption.</summary>
        public DataSet getTransitionHistory(string projectCode)
        {
            return AsDataSet(Rows("SELECT h.[HistoryID], CONCAT(DATE_FORMAT(h.[RunDate], '%d %b %Y %H:%i'), ': ', IFNULL(f.[stageTitle], '-'), ' > ', IFNULL(s.[stageTitle], '-'), " +
                "' (', h.[Title], ')') AS [Caption] FROM [Prod_TransitionHistory] h LEFT JOIN [Prod_Stages] f ON f.[CompanyRecNo] = h.[CompanyRecNo] AND f.[stageID] = h.[FromStageId] " +
                "LEFT JOIN [Prod_Stages] s ON s.[CompanyRecNo] = h.[CompanyRecNo] AND s.[stageID] = h.[ToStageId] WHERE h.[CompanyRecNo] = @p0 AND h.[StockCode] = @p1 ORDER BY h.[HistoryID]",
                Company, projectCode ?? ""));
        }

        /// <summary>One transition of the history: Title, FromStageId, ToStageId, RunDate, RunByUser, Details.</summary>
        public DataSet getTransitionHistory(long historyId)
        {
            return AsDataSet(Rows("SELECT [HistoryID], [Title], [FromStageId], [ToStageId], [RunDate], [RunByUser], [Details] FROM [Prod_TransitionHistory] " +
                "WHERE [CompanyRecNo] = @p0 AND [HistoryID] = @p1", Company, historyId));
        }

        /// <summary>The actions of the transition with their settings, in order.</summary>
        private static DataTable TransitionActions(string fromStageId, string toStageId)
        {
            return Rows("SELECT a.[ActionID], a.[Description], o.[Title], o.[ObjectTypeId], o.[Settings] FROM [Prod_Transitions] t JOIN [Prod_TransitionActions] a " +
                "ON a.[CompanyRecNo] = t.[CompanyRecNo] AND a.[TransitionID] = t.[TransitionID] JOIN [Prod_Actions] o ON o.[CompanyRecNo] = a.[CompanyRecNo] AND o.[ObjectID] = a.[ActionID] " +
                "WHERE t.[CompanyRecNo] = @p0 AND t.[FromStageId] = @p1 AND t.[ToStageId] = @p2 ORDER BY a.[SortIndex]", Company, fromStageId ?? "", toStageId ?? "");
        }

        /// <summary>When the action runs (its settings' ExecutionTime).</summary>
        private static WF_ExecutionTime ExecutionTimeOf(string settings)
        {
            try
            {
                XElement e = XElement.Parse(settings).Element("ExecutionTime");
                return e == null ? WF_ExecutionTime.BEFORE_WO_CHANGE : (WF_ExecutionTime)SharedRoutines.ToInteger(e.Value);
            }
            catch (System.Xml.XmlException)
            {
                return WF_ExecutionTime.BEFORE_WO_CHANGE;
            }
        }

        /// <summary>The titles of the transition's actions (Item1) and when each runs (Item2), a line each; null when it has none.</summary>
        public Tuple<string, string> getTransitionActionTitles(string fromStageId, string _currentWFStage)
        {
            DataTable t = TransitionActions(fromStageId, _currentWFStage);
            if (t.Rows.Count == 0) { return null; }
            return Tuple.Create(string.Join("\r\n", t.Rows.Cast<DataRow>().Select(r => Text(r["Title"]) == "" ? Text(r["Description"]) : Text(r["Title"]))),
                string.Join("\r\n", t.Rows.Cast<DataRow>().Select(r => ExecutionTimeOf(Text(r["Settings"])).ToString())));
        }

        /// <summary>
        /// Runs the transition's actions through <paramref name="execute"/> (kind, settings, log); the actions that ran are
        /// recorded in the project's history with their log. True when an action ran and none failed.
        /// </summary>
        public bool ExecuteTransitionActions(string projectCode, string fromStageId, string toStageId, Func<int, string, System.Text.StringBuilder, bool> execute)
        {
            DataTable t = TransitionActions(fromStageId, toStageId);
            StringBuilder log = new StringBuilder();
            int ran = 0, failed = 0;
            foreach (DataRow r in t.Rows)
            {
                StringBuilder details = new StringBuilder();
                bool ok;
                try { ok = execute(SharedRoutines.ToInteger(r["ObjectTypeId"]), Text(r["Settings"]), details); }
                catch (Exception ex) { details.AppendLine(ex.Message); ok = false; Commons.CommonRoutines.HandleError(ex, false); }
                if (ok) { ran++; } else if (details.Length > 0) { failed++; }
                if (ok || details.Length > 0) { log.AppendLine(string.Format("{0}: {1}", Text(r["Title"]), ok ? "done" : "failed")).Append(details); }
            }
            if (log.Length > 0)
            {
                InsertTransitionHistory(projectCode, fromStageId, toStageId, GetTransitionId(fromStageId, toStageId), "Transition", log.ToString());
            }
            return ran > 0 && failed == 0;
        }

        #endregion

        #region Workflow actions (IProduction)

        /// <summary>Marks the project's tasks named (';'-separated) completed.</summary>
        public bool CompleteTasks(string projectCode, string tasks, StringBuilder logger)
        {
            int n = 0;
            foreach (string task in (tasks ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()))
            {
                n += Execute("UPDATE [Prod_Tasks] SET [CompletedDays] = IFNULL([Duration], 0), [Actual] = NOW() WHERE [CompanyRecNo] = @p0 AND [ProjectCode] = @p1 AND [Task] = @p2",
                    Company, projectCode ?? "", task);
            }
            logger?.AppendLine(string.Format("{0} task(s) completed.", n));
            return true;
        }

        /// <summary>Gives the project's tasks named (';'-separated) to the person; with no tasks, makes the person the project's production contact.</summary>
        public bool SetPersonnel(string projectCode, PERSONNEL_TYPES personnelType, string personnel, string tasks, StringBuilder logger)
        {
            string[] names = (tasks ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray();
            if (names.Length == 0)
            {
                bool ok = Execute("UPDATE [Project_Rec] SET [ProdnContact] = @p0 WHERE [CompanyRecNo] = @p1 AND [Code] = @p2", personnel ?? "", Company, projectCode ?? "") > 0;
                logger?.AppendLine("Production contact: " + personnel);
                return ok;
            }
            foreach (string task in names)
            {
                Execute("UPDATE [Prod_Tasks] SET [Personnel] = @p0 WHERE [CompanyRecNo] = @p1 AND [ProjectCode] = @p2 AND [Task] = @p3", personnel ?? "", Company, projectCode ?? "", task);
            }
            logger?.AppendLine(string.Format("{0} given: {1}", personnel, string.Join(", ", names)));
            return true;
        }

        /// <summary>Shows the message on screen.</summary>
        public bool DoScreenAlert(string projectCode, string promptMessage, StringBuilder logger)
        {
            ErrorLogger.Prompt(promptMessage ?? "");
            logger?.AppendLine("Alert shown: " + promptMessage);
            return true;
        }

        /// <summary>Creates the project's product forms of the kinds named (';'-separated numbers) it has none of yet, with the project's details.</summary>
        public bool CreateProductForms(string projectCode, string productForms, StringBuilder logger)
        {
            DataTable forms = FormRows(projectCode);
            foreach (int kind in (productForms ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => SharedRoutines.ToInteger(x)).Distinct())
            {
                if (forms.Rows.Cast<DataRow>().Any(r => SharedRoutines.ToInteger(r["CoverType"]) == kind)) { continue; }
                string code = projectCode + "-" + kind;
                Execute("INSERT INTO [Stock_Rec] ([CompanyRecNo], [Code], [ProdFormLink], [CoverType], [BKTitle], [Published], [DateCreated], [CreatedBy]) " +
                    "SELECT @p0, @p1, @p2, @p3, [BKTitle], 0, NOW(), @p4 FROM [Project_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p2", Company, code, projectCode ?? "", kind, DatabaseHandlers.USERID);
                logger?.AppendLine(string.Format("Product form {0} ({1}) created.", code, STOCK.getProductFormName(kind)));
            }
            CopyToForms(projectCode);
            return true;
        }

        /// <summary>Allocates an ISBN to each of the project's product forms that has none.</summary>
        public bool AssignISBNtoProductForms(string projectCode, StringBuilder logger)
        {
            foreach (DataRow r in FormRows(projectCode).Rows.Cast<DataRow>().Where(r => Text(r["ISBN"]).Trim() == ""))
            {
                string isbn = STOCK.AutoAllocateISBN(Text(r["Code"]));
                if (string.IsNullOrWhiteSpace(isbn)) { logger?.AppendLine("No ISBN available for " + r["Code"]); return false; }
                Execute("UPDATE [Stock_Rec] SET [ISBN] = @p0 WHERE [CompanyRecNo] = @p1 AND [Code] = @p2", isbn, Company, Text(r["Code"]));
                logger?.AppendLine(string.Format("{0}: ISBN {1}", r["Code"], isbn));
            }
            return true;
        }

        /// <summary>Makes each of the project's product forms that has an ISBN take it as its code (in its production rows too).</summary>
        public bool ChangeStockCodeToISBN(string projectCode, StringBuilder logger)
        {
            foreach (DataRow r in FormRows(projectCode).Rows.Cast<DataRow>().Where(r => Text(r["ISBN"]).Trim() != "" && Text(r["ISBN"]).Trim() != Text(r["Code"])))
            {
                string from = Text(r["Code"]), to = Text(r["ISBN"]).Trim();
                if (Rows("SELECT 1 FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, to).Rows.Count > 0) { logger?.AppendLine(to + " is in use already."); continue; }
                Execute("UPDATE [Stock_Rec] SET [Code] = @p0 WHERE [CompanyRecNo] = @p1 AND [Code] = @p2", to, Company, from);
                Execute("UPDATE [Prod_Profile_Forms] SET [StockCode] = @p0 WHERE [CompanyRecNo] = @p1 AND [StockCode] = @p2", to, Company, from);
                Execute("UPDATE [Prod_Costs] SET [ProdForm_Code] = @p0 WHERE [CompanyRecNo] = @p1 AND [ProdForm_Code] = @p2", to, Company, from);
                Execute("UPDATE [Prod_Tasks] SET [StockCode] = @p0 WHERE [CompanyRecNo] = @p1 AND [ProjectCode] = @p3 AND [StockCode] = @p2", to, Company, from, projectCode ?? "");
                logger?.AppendLine(string.Format("{0} is now {1}.", from, to));
            }
            return true;
        }

        /// <summary>Mails the text (with the attachments, ';'-separated files) to the address.</summary>
        public bool SendTextEmail(string projectCode, string emailAddress, string emailSubject, string emailBody, string attachments, StringBuilder logger)
        {
            string[] files = (attachments ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Where(File.Exists).ToArray();
            return Mail(emailAddress, emailSubject, MergeText(projectCode, emailBody ?? ""), files, logger);
        }

        /// <summary>Mails the project's merged letter (the template's «Field» names replaced by the project's values) to the address.</summary>
        public bool MailmergeEmail(string projectCode, string emailAddress, string emailSubject, string mailmergeFile, StringBuilder logger)
        {
            string merged = MergeFile(projectCode, mailmergeFile, logger);
            return merged != null && Mail(emailAddress, emailSubject, "Please see the attached document.", new[] { merged }, logger);
        }

        /// <summary>Prints the project's merged letter.</summary>
        public bool MailmergePrint(string projectCode, string printerName, string mailmergeFile, StringBuilder logger)
        {
            string merged = MergeFile(projectCode, mailmergeFile, logger);
            if (merged == null) { return false; }
            WrappedLibraryWPF.TextPrinter.Print(Path.GetFileName(merged), File.ReadAllLines(merged));
            logger?.AppendLine("Printed: " + merged);
            return true;
        }

        /// <summary>Mails the report file (the project's product forms' files too when asked) with the text.</summary>
        public bool BuildReportEmail(string projectCode, string emailAddress, string emailBody, string emailSubject, string reportFile, bool sendAsRTF, bool forProductForms, StringBuilder logger)
        {
            if (!File.Exists(reportFile ?? "")) { logger?.AppendLine("No such report: " + reportFile); return false; }
            string body = MergeText(projectCode, emailBody ?? "");
            if (forProductForms)
            {
                body += "\r\n\r\n" + string.Join("\r\n", FormRows(projectCode).Rows.Cast<DataRow>().Select(r => string.Format("{0} {1}", r["Code"], r["BKTitle"])));
            }
            return Mail(emailAddress, emailSubject, body, new[] { reportFile }, logger);
        }

        private static bool Mail(string to, string subject, string body, string[] files, StringBuilder logger)
        {
            try
            {
                bool ok = new EmailWeb().Send(to ?? "", "", "", subject ?? "", body, false, files);
                logger?.AppendLine(ok ? "Mailed to " + to : "Could not mail to " + to);
                return ok;
            }
            catch (NotImplementedException ex)
            {
                logger?.AppendLine("Mail is not available: " + ex.Message);
                return false;
            }
        }

        /// <summary>The text with each «Field» (a Project_Rec column) replaced by the project's value.</summary>
        private static string MergeText(string projectCode, string text)
        {
            DataTable t = Rows("SELECT * FROM [Project_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, projectCode ?? "");
            if (t.Rows.Count == 0) { return text; }
            foreach (DataColumn c in t.Columns) { text = text.Replace("«" + c.ColumnName + "»", Text(t.Rows[0][c])); }
            return text;
        }

        /// <summary>Writes the project's copy of the merge template to the documents folder; null (logged) when the template is missing.</summary>
        private static string MergeFile(string projectCode, string mailmergeFile, StringBuilder logger)
        {
            if (!File.Exists(mailmergeFile ?? "")) { logger?.AppendLine("No such mail-merge file: " + mailmergeFile); return null; }
            string merged = Path.Combine(Commons.CommonRoutines.LocalDocumentsFolder, string.Format("{0}_{1}", projectCode, Path.GetFileName(mailmergeFile)));
            File.WriteAllText(merged, MergeText(projectCode, File.ReadAllText(mailmergeFile)));
            return merged;
        }

        #endregion
    }
}
