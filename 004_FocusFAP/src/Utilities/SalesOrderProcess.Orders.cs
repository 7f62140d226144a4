using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// Sales orders as the order screens keep them: a head (Sales_Ord_Head, one an order reference Ord_Ref; DocType 0
    /// invoice, 1 proforma, 2 credit note order; Status Active, Suspend, Abort, or Done once released) and its lines
    /// (Sales_Ord_Detail, one a RecNo; DocType_Det the order's type; Status Active, 2-Tier once picked, Done once
    /// released, Aborted or Suspend). Also what the order window asks while a line is entered: the sales order
    /// preferences (SOP_Prefers), prices from the account's matrix and campaigns, tax codes, postage and the stock
    /// free to reserve at a location (Locn_Qty: Qty less Reserved_Qty).
    /// </summary>
    public partial class SalesOrderProcess
    {
        #region Preferences

        /// <summary>A column of the company's sales order preferences (SOP_Prefers); null when none are kept.</summary>
        private static object SopPreference(string field)
        {
            return SharedRoutines.MainValue("SELECT [" + field + "] FROM [SOP_Prefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", SopCompany);
        }

        /// <summary>Whether order lines reserve their stock as they are entered.</summary>
        public bool Allocate_n_Reserve
        {
            get { return SharedRoutines.ToBoolean(SopPreference("ReserveOnEntry")); }
        }

        /// <summary>Whether released orders are written to a disk file.</summary>
        public bool CanExportCSV
        {
            get { return SharedRoutines.ToBoolean(SopPreference("CSV_Export")); }
        }

        /// <summary>The kind of disk file released orders are written to.</summary>
        public CSVExportTypes DefaultCSVExport
        {
            get { return (CSVExportTypes)SharedRoutines.ToInteger(SopPreference("CSV_Type")); }
        }

        /// <summary>The reason new credit note lines and returns take.</summary>
        public object DefaultCreditReason
        {
            get { return SopText(SopPreference("RetReason")); }
        }

        /// <summary>The source new orders take.</summary>
        public string DefaultOrderSource
        {
            get { return SopText(SopPreference("OrderSource")); }
        }

        /// <summary>The sale type of inspection copies (lines of it are given in full discount).</summary>
        public string InspectionSaleType
        {
            get { return SopText(SopPreference("InspectionSaleType")); }
        }

        /// <summary>The report file of order acknowledgements.</summary>
        public object AcknowledgmentLayout
        {
            get { return SopText(SopPreference("ACK_Doc")); }
        }

        /// <summary>Whether the account type (AcctTypes.Code) is one for subscribers.</summary>
        public bool IsForSubscriptions(object cboAcctType)
        {
            return ACCOUNT.IsSubscriptionsAcctType(cboAcctType);
        }

        /// <summary>Whether orders of the account type are paid as they are taken (those of subscribers).</summary>
        public bool OrderMustBePaid(string orderAccountType)
        {
            return IsForSubscriptions(orderAccountType);
        }

        #endregion

        #region Accounts

        /// <summary>The account's Dealers row.</summary>
        public DataSet getDealerRecord(string txtCode)
        {
            return ACCOUNT.getDealerRecord(txtCode);
        }

        /// <summary>The account's invoice address (with its contact) or delivery address.</summary>
        public string BuildAddress(string dr, bool @value)
        {
            return ACCOUNT.BuildAddress(dr, @value);
        }

        /// <summary>
        /// The delivery addresses the account's earlier orders were sent to (Sales_Ord_Head.Delv_Addr of changed
        /// addresses), their lines joined by " | ", after a blank first entry that stands for none.
        /// </summary>
        public void PopulateDeliveryAddresses(string dr, object cboDelvAddr)
        {
            System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)cboDelvAddr;
            combo.Items.Clear();
            combo.Items.Add("");
            foreach (DataRow r in SharedRoutines.MainRows("SELECT DISTINCT [Delv_Addr] FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 AND [Cust_Code] = @p1 " +
                "AND IFNULL([Delv_Change], 0) <> 0 AND IFNULL([Delv_Addr], '') <> '' ORDER BY [Delv_Addr]", SopCompany, dr ?? "").Rows)
            {
                combo.Items.Add(SopText(r[0]).Replace("\r\n", " | ").Replace("\n", " | "));
            }
        }

        /// <summary>The nominal code the account's order lines take (its default nominal).</summary>
        public string getDealerAcctTypeNC(string txtCode)
        {
            return ACCOUNT.getDealerNominalCode(txtCode);
        }

        /// <summary>The account's currency.</summary>
        public string getFXCode(string txtCode)
        {
            return ACCOUNT.GetDealerCurrency(txtCode);
        }

        /// <summary>The date new orders of the account are required by: the transaction date.</summary>
        public object getRequiredByDate(string dealer)
        {
            return TransactionDate;
        }

        /// <summary>The shipper's name and address (Shippers).</summary>
        public string getShipperAddress(object cboShipper)
        {
            return SopText(SharedRoutines.MainValue("SELECT [Name] FROM [Shippers] WHERE [code] = @p0 AND [CompanyRecNo] = @p1 LIMIT 1", SopText(cboShipper), SopCompany));
        }

        /// <summary>Whether the order takes the account over its credit limit (the limit of its sponsor when it has one; 0 for none).</summary>
        public bool IsCreditLimited(string txtCode, object orderValue)
        {
            return ACCOUNT.IsCreditLimited(txtCode, orderValue);
        }

        #endregion

        #region Prices, tax and titles

        /// <summary>
        /// The price (for the price number) and discount of the stock for the account and quantity: the stock's selling
        /// price and the account's discount, unless a rule of the account's matrix (for the title, else its product
        /// group; not expired) gives a discount (Matrix 0) or a price (Matrix 1), or a quantity break of the rule
        /// covering the quantity gives both.
        /// </summary>
        public MatrixValues getMatrixValues(string acctCode, string stkCode, int qty, int priceNo = 0)
        {
            MatrixValues values = new MatrixValues
            {
                Price = STOCK.getStockSellPrice(stkCode, priceNo),
                Discount = ACCOUNT.getDealerDiscount(acctCode)
            };
            DataTable rules = SharedRoutines.MainRows("SELECT m.[MatrixID], m.[Matrix], m.[Amount] FROM [Matrix] m WHERE m.[CompanyRecNo] = @p0 AND m.[AcctCode] = @p1 " +
                "AND (m.[ExpiryDate] IS NULL OR m.[ExpiryDate] <= '1900-01-01' OR m.[ExpiryDate] >= CURDATE()) AND ((m.[IsStock] = 1 AND m.[stkCode] = @p2) " +
                "OR (m.[IsStock] = 0 AND m.[stkCode] = (SELECT s.[Stk_Group] FROM [Stock_Rec] s WHERE s.[CompanyRecNo] = @p0 AND s.[Code] = @p2 LIMIT 1))) ORDER BY m.[IsStock] DESC",
                SopCompany, acctCode ?? "", stkCode ?? "");
            if (rules.Rows.Count == 0) { return values; }
            DataRow rule = rules.Rows[0];
            DataTable breaks = SharedRoutines.MainRows("SELECT [Price], [Discount] FROM [Matrix_Qty] WHERE [CompanyRecNo] = @p0 AND [MatrixID] = @p1 AND [FroQty] <= @p2 " +
                "AND ([ToQty] >= @p2 OR IFNULL([ToQty], 0) = 0) ORDER BY [FroQty] DESC LIMIT 1", SopCompany, SopText(rule["MatrixID"]), qty);
            if (breaks.Rows.Count > 0)
            {
                if (SharedRoutines.ToDouble(breaks.Rows[0]["Price"]) > 0) { values.Price = SharedRoutines.ToDouble(breaks.Rows[0]["Price"]); }
                values.Discount = SharedRoutines.ToDouble(breaks.Rows[0]["Discount"]);
            }
            else if (SharedRoutines.ToInteger(rule["Matrix"]) == 1)
            {
                values.Price = SharedRoutines.ToDouble(rule["Amount"]);
            }
            else
            {
                values.Discount = SharedRoutines.ToDouble(rule["Amount"]);
            }
            return values;
        }

        /// <summary>The campaign's price of the stock (Special_Disc of the campaign and stock; 0 when it has none).</summary>
        public double getCampaignPrice(object stockCode, object campaign)
        {
            return SharedRoutines.ToDouble(SharedRoutines.MainValue("SELECT [Discount] FROM [Special_Disc] WHERE [CompanyRecNo] = @p0 AND [Title] = @p1 AND [StockCode] = @p2 LIMIT 1",
                SopCompany, SopText(campaign), SopText(stockCode)));
        }

        /// <summary>The campaign's discount percent.</summary>
        public double getCampaignDiscount(string campaign)
        {
            return SharedRoutines.ToDouble(SharedRoutines.MainValue("SELECT [Discount] FROM [Campaign] WHERE [CompanyRecNo] = @p0 AND [Title] = @p1 LIMIT 1", SopCompany, campaign ?? ""));
        }

        /// <summary>The tax code a line of the stock for the account takes: the account's when it overrides the invoice tax, else the stock's, else the account's.</summary>
        public string getTaxCode(string acctCode, string stkCode)
        {
            DataSet dealer = ACCOUNT.getDealerRecord(acctCode);
            DataRow r = dealer.Tables.Count > 0 && dealer.Tables[0].Rows.Count > 0 ? dealer.Tables[0].Rows[0] : null;
            string dealerTax = r == null ? "" : SopText(r["Tax"]);
            if (r != null && SharedRoutines.ToBoolean(r["OverInvTax"]) && dealerTax != "") { return dealerTax; }
            string stockTax = STOCK.getStockTaxCode(stkCode);
            return stockTax != "" ? stockTax : dealerTax;
        }

        /// <summary>The company's tax codes (code, title).</summary>
        public object getTaxCodeList()
        {
            return SharedRoutines.getTaxRecords();
        }

        /// <summary>The reason's description (misc codes of credit reasons); the code itself when it has none.</summary>
        public object getCreditReason(string reason)
        {
            string text = SopText(SharedRoutines.MainValue("SELECT [Description2] FROM [MiscCodes] WHERE [CompanyRecNo] = @p0 AND [Type] = 11 AND [Description] = @p1 LIMIT 1",
                SopCompany, reason ?? ""));
            return text != "" ? text : reason ?? "";
        }

        /// <summary>The stock's record.</summary>
        public DataSet getStockRecord(string stockCode)
        {
            return STOCK.getStockRecord(stockCode);
        }

        /// <summary>The stock's ISBN.</summary>
        public object getStockISBN(object idx)
        {
            return SopText(SharedRoutines.MainValue("SELECT [ISBN] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", SopCompany, SopText(idx)));
        }

        /// <summary>The weight of one of the stock.</summary>
        public double getStockWeight(string sCode)
        {
            return STOCK.getStockWeight(sCode);
        }

        /// <summary>The quantity rounded to the nearest whole number of the stock's packs (at least one pack); the quantity as it is when the stock has no pack size.</summary>
        public int getNearestPackQty(string currentCode, int currentQty)
        {
            int pack = SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT [Pack_Qty] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", SopCompany, currentCode ?? ""));
            if (pack <= 1 || currentQty <= 0) { return currentQty; }
            return Math.Max(1, (int)Math.Round(currentQty / (double)pack, MidpointRounding.AwayFromZero)) * pack;
        }

        /// <summary>The components of the stock (Component, the quantity in one, Title) with their physical, reserved and free quantities at the location.</summary>
        public DataSet GetComponentsAvailability(object stockCode, object location)
        {
            return SharedRoutines.MainSet("SELECT c.[Component], c.[InvQty] AS [Quantity], IFNULL(s.[BKTitle], '') AS [Title], IFNULL(SUM(l.[Qty]), 0) AS [In Stock], " +
                "IFNULL(SUM(l.[Reserved_Qty]), 0) AS [Reserved], IFNULL(SUM(l.[Qty]), 0) - IFNULL(SUM(l.[Reserved_Qty]), 0) AS [Free] FROM [Components] c " +
                "LEFT JOIN [Stock_Rec] s ON s.[CompanyRecNo] = c.[CompanyRecNo] AND s.[Code] = c.[Component] " +
                "LEFT JOIN [Locn_Qty] l ON l.[CompanyRecNo] = c.[CompanyRecNo] AND l.[Stock_Code] = c.[Component] AND l.[Location] = @p2 " +
                "WHERE c.[CompanyRecNo] = @p0 AND c.[MainCode] = @p1 GROUP BY c.[Component], c.[InvQty], s.[BKTitle] ORDER BY c.[Component]", SopCompany, SopText(stockCode), SopText(location));
        }

        #endregion

        #region Rights

        /// <summary>The territory a sale of the title in the language to the account's country goes to: the country.</summary>
        public string getRightsTerritory(string stockCode, string dr, object txtCode)
        {
            return SopText(txtCode);
        }

        /// <summary>Whether a live rights contract (confirmed, not cancelled, not expired) holds the title's rights in the language for the territory exclusively.</summary>
        public bool RightsSold(string stock, string lang, string territory)
        {
            if (SopText(lang) == "" || SopText(territory) == "") { return false; }
            return SharedRoutines.MainValue("SELECT 1 FROM [Rights_Titles] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1 AND [Language] = @p2 AND [Exclusive_Tertry] = @p3 " +
                "AND IFNULL([IsConfirmed], 0) <> 0 AND IFNULL([LicenceCanceled], 0) = 0 AND ([ToDate] IS NULL OR [ToDate] >= CURDATE()) LIMIT 1", SopCompany, stock ?? "", lang, territory) != null;
        }

        #endregion

        #region Postage

        /// <summary>
        /// The postage of an order line for the account type (AcctTypes: Postage_1st for the first copy of the order's
        /// first line, Postage_Unit for each other copy).
        /// </summary>
        public double getLinePostage(string orderAccountType, int idx, bool prevRowCount)
        {
            DataTable t = SharedRoutines.MainRows("SELECT [Postage_1st], [Postage_Unit] FROM [AcctTypes] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", SopCompany, orderAccountType ?? "");
            if (t.Rows.Count == 0 || idx <= 0) { return 0; }
            double first = SharedRoutines.ToDouble(t.Rows[0]["Postage_1st"]), unit = SharedRoutines.ToDouble(t.Rows[0]["Postage_Unit"]);
            return prevRowCount ? first + (idx - 1) * unit : idx * unit;
        }

        /// <summary>The initial and additional charges of the courier by area (Courier_CodesByArea); null when it has none.</summary>
        public Tuple<decimal, decimal> GetPostageByArea(object cboCourierType)
        {
            DataTable t = SharedRoutines.MainRows("SELECT [InitialCharge], [AdditionalCharge] FROM [Courier_CodesByArea] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1",
                SopCompany, SopText(cboCourierType));
            if (t.Rows.Count == 0) { return null; }
            return Tuple.Create(SharedRoutines.ToDecimal(t.Rows[0][0]), SharedRoutines.ToDecimal(t.Rows[0][1]));
        }

        /// <summary>The couriers (code, name) serving the postal area (Courier_Areas).</summary>
        public DataSet getAreaCouriers(object cboAreas)
        {
            return SharedRoutines.MainSet("SELECT c.[Code], c.[Name] FROM [Courier_Codes] c WHERE c.[CompanyRecNo] = @p0 AND c.[Code] IN (SELECT a.[Courier_Code] FROM [Courier_Areas] a " +
                "WHERE a.[CompanyRecNo] = @p0 AND a.[PostalArea] = @p1) ORDER BY c.[Code]", SopCompany, SopText(cboAreas));
        }

        /// <summary>The courier's weight bands (the band as text, its charge) for a panel of items.</summary>
        public DataSet getCourierBandCombo(string courier_Code)
        {
            return SharedRoutines.MainSet("SELECT CAST([WT_Band] AS CHAR) AS [Band], [Charge] FROM [Courier_Bands] WHERE [Courier_Code] = @p0 ORDER BY [WT_Band]", courier_Code ?? "");
        }

        /// <summary>
        /// The lowest charge of sending the weight to the postal area: among the area's couriers (only the one given,
        /// when one is) whose weight range takes the weight, the first band at or above the weight. Gives the courier
        /// and band chosen; 0 when none takes it.
        /// </summary>
        public double DetectMinPostageWT(object cboAreas, object postalWeight, ref string courier, ref string weightBand)
        {
            double weight = SharedRoutines.ToDouble(postalWeight);
            DataTable t = SharedRoutines.MainRows("SELECT b.[Courier_Code], b.[WT_Band], b.[Charge] FROM [Courier_Bands] b JOIN [Courier_Codes] c ON c.[Code] = b.[Courier_Code] AND c.[CompanyRecNo] = @p0 " +
                "WHERE c.[Code] IN (SELECT a.[Courier_Code] FROM [Courier_Areas] a WHERE a.[CompanyRecNo] = @p0 AND a.[PostalArea] = @p1) AND (@p3 = '' OR c.[Code] = @p3) " +
                "AND IFNULL(c.[Min_Weight_Cutoff], 0) <= @p2 AND (IFNULL(c.[Max_Weight_Cutoff], 0) = 0 OR c.[Max_Weight_Cutoff] >= @p2) AND b.[WT_Band] >= @p2 " +
                "AND b.[WT_Band] = (SELECT MIN(x.[WT_Band]) FROM [Courier_Bands] x WHERE x.[Courier_Code] = b.[Courier_Code] AND x.[WT_Band] >= @p2) ORDER BY b.[Charge], b.[Courier_Code] LIMIT 1",
                SopCompany, SopText(cboAreas), weight, courier ?? "");
            if (t.Rows.Count == 0) { return 0; }
            courier = SopText(t.Rows[0]["Courier_Code"]);
            weightBand = SopText(t.Rows[0]["WT_Band"]);
            return SharedRoutines.ToDouble(t.Rows[0]["Charge"]);
        }

        #endregion

        #region Stock reservation

        /// <summary>The stock's physical and reserved quantities at the location.</summary>
        private static int[] LocationFigures(string stockCode, string location)
        {
            DataTable t = SharedRoutines.MainRows("SELECT IFNULL(SUM([Qty]), 0), IFNULL(SUM([Reserved_Qty]), 0) FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = @p1 AND [Location] = @p2",
                SopCompany, stockCode ?? "", location ?? "");
            return new[] { SharedRoutines.ToInteger(t.Rows[0][0]), SharedRoutines.ToInteger(t.Rows[0][1]) };
        }

        /// <summary>
        /// Whether the quantity of the stock can be reserved at the location: a stock item (not a non-stock one) with
        /// that much free (physical less reserved). Otherwise warnMsg says what the location holds.
        /// </summary>
        public bool StockCanBeReserved(string currentCode, string currentLocn, double currentQty, ref string warnMsg)
        {
            if (SopText(currentCode) == "" || SopText(currentLocn) == "" || currentQty <= 0 || STOCK.IsNonStock(currentCode)) { return false; }
            int[] figures = LocationFigures(currentCode, currentLocn);
            int free = figures[0] - figures[1];
            if (free >= currentQty) { return true; }
            warnMsg = string.Format("Only {0} of '{1}' free at location '{2}' ({3} in stock, {4} reserved); {5} wanted.", Math.Max(free, 0), currentCode, currentLocn, figures[0], figures[1], currentQty);
            return false;
        }

        /// <summary>Reserves the quantity of the stock at the location for the order (Locn_Qty.Reserved_Qty); false for a non-stock item, a blank location or no quantity.</summary>
        public bool ReserveQty(string locn, string stock, double qty, string dealer, double discRate, object orderReference)
        {
            if (SopText(locn) == "" || SopText(stock) == "" || qty <= 0 || STOCK.IsNonStock(stock)) { return false; }
            SharedRoutines.MainExecute("INSERT INTO [Locn_Qty] ([CompanyRecNo], [Stock_Code], [Location], [Qty], [Reserved_Qty]) SELECT @p0, @p1, @p2, 0, 0 FROM DUAL " +
                "WHERE NOT EXISTS (SELECT 1 FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = @p1 AND [Location] = @p2)", SopCompany, stock, locn);
            return SharedRoutines.MainExecute("UPDATE [Locn_Qty] SET [Reserved_Qty] = IFNULL([Reserved_Qty], 0) + @p3 WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = @p1 AND [Location] = @p2",
                SopCompany, stock, locn, (int)Math.Round(qty)) > 0;
        }

        #endregion

        #region Orders

        /// <summary>Whether the company holds the order.</summary>
        public bool OrderExists(object orderReference)
        {
            return SharedRoutines.MainValue("SELECT 1 FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1 LIMIT 1", SopCompany, SharedRoutines.ToLong(orderReference)) != null;
        }

        /// <summary>Whether the order line can still be changed: it is active or suspended (not picked, released or aborted) and not locked.</summary>
        public bool OrderLineIsEditable(object recNo)
        {
            DataTable t = SharedRoutines.MainRows("SELECT [Status], [SOP_Locked] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", SopCompany, SharedRoutines.ToLong(recNo));
            if (t.Rows.Count == 0) { return false; }
            string s = SopText(t.Rows[0]["Status"]).ToLowerInvariant();
            return (s == "active" || s == "suspend" || s == "") && !SharedRoutines.ToBoolean(t.Rows[0]["SOP_Locked"]);
        }

        /// <summary>The order's head row.</summary>
        public DataSet getOrderHeader(object orderRef)
        {
            return SharedRoutines.MainSet("SELECT * FROM [Sales_Ord_Head] WHERE [CompanyRecNo] = @p0 AND [Ord_Ref] = @p1 LIMIT 1", SopCompany, SharedRoutines.ToLong(orderRef));
        }

        /// <summary>
        /// The order's lines of the statuses given, in the order window's columns: location, stock code, ISBN,
        /// quantity, reference, description, price, discount, postage, nominal, campaign, tax code, credit reason,
        /// territory, language, update stock, RecNo, reserved, component and withholding tax rate.
        /// </summary>
        private static DataSet OrderLines(object orderRef, string statuses)
        {
            DataTable t = SharedRoutines.MainRows("SELECT d.[Location], d.[Stock_Code], IFNULL(s.[ISBN], '') AS [ISBN], d.[Quantity], d.[Cust_Ref], d.[Description], d.[Price_Amt], " +
                "d.[Disc_Rate], d.[PostChg], d.[Nominal], d.[Campaign], d.[TaxCode], d.[Reason_Code], d.[Territory], d.[Language], d.[UpdateSTK], d.[RecNo], d.[Reserved], " +
                "d.[IsComponent], d.[WHT_Rate] FROM [Sales_Ord_Detail] d LEFT JOIN [Stock_Rec] s ON s.[CompanyRecNo] = d.[CompanyRecNo] AND s.[Code] = d.[Stock_Code] " +
                "WHERE d.[CompanyRecNo] = @p0 AND d.[Ord_Ref] = @p1 AND d.[Status] IN (" + statuses + ") ORDER BY d.[RecNo]", SopCompany, SharedRoutines.ToLong(orderRef));
            foreach (DataColumn c in t.Columns) { c.ReadOnly = false; }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>The order's lines still open (active or suspended), for editing.</summary>
        public DataSet getOrderDetails_ACTIVE(object orderRef)
        {
            return OrderLines(orderRef, "'Active', 'Suspend', ''");
        }

        /// <summary>The order's released lines, to copy onto a new order.</summary>
        public DataSet getOrderDetails_DONE(object orderRef)
        {
            return OrderLines(orderRef, "'Done'");
        }

        /// <summary>The status of the order line ("" when there is no such line).</summary>
        public string getOrderDetailStatus(string ordNo)
        {
            return SopText(SharedRoutines.MainValue("SELECT [Status] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", SopCompany, SharedRoutines.ToLong(ordNo)));
        }

        /// <summary>The number of the document the order line was released on.</summary>
        public object getOrderDetailDocNo(string ordNo)
        {
            return SopText(SharedRoutines.MainValue("SELECT [Doc_No] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", SopCompany, SharedRoutines.ToLong(ordNo)));
        }

        /// <summary>The date the order line was released on.</summary>
        public object getOrderDetailDocDate(string ordNo)
        {
            return SharedRoutines.MainValue("SELECT [Doc_Date] FROM [Sales_Ord_Detail] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1", SopCompany, SharedRoutines.ToLong(ordNo)) ?? DBNull.Value;
        }

        /// <summary>The physical quantity of the stock at the location.</summary>
        public int getLocationQty(string stockCode, string stkLocn)
        {
            return STOCK.getLocationQty(stockCode, stkLocn);
        }

        /// <summary>The account's invoice orders released on the invoice number given: order reference, invoice, date, lines and value.</summary>
        public DataSet findPastInvoiceOrdersByDocNumber(string txtFind, string accountCode)
        {
            return PastInvoiceOrders("d.[Doc_No] = @p2", txtFind, accountCode);
        }

        /// <summary>The account's invoice orders released with a line of the stock code given (or beginning with it).</summary>
        public DataSet findPastInvoiceOrdersByStockCode(string txtFind, string accountCode)
        {
            return PastInvoiceOrders("d.[Stock_Code] LIKE CONCAT(@p2, '%')", txtFind, accountCode);
        }

        private static DataSet PastInvoiceOrders(string condition, string find, string accountCode)
        {
            return SharedRoutines.MainSet("SELECT d.[Ord_Ref] AS [Order], MAX(d.[Doc_No]) AS [Invoice], MAX(d.[Doc_Date]) AS [Invoice Date], COUNT(*) AS [Lines], " +
                "SUM(ROUND(d.[Quantity] * d.[Price_Amt] * (1 - IFNULL(d.[Disc_Rate], 0) / 100), 2)) AS [Goods] FROM [Sales_Ord_Detail] d WHERE d.[CompanyRecNo] = @p0 AND d.[Cust_Code] = @p1 " +
                "AND d.[DocType_Det] = 0 AND d.[Status] = 'Done' AND d.[Ord_Ref] IN (SELECT d.[Ord_Ref] FROM [Sales_Ord_Detail] d WHERE d.[CompanyRecNo] = @p0 AND d.[Cust_Code] = @p1 AND " + condition + ") " +
                "GROUP BY d.[Ord_Ref] ORDER BY d.[Ord_Ref] DESC", SopCompany, accountCode ?? "", (find ?? "").Trim());
        }

        /// <summary>The documents the order's lines were released on (line, stock, quantity, status, document number and date), by line.</summary>
        public DataSet getOrderTracking(object orderReference)
        {
            return SharedRoutines.MainSet("SELECT d.[RecNo] AS [Line], d.[Stock_Code] AS [Stock Code], d.[Quantity], d.[Status], IFNULL(d.[WasPicked], 0) AS [Picked], " +
                "IFNULL(d.[WasDelivered], 0) AS [Delivered], d.[Doc_No] AS [Document], d.[Doc_Date] AS [Document Date] FROM [Sales_Ord_Detail] d " +
                "WHERE d.[CompanyRecNo] = @p0 AND d.[Ord_Ref] = @p1 ORDER BY d.[RecNo]", SopCompany, SharedRoutines.ToLong(orderReference));
        }

        /// <summary>The release errors logged for the order (those whose code is the order reference).</summary>
        public DataSet getOrderErrors(object orderReference)
        {
            return SharedRoutines.MainSet("SELECT [Date], [Description], [UserID] AS [User] FROM [SOP_Errors] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 ORDER BY [Date], [RecNo]",
                SopCompany, SharedRoutines.ToLong(orderReference));
        }

        #endregion

        #region Saving orders

        /// <summary>The head of an order to insert or update with the values of the order window (their order as its callers pass them).</summary>
        private static QueryHandler OrderHead(QueryType type, object docType, string orderReference, object accountCode, object saleType, object accountType, object journalType,
            object trackNumber, object status, object source, object invoiceAddress, object isAddressChanged, object deliveryAddress, object shipper, DateTime inputDate,
            DateTime amendDate, object receivedDate, object requiredBy, object weightCourier, object weightPostage, object weightArea, object weightBand, object inlineText,
            object footNote, object footNote2, object isPaymentReceived, object paymentAmount, object paymentMethod, object paymentDescription, object paymentBank,
            object isDontMerge, decimal gross, object tax, object net, object weight, object ignoreCreditLimit, object currency, object aboutOrder, object courierType)
        {
            QueryHandler qh = new QueryHandler("Sales_Ord_Head", type);
            if (type == QueryType.Insert)
            {
                qh.AddParameter("CompanyRecNo", SopCompany, FieldType.Integer);
                qh.AddParameter("Ord_Ref", SharedRoutines.ToLong(orderReference), FieldType.Integer);
                qh.AddParameter("Input_Date", inputDate, FieldType.DateTime);
                qh.AddParameter("PmtPosted", false, FieldType.Boolean);
            }
            qh.AddParameter("DocType", SharedRoutines.ToInteger(docType), FieldType.Integer);
            qh.AddParameter("Cust_Code", SopText(accountCode));
            qh.AddParameter("SaleType", SopText(saleType));
            qh.AddParameter("AcctType", SopText(accountType));
            qh.AddParameter("Journ_Type", SopText(journalType));
            qh.AddParameter("TrackNo", SopText(trackNumber));
            qh.AddParameter("Status", SopText(status));
            qh.AddParameter("Source", SopText(source));
            qh.AddParameter("Invo_Addr", SopText(invoiceAddress));
            qh.AddParameter("Delv_Change", SharedRoutines.ToBoolean(isAddressChanged), FieldType.Boolean);
            qh.AddParameter("Delv_Addr", SopText(deliveryAddress));
            qh.AddParameter("Shipper", SopText(shipper));
            qh.AddParameter("Amend_Date", amendDate, FieldType.DateTime);
            qh.AddParameter("Recvd_Date", SharedRoutines.ToDateTime(receivedDate), FieldType.DateTime);
            qh.AddParameter("ReqBY_Date", SharedRoutines.ToDateTime(requiredBy), FieldType.DateTime);
            qh.AddParameter("WT_Carrier", SopText(weightCourier));
            qh.AddParameter("WT_Postage", SharedRoutines.ToDecimal(weightPostage), FieldType.Numeric);
            qh.AddParameter("WT_Area", SopText(weightArea));
            qh.AddParameter("WT_Band", SopText(weightBand));
            qh.AddParameter("WT_Stock", SharedRoutines.ToDecimal(weight), FieldType.Numeric);
            qh.AddParameter("InLineText", SopText(inlineText));
            qh.AddParameter("FootText", SopText(footNote));
            qh.AddParameter("FootText_2", SopText(footNote2));
            qh.AddParameter("Payment", SharedRoutines.ToBoolean(isPaymentReceived) ? SharedRoutines.ToDecimal(paymentAmount) : 0m, FieldType.Numeric);
            qh.AddParameter("PayMethod", SopText(paymentMethod));
            qh.AddParameter("PayDescr", SopText(paymentDescription));
            qh.AddParameter("BankNC", SopText(paymentBank));
            qh.AddParameter("DontMerge", SharedRoutines.ToBoolean(isDontMerge), FieldType.Boolean);
            qh.AddParameter("Gross_Total", gross, FieldType.Numeric);
            qh.AddParameter("Tax_Total", SharedRoutines.ToDecimal(tax), FieldType.Numeric);
            qh.AddParameter("Net_Total", SharedRoutines.ToDecimal(net), FieldType.Numeric);
            qh.AddParameter("IgnoreCredit", SharedRoutines.ToBoolean(ignoreCreditLimit), FieldType.Boolean);
            qh.AddParameter("CurrencyCode", SopText(currency));
            qh.AddParameter("ABOUT_ORDER", SopText(aboutOrder));
            qh.AddParameter("Actual_Carrier", SopText(courierType));
            qh.AddParameter("LastUser", DatabaseHandlers.USERID);
            if (type == QueryType.Update)
            {
                qh.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, SopCompany, FieldType.Integer);
                qh.AddWhereClause(Relation.And, "Ord_Ref", Condition.Equals, SharedRoutines.ToLong(orderReference), FieldType.Integer);
            }
            return qh;
        }

        /// <summary>
        /// Adds to lst the insert of an order's head: its type, reference and account, sale, account and journal types,
        /// tracking number, status and source, invoice and delivery addresses, shipper, dates (input, amended, received,
        /// required by), postage by weight, notes, payment, totals, weight, currency, information and courier.
        /// </summary>
        public void InsertOrderHeader(object lst, double docType, string orderReference, string accountCode, object saleType, object accountType, object journalType, string @value, string trackNumber, string status, object source, object invoiceAddress, bool isAddressChanged, object deliveryAddress, object shipper, DateTime inputDate, DateTime amendDate, DateTime receivedDate, object requiredBy, string weightCourier, double weightPostage, string weightArea, string weightBand, string inlineText, string footNote, string footNote2, bool isPaymentReceived, object paymentAmount, string paymentMethod, string paymentDescription, string paymentBank, bool isDontMerge, decimal gross, object tax, object net, double weight, bool ignoreCreditLimit, string currency, string @value19, object aboutOrder = default, object courierType = default)
        {
            ((List<QueryHandler>)lst).Add(OrderHead(QueryType.Insert, docType, orderReference, accountCode, saleType, accountType, journalType, trackNumber, status, source, invoiceAddress, isAddressChanged,
                deliveryAddress, shipper, inputDate, amendDate, receivedDate, requiredBy, weightCourier, weightPostage, weightArea, weightBand, inlineText, footNote, footNote2, isPaymentReceived, paymentAmount, paymentMethod, paymentDescription, paymentBank,
                isDontMerge, gross, tax, net, weight, ignoreCreditLimit, currency, aboutOrder, courierType));
        }

        /// <summary>Adds to qhs the update of an order's head with the values an insert takes (its reference and input date kept).</summary>
        public void UpdateOrderHeader(object qhs, object docType, string orderReference, object accountCode, object saleType, object accountType, object journalType, string @value, object trackNumber, object status, object source, object invoiceAddress, object isAddressChanged, object deliveryAddress, object shipper, DateTime inputDate, DateTime amendDate, object receivedDate, object requiredBy, object weight_Courier, object weight_Postage, object weight_Area, object weight_Band, object inlineText, object footNote, object footNote2, object isPaymentReceived, object paymentAmount, object paymentMethod, object paymentDescription, object paymentBank, object isDontMerge, decimal gross_Total, decimal tax_Amnt, decimal net_Total, object weight, object ignoreCreditLimit, object currency, string @value2, object aboutOrder, object courierType)
        {
            ((List<QueryHandler>)qhs).Add(OrderHead(QueryType.Update, docType, orderReference, accountCode, saleType, accountType, journalType, trackNumber, status,
                source, invoiceAddress, isAddressChanged, deliveryAddress, shipper, inputDate, amendDate, receivedDate, requiredBy, weight_Courier, weight_Postage, weight_Area,
                weight_Band, inlineText, footNote, footNote2, isPaymentReceived, paymentAmount, paymentMethod, paymentDescription, paymentBank, isDontMerge, gross_Total,
                tax_Amnt, net_Total, weight, ignoreCreditLimit, currency, aboutOrder, courierType));
        }

        /// <summary>The values of an order line to insert or update (their order as its callers pass them).</summary>
        private static void OrderLineValues(QueryHandler qh, object docType, object accountCode, object location, object stockCode, object quantity, object reference, object title,
            object price, object discount, object postage, object nominal, object campaign, object taxCode, object reason, object territory, object language, object updateStock,
            object reserved, object isComponent, object currency, object status, double withholdingTax)
        {
            qh.AddParameter("DocType_Det", SharedRoutines.ToInteger(docType), FieldType.Integer);
            qh.AddParameter("Cust_Code", SopText(accountCode));
            qh.AddParameter("Location", SopText(location));
            qh.AddParameter("Stock_Code", SopText(stockCode));
            qh.AddParameter("Quantity", SharedRoutines.ToInteger(quantity), FieldType.Integer);
            qh.AddParameter("Cust_Ref", SopText(reference));
            qh.AddParameter("Description", SopText(title));
            qh.AddParameter("Price_Amt", SharedRoutines.ToDecimal(price), FieldType.Numeric);
            qh.AddParameter("Price_FX", SharedRoutines.ToDecimal(price), FieldType.Numeric);
            qh.AddParameter("Disc_Rate", SharedRoutines.ToDouble(discount), FieldType.Numeric);
            qh.AddParameter("PostChg", SharedRoutines.ToDecimal(postage), FieldType.Numeric);
            qh.AddParameter("Nominal", SopText(nominal));
            qh.AddParameter("Campaign", SopText(campaign));
            qh.AddParameter("TaxCode", SopText(taxCode));
            qh.AddParameter("Reason_Code", SopText(reason));
            qh.AddParameter("Territory", SopText(territory));
            qh.AddParameter("Language", SopText(language));
            qh.AddParameter("UpdateSTK", SharedRoutines.ToBoolean(updateStock), FieldType.Boolean);
            qh.AddParameter("Reserved", SharedRoutines.ToBoolean(reserved), FieldType.Boolean);
            qh.AddParameter("IsComponent", SharedRoutines.ToBoolean(isComponent), FieldType.Boolean);
            qh.AddParameter("FX_Code", SopText(currency));
            qh.AddParameter("Status", SopText(status) == "" ? "Active" : SopText(status));
            qh.AddParameter("WHT_Rate", withholdingTax, FieldType.Numeric);
        }

        /// <summary>
        /// Adds to lst the insert of an order line: its order and type, account, location, stock, quantity, reference,
        /// description, price, discount, postage, nominal, campaign, tax code, credit reason, territory, language,
        /// whether it updates stock, is reserved or a component, currency, status, the return it credits and its
        /// withholding tax rate.
        /// </summary>
        public void InsertOrderDetail(object lst, string sopNumber, double docType, string accountCode, string location, string stockCode, object quantity, string reference, object title, object price, object discount, object postage, object nominal, string campaign, string taxCode, string reason, string territory, string language, object updateStock, bool reserved, bool isComponent, string currency, string status, object returnNo, bool @value7, double withholdingTax)
        {
            QueryHandler qh = new QueryHandler("Sales_Ord_Detail", QueryType.Insert);
            qh.AddParameter("CompanyRecNo", SopCompany, FieldType.Integer);
            qh.AddParameter("Ord_Ref", SharedRoutines.ToLong(sopNumber), FieldType.Integer);
            qh.AddParameter("Retn_No", SharedRoutines.ToLong(returnNo), FieldType.Integer);
            OrderLineValues(qh, docType, accountCode, location, stockCode, quantity, reference, title, price, discount, postage, nominal, campaign, taxCode, reason,
                territory, language, updateStock, reserved, isComponent, currency, status, withholdingTax);
            ((List<QueryHandler>)lst).Add(qh);
        }

        /// <summary>Adds to qhs the update of the order line with the values an insert takes.</summary>
        public void UpdateOrderDetail(object qhs, object recno, object docType, object order_Ref, object line_Type, object stock_Code, object qty, object loc_Code, object title, object unit_Price, double discount_per, object line_Discount, object del_addr, object campaign, object tax_Code, object tax_Reason, object shipTo, object language, object update_Stock, object reserved, object isComponent, object curr_Code, object status_Code, double line_WHT)
        {
            QueryHandler qh = new QueryHandler("Sales_Ord_Detail", QueryType.Update);
            OrderLineValues(qh, docType, order_Ref, line_Type, stock_Code, qty, loc_Code, title, unit_Price, discount_per, line_Discount, del_addr, campaign, tax_Code, tax_Reason,
                shipTo, language, update_Stock, reserved, isComponent, curr_Code, status_Code, line_WHT);
            qh.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, SopCompany, FieldType.Integer);
            qh.AddWhereClause(Relation.And, "RecNo", Condition.Equals, SharedRoutines.ToLong(recno), FieldType.Integer);
            ((List<QueryHandler>)qhs).Add(qh);
        }

        /// <summary>Adds to qhs the deletion of the order line.</summary>
        public void DeleteOrderLine(object qhs, object i)
        {
            QueryHandler qh = new QueryHandler("Sales_Ord_Detail", QueryType.Delete);
            qh.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, SopCompany, FieldType.Integer);
            qh.AddWhereClause(Relation.And, "RecNo", Condition.Equals, SharedRoutines.ToLong(i), FieldType.Integer);
            ((List<QueryHandler>)qhs).Add(qh);
        }

        #endregion
    }
}
