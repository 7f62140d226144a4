using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// What the sales order maintenance window does with the orders it lists: the list itself (heads with their lines
    /// as a second band), deletion of open orders, copies under a new reference (as another type or for another
    /// account), proformas turned into invoice orders and new required-by dates.
    /// </summary>
    public partial class SalesOrderProcess
    {
        #region Listing orders

        /// <summary>
        /// The company's orders that the criteria (on Sales_Ord_Head and Sales_Ord_Detail) select, newest first: a
        /// table of heads (Ord_Ref first, the type as "Doc. Type", whether any line was picked or delivered) and a table
        /// of their lines (RecNo, Ord_Ref, status and the document released on), related by Ord_Ref.
        /// </summary>
        public DataSet getMaintenanceOrders(string filter)
        {
            string selected = "SELECT Sales_Ord_Head.[Ord_Ref] FROM [Sales_Ord_Head] LEFT JOIN [Sales_Ord_Detail] ON Sales_Ord_Detail.[CompanyRecNo] = Sales_Ord_Head.[CompanyRecNo] " +
                "AND Sales_Ord_Detail.[Ord_Ref] = Sales_Ord_Head.[Ord_Ref] WHERE Sales_Ord_Head.[CompanyRecNo] = @p0" + (string.IsNullOrWhiteSpace(filter) ? "" : " AND (" + filter + ")");
            DataTable heads = SharedRoutines.MainRows("SELECT h.[Ord_Ref], h.[Cust_Code] AS [Account], h.[DocType] AS [Doc. Type], h.[Status], h.[Input_Date] AS [Entered], " +
                "h.[ReqBY_Date] AS [Required By], h.[SaleType] AS [Sale Type], h.[Source], h.[CurrencyCode] AS [Currency], h.[Net_Total] AS [Total], h.[LastUser] AS [Updated By], " +
                "EXISTS (SELECT 1 FROM [Sales_Ord_Detail] p WHERE p.[CompanyRecNo] = h.[CompanyRecNo] AND p.[Ord_Ref] = h.[Ord_Ref] AND IFNULL(p.[WasPicked], 0) <> 0) AS [WasPicked], " +
                "EXISTS (SELECT 1 FROM [Sales_Ord_Detail] p WHERE p.[CompanyRecNo] = h.[CompanyRecNo] AND p.[Ord_Ref] = h.[Ord_Ref] AND IFNULL(p.[WasDelivered], 0) <> 0) AS [WasDelivered] " +
                "FROM [Sales_Ord_Head] h WHERE h.[CompanyRecNo] = @p0 AND h.[Ord_Ref] IN (" + selected + ") ORDER BY h.[Ord_Ref] DESC", SopCompany);
            heads.TableName = "Orders";
            DataTable lines = SharedRoutines.MainRows("SELECT d.[RecNo], d.[Ord_Ref], d.[Stock_Code] AS [Stock Code], d.[Description], d.[Quantity], d.[Price_Amt] AS [Price], " +
                "d.[Disc_Rate] AS [Discount], d.[Location], d.[Status], d.[Doc_No], d.[Doc_Date] FROM [Sales_Ord_Detail] d WHERE d.[CompanyRecNo] = @p0 AND d.[Ord_Ref] IN (" + selected + ") " +
                "ORDER BY d.[Ord_Ref] DESC, d.[RecNo]", SopCompany);
            lines.TableName = "Lines";
            foreach (DataTable t in new[] { heads, lines })
            {
                foreach (DataColumn c in t.Columns) { c.ReadOnly = false; }
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(heads);
            ds.Tables.Add(lines);
            ds.Relations.Add("OrderLines", heads.Columns["Ord_Ref"], lines.Columns["Ord_Ref"], false);
            return ds;
        }

        /// <summary>The order references of a list separated by semicolons.</summary>
        private static IEnumerable<long> OrderReferences(IEnumerable<string> refs)
        {
            return refs.Where(r => r != null && r.Trim() != "").Select(r => SharedRoutines.ToLong(r.Trim())).Where(r => r > 0).Distinct();
        }

        #endregion

        #region Changing orders

        /// <summary>
        /// Deletes the open lines (not picked or released) of the orders listed ("12;15;"), releasing the stock they
        /// reserved; an order left with no lines is deleted, one with released lines is marked done. False, with the
        /// error logged, when the database refused.
        /// </summary>
        public bool DeleteSelectedOrders(string orderRecNos)
        {
            try
            {
                foreach (long order in OrderReferences((orderRecNos ?? "").Split(';')))
                {
                    string open = "[CompanyRecNo] = @p0 AND [Ord_Ref] = @p1 AND IFNULL([Status], '') NOT IN ('Done', '2-Tier')";
                    foreach (DataRow r in SharedRoutines.MainRows("SELECT [Location], [Stock_Code], [Quantity] FROM [Sales_Ord_Detail] WHERE " + open + " AND IFNULL([Reserved], 0) <> 0", SopCompany, order).Rows)
                    {
                        ReleaseReserved(SopText(r["Location"]), SopText(r["Stock_Code"]), SharedRoutines.ToInteger(r["Quantity"]));
                    }
                    SharedRoutines.MainExecute("DELETE FROM [Sales_Ord_Detail] WHERE " + open, SopCompany, order);
                    if (SharedRoutines.MainValue("SELECT 1 FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1 LIMIT 1", SopCompany, order) == null)
                    {
                        SharedRoutines.MainExecute("DELETE FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1", SopCompany, order);
                    }
                    else
                    {
                        SharedRoutines.MainExecute("UPDATE [Sales_Ord_Head] SET [Status] = 'Done', [LastUser] = @p2 WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1", SopCompany, order, DatabaseHandlers.USERID);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Copies the order (its head and lines) under the next order reference as an order of the type given (0
        /// invoice, 1 proforma, 2 credit note), active, entered today, with nothing reserved, picked or released;
        /// gives the new reference (0 when the order is not found or the copy failed).
        /// </summary>
        public long DuplicateOrder(object i, double nxtPaperType)
        {
            long source = SharedRoutines.ToLong(i);
            if (!OrderExists(source)) { return 0; }
            long copy = SharedRoutines.getNextReference(ReferenceTypes.SO, true);
            try
            {
                CopyRows("Sales_Ord_Head", source, copy, (int)nxtPaperType, new Dictionary<string, string> { { "Ord_Ref", "@p2" }, { "DocType", "@p3" }, { "Status", "'Active'" },
                    { "Input_Date", "NOW()" }, { "Amend_Date", "NOW()" }, { "Recvd_Date", "CURDATE()" }, { "PmtPosted", "0" }, { "LastUser", "@p4" } });
                CopyRows("Sales_Ord_Detail", source, copy, (int)nxtPaperType, new Dictionary<string, string> { { "Ord_Ref", "@p2" }, { "DocType_Det", "@p3" }, { "Status", "'Active'" },
                    { "Reserved", "0" }, { "WasPicked", "0" }, { "WasDelivered", "0" }, { "SOP_Locked", "0" }, { "Doc_No", "''" }, { "Doc_Date", "NULL" }, { "Retn_No", "0" } });
                return copy;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
                return 0;
            }
        }

        /// <summary>Copies the order's rows of the table (all columns but RecNo) onto the new order, the columns given taking the values given (@p2 the new reference, @p3 its type, @p4 the user).</summary>
        private static void CopyRows(string table, long source, long copy, int type, Dictionary<string, string> values)
        {
            string[] columns = SharedRoutines.MainRows("SELECT [COLUMN_NAME] FROM information_schema.COLUMNS WHERE [TABLE_SCHEMA] = DATABASE() AND LOWER([TABLE_NAME]) = LOWER(@p0) " +
                "AND [COLUMN_NAME] <> 'RecNo' ORDER BY [ORDINAL_POSITION]", table).Rows.Cast<DataRow>().Select(r => SopText(r[0])).ToArray();
            SharedRoutines.MainExecute("INSERT INTO [" + table + "] (" + string.Join(", ", columns.Select(c => "[" + c + "]")) + ") SELECT " +
                string.Join(", ", columns.Select(c => values.ContainsKey(c) ? values[c] : "[" + c + "]")) + " FROM [" + table + "] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1 ORDER BY [" +
                (table == "Sales_Ord_Detail" ? "RecNo" : "Ord_Ref") + "]", SopCompany, source, copy, type, DatabaseHandlers.USERID);
        }

        /// <summary>Moves the order (its head and lines) to the account, with the account's addresses, currency, sale and account types.</summary>
        public void TransferOrderToAcct(long newOrder, string txtCode)
        {
            SharedRoutines.MainExecute("UPDATE [Sales_Ord_Head] SET [Cust_Code] = @p2, [Invo_Addr] = @p3, [Delv_Addr] = @p4, [Delv_Change] = 0, [CurrencyCode] = @p5, [SaleType] = @p6, " +
                "[AcctType] = @p7, [LastUser] = @p8 WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1", SopCompany, newOrder, txtCode ?? "", BuildAddress(txtCode, true), BuildAddress(txtCode, false),
                getFXCode(txtCode), ACCOUNT.getDealerSaleType(txtCode), SopText(ACCOUNT.getDealerTypeCode(txtCode)), DatabaseHandlers.USERID);
            SharedRoutines.MainExecute("UPDATE [Sales_Ord_Detail] SET [Cust_Code] = @p2, [FX_Code] = @p3 WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1", SopCompany, newOrder, txtCode ?? "", getFXCode(txtCode));
        }

        /// <summary>Turns the proforma orders listed into invoice orders (their heads and lines); false, with the error logged, when the database refused.</summary>
        public bool ConvertTo_Invoice(string[] ordRefs)
        {
            List<QueryHandler> qhs = new List<QueryHandler>();
            foreach (long order in OrderReferences(ordRefs ?? new string[0]))
            {
                QueryHandler head = new QueryHandler("Sales_Ord_Head", QueryType.Update);
                head.AddParameter("DocType", 0, FieldType.Integer);
                head.AddParameter("Amend_Date", DateTime.Now, FieldType.DateTime);
                head.AddParameter("LastUser", DatabaseHandlers.USERID);
                head.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, SopCompany, FieldType.Integer);
                head.AddWhereClause(Relation.And, "Ord_Ref", Condition.Equals, order, FieldType.Integer);
                head.AddWhereClause(Relation.And, "DocType", Condition.Equals, 1, FieldType.Integer);
                qhs.Add(head);
                QueryHandler lines = new QueryHandler("Sales_Ord_Detail", QueryType.Update);
                lines.AddParameter("DocType_Det", 0, FieldType.Integer);
                lines.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, SopCompany, FieldType.Integer);
                lines.AddWhereClause(Relation.And, "Ord_Ref", Condition.Equals, order, FieldType.Integer);
                lines.AddWhereClause(Relation.And, "DocType_Det", Condition.Equals, 1, FieldType.Integer);
                qhs.Add(lines);
            }
            return qhs.Count > 0 && new DatabaseHandlers().ExecuteTransaction(qhs);
        }

        /// <summary>Sets the date the orders listed are required by.</summary>
        public bool UpdateReqdByDate(string[] removeEmptyEntries, DateTime d)
        {
            try
            {
                foreach (long order in OrderReferences(removeEmptyEntries ?? new string[0]))
                {
                    SharedRoutines.MainExecute("UPDATE [Sales_Ord_Head] SET [ReqBY_Date] = @p2, [LastUser] = @p3 WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1", SopCompany, order, d, DatabaseHandlers.USERID);
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorLogger.LogError(ex);
                return false;
            }
        }

        #endregion
    }
}
