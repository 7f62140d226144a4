using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// Back-to-back ordering of print-on-demand titles (Stock_Rec.IsBackToBack): the sales order lines of such titles that
    /// no purchase order has been raised for yet (Sales_Ord_Detail.B2B_PORef 0), and the purchase order raised for a
    /// supplier's lines, each sales line then marked with it.
    /// </summary>
    public partial class PurchaseOrderProcess
    {
        /// <summary>The sales order lines waiting for a back-to-back order: Supplier, Order, Line (RecNo), Stock Code, Title, Quantity, Customer.</summary>
        public DataSet getBack2BackLines()
        {
            return OrderSet(SharedRoutines.MainRows("SELECT IFNULL(s.[Supplier], '') AS [Supplier], d.[Ord_Ref] AS [Order], d.[RecNo] AS [Line], d.[Stock_Code] AS [Stock Code], " +
                "IFNULL(s.[BKTitle], '') AS [Title], IFNULL(d.[Quantity], 0) AS [Quantity], IFNULL(d.[Cust_Code], '') AS [Customer] FROM [Sales_Ord_Detail] d JOIN [Stock_Rec] s " +
                "ON s.[CompanyRecNo] = d.[CompanyRecNo] AND s.[Code] = d.[Stock_Code] WHERE d.[CompanyRecNo] = @p0 AND IFNULL(s.[IsBackToBack], 0) <> 0 AND IFNULL(d.[B2B_PORef], 0) = 0 " +
                "AND IFNULL(d.[Quantity], 0) > 0 ORDER BY 1, d.[Ord_Ref], d.[RecNo]", OrderCompany), "Lines");
        }

        /// <summary>
        /// The unit price of a back-to-back line: the cost code's unit rate for the title's pages, else (no cost code, or
        /// no rate) the supplier's price of the title.
        /// </summary>
        public double getBack2BackPrice(string costCode, string stockCode)
        {
            double price = string.IsNullOrWhiteSpace(costCode) ? 0 : JOB.getCodeUnitRate(costCode, STOCK.getStockTotalPages(stockCode));
            return price > 0 ? price : STOCK.getStock_SUPPFXRRP(stockCode);
        }

        /// <summary>
        /// Raises the supplier's purchase order for the sales lines (stock, quantity, sales order, sales line), delivered to
        /// the location, each line priced by <see cref="getBack2BackPrice"/> with the supplier's cost code (else the
        /// default one) and discount; marks the sales lines with it. The order's number (0 when it failed).
        /// </summary>
        public long CreateBack2BackOrder(string supplier, string location, IEnumerable<Tuple<string, int, long, long>> lines)
        {
            string costCode = ACCOUNT.getDealerCostCode(supplier);
            if (string.IsNullOrWhiteSpace(costCode)) { costCode = JOB.DefaultCostCode; }
            double discount = ACCOUNT.getDealerDiscount(supplier);
            string address = SharedRoutines.getLocationAddress(location);
            long reference = SharedRoutines.getNextReference(ReferenceTypes.PURCHASE_ORDERS, true);
            List<QueryHandler> handlers = new List<QueryHandler>();
            decimal amount = 0, weight = 0;
            foreach (Tuple<string, int, long, long> line in lines)
            {
                FillDetailHandler(handlers, reference, location, supplier, address, line.Item1, "", STOCK.getStockTitle(line.Item1), costCode, line.Item2,
                    getBack2BackPrice(costCode, line.Item1), discount, STOCK.getStockWeight(line.Item1) * line.Item2, DateTime.Today, false, "", ref amount, ref weight);
                Fill_B2B_SOD_UpdateHandler(handlers, line.Item1, location, line.Item3, line.Item4);
            }
            FillHeaderHandler(handlers, reference, supplier, DateTime.Today, address, ACCOUNT.getDealerShipperCode(supplier), false, amount, weight, "", 0);
            return ExecuteTransaction(handlers) ? reference : 0;
        }
    }
}
