using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// What the stock screens use of sales order processing: the documents raised with stock movements (goods-in notes,
    /// DocType 6, and consignment documents, DocType 4: an Invoice_Head row and an Invoice_Details row a line), the
    /// auto-insert list of titles, and the re-alignment of the reservation figures (Locn_Qty.Reserved_Qty) and stock
    /// statuses with the reserved sales order lines.
    /// </summary>
    public partial class SalesOrderProcess
    {
        private Ledger _stockAccount;
        private StockLedger _stockLedger;
        private NominalLedger _stockNominal;

        private static int SopCompany
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        private static string SopText(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
        }

        /// <summary>The sales ledger the documents are raised on.</summary>
        public Ledger ACCOUNT
        {
            get { return _stockAccount ?? (_stockAccount = new Ledger(true)); }
        }

        /// <summary>The stock ledger of the documents' titles.</summary>
        public StockLedger STOCK
        {
            get { return _stockLedger ?? (_stockLedger = new StockLedger()); }
        }

        /// <summary>The nominal ledger the order lines' nominal codes are checked on.</summary>
        public NominalLedger NOMINAL
        {
            get { return _stockNominal ?? (_stockNominal = new NominalLedger()); }
        }

        #region Documents raised with stock movements

        /// <summary>
        /// Adds to qhs one line of the document (Invoice_Details): its title, reference, quantity, price, discount, tax code
        /// and tax worked out from them, location and currency, and adds the line's goods and tax to the totals.
        /// </summary>
        public void SaveInvoiceDetail(List<QueryHandler> qhs, InvoicingType authorConsignment, double docType, long invNo, double @value2, bool @value3, string foreignCur, double forexRate, string stkCode, string title, string ref_no, double qty, decimal price, double discRate, double @value4, double @value5, double @value6, string tax, string toLocation, bool @value7, string @value8, string @value9, bool @value10, bool @value11, string @value12, string @value13, string @value14, long refNo, Document_Totals docTot, object rESERVING = default)
        {
            decimal net = SharedRoutines.CalculateGross(qty, price, discRate);
            decimal vat = SharedRoutines.CalculateTax(tax, qty, price, discRate, stkCode, "", false);
            QueryHandler qh = new QueryHandler("Invoice_Details", QueryType.Insert);
            qh.AddParameter("CompanyRecNo", SopCompany, FieldType.Integer);
            qh.AddParameter("DocType", (int)docType, FieldType.Integer);
            qh.AddParameter("Inv_No", invNo, FieldType.Integer);
            qh.AddParameter("Line_No", docTot == null ? 0 : docTot.Lines + 1, FieldType.Integer);
            qh.AddParameter("Stock_Code", stkCode ?? "");
            qh.AddParameter("Title", title ?? "");
            qh.AddParameter("Cust_Ref", ref_no ?? "");
            qh.AddParameter("Qty", (int)Math.Round(qty), FieldType.Integer);
            qh.AddParameter("Price", price, FieldType.Numeric);
            qh.AddParameter("Disc_Rate", discRate, FieldType.Numeric);
            qh.AddParameter("TaxCode", tax ?? "");
            qh.AddParameter("VAT", vat, FieldType.Numeric);
            qh.AddParameter("Net", net, FieldType.Numeric);
            qh.AddParameter("Location", toLocation ?? "");
            qh.AddParameter("Ord_Ref", refNo, FieldType.Integer);
            qh.AddParameter("FX_Code", foreignCur ?? "");
            qh.AddParameter("FX_Rate", forexRate, FieldType.Numeric);
            qhs.Add(qh);
            if (docTot != null)
            {
                docTot.Goods += net;
                docTot.VAT += vat;
                docTot.Lines++;
            }
        }

        /// <summary>
        /// Adds to qhs the head of the document (Invoice_Head) with its number, type, date, account and address, shipper,
        /// report layout, location, currency, sale type, the sales order (or transfer) reference and the lines' totals.
        /// </summary>
        public void SaveInvoiceHead(List<QueryHandler> qhs, Document_Totals docTot, InvoicingType authorConsignment, double docType, long invNo, object transDate, double @value2, string foreignCur, double forexRate, string acctCode, string @value3, string @value4, object shipperCode, object address, object layout, bool @value5, string stkLocn, string @value6, string @value7, bool @value8, double @value9, long refNo, object saleType, bool @value10)
        {
            Document_Totals totals = docTot ?? new Document_Totals();
            QueryHandler qh = new QueryHandler("Invoice_Head", QueryType.Insert);
            qh.AddParameter("CompanyRecNo", SopCompany, FieldType.Integer);
            qh.AddParameter("DocType", (int)docType, FieldType.Integer);
            qh.AddParameter("Inv_No", invNo, FieldType.Integer);
            qh.AddParameter("Inv_Date", SharedRoutines.ToDateTime(transDate), FieldType.DateTime);
            qh.AddParameter("Acct_Code", acctCode ?? "");
            qh.AddParameter("Inv_Addr", SopText(address));
            qh.AddParameter("Delv_Addr", SopText(address));
            qh.AddParameter("Shipper", SopText(shipperCode));
            qh.AddParameter("Layout", SopText(layout));
            qh.AddParameter("Location", stkLocn ?? "");
            qh.AddParameter("FX_Code", foreignCur ?? "");
            qh.AddParameter("FX_Rate", forexRate, FieldType.Numeric);
            qh.AddParameter("SaleType", SopText(saleType));
            qh.AddParameter("Ord_Ref", refNo, FieldType.Integer);
            qh.AddParameter("Goods", totals.Goods, FieldType.Numeric);
            qh.AddParameter("VAT", totals.VAT, FieldType.Numeric);
            qh.AddParameter("Total", totals.Total, FieldType.Numeric);
            qh.AddParameter("UserID", DatabaseHandlers.USERID);
            qhs.Add(qh);
        }

        /// <summary>The lines of the document of the type (StockCode, Qty, ToLocation, Price, TaxCode, VAT, Title).</summary>
        public DataSet getDocumentLines(object invoice, double @value)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [Stock_Code] AS [StockCode], [Qty], [Location] AS [ToLocation], [Price], [TaxCode], [VAT], [Title] FROM [Invoice_Details] " +
                "WHERE [CompanyRecNo] = @p0 AND [Inv_No] = @p1 AND [DocType] = @p2 ORDER BY [Line_No]", SopCompany, SharedRoutines.ToLong(invoice), (int)@value));
            return ds;
        }

        /// <summary>The account's name and address (as the ledger builds it).</summary>
        public string getAcctAddress(string acctCode)
        {
            return ACCOUNT.BuildAddress(acctCode);
        }

        /// <summary>The account's shipper.</summary>
        public string getShipperCode(object accountCode)
        {
            return ACCOUNT.getDealerShipperCode(SopText(accountCode));
        }

        /// <summary>The nominal the sale of the title to the account goes to: the title's sales nominal, else the account's default nominal.</summary>
        public string getNominalCode(string acctCode, string stkCode)
        {
            string nominal = SopText(SharedRoutines.MainValue("SELECT [Sales_Nominal] FROM [Stock_Rec] WHERE [Code] = @p0 AND [CompanyRecNo] = @p1 LIMIT 1", SopText(stkCode), SopCompany));
            if (nominal != "") { return nominal; }
            return SopText(SharedRoutines.MainValue("SELECT [DefaultNom] FROM [Dealers] WHERE [Code] = @p0 AND [CompanyRecNo] = @p1 LIMIT 1", SopText(acctCode), SopCompany));
        }

        #endregion

        #region Auto-insert of titles

        /// <summary>The company's stock locations (codes), a blank first.</summary>
        public string[] getLocations()
        {
            List<string> codes = new List<string> { "" };
            foreach (DataRow r in STOCK.getLocationNames().Tables[0].Rows) { codes.Add(SopText(r[0])); }
            return codes.ToArray();
        }

        /// <summary>
        /// The campaigns (Title, Name): with a stock code those the title is on; with true or false all of them, and with
        /// true "(All titles)" first (the auto-insert list's choice of every title).
        /// </summary>
        public DataSet getCampaigns(object @value)
        {
            DataTable t;
            if (@value is bool)
            {
                t = SharedRoutines.MainRows("SELECT [Title], [Name] FROM [Campaign] WHERE [CompanyRecNo] = @p0 ORDER BY [Title]", SopCompany);
                if ((bool)@value)
                {
                    DataRow all = t.NewRow();
                    all[0] = "";
                    all[1] = "(All titles)";
                    t.Rows.InsertAt(all, 0);
                }
            }
            else
            {
                t = SharedRoutines.MainRows("SELECT c.[Title], c.[Name] FROM [Campaign] c WHERE c.[CompanyRecNo] = @p0 AND c.[Title] IN (SELECT s.[Campaign] FROM [Camp_Stock] s " +
                    "WHERE s.[CompanyRecNo] = @p0 AND s.[Stock] = @p1) ORDER BY c.[Title]", SopCompany, SopText(@value));
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>
        /// The titles to pick from (those of the campaign chosen, or all; obsolete ones left out): a quantity to insert (0),
        /// Code, Title, ISBN and the physical and reserved quantities at the location chosen and at the source location.
        /// </summary>
        public DataSet getAutoInsertData(object campaignItem, string sourceLocation, object location, string supplierAcct)
        {
            EventClasses.Tupple campaign = campaignItem as EventClasses.Tupple;
            string campaignCode = campaign != null ? SopText(campaign.Key) : SopText(campaignItem);
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT 0 AS [Qty], s.[Code], s.[BKTitle] AS [Title], s.[ISBN], " +
                "IFNULL((SELECT SUM(l.[Qty]) FROM [Locn_Qty] l WHERE l.[CompanyRecNo] = s.[CompanyRecNo] AND l.[Stock_Code] = s.[Code] AND l.[Location] = @p1), 0) AS [In Stock], " +
                "IFNULL((SELECT SUM(l.[Reserved_Qty]) FROM [Locn_Qty] l WHERE l.[CompanyRecNo] = s.[CompanyRecNo] AND l.[Stock_Code] = s.[Code] AND l.[Location] = @p1), 0) AS [Reserved], " +
                "IFNULL((SELECT SUM(l.[Qty]) FROM [Locn_Qty] l WHERE l.[CompanyRecNo] = s.[CompanyRecNo] AND l.[Stock_Code] = s.[Code] AND l.[Location] = @p2), 0) AS [At Source] " +
                "FROM [Stock_Rec] s WHERE s.[CompanyRecNo] = @p0 AND IFNULL(s.[Obsolete], 0) = 0 " +
                "AND (@p3 = '' OR s.[Code] IN (SELECT c.[Stock] FROM [Camp_Stock] c WHERE c.[CompanyRecNo] = s.[CompanyRecNo] AND c.[Campaign] = @p3)) ORDER BY s.[Code]",
                SopCompany, SopText(location), SopText(sourceLocation), campaignCode));
            return ds;
        }

        #endregion

        #region Reservations

        /// <summary>
        /// Re-works the stock figures from the orders: each location's reserved quantity becomes the sum of the reserved
        /// sales order lines (DocType_Det 0) of the title there, each record's total physical stock the sum of its
        /// locations, and the status of a title that is available or out of stock follows whether any stock is free
        /// (physical less reserved). False, with the error logged, when the database refused.
        /// </summary>
        public bool RealignReservations()
        {
            try
            {
                StockLedger stock = STOCK;
                SharedRoutines.MainExecute("UPDATE [Locn_Qty] l SET l.[Reserved_Qty] = IFNULL((SELECT SUM(d.[Quantity]) FROM [Sales_Ord_Detail] d WHERE d.[CompanyRecNo] = l.[CompanyRecNo] " +
                    "AND d.[Stock_Code] = l.[Stock_Code] AND d.[Location] = l.[Location] AND IFNULL(d.[Reserved], 0) <> 0 AND IFNULL(d.[DocType_Det], 0) = 0), 0) WHERE l.[CompanyRecNo] = @p0", SopCompany);
                SharedRoutines.MainExecute("INSERT INTO [Locn_Qty] ([CompanyRecNo], [Stock_Code], [Location], [Qty], [Reserved_Qty]) SELECT d.[CompanyRecNo], d.[Stock_Code], d.[Location], 0, SUM(d.[Quantity]) " +
                    "FROM [Sales_Ord_Detail] d WHERE d.[CompanyRecNo] = @p0 AND IFNULL(d.[Reserved], 0) <> 0 AND IFNULL(d.[DocType_Det], 0) = 0 AND NOT EXISTS (SELECT 1 FROM [Locn_Qty] l " +
                    "WHERE l.[CompanyRecNo] = d.[CompanyRecNo] AND l.[Stock_Code] = d.[Stock_Code] AND l.[Location] = d.[Location]) GROUP BY d.[CompanyRecNo], d.[Stock_Code], d.[Location]", SopCompany);
                SharedRoutines.MainExecute("UPDATE [Stock_Rec] s SET s.[ActualStock] = IFNULL((SELECT SUM(l.[Qty]) FROM [Locn_Qty] l WHERE l.[CompanyRecNo] = s.[CompanyRecNo] " +
                    "AND l.[Stock_Code] = s.[Code]), 0) WHERE s.[CompanyRecNo] = @p0 AND IFNULL(s.[IsNonStock], 0) = 0", SopCompany);
                string available = stock.AVAIL_Status, outOfStock = stock.TOS_Status;
                {
                    SharedRoutines.MainExecute("UPDATE [Stock_Rec] s SET s.[Status] = CASE WHEN s.[ActualStock] - IFNULL((SELECT SUM(l.[Reserved_Qty]) FROM [Locn_Qty] l " +
                        "WHERE l.[CompanyRecNo] = s.[CompanyRecNo] AND l.[Stock_Code] = s.[Code]), 0) > 0 THEN @p1 ELSE @p2 END WHERE s.[CompanyRecNo] = @p0 " +
                        "AND IFNULL(s.[IsNonStock], 0) = 0 AND (s.[Status] = @p1 OR s.[Status] = @p2)", SopCompany, available, outOfStock);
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
