using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Commons;

namespace Utilities
{
    /// <summary>The numbered repair utilities of the data utilities screen (DataUtilityTypes), on the signed-in company's records.</summary>
    public static partial class SharedRoutines
    {
        /// <summary>
        /// Runs one utility with the values entered below it on the screen (in the screen's order); true when it ran.
        /// Progress and the outcome are shown by the notifier (a tray icon) when one is given. A utility whose tables
        /// this database does not hold is reported and gives false.
        /// </summary>
        public static bool RunDataUtility(object type, object notifier, string[] param)
        {
            DataUtilityTypes utility = (DataUtilityTypes)ToInteger(type);
            string[] p = param ?? new string[0];
            Func<int, string> at = i => i < p.Length ? (p[i] ?? "").Trim() : "";
            try
            {
                int rows;
                switch (utility)
                {
                    case DataUtilityTypes.OrderDocType:
                        rows = MainExecute("UPDATE [Sales_Ord_Detail] d JOIN [Sales_Ord_Head] h ON h.[CompanyRecNo] = d.[CompanyRecNo] AND h.[Ord_Ref] = d.[Ord_Ref] " +
                            "SET d.[DocType_Det] = h.[DocType] WHERE d.[CompanyRecNo] = @p0", Company);
                        break;
                    case DataUtilityTypes.MoveSales:
                        rows = MoveTransactions("Sales_Trans", at(0), at(1));
                        break;
                    case DataUtilityTypes.MovePurchases:
                        rows = MoveTransactions("Purch_Trans", at(0), at(1));
                        break;
                    case DataUtilityTypes.ConvertIsbn:
                        rows = ConvertIsbns(at(0), true);
                        break;
                    case DataUtilityTypes.RecreateIsbn10:
                        rows = ConvertIsbns(at(0), false);
                        break;
                    case DataUtilityTypes.FindReplace:
                        if (at(0).Length == 0)
                        {
                            ErrorLogger.Prompt("Please enter the text to find in the stock blurbs.");
                            return false;
                        }
                        rows = MainExecute("UPDATE [Stock_Biblio] SET [Blurb_FULL] = REPLACE([Blurb_FULL], @p1, @p2), [Blurb_RTF] = REPLACE([Blurb_RTF], @p1, @p2) " +
                            "WHERE [CompanyRecNo] = @p0 AND ([Blurb_FULL] LIKE @p3 OR [Blurb_RTF] LIKE @p3)" + Among("[StockCode]", "Stock_Rec", "Code", at(2)), Company, at(0), at(1), "%" + at(0) + "%");
                        break;
                    case DataUtilityTypes.ReverseNominal:
                        rows = ReverseIncompleteJournals(ToInteger(at(0)), FinancialYear("Nominal_Year") + ToInteger(at(1)));
                        break;
                    case DataUtilityTypes.FlagOrdersDone:
                        rows = MainExecute("UPDATE [Sales_Ord_Head] h SET h.[Status] = 'Done' WHERE h.[CompanyRecNo] = @p0 AND h.[Status] = 'Active' AND NOT EXISTS " +
                            "(SELECT 1 FROM [Sales_Ord_Detail] d WHERE d.[CompanyRecNo] = h.[CompanyRecNo] AND d.[Ord_Ref] = h.[Ord_Ref] AND d.[Status] = 'Active')", Company);
                        break;
                    case DataUtilityTypes.OrderInputDate:
                        rows = MainExecute("UPDATE [Sales_Ord_Detail] d JOIN [Sales_Ord_Head] h ON h.[CompanyRecNo] = d.[CompanyRecNo] AND h.[Ord_Ref] = d.[Ord_Ref] " +
                            "SET d.[Input_Date] = IFNULL(h.[Input_Date], h.[Recvd_Date]) WHERE d.[CompanyRecNo] = @p0 AND d.[Input_Date] IS NULL", Company);
                        break;
                    case DataUtilityTypes.FxTotal:
                        rows = MainExecute("UPDATE [Sales_Trans] t JOIN [Invoice_Head] h ON h.[CompanyRecNo] = t.[CompanyRecNo] AND t.[DOC_Ref] = CAST(h.[Inv_No] AS CHAR) " +
                            "AND t.[Account] = h.[Acct_Code] AND h.[DocType] = IF(t.[DocType] = 2, 2, 0) SET t.[FX_Total] = IF(t.[DocType] = 2, -1, 1) * ABS(IFNULL(h.[Total], 0)) WHERE t.[CompanyRecNo] = @p0 " +
                            "AND t.[Type] = 1 AND t.[DocType] IN (1, 2)" + Among("h.[Inv_No]", "Invoice_Head", "Inv_No", at(0)), Company);
                        break;
                    case DataUtilityTypes.AreaCodes:
                        rows = MainExecute("UPDATE [Sales_Trans] JOIN [Dealers] d ON d.[CompanyRecNo] = [Sales_Trans].[CompanyRecNo] AND d.[Code] = [Sales_Trans].[Account] " +
                            "SET [Sales_Trans].[Analysis] = d.[Analysis] WHERE [Sales_Trans].[CompanyRecNo] = @p0 AND NOT (IFNULL([Sales_Trans].[Analysis], '') <=> IFNULL(d.[Analysis], ''))" +
                            Among("[Sales_Trans].[RecNo]", "Sales_Trans", "RecNo", at(0)), Company);
                        break;
                    case DataUtilityTypes.ZeroInvoices:
                        rows = SumHeaders("Sales_Trans", "h.[DocType] IN (1, 2) AND IFNULL(h.[FX_Total], 0) = 0 AND h.[Period] BETWEEN @p1 AND @p2 AND h.[Year] = @p3",
                            ToInteger(at(0)), ToInteger(at(1)), FinancialYear("Sales_Year") + ToInteger(at(2)));
                        break;
                    case DataUtilityTypes.HeaderTotals:
                        rows = SumHeaders("Sales_Trans", "h.[DocType] = @p3 AND CAST(h.[DOC_Ref] AS SIGNED) BETWEEN @p1 AND @p2",
                            ToInteger(at(0)), at(1).Length == 0 ? int.MaxValue : ToInteger(at(1)), ToInteger(at(2)));
                        break;
                    case DataUtilityTypes.Addresses:
                        rows = UpdateDocumentAddresses(ToInteger(at(0)), at(1).Length == 0 ? int.MaxValue : ToInteger(at(1)), ToInteger(at(2)));
                        break;
                    case DataUtilityTypes.DuplicateInvoices:
                        rows = RenumberDuplicateInvoices();
                        break;
                    case DataUtilityTypes.Sundry:
                        rows = SundryUpdate(at(0).Equals("Purch_Trans", StringComparison.OrdinalIgnoreCase) ? "Purch_Trans" : "Sales_Trans", ToInteger(at(1)), at(2));
                        break;
                    case DataUtilityTypes.StageTracking:
                        // Each stage task of each title in production (with production tasks), executed when a production
                        // task it is equivalent to (Prod_StageTaskEquiv: schedule type and task) has its actual date.
                        rows = MainExecute("INSERT INTO [Prod_StageExec] ([CompanyRecNo], [StockCode], [TaskID], [UpdatedBy], [UpdateDate], [Executed], [ExecDate]) " +
                            "SELECT s.[CompanyRecNo], s.[Code], k.[TaskID], @p1, NOW(), IF(x.[Actual] IS NULL, 0, 1), " +
                            "IF(x.[Actual] REGEXP '^[0-9]{4}-[0-9]{2}-[0-9]{2}', CAST(LEFT(x.[Actual], 10) AS DATE), NULL) FROM [Stock_Rec] s " +
                            "JOIN [Prod_StageTasks] k ON k.[CompanyRecNo] = s.[CompanyRecNo] " +
                            "LEFT JOIN (SELECT e.[CompanyRecNo], e.[taskID], p.[StockCode], MAX(p.[Actual]) AS [Actual] FROM [Prod_StageTaskEquiv] e JOIN [Prod_Tasks] p " +
                            "ON p.[CompanyRecNo] = e.[CompanyRecNo] AND p.[SchedType] = e.[ScheduleType] AND (p.[Task] = e.[EquivalentTask] OR CAST(p.[TaskID] AS CHAR) = e.[EquivalentTask]) " +
                            "WHERE IFNULL(p.[Actual], '') <> '' GROUP BY e.[CompanyRecNo], e.[taskID], p.[StockCode]) x " +
                            "ON x.[CompanyRecNo] = s.[CompanyRecNo] AND x.[StockCode] = s.[Code] AND x.[taskID] = k.[TaskID] " +
                            "WHERE s.[CompanyRecNo] = @p0 AND EXISTS (SELECT 1 FROM [Prod_Tasks] t WHERE t.[CompanyRecNo] = s.[CompanyRecNo] AND t.[StockCode] = s.[Code]) " +
                            "AND NOT EXISTS (SELECT 1 FROM [Prod_StageExec] y WHERE y.[CompanyRecNo] = s.[CompanyRecNo] AND y.[StockCode] = s.[Code] AND y.[TaskID] = k.[TaskID])" +
                            Among("s.[Code]", "Stock_Rec", "Code", at(0)), Company, Database.DatabaseHandlers.USERID);
                        break;
                    case DataUtilityTypes.ImportOnix:
                        rows = ONIX2_1.ImportCodeLists(at(0));
                        break;
                    case DataUtilityTypes.ResetNotification:
                        rows = ONIX2_1.ResetNotifications(at(1), at(0));
                        break;
                    case DataUtilityTypes.DeleteOnix:
                        rows = DeleteOnixRecords();
                        break;
                    case DataUtilityTypes.PeriodsYears:
                        rows = UpdatePeriodsAndYears(at(1).Equals("purch_trans", StringComparison.OrdinalIgnoreCase) ? "Purch_Trans" : "Sales_Trans", ToInteger(at(0)));
                        break;
                    case DataUtilityTypes.Reservations:
                        if (!new SalesOrderProcess(true).RealignReservations())
                        {
                            return false;
                        }
                        rows = ToInteger(MainValue("SELECT COUNT(*) FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0", Company));
                        break;
                    case DataUtilityTypes.FormMaps:
                        rows = ImportFormMaps(at(0));
                        break;
                    default:
                        ErrorLogger.Prompt(string.Format("The utility '{0}' is not available on this database.", utility));
                        return false;
                }
                Notify(notifier, string.Format("{0}: {1} record(s) updated.", utility, rows));
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, true);
                return false;
            }
        }

        /// <summary>" AND (criteria)" for a record filter entered on the screen ("" when none).</summary>
        private static string Criteria(string criteria)
        {
            return string.IsNullOrWhiteSpace(criteria) ? "" : " AND (" + criteria + ")";
        }

        /// <summary>
        /// " AND column IN (the key of the rows of the table that meet the criteria)" for a record filter entered on the screen
        /// against that table ("" when none): the filter keeps its own table whatever the statement joins or updates.
        /// </summary>
        private static string Among(string column, string table, string key, string criteria)
        {
            return string.IsNullOrWhiteSpace(criteria) ? "" : " AND " + column + " IN (SELECT w.[" + key + "] FROM (SELECT [" + key + "] FROM [" + table +
                "] WHERE [CompanyRecNo] = @p0 AND (" + criteria + ")) w)";
        }

        private static int MoveTransactions(string table, string from, string to)
        {
            if (from.Length == 0 || to.Length == 0 || string.Equals(from, to, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException("Please enter two different account codes to move the transactions from and to.");
            }
            if (MainValue("SELECT 1 FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, to) == null)
            {
                throw new InvalidOperationException(string.Format("There is no account '{0}' to move the transactions to.", to));
            }
            return MainExecute("UPDATE [" + table + "] SET [Account] = @p2 WHERE [CompanyRecNo] = @p0 AND [Account] = @p1", Company, from, to);
        }

        /// <summary>
        /// The 13-digit ISBN of each product (that meets the criteria) whose ISBN has 10 digits (978 and its first nine,
        /// with a new check digit), or, <paramref name="toIsbn13"/> false, the ISBN-10 of each 978 ISBN-13; the number changed.
        /// </summary>
        private static int ConvertIsbns(string criteria, bool toIsbn13)
        {
            DataTable stock = MainRows("SELECT [Code], [ISBN] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0" + Criteria(criteria), Company);
            int changed = 0;
            foreach (DataRow row in stock.Rows)
            {
                string digits = new string(Text(row["ISBN"]).Where(c => char.IsDigit(c) || c == 'X' || c == 'x').ToArray()).ToUpperInvariant();
                if (toIsbn13 && digits.Length == 10)
                {
                    string stem = "978" + digits.Substring(0, 9);
                    changed += MainExecute("UPDATE [Stock_Rec] SET [ISBN] = @p2, [ISBN_10] = @p3 WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, row["Code"],
                        stem + IsbnHandlers.ISBN_Handler.getISBN13CheckDigit(stem, 12), digits);
                }
                else if (!toIsbn13 && digits.Length == 13 && digits.StartsWith("978", StringComparison.Ordinal))
                {
                    string stem = digits.Substring(3, 9);
                    int sum = 0;
                    for (int i = 0; i < 9; i++) { sum += (stem[i] - '0') * (10 - i); }
                    int check = (11 - sum % 11) % 11;
                    changed += MainExecute("UPDATE [Stock_Rec] SET [ISBN_10] = @p2 WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, row["Code"],
                        stem + (check == 10 ? "X" : check.ToString()));
                }
            }
            return changed;
        }

        /// <summary>A year of the company's financial year record (Fin_Period: Nominal_Year, Sales_Year or Purch_Year); this year when it is not set up.</summary>
        private static int FinancialYear(string column)
        {
            int year = ToInteger(MainValue("SELECT [" + column + "] FROM [Fin_Period] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company));
            return year < 1 ? DateTime.Today.Year : year;
        }

        /// <summary>
        /// Reverses each journal of the period and year whose debits and credits differ: every line of it gets a contra line
        /// (debit and credit swapped) in the same journal, and both are marked reversed; the number of lines added.
        /// </summary>
        private static int ReverseIncompleteJournals(int period, int year)
        {
            string journals = "SELECT [Journ_No] FROM [Nom_Trans] WHERE [CompanyRecNo] = @p0 AND [Period] = @p1 AND [Year] = @p2 AND IFNULL([Reversed], 0) = 0 " +
                "GROUP BY [Journ_No] HAVING ROUND(SUM(IFNULL([DB_Amount], 0)) - SUM(IFNULL([CR_Amount], 0)), 2) <> 0";
            string ids = string.Join(",", MainRows(journals, Company, period, year).Rows.Cast<DataRow>().Select(r => ToLong(r[0]).ToString()));
            if (ids.Length == 0)
            {
                return 0;
            }
            string where = " WHERE [CompanyRecNo] = @p0 AND [Period] = @p1 AND [Year] = @p2 AND IFNULL([Reversed], 0) = 0 AND [Journ_No] IN (" + ids + ")";
            int rows = MainExecute("INSERT INTO [Nom_Trans] ([Journ_No], [Description], [CompanyRecNo], [Trans_Date], [Nom_Code], [Analysis], [Details], [Reference], " +
                "[DB_Amount], [CR_Amount], [Period], [Year], [AllocateCR], [Source], [Entity_Code], [FX_Currency], [FX_Debit], [FX_Credit], [FX_Rate], [UserID], [Posted], [Reversed]) " +
                "SELECT [Journ_No], [Description], [CompanyRecNo], [Trans_Date], [Nom_Code], [Analysis], CONCAT('Reversal: ', IFNULL([Details], '')), [Reference], " +
                "[CR_Amount], [DB_Amount], [Period], [Year], [AllocateCR], [Source], [Entity_Code], [FX_Currency], [FX_Credit], [FX_Debit], [FX_Rate], @p3, NOW(), 1 " +
                "FROM [Nom_Trans]" + where, Company, period, year, Database.DatabaseHandlers.USERID);
            MainExecute("UPDATE [Nom_Trans] SET [Reversed] = 1" + where, Company, period, year);
            return rows;
        }

        /// <summary>
        /// Sets the amounts of each document header (Type 1, alias h) of the ledger that meets the condition to the sums of
        /// its lines (Type 2 of its Transaction_ID); @p1.. are the values given. The number of headers changed.
        /// </summary>
        private static int SumHeaders(string table, string condition, params object[] values)
        {
            return MainExecute("UPDATE [" + table + "] h JOIN (SELECT [CompanyRecNo], [Transaction_ID], SUM(IFNULL([Amount], 0)) AS [Amount], SUM(IFNULL([TaxAmt], 0)) AS [TaxAmt], " +
                "SUM(IFNULL([Total], 0)) AS [Total], SUM(IFNULL([FX_Amount], 0)) AS [FX_Amount], SUM(IFNULL([FX_TaxAmt], 0)) AS [FX_TaxAmt], SUM(IFNULL([FX_Total], 0)) AS [FX_Total] " +
                "FROM [" + table + "] WHERE [CompanyRecNo] = @p0 AND [Type] = 2 GROUP BY [CompanyRecNo], [Transaction_ID]) d ON d.[CompanyRecNo] = h.[CompanyRecNo] " +
                "AND d.[Transaction_ID] = h.[Transaction_ID] SET h.[Amount] = d.[Amount], h.[TaxAmt] = d.[TaxAmt], h.[Total] = d.[Total], h.[FX_Amount] = d.[FX_Amount], " +
                "h.[FX_TaxAmt] = d.[FX_TaxAmt], h.[FX_Total] = d.[FX_Total] WHERE h.[CompanyRecNo] = @p0 AND h.[Type] = 1 AND " + condition,
                new object[] { Company }.Concat(values).ToArray());
        }

        /// <summary>
        /// The invoice and delivery addresses of the documents (Invoice_Head of the document type, numbers from..to): those of
        /// the sales order the document was raised from, or else the account's address. The number of documents changed.
        /// </summary>
        private static int UpdateDocumentAddresses(int from, int to, int docType)
        {
            string range = " AND h.[DocType] = @p1 AND h.[Inv_No] BETWEEN @p2 AND @p3";
            int rows = MainExecute("UPDATE [Invoice_Head] h JOIN [Sales_Ord_Head] o ON o.[CompanyRecNo] = h.[CompanyRecNo] AND o.[Ord_Ref] = h.[Ord_Ref] " +
                "SET h.[Inv_Addr] = o.[Invo_Addr], h.[Delv_Addr] = IF(IFNULL(o.[Delv_Addr], '') = '', o.[Invo_Addr], o.[Delv_Addr]) WHERE h.[CompanyRecNo] = @p0 " +
                "AND IFNULL(o.[Invo_Addr], '') <> ''" + range, Company, docType, from, to);
            Ledger sales = new Ledger(true);
            DataTable bare = MainRows("SELECT h.[Inv_No], h.[Acct_Code] FROM [Invoice_Head] h WHERE h.[CompanyRecNo] = @p0 AND IFNULL(h.[Inv_Addr], '') IN ('', h.[Acct_Code])" + range,
                Company, docType, from, to);
            foreach (DataRow r in bare.Rows)
            {
                string address = sales.BuildAddress(Text(r["Acct_Code"]));
                rows += MainExecute("UPDATE [Invoice_Head] SET [Inv_Addr] = @p3, [Delv_Addr] = IF(IFNULL([Delv_Addr], '') IN ('', [Acct_Code]), @p3, [Delv_Addr]) " +
                    "WHERE [CompanyRecNo] = @p0 AND [DocType] = @p1 AND [Inv_No] = @p2", Company, docType, r["Inv_No"], address);
            }
            return rows;
        }

        /// <summary>
        /// Gives each sales invoice raised outside sales order processing (no Invoice_Head of its number) whose number an
        /// earlier invoice already has a new number from the invoice series, on its header and lines. The number renumbered.
        /// </summary>
        private static int RenumberDuplicateInvoices()
        {
            DataTable headers = MainRows("SELECT h.[RecNo], h.[DOC_Ref], h.[Transaction_ID] FROM [Sales_Trans] h WHERE h.[CompanyRecNo] = @p0 AND h.[Type] = 1 AND h.[DocType] = 1 " +
                "AND NOT EXISTS (SELECT 1 FROM [Invoice_Head] i WHERE i.[CompanyRecNo] = h.[CompanyRecNo] AND CAST(i.[Inv_No] AS CHAR) = h.[DOC_Ref]) " +
                "AND EXISTS (SELECT 1 FROM [Sales_Trans] e WHERE e.[CompanyRecNo] = h.[CompanyRecNo] AND e.[Type] = 1 AND e.[DocType] = 1 AND e.[DOC_Ref] = h.[DOC_Ref] " +
                "AND e.[RecNo] < h.[RecNo]) ORDER BY h.[RecNo]", Company);
            foreach (DataRow h in headers.Rows)
            {
                string oldRef = Text(h["DOC_Ref"]), tid = Text(h["Transaction_ID"]);
                // The invoice series, moved past the highest invoice number the ledger holds.
                string newRef = NextNumber(ReferenceTypes.INVOICES.ToString(), true, ToLong(MainValue("SELECT MAX(CAST([DOC_Ref] AS UNSIGNED)) FROM [Sales_Trans] " +
                    "WHERE [CompanyRecNo] = @p0 AND [DocType] = 1", Company))).ToString();
                string newTid = tid.EndsWith("-" + oldRef, StringComparison.Ordinal) ? tid.Substring(0, tid.Length - oldRef.Length) + newRef : tid + "/" + newRef;
                // The header's own lines: the rows of its transaction after it and before the next header of that transaction.
                object next = MainValue("SELECT MIN([RecNo]) FROM [Sales_Trans] WHERE [CompanyRecNo] = @p0 AND [Transaction_ID] = @p1 AND [Type] = 1 AND [RecNo] > @p2",
                    Company, tid, h["RecNo"]);
                MainExecute("UPDATE [Sales_Trans] SET [DOC_Ref] = @p3, [Transaction_ID] = @p4 WHERE [CompanyRecNo] = @p0 AND [Transaction_ID] = @p1 AND [RecNo] >= @p2 " +
                    "AND [RecNo] < @p5", Company, tid, h["RecNo"], newRef, newTid, next == null || next == DBNull.Value ? long.MaxValue : ToLong(next));
            }
            return headers.Rows.Count;
        }

        /// <summary>
        /// The sundry updates of a ledger's transactions meeting the criteria: 0 the lines that name their product by its ISBN
        /// (13 or 10 digits) instead of its code given the product's code, 1 a header for the lines of each document that has
        /// none, 2 a line for each header without lines, 3 each header's account set to that of its lines. The rows changed.
        /// </summary>
        private static int SundryUpdate(string table, int type, string criteria)
        {
            string t = "[" + table + "]";
            string columns = "[CompanyRecNo], [Transaction_ID], [DOC_Ref], [DocType], [Date], [Due_Date], [Account], [Details], [DOC_Description], [Nominal], [TaxCode], " +
                "[FX_Code], [FX_Rate], [Period], [Year], [Analysis], [Amount], [TaxAmt], [Total], [FX_Amount], [FX_TaxAmt], [FX_Total]";
            switch (type)
            {
                case 0:
                    return MainExecute("UPDATE " + t + " JOIN [Stock_Rec] s ON s.[CompanyRecNo] = " + t + ".[CompanyRecNo] AND " + t + ".[Stock_Code] <> '' " +
                        "AND (s.[ISBN] = " + t + ".[Stock_Code] OR s.[ISBN_10] = " + t + ".[Stock_Code]) SET " + t + ".[Stock_Code] = s.[Code] WHERE " + t + ".[CompanyRecNo] = @p0 " +
                        "AND " + t + ".[Type] = 2 AND NOT EXISTS (SELECT 1 FROM [Stock_Rec] x WHERE x.[CompanyRecNo] = @p0 AND x.[Code] = " + t + ".[Stock_Code])" + Among(t + ".[RecNo]", table, "RecNo", criteria), Company);
                case 1:
                    return MainExecute("INSERT INTO " + t + " ([Type], " + columns + ") SELECT 1, [CompanyRecNo], [Transaction_ID], MIN([DOC_Ref]), MIN([DocType]), MIN([Date]), " +
                        "MIN([Due_Date]), MIN([Account]), MIN([Details]), MIN([DOC_Description]), MIN([Nominal]), MIN([TaxCode]), MIN([FX_Code]), MIN([FX_Rate]), MIN([Period]), " +
                        "MIN([Year]), MIN([Analysis]), SUM([Amount]), SUM([TaxAmt]), SUM([Total]), SUM([FX_Amount]), SUM([FX_TaxAmt]), SUM([FX_Total]) FROM " + t + " l " +
                        "WHERE l.[CompanyRecNo] = @p0 AND l.[Type] = 2 AND NOT EXISTS (SELECT 1 FROM " + t + " x WHERE x.[CompanyRecNo] = l.[CompanyRecNo] " +
                        "AND x.[Transaction_ID] = l.[Transaction_ID] AND x.[Type] = 1)" + Criteria(criteria) + " GROUP BY [CompanyRecNo], [Transaction_ID]", Company);
                case 2:
                    return MainExecute("INSERT INTO " + t + " ([Type], " + columns + ") SELECT 2, " + columns + " FROM " + t + " h " +
                        "WHERE h.[CompanyRecNo] = @p0 AND h.[Type] = 1 AND h.[DocType] IN (1, 2) AND NOT EXISTS (SELECT 1 FROM " + t + " x WHERE x.[CompanyRecNo] = h.[CompanyRecNo] " +
                        "AND x.[Transaction_ID] = h.[Transaction_ID] AND x.[Type] = 2)" + Criteria(criteria), Company);
                case 3:
                    return MainExecute("UPDATE " + t + " JOIN (SELECT [CompanyRecNo], [Transaction_ID], MIN([Account]) AS [Account] FROM " + t + " WHERE [CompanyRecNo] = @p0 " +
                        "AND [Type] = 2 AND IFNULL([Account], '') <> '' GROUP BY [CompanyRecNo], [Transaction_ID]) l ON l.[CompanyRecNo] = " + t + ".[CompanyRecNo] " +
                        "AND l.[Transaction_ID] = " + t + ".[Transaction_ID] SET " + t + ".[Account] = l.[Account] WHERE " + t + ".[CompanyRecNo] = @p0 AND " + t + ".[Type] = 1 " +
                        "AND NOT (IFNULL(" + t + ".[Account], '') <=> l.[Account])" + Among(t + ".[RecNo]", table, "RecNo", criteria), Company);
                default:
                    return 0;
            }
        }

        /// <summary>The fields of a line of a comma-separated file (fields in double quotes may hold commas and doubled quotes).</summary>
        internal static string[] CsvFields(string line)
        {
            System.Collections.Generic.List<string> fields = new System.Collections.Generic.List<string>();
            System.Text.StringBuilder field = new System.Text.StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                else if (c == '"') { quoted = !quoted; }
                else if (c == ',' && !quoted) { fields.Add(field.ToString().Trim()); field.Clear(); }
                else { field.Append(c); }
            }
            fields.Add(field.ToString().Trim());
            return fields.ToArray();
        }

        /// <summary>The lines of a file the user chose; an error when there is no such file.</summary>
        internal static string[] FileLines(string file)
        {
            if (file.Length == 0 || !System.IO.File.Exists(file))
            {
                throw new InvalidOperationException(string.Format("The file '{0}' was not found.", file));
            }
            return System.IO.File.ReadAllLines(file);
        }

        /// <summary>
        /// Deletes the ONIX records of the company's products from each ONIX product table the database holds (ONIX_PR1 and
        /// the other ONIX_PR tables, by their StockCode, or by company where they keep one); the number deleted.
        /// </summary>
        private static int DeleteOnixRecords()
        {
            int rows = 0;
            DataTable tables = MainRows("SELECT t.[TABLE_NAME], MAX(c.[COLUMN_NAME] = 'CompanyRecNo'), MAX(c.[COLUMN_NAME] = 'StockCode') FROM information_schema.TABLES t " +
                "JOIN information_schema.COLUMNS c ON c.[TABLE_SCHEMA] = t.[TABLE_SCHEMA] AND c.[TABLE_NAME] = t.[TABLE_NAME] WHERE t.[TABLE_SCHEMA] = DATABASE() " +
                "AND t.[TABLE_NAME] LIKE 'onix\\_pr%' GROUP BY t.[TABLE_NAME]");
            foreach (DataRow t in tables.Rows)
            {
                string where = ToBoolean(t[1]) ? "[CompanyRecNo] = @p0"
                    : ToBoolean(t[2]) ? "[StockCode] IN (SELECT [Code] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0)" : null;
                if (where != null)
                {
                    rows += MainExecute("DELETE FROM [" + Text(t[0]) + "] WHERE " + where, Company);
                }
            }
            return rows;
        }

        /// <summary>
        /// Sets the period and year of a ledger's transactions from their dates and the financial year's first month: of the
        /// ledger's current year, the last or the one before (range 0, -1, -2), or of the last ten years (range 1). The rows changed.
        /// </summary>
        private static int UpdatePeriodsAndYears(string table, int range)
        {
            int start = ToInteger(MainValue("SELECT [Start_Mth] FROM [Fin_Period] WHERE [CompanyRecNo] = @p0 LIMIT 1", Company));
            start = start < 1 || start > 12 ? 1 : start;
            int current = FinancialYear(table == "Purch_Trans" ? "Purch_Year" : "Sales_Year");
            string year = "(YEAR([Date]) - IF(MONTH([Date]) < @p1, 1, 0))";
            return MainExecute("UPDATE [" + table + "] SET [Period] = MOD(MONTH([Date]) - @p1 + 12, 12) + 1, [Year] = " + year + " WHERE [CompanyRecNo] = @p0 AND [Date] IS NOT NULL " +
                "AND " + year + " BETWEEN @p2 AND @p3 AND NOT ([Period] <=> MOD(MONTH([Date]) - @p1 + 12, 12) + 1 AND [Year] <=> " + year + ")",
                Company, start, range > 0 ? current - 10 : current + range, range > 0 ? current : current + range);
        }

        /// <summary>
        /// Maps the product forms of titles from a file (main stock code, form's stock code and, optionally, the starter
        /// form a line, a heading line skipped): each pair of stock records not yet mapped is added; the number added.
        /// </summary>
        private static int ImportFormMaps(string file)
        {
            int added = 0;
            foreach (string[] f in FileLines(file).Select(CsvFields).Where(f => f.Length >= 2 && f[0].Length > 0 && f[1].Length > 0))
            {
                added += MainExecute("INSERT INTO [Stock_Forms] ([CompanyRecNo], [MainStock], [RelateStock], [starterform]) SELECT @p0, m.[Code], r.[Code], @p3 " +
                    "FROM [Stock_Rec] m JOIN [Stock_Rec] r ON r.[CompanyRecNo] = m.[CompanyRecNo] AND r.[Code] = @p2 WHERE m.[CompanyRecNo] = @p0 AND m.[Code] = @p1 " +
                    "AND NOT EXISTS (SELECT 1 FROM [Stock_Forms] x WHERE x.[CompanyRecNo] = @p0 AND x.[MainStock] = @p1 AND x.[RelateStock] = @p2)",
                    Company, f[0], f[1], f.Length > 2 ? f[2] : "");
            }
            return added;
        }

        private static void Notify(object notifier, string text)
        {
            NotifyIcon icon = notifier as NotifyIcon;
            if (icon == null) { return; }
            icon.BalloonTipText = text;
            icon.Text = text.Length > 63 ? text.Substring(0, 63) : text;
        }
    }
}
