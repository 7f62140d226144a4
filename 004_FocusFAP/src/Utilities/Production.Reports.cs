using System;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// The production reports of the productions window. Each takes the filter the report tree builds (SQL on the columns
    /// of the tables it names) and raises BuildProgressed and BuildEnded as the screens expect.
    /// </summary>
    public partial class Production
    {
        /// <summary>The report's rows: the SQL, its filter added to the WHERE clause (the company's rows only).</summary>
        private DataSet Report(string sql, string companyColumn, string filter, string orderBy, string groupBy = null)
        {
            BuildProgressed?.Invoke(this, new EventClasses.ProgressEvent(10, 100));
            string where = " WHERE " + companyColumn + " = " + Company + (string.IsNullOrWhiteSpace(filter) ? "" : " AND (" + filter + ")");
            DataSet ds = DATABASE.GetRecordset(sql + where + (groupBy == null ? "" : " GROUP BY " + groupBy) + " ORDER BY " + orderBy);
            BuildProgressed?.Invoke(this, new EventClasses.ProgressEvent(100, 100));
            return ds;
        }

        /// <summary>Projects and their proposal state (filters on Project_Rec: IsDormant, Contr_Recv_Ok, IsRejected, Imprint, Prod_Status).</summary>
        public DataSet getProposalSchedule(string _reportFilter)
        {
            return Report("SELECT [Code], [BKTitle] AS [Title], [Author], [Imprint], [Prod_Status] AS [Status], [Comm_Editor] AS [Editor], [Pub_Date] AS [Publication Date], " +
                "[Propose_Date] AS [Proposed], [Contr_Recv] AS [Contract Received], [IsDormant] AS [Dormant], [IsRejected] AS [Rejected] FROM [Project_Rec]",
                "[CompanyRecNo]", _reportFilter, "[Code]");
        }

        /// <summary>Manuscripts due by their profiles' revised dates (filters on Prod_Profile.RevdSubmDate, project_rec.On_Stop, IsRejected).</summary>
        public DataSet getMS_Monitor(string _reportFilter)
        {
            return Report("SELECT project_rec.[Code], project_rec.[BKTitle] AS [Title], project_rec.[Author], Prod_Profile.[SubmDate] AS [MS Due], Prod_Profile.[RevdSubmDate] AS [MS Revised], " +
                "Prod_Profile.[HandOverDate] AS [Handover], project_rec.[MS_Recv_Date] AS [MS Received] FROM [Project_Rec] project_rec JOIN [Prod_Profile] Prod_Profile " +
                "ON Prod_Profile.[CompanyRecNo] = project_rec.[CompanyRecNo] AND Prod_Profile.[StockCode] = project_rec.[Code] AND Prod_Profile.[IsActive] <> 0",
                "project_rec.[CompanyRecNo]", _reportFilter, "Prod_Profile.[RevdSubmDate]");
        }

        /// <summary>Projects' contracts (filters on Project_Rec: Contr_Sent, the contract flags, Imprint, Comm_Editor).</summary>
        public DataSet getContractSchedule(string _reportFilter)
        {
            return Report("SELECT [Code], [BKTitle] AS [Title], [Author], [Comm_Editor] AS [Editor], [Offer_Contr_Date] AS [Offered], [Do_Contr_Date] AS [Drawn Up], " +
                "[Contr_Sent] AS [Sent], [Contr_Recv] AS [Received], [Contr_Recv_Ok] AS [Contract Received] FROM [Project_Rec]", "[CompanyRecNo]", _reportFilter, "[Contr_Sent], [Code]");
        }

        /// <summary>Individual tasks (filters on Prod_Tasks and the project's Project_Rec columns).</summary>
        public DataSet getIndividualSchedule(string _reportFilter)
        {
            return Report("SELECT * FROM (SELECT Prod_Tasks.[ProjectCode] AS [Code], p.[BKTitle] AS [Title], Prod_Tasks.[SchedType] AS [Schedule Type], Prod_Tasks.[Task], " +
                "Prod_Tasks.[Personnel], Prod_Tasks.[Estimate], Prod_Tasks.[WorkStart] AS [Start], Prod_Tasks.[ExpectedFinish], Prod_Tasks.[Actual], Prod_Tasks.[Duration], " +
                "Prod_Tasks.[CompletedDays], Prod_Tasks.[StockCode] AS [starterFormCode], Prod_Tasks.[CompanyRecNo], Prod_Tasks.[ProjectCode], Prod_Tasks.[SchedType], IFNULL(p.[Published], 0) AS [Published], " +
                "p.[ProdnContact], p.[MarketContact], p.[Comm_Editor], p.[Editor] FROM [Prod_Tasks] Prod_Tasks JOIN [Project_Rec] p ON p.[CompanyRecNo] = Prod_Tasks.[CompanyRecNo] " +
                "AND p.[Code] = Prod_Tasks.[ProjectCode]) Prod_Tasks", "Prod_Tasks.[CompanyRecNo]", _reportFilter, "[Code], [Start]");
        }

        /// <summary>Projects' estimated and actual costs (filters on project_rec and Job_Trans.Date, the time sheet days charged).</summary>
        public DataSet getCostingsReport(string _reportFilter)
        {
            return Report("SELECT project_rec.[Code], project_rec.[BKTitle] AS [Title], project_rec.[Pub_Date] AS [Publication Date], " +
                "IFNULL(MAX(f.[EstimateCosts]), 0) AS [Estimated], IFNULL(MAX(f.[Prod_Cost]), 0) AS [Production Cost], IFNULL(SUM(Job_Trans.[Amount]), 0) AS [Actual] " +
                "FROM [Project_Rec] project_rec LEFT JOIN [Prod_Profile] f ON f.[CompanyRecNo] = project_rec.[CompanyRecNo] AND f.[StockCode] = project_rec.[Code] AND f.[IsActive] <> 0 " +
                "LEFT JOIN (SELECT [CompanyRecNo], [StockCode], [Date], [Amount] FROM [Prod_TimeSheet]) Job_Trans ON Job_Trans.[CompanyRecNo] = project_rec.[CompanyRecNo] " +
                "AND Job_Trans.[StockCode] = project_rec.[Code]", "project_rec.[CompanyRecNo]", _reportFilter, "project_rec.[Code]", "project_rec.[Code], project_rec.[BKTitle], project_rec.[Pub_Date]");
        }

        /// <summary>The schedules of the product forms (filters on Stock_Rec: contacts, Pub_Date, Published).</summary>
        public DataSet getProductionSchedule(string _reportFilter)
        {
            return Report("SELECT Stock_Rec.[ProdFormLink] AS [Code], Stock_Rec.[Code] AS [starterFormCode], Stock_Rec.[BKTitle] AS [Title], t.[SchedType] AS [Schedule Type], " +
                "MIN(t.[WorkStart]) AS [Start], MAX(t.[ExpectedFinish]) AS [Finish], Stock_Rec.[Pub_Date] AS [Publication Date], COUNT(*) AS [Tasks], " +
                "SUM(IFNULL(t.[CompletedDays], 0) >= IFNULL(t.[Duration], 0)) AS [Completed] FROM [Stock_Rec] Stock_Rec JOIN [Prod_Tasks] t ON t.[CompanyRecNo] = Stock_Rec.[CompanyRecNo] " +
                "AND t.[ProjectCode] = Stock_Rec.[ProdFormLink] AND t.[StockCode] = Stock_Rec.[Code]", "Stock_Rec.[CompanyRecNo]",
                _reportFilter, "Stock_Rec.[Pub_Date], Stock_Rec.[Code]", "Stock_Rec.[Code], Stock_Rec.[ProdFormLink], Stock_Rec.[BKTitle], Stock_Rec.[Pub_Date], t.[SchedType]");
        }

        /// <summary>The product forms' publication dates (filters on sr, their Stock_Rec: contacts, Pub_Date, Published).</summary>
        public DataSet getPublicationSchedule(string _reportFilter)
        {
            return Report("SELECT sr.[ProdFormLink] AS [Code], sr.[Code] AS [Form], sr.[BKTitle] AS [Title], sr.[Author], sr.[ISBN], sr.[Pub_Date] AS [Publication Date], " +
                "sr.[Published], sr.[ProdnContact] AS [Production], sr.[MarketContact] AS [Marketing] FROM [Stock_Rec] sr", "sr.[CompanyRecNo]",
                "IFNULL(sr.[ProdFormLink], '') <> ''" + (string.IsNullOrWhiteSpace(_reportFilter) ? "" : " AND (" + _reportFilter + ")"), "sr.[Pub_Date], sr.[Code]");
        }

        /// <summary>The number of projects by series, main subject or stock group.</summary>
        public DataSet getCategoryStatistics(object reportType)
        {
            string field = (ProductionReports)reportType == ProductionReports.SeriesPieSummary ? "Series_Title"
                : (ProductionReports)reportType == ProductionReports.SubjectPieSummary ? "MainSubject" : "STK_Group";
            return Report("SELECT IFNULL(NULLIF([" + field + "], ''), '(none)') AS [Category], COUNT(*) AS [Projects] FROM [Project_Rec]", "[CompanyRecNo]", "",
                "[Category]", "[Category]");
        }
    }
}
