using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// What a customer's profile does with sales orders and documents: the lines due (Sales_Ord_Detail) aborted or
    /// their stock reservation (Locn_Qty.Reserved_Qty) released, and whether a document (Invoice_Head: DocType 1 invoice,
    /// 2 credit note, 5 statement) exists and how it was despatched.
    /// </summary>
    public partial class SalesOrderProcess
    {
        /// <summary>Aborts the order line; its stock reservation is released too unless it is to be kept.</summary>
        public bool AbortOrderLine(long recNo, bool keepReservation)
        {
            DataTable line = SharedRoutines.MainRows("SELECT [Location], [Stock_Code], [Quantity], [Reserved] FROM [Sales_Ord_Detail] WHERE [RecNo] = @p0 AND [CompanyRecNo] = @p1", recNo, SopCompany);
            if (line.Rows.Count == 0) { return false; }
            if (!keepReservation && SharedRoutines.ToBoolean(line.Rows[0]["Reserved"]))
            {
                ReleaseReserved(Convert.ToString(line.Rows[0]["Location"]), Convert.ToString(line.Rows[0]["Stock_Code"]), SharedRoutines.ToInteger(line.Rows[0]["Quantity"]));
            }
            return SharedRoutines.MainExecute("UPDATE [Sales_Ord_Detail] SET [Status] = 'Aborted'" + (keepReservation ? "" : ", [Reserved] = 0") +
                " WHERE [RecNo] = @p0 AND [CompanyRecNo] = @p1", recNo, SopCompany) > 0;
        }

        /// <summary>Releases the quantity of the stock reserved at the location (Locn_Qty.Reserved_Qty) for an order.</summary>
        public bool UnReserveQty(string location, string stockCode, object qty, string accountCode, double sellPrice, object orderReference)
        {
            try
            {
                ReleaseReserved(location, stockCode, SharedRoutines.ToInteger(qty));
                return true;
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        /// <summary>Takes the quantity off the stock reserved at the location (never below none).</summary>
        private static void ReleaseReserved(string location, string stockCode, int qty)
        {
            SharedRoutines.MainExecute("UPDATE [Locn_Qty] SET [Reserved_Qty] = GREATEST(IFNULL([Reserved_Qty], 0) - @p0, 0) WHERE [Location] = @p1 AND [Stock_Code] = @p2 AND [CompanyRecNo] = @p3",
                qty, location ?? "", stockCode ?? "", SopCompany);
        }

        /// <summary>Marks the order line reserved or not.</summary>
        public bool UpdateOrderDetailReserved(long recNo, bool reserved)
        {
            return SharedRoutines.MainExecute("UPDATE [Sales_Ord_Detail] SET [Reserved] = @p0 WHERE [RecNo] = @p1 AND [CompanyRecNo] = @p2", reserved, recNo, SopCompany) > 0;
        }

        /// <summary>The Invoice_Head type of a document type (invoice 1, credit note 2, statement 5).</summary>
        private static int InvoiceDocType(double documentType)
        {
            switch ((DocumentTypes)(int)documentType)
            {
                case DocumentTypes.DLTypeCreditNote: return 2;
                case DocumentTypes.DLTypeStatement: return 5;
                default: return 1;
            }
        }

        /// <summary>Whether the company holds the document (an invoice, credit note or statement of that number).</summary>
        public bool DocumentExists(object refer, double i)
        {
            return SharedRoutines.MainValue("SELECT 1 FROM [Invoice_Head] WHERE [Inv_No] = @p0 AND [DocType] = @p1 AND [CompanyRecNo] = @p2 LIMIT 1",
                SharedRoutines.ToInteger(refer), InvoiceDocType(i), SopCompany) != null;
        }

        /// <summary>How the document was despatched (date, carrier, service, parcels, weight, reference); "" when it was not.</summary>
        public string getDespatchInfo(string selectedRows, double i)
        {
            DataTable t = SharedRoutines.MainRows("SELECT * FROM [Invoice_Head] WHERE [Inv_No] = @p0 AND [DocType] = @p1 AND [CompanyRecNo] = @p2 LIMIT 1",
                SharedRoutines.ToInteger(selectedRows), InvoiceDocType(i), SopCompany);
            if (t.Rows.Count == 0 || t.Rows[0]["Desp_Date"] == DBNull.Value) { return ""; }
            DataRow r = t.Rows[0];
            List<string> parts = new List<string> { "Despatched on " + SharedRoutines.ToDateTime(r["Desp_Date"]).ToLongDateString() };
            Action<string, object> add = (label, v) => { string s = Convert.ToString(v, CultureInfo.CurrentCulture).Trim(); if (s != "" && s != "0") { parts.Add(label + s); } };
            add("Carrier: ", r["Desp_Carrier"]);
            add("Service: ", r["Desp_Service"]);
            add("Country: ", r["Desp_Country"]);
            add("Parcels: ", r["Desp_TotParcels"]);
            add("Parcel numbers: ", r["Desp_ParcelNos"]);
            add("Reference: ", r["Desp_ParcelRef"]);
            add("Weight: ", r["Desp_Weight"]);
            return string.Join("<br/>", parts);
        }
    }
}
