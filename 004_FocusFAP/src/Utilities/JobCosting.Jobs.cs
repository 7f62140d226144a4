using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Database;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// Job costing: the cost codes (Job_Costs), their nine categories (Job_Category, 0 to 8), the job transactions
    /// charged to a title (Job_Trans: Nominal holds the cost code, Type a JobTransTypes) and the unit costs worked out
    /// from them. Rows belong to the company DatabaseHandlers.CompanyCode.
    /// </summary>
    public partial class JobCosting
    {
        private static int JobCompany
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        private static DataSet JobSet(DataTable table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        private static string JobText(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
        }

        /// <summary>The condition of a cost code flag stored as text or number ("1", "-1", "True").</summary>
        private const string FlagSet = " IN ('1', '-1', 'True', 'true', 'TRUE')";

        #region Cost codes and categories

        /// <summary>The rows the finders of the job screens ask for.</summary>
        public DataSet GetRecordSet(string queryString)
        {
            return DATABASE.GetRecordset(queryString);
        }

        /// <summary>The cost code new job lines take: the stock default (Stock_Defaults.CostCode), else the first printing cost code, else the first code.</summary>
        public string DefaultCostCode
        {
            get
            {
                string code = JobText(SharedRoutines.MainValue("SELECT [CostCode] FROM [Stock_Defaults] WHERE [CompanyRecNo] = @p0 LIMIT 1", JobCompany));
                return code != "" ? code : JobText(SharedRoutines.MainValue("SELECT [Code] FROM [Job_Costs] WHERE [CompanyRecNo] = @p0 ORDER BY [IsPrinting] DESC, [Code] LIMIT 1", JobCompany));
            }
        }

        /// <summary>
        /// The cost codes as the cost code grid shows them: Code, Description, Category, Nominal, Unit_Rate, Inc_Calc,
        /// IsPrinting, IsExpense, ChgBasis and Budget_1 to Budget_12.
        /// </summary>
        public DataSet getJobCostRecords()
        {
            string budgets = "";
            for (int i = 1; i <= 12; i++) { budgets += ", [Budget_" + i.ToString(CultureInfo.InvariantCulture) + "]"; }
            return JobSet(SharedRoutines.MainRows("SELECT [Code], [Description], [Category], [Nominal], [Unit_Rate], [Inc_Calc] " + FlagSet + " AS [Inc_Calc], " +
                "IFNULL([IsPrinting], 0) <> 0 AS [IsPrinting], IFNULL([IsExpense], 0) <> 0 AS [IsExpense], IFNULL([ChgBasis], 0) <> 0 AS [ChgBasis]" + budgets +
                " FROM [Job_Costs] WHERE [CompanyRecNo] = @p0 ORDER BY [Code]", JobCompany));
        }

        /// <summary>Marks as shared the cost codes charged on a basis (ChgBasis), whose costs are spread over the titles.</summary>
        public bool UpdateIsSharedFlags()
        {
            SharedRoutines.MainExecute("UPDATE [Job_Costs] SET [IsShared] = IFNULL([ChgBasis], 0) WHERE [CompanyRecNo] = @p0", JobCompany);
            return true;
        }

        /// <summary>The description of the category (0 to 8); "" for a category not in use (production's costs leave it out).</summary>
        public string getCategoryDescription(double catgID)
        {
            return JobText(SharedRoutines.MainValue("SELECT [Description] FROM [Job_Category] WHERE [CompanyRecNo] = @p0 AND [Catg_ID] = @p1 LIMIT 1", JobCompany, (int)catgID));
        }

        /// <summary>The nine categories (Catg_ID 0 to 8, Description) the cost codes are filed under.</summary>
        public DataSet getCategories()
        {
            DataTable t = new DataTable("Categories");
            t.Columns.Add("Catg_ID");
            t.Columns.Add("Description");
            for (int i = 0; i < 9; i++) { t.Rows.Add(i.ToString(CultureInfo.InvariantCulture), getCategoryDescription(i)); }
            return JobSet(t);
        }

        /// <summary>Sets the description of the category (0 to 8); false for any other number.</summary>
        public bool UpdateCategory(double lineNo, string columnValue)
        {
            int id = (int)lineNo;
            if (id < 0 || id > 8) { return false; }
            SharedRoutines.MainExecute("DELETE FROM [Job_Category] WHERE [CompanyRecNo] = @p0 AND [Catg_ID] = @p1", JobCompany, id);
            return SharedRoutines.MainExecute("INSERT INTO [Job_Category] ([CompanyRecNo], [Catg_ID], [Description]) VALUES (@p0, @p1, @p2)", JobCompany, id, JobText(columnValue)) > 0;
        }

        #endregion

        #region Job transactions

        /// <summary>
        /// Adds to queries the insert of one job transaction: its kind, date, document, the title charged, quantity and
        /// amount, the cost code (Nominal), account, details, period, year and source.
        /// </summary>
        public void FillJobTransInsertHandler(List<QueryHandler> queries, JobTransTypes transType, object transactionDate, object transactionReference, string stockCode, object qty, object amount, string costCode, string account, string details, object period, object year, string source)
        {
            QueryHandler qh = new QueryHandler("Job_Trans", QueryType.Insert);
            qh.AddParameter("CompanyRecNo", JobCompany, FieldType.Integer);
            qh.AddParameter("Type", (int)transType, FieldType.Integer);
            qh.AddParameter("Date", SharedRoutines.ToDateTime(transactionDate), FieldType.DateTime);
            qh.AddParameter("Doc_No", JobText(transactionReference));
            qh.AddParameter("Stock_Code", JobText(stockCode));
            qh.AddParameter("Qty", SharedRoutines.ToInteger(qty), FieldType.Integer);
            qh.AddParameter("Amount", SharedRoutines.ToDecimal(amount), FieldType.Numeric);
            qh.AddParameter("Nominal", JobText(costCode));
            qh.AddParameter("Account", JobText(account));
            qh.AddParameter("Details", JobText(details));
            qh.AddParameter("Period", SharedRoutines.ToInteger(period), FieldType.Integer);
            qh.AddParameter("Year", SharedRoutines.ToInteger(year), FieldType.Integer);
            qh.AddParameter("Source", JobText(source));
            qh.AddParameter("UserID", DatabaseHandlers.USERID);
            queries.Add(qh);
        }

        /// <summary>The job transaction's editable fields (Doc_No, Details, Qty, Amount) and the rest of it.</summary>
        public DataSet getJobTransactionForEdit(object _recID)
        {
            return JobSet(SharedRoutines.MainRows("SELECT [Doc_No], [Details], [Qty], [Amount], [Stock_Code], [Nominal], [Date] FROM [Job_Trans] WHERE [RecNo] = @p0 AND [CompanyRecNo] = @p1",
                SharedRoutines.ToLong(_recID), JobCompany));
        }

        /// <summary>Changes the job transaction's document, details, quantity and amount; false when it is not found.</summary>
        public bool UpdateJobTrans(object _recID, object txtRefNo, object txtDescr, object quantity, object amount)
        {
            return SharedRoutines.MainExecute("UPDATE [Job_Trans] SET [Doc_No] = @p0, [Details] = @p1, [Qty] = @p2, [Amount] = @p3 WHERE [RecNo] = @p4 AND [CompanyRecNo] = @p5",
                JobText(txtRefNo), JobText(txtDescr), SharedRoutines.ToInteger(quantity), SharedRoutines.ToDecimal(amount), SharedRoutines.ToLong(_recID), JobCompany) > 0;
        }

        #endregion

        #region Unit costs

        /// <summary>
        /// Works out the unit cost of each stock record the criteria (a condition on Stock_Rec; blank for all) choose,
        /// from its job transactions, by the company's method (OtherPrefers.Cost_Calc_Type): 0 the weighted average (the
        /// amounts of the codes included in the calculation over the quantity of the printing codes), 1 the last printing
        /// line's amount over its quantity, 2 the weighted average of this and last financial year. The result becomes the
        /// record's gross cost (Cost_Price_Orig) and, less its write-down, its cost (Cost_Price). Raises ReleaseStart,
        /// ReleaseInProgress for each record, ReleaseAlert for each it could not cost, and ReleaseEnd.
        /// </summary>
        public void CalculateUnitCosts(string txtCriteria)
        {
            ReleaseStart?.Invoke(this, EventArgs.Empty);
            try
            {
                int method = SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT [Cost_Calc_Type] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", JobCompany));
                int year = SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT [Nominal_Year] FROM [Fin_Period] WHERE [CompanyRecNo] = @p0 LIMIT 1", JobCompany));
                string criteria = JobText(txtCriteria);
                DataTable stock = SharedRoutines.MainRows("SELECT [Code], [WriteDown] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0" + (criteria == "" ? "" : " AND (" + criteria + ")") +
                    " ORDER BY [Code]", JobCompany);
                for (int r = 0; r < stock.Rows.Count; r++)
                {
                    string code = JobText(stock.Rows[r]["Code"]);
                    ReleaseInProgress?.Invoke(this, new ProgressEvent(r + 1, stock.Rows.Count, code));
                    decimal unit;
                    if (method == 1)
                    {
                        DataTable last = SharedRoutines.MainRows("SELECT t.[Amount], t.[Qty] FROM [Job_Trans] t JOIN [Job_Costs] c ON c.[Code] = t.[Nominal] AND c.[CompanyRecNo] = t.[CompanyRecNo] " +
                            "WHERE t.[CompanyRecNo] = @p0 AND t.[Stock_Code] = @p1 AND IFNULL(c.[IsPrinting], 0) <> 0 AND t.[Qty] <> 0 ORDER BY t.[Date] DESC, t.[RecNo] DESC LIMIT 1", JobCompany, code);
                        if (last.Rows.Count == 0)
                        {
                            ReleaseAlert?.Invoke(this, new Tupple(code, string.Format("{0}: no printing cost in the job file.", code)));
                            continue;
                        }
                        unit = SharedRoutines.ToDecimal(last.Rows[0]["Amount"]) / SharedRoutines.ToInteger(last.Rows[0]["Qty"]);
                    }
                    else
                    {
                        int fromYear = method == 2 ? year - 1 : int.MinValue;
                        decimal amount = SharedRoutines.ToDecimal(SharedRoutines.MainValue("SELECT IFNULL(SUM(t.[Amount]), 0) FROM [Job_Trans] t JOIN [Job_Costs] c ON c.[Code] = t.[Nominal] " +
                            "AND c.[CompanyRecNo] = t.[CompanyRecNo] WHERE t.[CompanyRecNo] = @p0 AND t.[Stock_Code] = @p1 AND t.[Year] >= @p2 AND c.[Inc_Calc]" + FlagSet, JobCompany, code, fromYear));
                        int printed = SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT IFNULL(SUM(t.[Qty]), 0) FROM [Job_Trans] t JOIN [Job_Costs] c ON c.[Code] = t.[Nominal] " +
                            "AND c.[CompanyRecNo] = t.[CompanyRecNo] WHERE t.[CompanyRecNo] = @p0 AND t.[Stock_Code] = @p1 AND t.[Year] >= @p2 AND IFNULL(c.[IsPrinting], 0) <> 0", JobCompany, code, fromYear));
                        if (printed <= 0)
                        {
                            ReleaseAlert?.Invoke(this, new Tupple(code, string.Format("{0}: no printed quantity in the job file.", code)));
                            continue;
                        }
                        unit = amount / printed;
                    }
                    unit = Math.Round(unit, 4, MidpointRounding.AwayFromZero);
                    decimal net = Math.Round(unit * (1 - SharedRoutines.ToDecimal(stock.Rows[r]["WriteDown"]) / 100), 4, MidpointRounding.AwayFromZero);
                    SharedRoutines.MainExecute("UPDATE [Stock_Rec] SET [Cost_Price_Orig] = @p0, [Cost_Price] = @p1 WHERE [CompanyRecNo] = @p2 AND [Code] = @p3", unit, net, JobCompany, code);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
                ReleaseAlert?.Invoke(this, new Tupple("", ex.Message));
            }
            ReleaseEnd?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
