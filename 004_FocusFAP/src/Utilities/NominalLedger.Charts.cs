using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// The charts of the nominal ledger (NominalLayout, NominalNewRec): the company's top classes (Top_Class: H_TUR,
    /// H_ASE, ...), its charts (Acct_Charts, one the default), and under each top class of a chart its classes
    /// (Acct_Class, keyed by Type), their sub-classes (Acct_SubTypes, keyed by SubType) and the code ranges of each
    /// sub-class (Acct_SubClass: Low to High). Classifying sets each account's top class from the default chart.
    /// </summary>
    public partial class NominalLedger
    {
        /// <summary>The top classes whose accounts are profit and loss items (as the nominal record screen sets PL_Item).</summary>
        private static readonly string[] _profitAndLossClasses = { "H_TUR", "H_COS", "H_ADM" };

        /// <summary>The top sections every chart starts with (NominalLayout's new layout).</summary>
        private static readonly string[][] _topSections =
        {
            new[] { "H_TUR", "TURNOVER" }, new[] { "H_COS", "COST OF SALES" }, new[] { "H_TAX", "TAXATIONS" }, new[] { "H_DIV", "DIVIDENDS" },
            new[] { "H_ADM", "ADMINISTRATIVE EXPENSES" }, new[] { "H_INT", "INTERESTS" }, new[] { "H_ASE", "ASSETS" }, new[] { "H_LIB", "LIABILITIES" },
            new[] { "H_CAP", "CAPITAL & RESERVE" }
        };

        #region Codes

        /// <summary>The company's own format of nominal codes (CodeFormats.NLCode; "" when it has none).</summary>
        public string CodeFormat
        {
            get { return Text(SharedRoutines.MainValue("SELECT [NLCode] FROM [CodeFormats] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company)); }
        }

        /// <summary>The separator between code, department and cost centre of a structured account (CodeFormats.NL_Separator).</summary>
        public string StructureSeparator
        {
            get { return Text(SharedRoutines.MainValue("SELECT [NL_Separator] FROM [CodeFormats] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company)); }
        }

        /// <summary>True when the company's accounts are plain codes, not code, department and cost centre (OtherPrefers.NoStructuredAccts).</summary>
        public bool DisabledStructuredAccts
        {
            get { return SharedRoutines.ToBoolean(SharedRoutines.MainValue("SELECT [NoStructuredAccts] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company)); }
        }

        #endregion

        #region Charts

        /// <summary>The company's default chart ("" when it has none).</summary>
        private static string DefaultChart
        {
            get { return Text(SharedRoutines.MainValue("SELECT [ChartName] FROM [Acct_Charts] WHERE [CompanyRecNo] = @p0 AND [CurrentChart] <> 0 ORDER BY [ChartName] LIMIT 1", Company)); }
        }

        /// <summary>The company's charts: name, and whether it is the default.</summary>
        public DataSet getNominalLayouts()
        {
            return Rows("SELECT [ChartName], IF(IFNULL([CurrentChart], 0) <> 0, 1, 0) AS [CurrentChart] FROM [Acct_Charts] WHERE [CompanyRecNo] = @p0 ORDER BY [ChartName]", Company);
        }

        public object isDefaultLayout(string cboLayouts)
        {
            return SharedRoutines.ToBoolean(SharedRoutines.MainValue("SELECT [CurrentChart] FROM [Acct_Charts] WHERE [CompanyRecNo] = @p0 AND [ChartName] = @p1 LIMIT 1", Company, Text(cboLayouts)));
        }

        /// <summary>Stores a new chart (false when the name is taken); as the default, the others stop being it.</summary>
        public bool InsertNominalLayout(string cboLayouts, object isCurrentChart)
        {
            string name = Text(cboLayouts);
            if (name == "" || SharedRoutines.MainValue("SELECT 1 FROM [Acct_Charts] WHERE [CompanyRecNo] = @p0 AND [ChartName] = @p1 LIMIT 1", Company, name) != null)
            {
                return false;
            }
            QueryHandler chart = new QueryHandler("Acct_Charts", QueryType.INSERT);
            chart.AddParameter("CompanyRecNo", Company, FieldType.NUMERIC);
            chart.AddParameter("ChartName", name, FieldType.STRING);
            chart.AddParameter("CurrentChart", SharedRoutines.ToBoolean(isCurrentChart), FieldType.BOOLEAN);
            return DATABASE.ExecuteTransaction(DefaultChartHandlers(isCurrentChart, chart));
        }

        /// <summary>Sets whether the chart is the default (the others stop being it); false when there is no such chart.</summary>
        public bool UpdateNominalLayout(string cboLayouts, object isCurrentChart)
        {
            string name = Text(cboLayouts);
            if (SharedRoutines.MainValue("SELECT 1 FROM [Acct_Charts] WHERE [CompanyRecNo] = @p0 AND [ChartName] = @p1 LIMIT 1", Company, name) == null)
            {
                return false;
            }
            QueryHandler chart = new QueryHandler("Acct_Charts", QueryType.UPDATE);
            chart.AddParameter("CurrentChart", SharedRoutines.ToBoolean(isCurrentChart), FieldType.BOOLEAN);
            chart.AddWhereClause(Relation.NONE, Brackets.NONE, "CompanyRecNo", Condition.EQUAL_TO, Company, Brackets.NONE, FieldType.NUMERIC);
            chart.AddWhereClause(Relation.AND, Brackets.NONE, "ChartName", Condition.EQUAL_TO, name, Brackets.NONE, FieldType.STRING);
            return DATABASE.ExecuteTransaction(DefaultChartHandlers(isCurrentChart, chart));
        }

        /// <summary>The chart's own handler, after one that unsets every chart of the company when it becomes the default.</summary>
        private static List<QueryHandler> DefaultChartHandlers(object isDefault, QueryHandler chart)
        {
            List<QueryHandler> handlers = new List<QueryHandler>();
            if (SharedRoutines.ToBoolean(isDefault))
            {
                QueryHandler others = new QueryHandler("Acct_Charts", QueryType.UPDATE);
                others.AddParameter("CurrentChart", false, FieldType.BOOLEAN);
                others.AddWhereClause(Relation.NONE, Brackets.NONE, "CompanyRecNo", Condition.EQUAL_TO, Company, Brackets.NONE, FieldType.NUMERIC);
                handlers.Add(others);
            }
            handlers.Add(chart);
            return handlers;
        }

        /// <summary>Deletes the chart with its classes, sub-classes and ranges.</summary>
        public bool DeleteNominalChart(string cboLayouts)
        {
            List<QueryHandler> handlers = new List<QueryHandler>();
            foreach (string table in new[] { "Acct_SubClass", "Acct_SubTypes", "Acct_Class", "Acct_Charts" })
            {
                QueryHandler h = new QueryHandler(table, QueryType.DELETE);
                h.AddWhereClause(Relation.NONE, Brackets.NONE, "CompanyRecNo", Condition.EQUAL_TO, Company, Brackets.NONE, FieldType.NUMERIC);
                h.AddWhereClause(Relation.AND, Brackets.NONE, "ChartName", Condition.EQUAL_TO, Text(cboLayouts), Brackets.NONE, FieldType.STRING);
                handlers.Add(h);
            }
            return DATABASE.ExecuteTransaction(handlers);
        }

        /// <summary>Gives the company back its top sections (the classes every chart hangs on) when it has none.</summary>
        public bool RestoreAccountClasses(string cboLayouts)
        {
            if (SharedRoutines.MainValue("SELECT 1 FROM [Top_Class] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company) != null)
            {
                return true;
            }
            List<QueryHandler> handlers = new List<QueryHandler>();
            foreach (string[] section in _topSections)
            {
                QueryHandler h = new QueryHandler("Top_Class", QueryType.INSERT);
                h.AddParameter("CompanyRecNo", Company, FieldType.NUMERIC);
                h.AddParameter("Top_ID", section[0], FieldType.STRING);
                h.AddParameter("Top_Descr", section[1], FieldType.STRING);
                handlers.Add(h);
            }
            return DATABASE.ExecuteTransaction(handlers);
        }

        /// <summary>Puts the classes, sub-classes and ranges of the company stored with no chart name into the chart.</summary>
        public void UpgradeAcctClass(string cboLayouts)
        {
            string name = Text(cboLayouts);
            if (name == "" || SharedRoutines.MainValue("SELECT 1 FROM [Acct_Charts] WHERE [CompanyRecNo] = @p0 AND [ChartName] = @p1 LIMIT 1", Company, name) == null)
            {
                return;
            }
            foreach (string table in new[] { "Acct_Class", "Acct_SubTypes", "Acct_SubClass" })
            {
                SharedRoutines.MainExecute("UPDATE [" + table + "] SET [ChartName] = @p1 WHERE [CompanyRecNo] = @p0 AND IFNULL([ChartName], '') = ''", Company, name);
            }
        }

        /// <summary>Deletes the sub-classes whose class, and the ranges whose sub-class, the charts no longer hold.</summary>
        public bool DeleteRedundantClasses()
        {
            SharedRoutines.MainExecute("DELETE s FROM [Acct_SubTypes] s LEFT JOIN [Acct_Class] c ON c.[CompanyRecNo] = s.[CompanyRecNo] AND c.[ChartName] = s.[ChartName] AND c.[Type] = s.[Type] " +
                "WHERE s.[CompanyRecNo] = @p0 AND c.[Type] IS NULL", Company);
            SharedRoutines.MainExecute("DELETE r FROM [Acct_SubClass] r LEFT JOIN [Acct_SubTypes] s ON s.[CompanyRecNo] = r.[CompanyRecNo] AND s.[ChartName] = r.[ChartName] AND s.[SubType] = r.[SubType] " +
                "WHERE r.[CompanyRecNo] = @p0 AND s.[SubType] IS NULL", Company);
            return true;
        }

        #endregion

        #region Chart levels (a key column first, for the recorder's lines)

        /// <summary>The company's top classes: key, description, ID.</summary>
        public DataSet getNominalTopClass()
        {
            return Rows("SELECT [Top_ID] AS [Key], [Top_Descr], [Top_ID] FROM [Top_Class] WHERE [CompanyRecNo] = @p0 ORDER BY [recno]", Company);
        }

        /// <summary>The classes of the chart under the top class: key, Type, Description, Section.</summary>
        public object getNominalMainClass(string rowKey, string cboLayouts)
        {
            return Rows("SELECT [Type] AS [Key], [Type], [Description], [Section] FROM [Acct_Class] WHERE [CompanyRecNo] = @p0 AND [ChartName] = @p1 AND [Top_ID] = @p2 ORDER BY [Description]",
                Company, Text(cboLayouts), Text(rowKey));
        }

        /// <summary>The sub-classes of the chart's class: key, SubType, Description.</summary>
        public object getNominalSubClass(object tbl, object key, string cboLayouts)
        {
            return Rows("SELECT [SubType] AS [Key], [SubType], [Description] FROM [Acct_SubTypes] WHERE [CompanyRecNo] = @p0 AND [ChartName] = @p1 AND [Top_ID] = @p2 AND [Type] = @p3 ORDER BY [Description]",
                Company, Text(cboLayouts), Text(tbl), Text(key));
        }

        /// <summary>The code ranges of the chart's sub-class: RecNo, Low, High.</summary>
        public object getNominalClassRange(object tbl, object key, string cboLayouts, string parentKey)
        {
            return Rows("SELECT [RecNo], [Low], [High] FROM [Acct_SubClass] WHERE [CompanyRecNo] = @p0 AND [ChartName] = @p1 AND [Top_ID] = @p2 AND [Type] = @p3 AND [SubType] = @p4 ORDER BY [Low]",
                Company, Text(cboLayouts), Text(tbl), Text(key), Text(parentKey));
        }

        /// <summary>Stores a range of the sub-class with its Low or High code; gives its RecNo.</summary>
        public int InsertNominalSubClass(string fieldName, string fieldValue, object type, object key, object tbl, object chartName)
        {
            SharedRoutines.MainExecute("INSERT INTO [Acct_SubClass] ([CompanyRecNo], [ChartName], [Top_ID], [Type], [SubType], [" + RangeField(fieldName) + "]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                Company, Text(chartName), Text(tbl), Text(key), Text(type), Text(fieldValue));
            return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT MAX([RecNo]) FROM [Acct_SubClass] WHERE [CompanyRecNo] = @p0", Company));
        }

        public bool UpdateNominalSubClass(string fieldName, object fieldValue, double index)
        {
            return SharedRoutines.MainExecute("UPDATE [Acct_SubClass] SET [" + RangeField(fieldName) + "] = @p1 WHERE [RecNo] = @p0", (int)index, Text(fieldValue)) > 0;
        }

        public bool DeleteNominalSubClass(double index)
        {
            return SharedRoutines.MainExecute("DELETE FROM [Acct_SubClass] WHERE [RecNo] = @p0", (int)index) > 0;
        }

        /// <summary>The range column a field name stands for (High for "High", else Low).</summary>
        private static string RangeField(string fieldName)
        {
            return string.Equals(Text(fieldName), "High", StringComparison.OrdinalIgnoreCase) ? "High" : "Low";
        }

        /// <summary>The whole chart, one row a range: top class, class, sub-class, from and to codes.</summary>
        public DataSet getNominalLayoutView(string cboLayouts)
        {
            return Rows("SELECT t.[Top_Descr] AS [Top Class], c.[Description] AS [Class], s.[Description] AS [Sub Class], r.[Low] AS [From Code], r.[High] AS [To Code] " +
                "FROM [Top_Class] t JOIN [Acct_Class] c ON c.[CompanyRecNo] = t.[CompanyRecNo] AND c.[Top_ID] = t.[Top_ID] AND c.[ChartName] = @p1 " +
                "LEFT JOIN [Acct_SubTypes] s ON s.[CompanyRecNo] = c.[CompanyRecNo] AND s.[ChartName] = c.[ChartName] AND s.[Type] = c.[Type] " +
                "LEFT JOIN [Acct_SubClass] r ON r.[CompanyRecNo] = s.[CompanyRecNo] AND r.[ChartName] = s.[ChartName] AND r.[SubType] = s.[SubType] " +
                "WHERE t.[CompanyRecNo] = @p0 ORDER BY t.[recno], c.[Description], s.[Description], r.[Low]", Company, Text(cboLayouts));
        }

        /// <summary>The accounts that fall in more than one range of the chart, with the top classes of those ranges.</summary>
        public DataSet getNominalClassClashes(string cboLayouts)
        {
            return Rows("SELECT a.[AcctCode], a.[AcctName], COUNT(*) AS [Ranges], GROUP_CONCAT(DISTINCT r.[Top_ID] ORDER BY r.[Top_ID] SEPARATOR ', ') AS [Top Classes] " +
                "FROM [Accounts_NLA] a JOIN [Acct_SubClass] r ON r.[CompanyRecNo] = a.[CompanyRecNo] AND r.[ChartName] = @p1 AND a.[AcctCode] >= r.[Low] AND a.[AcctCode] <= r.[High] " +
                "WHERE a.[CompanyRecNo] = @p0 GROUP BY a.[AcctCode], a.[AcctName] HAVING COUNT(*) > 1 ORDER BY a.[AcctCode]", Company, Text(cboLayouts));
        }

        #endregion

        #region Classes of a new account (NominalNewRec)

        /// <summary>The company's top classes: ID, description.</summary>
        public DataSet getAllTopClasses()
        {
            return Rows("SELECT [Top_ID], [Top_Descr] FROM [Top_Class] WHERE [CompanyRecNo] = @p0 ORDER BY [recno]", Company);
        }

        /// <summary>The top classes whose ranges in the default chart hold the account code.</summary>
        public DataSet getApplicableTopClasses(string lblAcct)
        {
            return Rows("SELECT DISTINCT t.[Top_ID], t.[Top_Descr] FROM [Top_Class] t JOIN [Acct_SubClass] r ON r.[CompanyRecNo] = t.[CompanyRecNo] AND r.[Top_ID] = t.[Top_ID] AND r.[ChartName] = @p1 " +
                "WHERE t.[CompanyRecNo] = @p0 AND @p2 >= r.[Low] AND @p2 <= r.[High] ORDER BY t.[Top_ID]", Company, DefaultChart, Text(lblAcct));
        }

        public string getNominalTopClassName(object @value)
        {
            return Text(SharedRoutines.MainValue("SELECT [Top_Descr] FROM [Top_Class] WHERE [CompanyRecNo] = @p0 AND [Top_ID] = @p1 LIMIT 1", Company, Text(@value)));
        }

        /// <summary>The default chart's classes under the top class: Type, Description.</summary>
        public DataSet getAcctClasses(object cboClass)
        {
            return Rows("SELECT [Type], [Description] FROM [Acct_Class] WHERE [CompanyRecNo] = @p0 AND [ChartName] = @p1 AND [Top_ID] = @p2 ORDER BY [Description]", Company, DefaultChart, Text(cboClass));
        }

        /// <summary>The default chart's sub-classes of the class: SubType, Description.</summary>
        public DataSet getAcctSubClasses(object cboClass, object cboAcctClass)
        {
            return Rows("SELECT [SubType], [Description] FROM [Acct_SubTypes] WHERE [CompanyRecNo] = @p0 AND [ChartName] = @p1 AND [Top_ID] = @p2 AND [Type] = @p3 ORDER BY [Description]",
                Company, DefaultChart, Text(cboClass), Text(cboAcctClass));
        }

        /// <summary>The default chart's ranges under the top class that hold the account code: Type, SubType.</summary>
        public DataSet getAcctSubClassRanges(string lblAcct, object cboClass)
        {
            return Rows("SELECT [Type], [SubType], [Low], [High] FROM [Acct_SubClass] WHERE [CompanyRecNo] = @p0 AND [ChartName] = @p1 AND [Top_ID] = @p2 AND @p3 >= [Low] AND @p3 <= [High] ORDER BY [Low]",
                Company, DefaultChart, Text(cboClass), Text(lblAcct));
        }

        /// <summary>Puts the account code into the default chart as a range of its own under the class and sub-class.</summary>
        public bool AutoInsertCodeIntoChart(string lblAcct, object cboClass, object cboAcctClass, object cboAcctSubClass)
        {
            string chart = DefaultChart;
            if (chart == "" || Text(lblAcct) == "")
            {
                return false;
            }
            QueryHandler h = new QueryHandler("Acct_SubClass", QueryType.INSERT);
            h.AddParameter("CompanyRecNo", Company, FieldType.NUMERIC);
            h.AddParameter("ChartName", chart, FieldType.STRING);
            h.AddParameter("Top_ID", Text(cboClass), FieldType.STRING);
            h.AddParameter("Type", Text(cboAcctClass), FieldType.STRING);
            h.AddParameter("SubType", Text(cboAcctSubClass), FieldType.STRING);
            h.AddParameter("Low", Text(lblAcct), FieldType.STRING);
            h.AddParameter("High", Text(lblAcct), FieldType.STRING);
            return DATABASE.ExecuteQuery(h);
        }

        /// <summary>
        /// Puts every classified account that no range of the default chart holds into it, each a range of its own under
        /// an "Other" class and "General" sub-class of its top class (made when missing).
        /// </summary>
        public void AutoInsertCodesIntoChart()
        {
            string chart = DefaultChart;
            if (chart == "")
            {
                return;
            }
            DataTable outside = SharedRoutines.MainRows("SELECT a.[AcctCode], a.[AcctType], t.[Top_Descr] FROM [Accounts_NLA] a JOIN [Top_Class] t ON t.[CompanyRecNo] = a.[CompanyRecNo] AND t.[Top_ID] = a.[AcctType] " +
                "WHERE a.[CompanyRecNo] = @p0 AND NOT EXISTS (SELECT 1 FROM [Acct_SubClass] r WHERE r.[CompanyRecNo] = a.[CompanyRecNo] AND r.[ChartName] = @p1 AND a.[AcctCode] >= r.[Low] AND a.[AcctCode] <= r.[High]) " +
                "ORDER BY a.[AcctCode]", Company, chart);
            foreach (IGrouping<string, DataRow> section in outside.Rows.Cast<DataRow>().GroupBy(r => Text(r["AcctType"])))
            {
                string description = "Other " + Text(section.First()["Top_Descr"]);
                string type = Text(SharedRoutines.MainValue("SELECT [Type] FROM [Acct_Class] WHERE [CompanyRecNo] = @p0 AND [ChartName] = @p1 AND [Top_ID] = @p2 AND [Description] = @p3 LIMIT 1", Company, chart, section.Key, description));
                if (type == "")
                {
                    type = Guid.NewGuid().ToString();
                    SharedRoutines.MainExecute("INSERT INTO [Acct_Class] ([CompanyRecNo], [ChartName], [Top_ID], [Type], [Description]) VALUES (@p0, @p1, @p2, @p3, @p4)", Company, chart, section.Key, type, description);
                }
                string subType = Text(SharedRoutines.MainValue("SELECT [SubType] FROM [Acct_SubTypes] WHERE [CompanyRecNo] = @p0 AND [ChartName] = @p1 AND [Type] = @p2 AND [Description] = 'General' LIMIT 1", Company, chart, type));
                if (subType == "")
                {
                    subType = Guid.NewGuid().ToString();
                    SharedRoutines.MainExecute("INSERT INTO [Acct_SubTypes] ([CompanyRecNo], [ChartName], [Top_ID], [Type], [SubType], [Description]) VALUES (@p0, @p1, @p2, @p3, @p4, 'General')", Company, chart, section.Key, type, subType);
                }
                foreach (DataRow account in section)
                {
                    AutoInsertCodeIntoChart(Text(account["AcctCode"]), section.Key, type, subType);
                }
            }
        }

        #endregion

        #region Classification

        /// <summary>
        /// Sets the top class of every account a range of the default chart holds (the first range by its low code), and
        /// PL_Item for turnover, cost of sales and administrative expenses. Accounts no range holds keep their class.
        /// </summary>
        public bool ClassifyAccounts()
        {
            string chart = DefaultChart;
            if (chart == "")
            {
                throw new InvalidOperationException("Sorry, there is no default nominal chart to classify the accounts by.");
            }
            SharedRoutines.MainExecute("UPDATE [Accounts_NLA] a JOIN (SELECT a2.[AcctCode], (SELECT r.[Top_ID] FROM [Acct_SubClass] r WHERE r.[CompanyRecNo] = a2.[CompanyRecNo] AND r.[ChartName] = @p1 " +
                "AND a2.[AcctCode] >= r.[Low] AND a2.[AcctCode] <= r.[High] ORDER BY r.[Low] LIMIT 1) AS [Top_ID] FROM [Accounts_NLA] a2 WHERE a2.[CompanyRecNo] = @p0) c ON c.[AcctCode] = a.[AcctCode] " +
                "SET a.[AcctType] = c.[Top_ID], a.[PL_Item] = IF(c.[Top_ID] IN (@p2, @p3, @p4), 1, 0) WHERE a.[CompanyRecNo] = @p0 AND c.[Top_ID] IS NOT NULL",
                Company, chart, _profitAndLossClasses[0], _profitAndLossClasses[1], _profitAndLossClasses[2]);
            return true;
        }

        /// <summary>The accounts with no top class: code, name.</summary>
        public DataSet getUnclassifiedCodes()
        {
            return Rows("SELECT [AcctCode], [AcctName] FROM [Accounts_NLA] WHERE [CompanyRecNo] = @p0 AND IFNULL([AcctType], '') = '' ORDER BY [AcctCode]", Company);
        }

        /// <summary>The codes of the accounts with no top class, one a line ("" when every account has one).</summary>
        public string UnclassifiedCodes
        {
            get { return string.Join("\r\n", getUnclassifiedCodes().Tables[0].Rows.Cast<DataRow>().Select(r => Text(r[0]))); }
        }

        /// <summary>The opening balance (period 0 of the current year, debits less credits) of the accounts from low to high code.</summary>
        public double getOpeningBalance(string lowRange, string highRange)
        {
            return SharedRoutines.ToDouble(SharedRoutines.MainValue("SELECT IFNULL(SUM([DB_Amount] - [CR_Amount]), 0) FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND [Year] = @p1 AND [Period] = 0 " +
                "AND [Nom_Code] >= @p2 AND [Nom_Code] <= @p3", Company, StartingYear, Text(lowRange), Text(highRange)));
        }

        #endregion
    }
}
