using System.Data;
using Database;

namespace Utilities
{
    /// <summary>The purchase order lines a purchase invoice is entered against.</summary>
    public partial class PurchaseOrderProcess
    {
        /// <summary>The lines of purchase order <paramref name="refNo"/> whose invoice has not all been received.</summary>
        public DataSet getPOdetails(string refNo)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [RecNo], [VendorCode], [StockCode], [Quantity], [CostCode], [BKTitle], [VendorCost] FROM [Purch_Ord_Detail] " +
                "WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1 AND IFNULL([INV_Recvd], 0) = 0 ORDER BY [RecNo]", DatabaseHandlers.CompanyCode, refNo ?? ""));
            return ds;
        }
    }
}
