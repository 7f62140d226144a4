using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Database;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// The fulfilment of sales orders: each open line of an order (Sales_Ord_Detail) stands at a stage (D_OrderStages:
    /// its stage, since when, the documents printed for it as ",1,3," of StagePrintActions, and its trail of moves).
    /// Saved orders are put at their first stage by the stage rules (held, waiting for a date or stock, releasable,
    /// proforma or returns); from there the console moves them on through picking, invoicing, packing and shipping to
    /// issue, each stage asking for its document to be printed first. The company's preferences (DISTR_Prefers) say
    /// whether packing is done, where invoicing comes and the label files; its fulfilment rules (D_FulfillmentRules)
    /// move orders by how far their stock is free and how long they have waited.
    /// </summary>
    public class Distribution
    {
        private SalesOrderProcess _sop;
        private readonly List<ORDER_STAGES> _disabled = new List<ORDER_STAGES>();

        public Distribution()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        /// <summary>The sales order processing the stages print and post through.</summary>
        public SalesOrderProcess SOP
        {
            get { return _sop ?? (_sop = new SalesOrderProcess(true)); }
        }

        public event EventHandler<ProgressEvent> ProgressChanged;

        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        private static string Text(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
        }

        /// <summary>The line numbers given (an array, a list or one number).</summary>
        private static List<long> Numbers(object values)
        {
            System.Collections.IEnumerable items = values is string ? new[] { values } : values as System.Collections.IEnumerable ?? new[] { values };
            return items.Cast<object>().Select(SharedRoutines.ToLong).Where(n => n > 0).Distinct().ToList();
        }

        private static string InList(List<object> args, IEnumerable<long> values)
        {
            return SharedRoutines.InList(args, values.Cast<object>());
        }

        /// <summary>The items as text (StagePrintActions give their names); empty for null.</summary>
        public List<string> ToStringList(object to)
        {
            List<string> list = new List<string>();
            System.Collections.IEnumerable items = to as System.Collections.IEnumerable;
            if (items == null) { return list; }
            foreach (object item in items) { list.Add(Convert.ToString(item)); }
            return list;
        }

        private void RaiseProgress(int value, int maximum, string label)
        {
            if (ProgressChanged != null)
                ProgressChanged(this, new ProgressEvent(value, maximum, label));
        }

        #region Preferences

        private static object Prefer(string field)
        {
            return SharedRoutines.MainValue("SELECT [" + field + "] FROM [DISTR_Prefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company);
        }

        /// <summary>Whether the company does no packing (orders go from invoicing or picking straight to shipping).</summary>
        public bool IgnorePacking
        {
            get { return SharedRoutines.ToBoolean(Prefer("IgnorePacking")); }
        }

        /// <summary>Where invoicing comes: after picking (Earlier, the preference's "0") or after shipping (Later, "1").</summary>
        public InvoicingPosition InvoicingPosition
        {
            get { return Text(Prefer("InvoicingPosition")) == "1" ? InvoicingPosition.Later : InvoicingPosition.Earlier; }
        }

        /// <summary>The company's label file of the kind (small address, large boxing or courier label).</summary>
        public string getDefaultLabelFile(STAGE_LABELS small)
        {
            switch (small)
            {
                case STAGE_LABELS.small: return Text(Prefer("SmallAddressLabel"));
                case STAGE_LABELS.large: return Text(Prefer("LargeBoxingLabel"));
                default: return Text(Prefer("ShippingCourierLabel"));
            }
        }

        /// <summary>The company's rules moving staged orders on by how far they are fulfilled and how long they have waited.</summary>
        public object getFulfillmentRules()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [From_Fulfill], [To_Fulfill], [From_Days], [To_Days], [MoveToStage] FROM [D_FulfillmentRules] " +
                "WHERE [CompanyRecNo] = @p0 ORDER BY [From_Fulfill], [From_Days]", Database.DatabaseHandlers.CompanyCode));
            return ds;
        }

        #endregion

        #region Stages

        private static bool IsReturnsStage(ORDER_STAGES stage)
        {
            return stage >= ORDER_STAGES.Returns && stage <= ORDER_STAGES.Returned;
        }

        /// <summary>
        /// The stages in the order lines go through them: the returns' stages, or the orders' with invoicing after picking
        /// or after shipping, packing left out when it is not done or disabled.
        /// </summary>
        private List<ORDER_STAGES> Flow(ORDER_STAGES stage)
        {
            if (IsReturnsStage(stage))
                return new List<ORDER_STAGES> { ORDER_STAGES.Returns, ORDER_STAGES.Printed, ORDER_STAGES.ReprintIssue, ORDER_STAGES.Returned };
            List<ORDER_STAGES> flow = InvoicingPosition == InvoicingPosition.Later
                ? new List<ORDER_STAGES> { ORDER_STAGES.Releasable, ORDER_STAGES.Picking, ORDER_STAGES.Packing, ORDER_STAGES.Shipping, ORDER_STAGES.Invoicing, ORDER_STAGES.Issue, ORDER_STAGES.Issued }
                : new List<ORDER_STAGES> { ORDER_STAGES.Releasable, ORDER_STAGES.Picking, ORDER_STAGES.Invoicing, ORDER_STAGES.Packing, ORDER_STAGES.Shipping, ORDER_STAGES.Issue, ORDER_STAGES.Issued };
            if (IgnorePacking && !_disabled.Contains(ORDER_STAGES.Packing))
                _disabled.Add(ORDER_STAGES.Packing);
            flow.RemoveAll(s => _disabled.Contains(s) && s != stage);
            return flow;
        }

        /// <summary>The stage after the stage given (orders waiting or held go on to Releasable; the last stays).</summary>
        public ORDER_STAGES getNextStage(object _stage)
        {
            ORDER_STAGES stage = (ORDER_STAGES)_stage;
            if (stage < ORDER_STAGES.Releasable || stage == ORDER_STAGES.Proforma)
                return ORDER_STAGES.Releasable;
            List<ORDER_STAGES> flow = Flow(stage);
            int i = flow.IndexOf(stage);
            return i < 0 || i == flow.Count - 1 ? stage : flow[i + 1];
        }

        /// <summary>
        /// Leaves the stage out of the flow; the lines at it (of the orders given, or all with null) move on to the stage
        /// after it.
        /// </summary>
        public object DisableStage(object @value, ORDER_STAGES packing)
        {
            if (!_disabled.Contains(packing))
                _disabled.Add(packing);
            ORDER_STAGES next = getNextStage(packing);
            List<object> args = new List<object> { Company, (int)packing };
            string orders = @value == null ? "" : " AND [Ord_Ref] IN " + InList(args, Numbers(@value));
            List<long> lines = SharedRoutines.MainRows("SELECT [RecNo] FROM [D_OrderStages] WHERE [CompanyRecNo] = @p0 AND [Stage] = @p1" + orders, args.ToArray())
                .Rows.Cast<DataRow>().Select(r => SharedRoutines.ToLong(r[0])).ToList();
            return lines.Count == 0 || (next != packing && SetStage(lines, next, "Stage " + packing + " disabled"));
        }

        /// <summary>
        /// Gives the open lines of open orders that have no stage yet (orders saved or imported since) their first stage by
        /// the stage rules.
        /// </summary>
        private void StageNewLines()
        {
            foreach (DataRow r in SharedRoutines.MainRows("SELECT DISTINCT d.[Ord_Ref] FROM [Sales_Ord_Detail] d JOIN [Sales_Ord_Head] h ON h.[Ord_Ref] = d.[Ord_Ref] AND h.[CompanyRecNo] = d.[CompanyRecNo] " +
                "LEFT JOIN [D_OrderStages] s ON s.[RecNo] = d.[RecNo] AND s.[CompanyRecNo] = d.[CompanyRecNo] WHERE d.[CompanyRecNo] = @p0 AND s.[RecNo] IS NULL " +
                "AND IFNULL(d.[Status], '') NOT IN ('Done', 'Aborted', 'Abort') AND IFNULL(h.[Status], '') NOT IN ('Done', 'Abort', 'Aborted') ORDER BY d.[Ord_Ref]", Company).Rows)
                ApplyRules(SharedRoutines.ToLong(r[0]));
        }

        /// <summary>The number of orders with lines at the stage.</summary>
        public int getStageCount(object toStage)
        {
            StageNewLines();
            return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT COUNT(DISTINCT [Ord_Ref]) FROM [D_OrderStages] WHERE [CompanyRecNo] = @p0 AND [Stage] = @p1",
                Company, (int)(ORDER_STAGES)toStage));
        }

        /// <summary>The dates of the issued period given: 0 this month to now, 1 to 4 the quarters of this year.</summary>
        public void getIssuedDateRange(double count, ref DateTime dtStart, ref DateTime dtFinish)
        {
            int period = (int)count;
            DateTime today = DateTime.Today;
            if (period <= 0)
            {
                dtStart = new DateTime(today.Year, today.Month, 1);
                dtFinish = DateTime.Now;
                return;
            }
            dtStart = new DateTime(today.Year, 3 * (Math.Min(period, 4) - 1) + 1, 1);
            dtFinish = dtStart.AddMonths(3).AddMinutes(-1);
        }

        /// <summary>
        /// Puts the lines at the stage (lines not yet staged are added), recording the move in their trail; going back
        /// forgets the documents printed at the stage gone back to and after it.
        /// </summary>
        private bool SetStage(IEnumerable<long> lines, ORDER_STAGES stage, string note)
        {
            List<long> recNos = lines.ToList();
            if (recNos.Count == 0) return false;
            List<object> args = new List<object> { Company, (int)stage, DatabaseHandlers.USERID ?? "", string.Format("{0:yyyy-MM-dd HH:mm} {1}: {2}; ", DateTime.Now, stage, note) };
            string list = InList(args, recNos);
            SharedRoutines.MainExecute("INSERT INTO [D_OrderStages] ([CompanyRecNo], [RecNo], [Ord_Ref], [Stage], [Stage_Date], [Actions], [Trail], [UserID]) " +
                "SELECT @p0, d.[RecNo], d.[Ord_Ref], @p1, NOW(), '', @p3, @p2 FROM [Sales_Ord_Detail] d WHERE d.[CompanyRecNo] = @p0 AND d.[RecNo] IN " + list +
                " ON DUPLICATE KEY UPDATE [Stage] = @p1, [Stage_Date] = NOW(), [UserID] = @p2, [Trail] = CONCAT(IFNULL([Trail], ''), @p3)", args.ToArray());
            // The documents of the stages from this one on are to be printed again.
            List<ORDER_STAGES> flow = Flow(stage);
            string actions = "IFNULL([Actions], '')";
            foreach (ORDER_STAGES later in flow.Skip(Math.Max(flow.IndexOf(stage), 0)))
            {
                StagePrintActions? a = RequiredAction(later);
                if (a.HasValue) actions = string.Format("REPLACE({0}, ',{1},', ',')", actions, (int)a.Value);
            }
            if (flow.IndexOf(stage) >= 0)
                SharedRoutines.MainExecute("UPDATE [D_OrderStages] SET [Actions] = " + actions + " WHERE [CompanyRecNo] = @p0 AND [RecNo] IN " + list, args.ToArray());
            return true;
        }

        /// <summary>Moves the order lines from the stage to the stage given.</summary>
        public bool MoveToNextStage(string[] ss, object _stage, object to)
        {
            try
            {
                List<long> lines = Numbers(ss);
                if (lines.Count == 0) return false;
                return SetStage(lines, (ORDER_STAGES)to, "moved from " + (ORDER_STAGES)_stage);
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>Clears the lines' trail of moves; with removeStage their stage too (they leave the console).</summary>
        public bool RemoveStageTrail(string[] orderRecNos, bool @value)
        {
            List<object> args = new List<object> { Company };
            string list = InList(args, Numbers(orderRecNos));
            return SharedRoutines.MainExecute(@value
                ? "DELETE FROM [D_OrderStages] WHERE [CompanyRecNo] = @p0 AND [RecNo] IN " + list
                : "UPDATE [D_OrderStages] SET [Trail] = '' WHERE [CompanyRecNo] = @p0 AND [RecNo] IN " + list, args.ToArray()) > 0;
        }

        /// <summary>
        /// The orders with lines at the stage (table Orders: reference first) and those lines (table Lines, by
        /// reference), within the ranges given of the orders' amount, quantity, lines and fulfilment%; the filter is a
        /// condition on the orders' heads, or for Issued the period (0 this month, 1 to 4 the quarters).
        /// </summary>
        public DataSet getStageRecords(object _stage, object _amt, object _qty, object _lines, object _fulfill, object _filter)
        {
            ORDER_STAGES stage = (ORDER_STAGES)_stage;
            string filter = Text(_filter);
            StageNewLines();
            List<object> args = new List<object> { Company, (int)stage };
            string where = "";
            if (stage == ORDER_STAGES.Issued)
            {
                DateTime start = DateTime.Today, finish = DateTime.Today;
                getIssuedDateRange(SharedRoutines.ToInteger(filter), ref start, ref finish);
                args.Add(start);
                args.Add(finish);
                where = string.Format(" AND s.[Stage_Date] >= @p{0} AND s.[Stage_Date] <= @p{1}", args.Count - 2, args.Count - 1);
            }
            else if (filter != "")
                where = " AND h.[Ord_Ref] IN (SELECT [Ord_Ref] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 AND (" + filter + "))";
            string having = "";
            foreach (var range in new[] { Tuple.Create(_amt, "[Amount]"), Tuple.Create(_qty, "[Quantity]"), Tuple.Create(_lines, "[Lines]"), Tuple.Create(_fulfill, "[Fulfilled%]") })
            {
                NumberRange r = range.Item1 as NumberRange;
                if (r == null) continue;
                args.Add(r.Start);
                args.Add(r.Finish);
                having += string.Format(" AND {0} >= @p{1} AND {0} <= @p{2}", range.Item2, args.Count - 2, args.Count - 1);
            }
            string from = "FROM [D_OrderStages] s JOIN [Sales_Ord_Detail] d ON d.[RecNo] = s.[RecNo] AND d.[CompanyRecNo] = s.[CompanyRecNo] " +
                "JOIN [Sales_Ord_Head] h ON h.[Ord_Ref] = d.[Ord_Ref] AND h.[CompanyRecNo] = d.[CompanyRecNo] " +
                "LEFT JOIN [Dealers] a ON a.[Code] = h.[Cust_Code] AND a.[CompanyRecNo] = h.[CompanyRecNo] " +
                "LEFT JOIN [Locn_Qty] l ON l.[Stock_Code] = d.[Stock_Code] AND l.[Location] = d.[Location] AND l.[CompanyRecNo] = d.[CompanyRecNo] " +
                "WHERE s.[CompanyRecNo] = @p0 AND s.[Stage] = @p1" + where;
            DataTable orders = SharedRoutines.MainRows("SELECT h.[Ord_Ref] AS [Reference], h.[Cust_Code] AS [Account], IFNULL(MAX(a.[Company]), '') AS [Company], " +
                "MAX(h.[Recvd_Date]) AS [Received], MAX(h.[ReqBY_Date]) AS [Required By], COUNT(*) AS [Lines], SUM(d.[Quantity]) AS [Quantity], " +
                "CAST(SUM(d.[Quantity] * IFNULL(d.[Price_Amt], 0) * (1 - IFNULL(d.[Disc_Rate], 0) / 100)) AS DECIMAL(18,2)) AS [Amount], " +
                "CAST(100 * SUM(" + FreeQuantity + ") / GREATEST(SUM(d.[Quantity]), 1) AS DECIMAL(18,0)) AS [Fulfilled%], MIN(s.[Stage_Date]) AS [Since], " +
                "(SUM(" + FreeQuantity + ") < SUM(d.[Quantity])) AS [BO], (IFNULL(MAX(h.[ABOUT_ORDER]), '') <> '') AS [Notes] " +
                from + " GROUP BY h.[Ord_Ref], h.[Cust_Code]" + (having == "" ? "" : " HAVING 1 = 1" + having) + " ORDER BY h.[Ord_Ref]", args.ToArray());
            orders.TableName = "Orders";
            DataTable lines = SharedRoutines.MainRows("SELECT d.[Ord_Ref] AS [Reference], d.[RecNo], d.[Stock_Code] AS [Stock Code], IFNULL(d.[Description], '') AS [Title], " +
                "d.[Quantity], d.[Location], d.[Status], IFNULL(d.[Doc_No], '') AS [Document], s.[Actions] " + from + " ORDER BY d.[Ord_Ref], d.[RecNo]", args.ToArray());
            lines.TableName = "Lines";
            // The documents printed show by name.
            lines.Columns["Actions"].ReadOnly = false;
            foreach (DataRow r in lines.Rows)
                r["Actions"] = string.Join(", ", Text(r["Actions"]).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(v => ((StagePrintActions)SharedRoutines.ToInteger(v)).ToString()));
            // Lines of orders the ranges left out are dropped with them.
            HashSet<string> shown = new HashSet<string>(orders.Rows.Cast<DataRow>().Select(r => Text(r["Reference"])));
            foreach (DataRow r in lines.Rows.Cast<DataRow>().Where(r => !shown.Contains(Text(r["Reference"]))).ToList())
                lines.Rows.Remove(r);
            DataSet ds = new DataSet("Stages");
            ds.Tables.Add(orders);
            ds.Tables.Add(lines);
            ds.Relations.Add("Lines", orders.Columns["Reference"], lines.Columns["Reference"], false);
            return ds;
        }

        /// <summary>The quantity of a line its stock covers: all of it when reserved, else what the location holds free.</summary>
        private const string FreeQuantity = "(CASE WHEN IFNULL(d.[Reserved], 0) <> 0 THEN d.[Quantity] ELSE LEAST(d.[Quantity], GREATEST(IFNULL(l.[Qty], 0) - IFNULL(l.[Reserved_Qty], 0), 0)) END)";

        #endregion

        #region Documents printed at each stage

        /// <summary>The document a stage prints before its lines leave it.</summary>
        private static StagePrintActions? RequiredAction(ORDER_STAGES stage)
        {
            switch (stage)
            {
                case ORDER_STAGES.Picking: return StagePrintActions.Picklist;
                case ORDER_STAGES.Invoicing: return StagePrintActions.Invoice;
                case ORDER_STAGES.Packing: return StagePrintActions.Packslip;
                case ORDER_STAGES.Shipping: return StagePrintActions.Delnote;
                case ORDER_STAGES.Printed:
                case ORDER_STAGES.Proforma: return StagePrintActions.Proforma;
                default: return null;
            }
        }

        /// <summary>
        /// The documents still to be printed for the lines to move forward from the stage to the stage given: those of
        /// the stages they leave or pass that not every line has printed (none going back).
        /// </summary>
        public List<StagePrintActions> getActionsToBeDone(object ss, object _stage, object to)
        {
            List<StagePrintActions> todo = new List<StagePrintActions>();
            ORDER_STAGES from = (ORDER_STAGES)_stage;
            List<ORDER_STAGES> flow = Flow(from);
            int i = flow.IndexOf(from), j = flow.IndexOf((ORDER_STAGES)to);
            if (i < 0 || j <= i) return todo;
            List<long> lines = Numbers(ss);
            foreach (ORDER_STAGES passed in flow.Skip(i).Take(j - i))
            {
                StagePrintActions? a = RequiredAction(passed);
                if (!a.HasValue || todo.Contains(a.Value)) continue;
                List<object> args = new List<object> { Company, string.Format("%,{0},%", (int)a.Value) };
                string list = InList(args, lines);
                int done = SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT COUNT(*) FROM [D_OrderStages] WHERE [CompanyRecNo] = @p0 AND [Actions] LIKE @p1 AND [RecNo] IN " + list, args.ToArray()));
                if (done < lines.Count) todo.Add(a.Value);
            }
            return todo;
        }

        /// <summary>Whether every line has printed the documents of the stages it leaves or passes.</summary>
        public bool AllStagesActioned(object ss, object _stage, object to)
        {
            return getActionsToBeDone(ss, _stage, to).Count == 0;
        }

        /// <summary>
        /// Records the documents printed for the lines: an action, or a text naming actions (any separators and case, as
        /// "PICKLIST&lt;br/&gt;INVOICE"); any other text goes to their trail.
        /// </summary>
        public bool MarkAsActioned(string[] ss, object sa)
        {
            List<long> lines = Numbers(ss);
            if (lines.Count == 0) return false;
            List<int> actions = new List<int>();
            string note = "";
            if (sa is StagePrintActions)
                actions.Add((int)(StagePrintActions)sa);
            else
            {
                foreach (string token in Text(sa).Split(new[] { ",", ";", "<br/>", "<BR/>" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    StagePrintActions a;
                    if (Enum.TryParse(token.Trim().Replace(" ", "_"), true, out a) && Enum.IsDefined(typeof(StagePrintActions), a))
                        actions.Add((int)a);
                    else
                        note += token.Trim() + " ";
                }
            }
            List<object> args = new List<object> { Company, string.Format("{0:yyyy-MM-dd HH:mm} {1}; ", DateTime.Now, note == "" ? "printed " + string.Join(", ", actions.Select(a => (StagePrintActions)a)) : note.Trim()) };
            string list = InList(args, lines);
            int updated = SharedRoutines.MainExecute("UPDATE [D_OrderStages] SET [Trail] = CONCAT(IFNULL([Trail], ''), @p1) WHERE [CompanyRecNo] = @p0 AND [RecNo] IN " + list, args.ToArray());
            foreach (int a in actions.Distinct())
            {
                args[1] = string.Format(",{0},", a);
                SharedRoutines.MainExecute("UPDATE [D_OrderStages] SET [Actions] = CONCAT(IF(IFNULL([Actions], '') = '', ',', [Actions]), SUBSTRING(@p1, 2)) " +
                    "WHERE [CompanyRecNo] = @p0 AND CONCAT(',', IFNULL([Actions], ''), ',') NOT LIKE CONCAT('%', @p1, '%') AND [RecNo] IN " + list, args.ToArray());
            }
            return updated > 0;
        }

        #endregion

        #region Stage rules

        /// <summary>
        /// Puts the open lines of the orders given (one reference or several) at their first stage: returns for credit
        /// note orders, a manual hold for suspended orders, proforma for proformas, a system hold for accounts on stop,
        /// waiting for their date (with an Awaiting_Date rule) or else where the fulfilment rules say, releasable when
        /// their stock is free and waiting for stock when not. Lines already moved on by the console stay where they are.
        /// </summary>
        public void ApplyStageRules(object recnos)
        {
            foreach (long ordRef in Numbers(recnos))
                ApplyRules(ordRef);
        }

        /// <summary>The stages the stage rules put lines at, and so may move them from again.</summary>
        private static readonly ORDER_STAGES[] RuleStages = { ORDER_STAGES.Releasable, ORDER_STAGES.WaitingDate, ORDER_STAGES.WaitingStock,
            ORDER_STAGES.ManualHold, ORDER_STAGES.SystemHold, ORDER_STAGES.Proforma };

        private bool ApplyRules(long ordRef)
        {
            DataTable head = SharedRoutines.MainRows("SELECT h.[DocType], h.[Status], h.[ReqBY_Date], h.[Recvd_Date], IFNULL(a.[Suspended], 0) AS [OnStop] FROM [Sales_Ord_Head] h " +
                "LEFT JOIN [Dealers] a ON a.[Code] = h.[Cust_Code] AND a.[CompanyRecNo] = h.[CompanyRecNo] WHERE h.[CompanyRecNo] = @p0 AND h.[Ord_Ref] = @p1 LIMIT 1", Company, ordRef);
            if (head.Rows.Count == 0) return false;
            DataRow h = head.Rows[0];
            DataTable lines = SharedRoutines.MainRows("SELECT d.[RecNo], s.[Stage], d.[Quantity], " + FreeQuantity + " AS [Free] FROM [Sales_Ord_Detail] d " +
                "LEFT JOIN [D_OrderStages] s ON s.[RecNo] = d.[RecNo] AND s.[CompanyRecNo] = d.[CompanyRecNo] " +
                "LEFT JOIN [Locn_Qty] l ON l.[Stock_Code] = d.[Stock_Code] AND l.[Location] = d.[Location] AND l.[CompanyRecNo] = d.[CompanyRecNo] " +
                "WHERE d.[CompanyRecNo] = @p0 AND d.[Ord_Ref] = @p1 AND IFNULL(d.[Status], '') NOT IN ('Done', 'Aborted', 'Abort')", Company, ordRef);
            if (lines.Rows.Count == 0) return false;
            int docType = SharedRoutines.ToInteger(h["DocType"]);
            decimal qty = lines.Rows.Cast<DataRow>().Sum(r => SharedRoutines.ToDecimal(r["Quantity"]));
            decimal fulfilled = qty <= 0 ? 100 : 100 * lines.Rows.Cast<DataRow>().Sum(r => SharedRoutines.ToDecimal(r["Free"])) / qty;
            DateTime received = SharedRoutines.ToDateTime(h["Recvd_Date"]);
            int days = received <= SharedRoutines.ZeroDate ? 0 : (DateTime.Today - received.Date).Days;
            DataTable rules = ((DataSet)getFulfillmentRules()).Tables[0];

            ORDER_STAGES stage;
            if (docType == 2)
                stage = ORDER_STAGES.Returns;
            else if (Text(h["Status"]).StartsWith("Susp", StringComparison.OrdinalIgnoreCase))
                stage = ORDER_STAGES.ManualHold;
            else if (docType == 1)
                stage = ORDER_STAGES.Proforma;
            else if (SharedRoutines.ToBoolean(h["OnStop"]))
                stage = ORDER_STAGES.SystemHold;
            else if (SharedRoutines.ToDateTime(h["ReqBY_Date"]).Date > DateTime.Today && rules.Rows.Cast<DataRow>().Any(r => Text(r["MoveToStage"]) == "Awaiting_Date"))
                stage = ORDER_STAGES.WaitingDate;
            else
            {
                DataRow rule = rules.Rows.Cast<DataRow>().FirstOrDefault(r => Text(r["MoveToStage"]) != "Awaiting_Date"
                    && fulfilled >= SharedRoutines.ToDecimal(r["From_Fulfill"]) && fulfilled <= SharedRoutines.ToDecimal(r["To_Fulfill"])
                    && days >= SharedRoutines.ToInteger(r["From_Days"]) && days <= SharedRoutines.ToInteger(r["To_Days"]));
                if (rule == null || !TryStage(Text(rule["MoveToStage"]), out stage))
                    stage = fulfilled >= 100 ? ORDER_STAGES.Releasable : ORDER_STAGES.WaitingStock;
            }
            List<long> movable = lines.Rows.Cast<DataRow>()
                .Where(r => r["Stage"] == DBNull.Value || (RuleStages.Contains((ORDER_STAGES)SharedRoutines.ToInteger(r["Stage"])) && SharedRoutines.ToInteger(r["Stage"]) != (int)stage))
                .Select(r => SharedRoutines.ToLong(r["RecNo"])).ToList();
            return SetStage(movable, stage, string.Format("rules ({0:0}% fulfilled, {1} days)", fulfilled, days)) && stage == ORDER_STAGES.Releasable;
        }

        /// <summary>The stage a rule names (Awaiting_Stock, Awaiting_Date or a stage's name).</summary>
        private static bool TryStage(string name, out ORDER_STAGES stage)
        {
            switch (name)
            {
                case "Awaiting_Stock": stage = ORDER_STAGES.WaitingStock; return true;
                case "Awaiting_Date": stage = ORDER_STAGES.WaitingDate; return true;
                default: return Enum.TryParse(name.Replace("_", "").Replace(" ", ""), true, out stage);
            }
        }

        /// <summary>
        /// Allocates stock to the orders waiting for it or for their date or held by the system (those matching the
        /// condition on their heads, all with ""), oldest first: each open line the location's free stock covers is
        /// reserved; then the stage rules put the orders where they now belong. Gives the number of orders moved to releasable.
        /// </summary>
        public int PerformRules(string filter)
        {
            List<object> args = new List<object> { Company, (int)ORDER_STAGES.WaitingStock, (int)ORDER_STAGES.WaitingDate, (int)ORDER_STAGES.SystemHold };
            string where = string.IsNullOrWhiteSpace(filter) ? "" : " AND h.[Ord_Ref] IN (SELECT [Ord_Ref] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 AND (" + filter + "))";
            List<long> orders = SharedRoutines.MainRows("SELECT DISTINCT h.[Ord_Ref], h.[Recvd_Date] FROM [D_OrderStages] s JOIN [Sales_Ord_Head] h ON h.[Ord_Ref] = s.[Ord_Ref] AND h.[CompanyRecNo] = s.[CompanyRecNo] " +
                "WHERE s.[CompanyRecNo] = @p0 AND s.[Stage] IN (@p1, @p2, @p3)" + where + " ORDER BY h.[Recvd_Date], h.[Ord_Ref]", args.ToArray())
                .Rows.Cast<DataRow>().Select(r => SharedRoutines.ToLong(r[0])).ToList();
            int releasable = 0;
            for (int i = 0; i < orders.Count; i++)
            {
                RaiseProgress(i, orders.Count, string.Format("Allocating stock to order {0}...", orders[i]));
                foreach (DataRow line in SharedRoutines.MainRows("SELECT d.[RecNo], d.[Stock_Code], d.[Location], d.[Quantity] FROM [Sales_Ord_Detail] d " +
                    "LEFT JOIN [Locn_Qty] l ON l.[Stock_Code] = d.[Stock_Code] AND l.[Location] = d.[Location] AND l.[CompanyRecNo] = d.[CompanyRecNo] " +
                    "WHERE d.[CompanyRecNo] = @p0 AND d.[Ord_Ref] = @p1 AND IFNULL(d.[Reserved], 0) = 0 AND IFNULL(d.[Status], '') NOT IN ('Done', 'Aborted', 'Abort') " +
                    "AND d.[Quantity] > 0 AND IFNULL(l.[Qty], 0) - IFNULL(l.[Reserved_Qty], 0) >= d.[Quantity]", Company, orders[i]).Rows)
                {
                    if (SharedRoutines.MainExecute("UPDATE [Locn_Qty] SET [Reserved_Qty] = IFNULL([Reserved_Qty], 0) + @p0 WHERE [CompanyRecNo] = @p1 AND [Stock_Code] = @p2 AND [Location] = @p3 " +
                        "AND IFNULL([Qty], 0) - IFNULL([Reserved_Qty], 0) >= @p0", line["Quantity"], Company, line["Stock_Code"], line["Location"]) > 0)
                        SharedRoutines.MainExecute("UPDATE [Sales_Ord_Detail] SET [Reserved] = 1 WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", Company, line["RecNo"]);
                }
                if (ApplyRules(orders[i])) releasable++;
            }
            RaiseProgress(orders.Count, orders.Count, "");
            return releasable;
        }

        /// <summary>Runs PerformRules("") on a thread of its own (its progress raised as it goes); gives the thread.</summary>
        public object PerformRules_Async()
        {
            int company = Company;
            System.Threading.Thread worker = new System.Threading.Thread(() =>
            {
                try
                {
                    PerformRules("");
                }
                catch (Exception ex)
                {
                    Commons.CommonRoutines.HandleError(ex, false);
                }
            });
            worker.IsBackground = true;
            worker.Start();
            return worker;
        }

        #endregion

        #region Documents, customers and couriers

        /// <summary>
        /// The documents made for the lines (Inv_No, with the order, account, its name and address and the delivery
        /// address): one row a document, or with perLine one a line.
        /// </summary>
        public DataSet getOrderDocuments(string[] orderRecNos, bool @value = default)
        {
            List<object> args = new List<object> { Company };
            string list = InList(args, Numbers(orderRecNos));
            DataTable t = SharedRoutines.MainRows("SELECT " + (@value ? "d.[RecNo], " : "DISTINCT ") + "CAST(d.[Doc_No] AS SIGNED) AS [Inv_No], h.[Ord_Ref], h.[Cust_Code] AS [Code], " +
                "IFNULL(a.[Company], '') AS [Company], IFNULL(a.[Address1], '') AS [Address1], IFNULL(a.[Address2], '') AS [Address2], IFNULL(a.[Address3], '') AS [Address3], " +
                "IFNULL(a.[Town], '') AS [Town], IFNULL(a.[PostCode], '') AS [PostCode], IFNULL(a.[Country], '') AS [Country], IFNULL(h.[Delv_Addr], '') AS [Delv_Addr], " +
                "IFNULL(h.[Actual_Carrier], '') AS [Carrier] FROM [Sales_Ord_Detail] d JOIN [Sales_Ord_Head] h ON h.[Ord_Ref] = d.[Ord_Ref] AND h.[CompanyRecNo] = d.[CompanyRecNo] " +
                "LEFT JOIN [Dealers] a ON a.[Code] = h.[Cust_Code] AND a.[CompanyRecNo] = h.[CompanyRecNo] " +
                "WHERE d.[CompanyRecNo] = @p0 AND IFNULL(d.[Doc_No], '') <> '' AND d.[RecNo] IN " + list + " ORDER BY [Inv_No]", args.ToArray());
            DataSet ds = new DataSet("Documents");
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>
        /// The lines given and every other line on their documents (still in the console's stages when forStages, any
        /// when reprinting an issue).
        /// </summary>
        public List<string> getOrderRecNosWithSameDocNos(object reprintIssue, object ordRecNos)
        {
            List<long> given = Numbers(ordRecNos);
            List<object> args = new List<object> { Company };
            string list = InList(args, given);
            string staged = SharedRoutines.ToBoolean(reprintIssue)
                ? " AND EXISTS (SELECT 1 FROM [D_OrderStages] s WHERE s.[RecNo] = o.[RecNo] AND s.[CompanyRecNo] = o.[CompanyRecNo] AND s.[Stage] NOT IN (" +
                  (int)ORDER_STAGES.Issued + ", " + (int)ORDER_STAGES.Returned + "))"
                : "";
            List<long> all = new List<long>(given);
            foreach (DataRow r in SharedRoutines.MainRows("SELECT DISTINCT o.[RecNo] FROM [Sales_Ord_Detail] d JOIN [Sales_Ord_Detail] o ON o.[CompanyRecNo] = d.[CompanyRecNo] " +
                "AND o.[Doc_No] = d.[Doc_No] AND o.[DocType_Det] = d.[DocType_Det] WHERE d.[CompanyRecNo] = @p0 AND IFNULL(d.[Doc_No], '') <> '' AND d.[RecNo] IN " + list + staged +
                " ORDER BY o.[RecNo]", args.ToArray()).Rows)
            {
                long n = SharedRoutines.ToLong(r[0]);
                if (!all.Contains(n)) all.Add(n);
            }
            return all.Select(n => n.ToString()).ToList();
        }

        /// <summary>
        /// Cancels the documents made for the lines that are not yet posted to the sales ledger (invoices, or credit notes
        /// when reprinting an issue): they are deleted and the lines are open again without them. Gives how many.
        /// </summary>
        public object CancelDocuments(object reprintIssue, object ordRecNos)
        {
            int docType = SharedRoutines.ToBoolean(reprintIssue) ? 1 : 2;
            List<object> args = new List<object> { Company };
            string list = InList(args, Numbers(ordRecNos));
            int cancelled = 0;
            foreach (DataRow r in SharedRoutines.MainRows("SELECT DISTINCT d.[Doc_No] FROM [Sales_Ord_Detail] d WHERE d.[CompanyRecNo] = @p0 AND IFNULL(d.[Doc_No], '') <> '' " +
                "AND d.[RecNo] IN " + list, args.ToArray()).Rows)
            {
                string doc = Text(r[0]);
                if (SharedRoutines.MainValue("SELECT 1 FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Type] = 1 AND [DocType] IN (1, 2) AND [DOC_Ref] = @p1 LIMIT 1", Company, doc) != null)
                    continue;
                SharedRoutines.MainExecute("DELETE FROM [Invoice_Details] WHERE [CompanyRecNo] = @p0 AND [Inv_No] = @p1 AND [DocType] = @p2", Company, SharedRoutines.ToLong(doc), docType);
                SharedRoutines.MainExecute("DELETE FROM [Invoice_Head] WHERE [CompanyRecNo] = @p0 AND [Inv_No] = @p1 AND [DocType] = @p2", Company, SharedRoutines.ToLong(doc), docType);
                SharedRoutines.MainExecute("UPDATE [D_OrderStages] s JOIN [Sales_Ord_Detail] d ON d.[RecNo] = s.[RecNo] AND d.[CompanyRecNo] = s.[CompanyRecNo] " +
                    "SET s.[Actions] = REPLACE(REPLACE(IFNULL(s.[Actions], ''), ',2,', ','), ',7,', ','), s.[Trail] = CONCAT(IFNULL(s.[Trail], ''), @p2) WHERE d.[CompanyRecNo] = @p0 AND d.[Doc_No] = @p1",
                    Company, doc, string.Format("{0:yyyy-MM-dd HH:mm} document {1} cancelled; ", DateTime.Now, doc));
                SharedRoutines.MainExecute("UPDATE [Sales_Ord_Detail] SET [Doc_No] = '', [Doc_Date] = NULL, [Status] = IF([Status] = 'Done', 'Active', [Status]) " +
                    "WHERE [CompanyRecNo] = @p0 AND [Doc_No] = @p1", Company, doc);
                cancelled++;
            }
            return cancelled;
        }

        /// <summary>The accounts' records (Dealers), as labels are merged from them.</summary>
        public DataSet getSelectedDealerRecords(object selectedAccounts)
        {
            string[] codes = (selectedAccounts as System.Collections.IEnumerable ?? new object[0]).Cast<object>().Select(Text).Where(c => c != "").ToArray();
            List<object> args = new List<object> { Company };
            string list = SharedRoutines.InList(args, codes);
            DataSet ds = new DataSet("Dealers");
            ds.Tables.Add(SharedRoutines.MainRows("SELECT * FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] IN " + list + " ORDER BY [Code]", args.ToArray()));
            return ds;
        }

        /// <summary>Records the carrier that despatched the orders of the lines (their RecNos joined by commas).</summary>
        public void UpdateOrderCourier(string invRefs, object despatchCarrier)
        {
            List<object> args = new List<object> { Company, Text(despatchCarrier) };
            string list = InList(args, Numbers((invRefs ?? "").Split(',')));
            SharedRoutines.MainExecute("UPDATE [Sales_Ord_Head] SET [Actual_Carrier] = @p1 WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] IN " +
                "(SELECT [Ord_Ref] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [RecNo] IN " + list + ")", args.ToArray());
        }

        private static object Courier(object despatchCarrier, string field)
        {
            return SharedRoutines.MainValue("SELECT [" + field + "] FROM [Courier_Codes] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", Company, Text(despatchCarrier));
        }

        /// <summary>The folder the carrier's label files are written to.</summary>
        public string getLabelFolder(object despatchCarrier)
        {
            return Text(Courier(despatchCarrier, "LabelFolder"));
        }

        /// <summary>How the carrier's labels are made (a merged document, or a CityLink XML file).</summary>
        public object getLabelStyle(object despatchCarrier)
        {
            object style = Courier(despatchCarrier, "LabelPrintStyle");
            return style == null || style == DBNull.Value ? ShippingLabelStyles.DOC : (ShippingLabelStyles)SharedRoutines.ToInteger(style);
        }

        /// <summary>
        /// Writes the CityLink consignment file of the invoice to the folder (CL_&lt;invoice&gt;.xml: the invoice, the
        /// customer's name and delivery address and the despatch details); gives its path ("" when there is no invoice).
        /// </summary>
        public object DoCityLinkFile(string labelFolder, object dr)
        {
            long invNo = SharedRoutines.ToLong(dr);
            DataTable t = SharedRoutines.MainRows("SELECT i.*, IFNULL(a.[Company], '') AS [Company], IFNULL(a.[Address1], '') AS [Address1], IFNULL(a.[Town], '') AS [Town], " +
                "IFNULL(a.[PostCode], '') AS [PostCode], IFNULL(a.[Email], '') AS [Email] FROM [Invoice_Head] i LEFT JOIN [Dealers] a ON a.[Code] = i.[Acct_Code] AND a.[CompanyRecNo] = i.[CompanyRecNo] " +
                "WHERE i.[CompanyRecNo] = @p0 AND i.[Inv_No] = @p1 AND i.[DocType] = 1 LIMIT 1", Company, invNo);
            if (t.Rows.Count == 0) return "";
            DataRow r = t.Rows[0];
            XmlDocument xml = new XmlDocument();
            XmlElement root = xml.CreateElement("CONSIGNMENT");
            xml.AppendChild(root);
            Action<string, object> add = (name, v) => root.AppendChild(xml.CreateElement(name)).InnerText = v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : Text(v);
            add("REFERENCE", invNo);
            add("ACCOUNT", r["Acct_Code"]);
            add("NAME", r["Company"]);
            add("ADDRESS", Text(r["Delv_Addr"]) != "" ? r["Delv_Addr"] : string.Join(", ", new[] { Text(r["Address1"]), Text(r["Town"]) }.Where(s => s != "")));
            add("POSTCODE", r["PostCode"]);
            add("EMAIL", r["Email"]);
            add("DESPATCHDATE", r["Desp_Date"]);
            add("CARRIER", r["Desp_Carrier"]);
            add("SERVICE", r["Desp_Service"]);
            add("COUNTRY", r["Desp_Country"]);
            add("PARCELS", r["Desp_TotParcels"]);
            add("PARCELNUMBERS", r["Desp_ParcelNos"]);
            add("PARCELREFERENCE", r["Desp_ParcelRef"]);
            add("WEIGHT", SharedRoutines.ToDecimal(r["Desp_Weight"]).ToString("0.00", CultureInfo.InvariantCulture));
            string folder = string.IsNullOrWhiteSpace(labelFolder) ? SharedRoutines.MailMergePath : labelFolder;
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, string.Format("CL_{0}.xml", invNo));
            xml.Save(file);
            return file;
        }

        #endregion
    }
}
