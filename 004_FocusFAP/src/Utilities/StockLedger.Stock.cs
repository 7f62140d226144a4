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
    /// The stock records (Stock_Rec) and their quantities: each location's figures in Locn_Qty (physical, on order,
    /// picked, back-ordered, reserved, last count), every movement in Stock_Trans (Type a STK_TRANSTYPE, the quantity
    /// signed: + into the location, - out of it) and the total physical stock in Stock_Rec.ActualStock. Rows belong
    /// to the company DatabaseHandlers.CompanyCode. The Fill/Post/Transfer members only add their statements to the
    /// caller's list, which the caller runs as one transaction.
    /// </summary>
    public partial class StockLedger
    {
        #region Rows (SharedRoutines.MainRows / MainValue / MainExecute bind @p0, @p1, ...)

        private static int StkCompany
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        private static DataSet StkSet(DataTable table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        private static string StkText(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
        }

        /// <summary>The stock record's field (null when there is no such record).</summary>
        private static object StockField(string stockCode, string field)
        {
            return SharedRoutines.MainValue("SELECT [" + field + "] FROM [Stock_Rec] WHERE [Code] = @p0 AND [CompanyRecNo] = @p1 LIMIT 1", StkText(stockCode), StkCompany);
        }

        /// <summary>The company's stock preference (OtherPrefers) field, or null.</summary>
        private static object StockPreference(string field)
        {
            return SharedRoutines.MainValue("SELECT [" + field + "] FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", StkCompany);
        }

        #endregion

        #region Stock records

        /// <summary>The stock record (all of Stock_Rec's fields); no rows when the code is not on file.</summary>
        public DataSet getStockRecord(string stockCode)
        {
            return StkSet(SharedRoutines.MainRows("SELECT * FROM [Stock_Rec] WHERE [Code] = @p0 AND [CompanyRecNo] = @p1", StkText(stockCode), StkCompany));
        }

        /// <summary>Whether a stock record has the code.</summary>
        public bool CodeExists(string txtCode)
        {
            return StkText(txtCode) != "" && StockField(txtCode, "Code") != null;
        }

        /// <summary>The stock's title ("" when there is no such stock).</summary>
        public string getStockTitle(string columnValue)
        {
            return StkText(StockField(columnValue, "BKTitle"));
        }

        /// <summary>The stock's product form (CoverType), 0 when none.</summary>
        public int getCoverType(string columnValue)
        {
            return SharedRoutines.ToInteger(StockField(columnValue, "CoverType"));
        }

        /// <summary>
        /// Without a code, the product forms a stock record can take (misc codes ProductType: the form's number, its
        /// name); with a title's (or project's) code, the product forms made from it (linked in Stock_Forms, or whose
        /// ProdFormLink it is): Stock Code, Cover Format (the form's name), Stock Title.
        /// </summary>
        public DataSet getProductForms(string @value = default)
        {
            if (StkText(@value) == "")
            {
                return StkSet(SharedRoutines.MainRows("SELECT [Description], [Description2] FROM [MiscCodes] WHERE [Type] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [Description2]",
                    (int)MiscCodeTypes.ProductType, StkCompany));
            }
            return StkSet(SharedRoutines.MainRows("SELECT s.[Code] AS [Stock Code], IFNULL(m.[Description2], '') AS [Cover Format], s.[BKTitle] AS [Stock Title] FROM [Stock_Rec] s " +
                "LEFT JOIN [MiscCodes] m ON m.[CompanyRecNo] = s.[CompanyRecNo] AND m.[Type] = @p2 AND m.[Description] = CAST(s.[CoverType] AS CHAR) " +
                "WHERE s.[CompanyRecNo] = @p1 AND (s.[ProdFormLink] = @p0 OR s.[Code] IN (SELECT f.[RelateStock] FROM [Stock_Forms] f WHERE f.[MainStock] = @p0 AND f.[CompanyRecNo] = @p1)) " +
                "ORDER BY s.[Code]", StkText(@value), StkCompany, (int)MiscCodeTypes.ProductType));
        }

        /// <summary>The stock's unit cost price (after write-down).</summary>
        public decimal getStockCostPrice(string stkCode)
        {
            return SharedRoutines.ToDecimal(StockField(stkCode, "Cost_Price"));
        }

        /// <summary>The stock's selling price of the price number (0 to 6: Sell_Price0 ... Sell_Price6).</summary>
        public double getStockSellPrice(string columnValue, double priceNo = default)
        {
            int n = (int)priceNo;
            if (n < 0 || n > 6) { n = 0; }
            return SharedRoutines.ToDouble(StockField(columnValue, "Sell_Price" + n.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>The stock's tax code.</summary>
        public string getStockTaxCode(string stkCode)
        {
            return StkText(StockField(stkCode, "Tax"));
        }

        /// <summary>The code of the stock whose ISBN-13 or ISBN-10 is the value (hyphens and spaces ignored); "" when none.</summary>
        public string getStockCodewISBN(string values)
        {
            string isbn = StkText(values).Replace("-", "").Replace(" ", "");
            if (isbn == "") { return ""; }
            return StkText(SharedRoutines.MainValue("SELECT [Code] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND " +
                "(REPLACE(REPLACE([ISBN], '-', ''), ' ', '') = @p1 OR REPLACE(REPLACE([ISBN_10], '-', ''), ' ', '') = @p1) ORDER BY [Code] LIMIT 1", StkCompany, isbn));
        }

        /// <summary>Whether another stock record (not txtCode) has the ISBN-13.</summary>
        public bool ISBNExists(object txtISBN13, string txtCode = default)
        {
            string isbn = StkText(txtISBN13).Replace("-", "").Replace(" ", "");
            if (isbn == "") { return false; }
            return SharedRoutines.MainValue("SELECT [Code] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND REPLACE(REPLACE([ISBN], '-', ''), ' ', '') = @p1 " +
                "AND [Code] <> @p2 LIMIT 1", StkCompany, isbn, StkText(txtCode)) != null;
        }

        /// <summary>Whether the stock is marked non-stock (its quantities are not kept).</summary>
        public bool IsNonStock(string code)
        {
            return SharedRoutines.ToBoolean(StockField(code, "IsNonStock"));
        }

        /// <summary>The product form (CoverType) of e-publications.</summary>
        private const int EpubForm = 41;

        /// <summary>Whether the stock is an e-publication (product form 41, with an e-publication type).</summary>
        public bool IsElectronicBook(string code)
        {
            return getCoverType(code) == EpubForm;
        }

        /// <summary>Whether the stock is a digital product: it has an e-publication type or format of its own.</summary>
        public bool IsDigitalProduct(string code)
        {
            return StkText(StockField(code, "ePub_Type")) != "" || StkText(StockField(code, "ePub_Format")) != "";
        }

        /// <summary>Creates the stock record with its title, form, series, subject, seven prices, ISBNs and non-stock flag.</summary>
        public bool InsertNewAccount(string mskCode, string title, string subTitle, object coverType, string @value, object series, object subject, object sellPrice0, object sellPrice1, object sellPrice2, object sellPrice3, object sellPrice4, object sellPrice5, object sellPrice6, object isbn13, object isbn10, object isNonStock, object @value2)
        {
            QueryHandler qh = new QueryHandler("Stock_Rec", QueryType.Insert);
            qh.AddParameter("CompanyRecNo", StkCompany, FieldType.Integer);
            qh.AddParameter("Code", StkText(mskCode));
            qh.AddParameter("BKTitle", title ?? "");
            qh.AddParameter("SubTitle", subTitle ?? "");
            qh.AddParameter("CoverType", SharedRoutines.ToDouble(coverType), FieldType.Numeric);
            qh.AddParameter("Series_Title", StkText(series));
            qh.AddParameter("Subject", StkText(subject));
            object[] sell = { sellPrice0, sellPrice1, sellPrice2, sellPrice3, sellPrice4, sellPrice5, sellPrice6 };
            for (int i = 0; i < sell.Length; i++)
            {
                qh.AddParameter("Sell_Price" + i.ToString(CultureInfo.InvariantCulture), SharedRoutines.ToDecimal(sell[i]), FieldType.Numeric);
            }
            qh.AddParameter("ISBN", StkText(isbn13));
            qh.AddParameter("ISBN_10", StkText(isbn10));
            qh.AddParameter("IsNonStock", SharedRoutines.ToBoolean(isNonStock), FieldType.Boolean);
            qh.AddParameter("DateCreated", DateTime.Today, FieldType.Date);
            qh.AddParameter("CreatedBy", DatabaseHandlers.USERID);
            qh.AddParameter("DateUpdated", DateTime.Today, FieldType.Date);
            qh.AddParameter("UpdatedBy", DatabaseHandlers.USERID);
            qh.AddParameter("TimeUpdated", DateTime.Now.ToLongTimeString());
            return DATABASE.ExecuteQuery(qh);
        }

        /// <summary>Marks the stock as unpriced (or priced); gives whether it was written.</summary>
        public bool SetUnPricedProduct(string mskCode, object isUnpricedProduct)
        {
            return SharedRoutines.MainExecute("UPDATE [Stock_Rec] SET [UnpricedProduct] = @p0 WHERE [Code] = @p1 AND [CompanyRecNo] = @p2",
                SharedRoutines.ToBoolean(isUnpricedProduct), StkText(mskCode), StkCompany) > 0;
        }

        /// <summary>
        /// Deletes the stock record with its location figures, keywords, blurbs, components and related titles, as one
        /// transaction; refused (false, with a prompt) while it has stock movements or stock on hand.
        /// </summary>
        public bool DeleteStock(string txtCode)
        {
            string code = StkText(txtCode);
            if (SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT COUNT(*) FROM [Stock_Trans] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = @p1", StkCompany, code)) > 0
                || SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT IFNULL(SUM([Qty]), 0) FROM [Locn_Qty] WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = @p1", StkCompany, code)) != 0)
            {
                ErrorLogger.Prompt(string.Format("Sorry, the stock '{0}' has stock movements and can not be deleted.", code));
                return false;
            }
            List<QueryHandler> qhs = new List<QueryHandler>();
            foreach (string[] t in new[] { new[] { "Stock_Rec", "Code" }, new[] { "Locn_Qty", "Stock_Code" }, new[] { "StockKwds", "Code" }, new[] { "Stock_Biblio", "StockCode" },
                new[] { "Components", "MainCode" }, new[] { "RelatedStock", "MainStock" }, new[] { "Special_Disc", "StockCode" } })
            {
                QueryHandler qh = new QueryHandler(t[0], QueryType.Delete);
                qh.AddWhereClause(Relation.None, t[1], Condition.Equals, code);
                qh.AddWhereClause(Relation.And, "CompanyRecNo", Condition.Equals, StkCompany, FieldType.Integer);
                qhs.Add(qh);
            }
            return DATABASE.ExecuteTransaction(qhs);
        }

        /// <summary>Copies the stock record under the new code (its location figures, movements and ISBNs are not copied).</summary>
        public bool DuplicateStock(string _oldAcct, string txtDupeCode)
        {
            DataTable t = getStockRecord(_oldAcct).Tables[0];
            if (t.Rows.Count == 0 || StkText(txtDupeCode) == "" || CodeExists(txtDupeCode)) { return false; }
            QueryHandler qh = new QueryHandler("Stock_Rec", QueryType.Insert);
            foreach (DataColumn c in t.Columns)
            {
                object v = t.Rows[0][c];
                switch (c.ColumnName.ToLowerInvariant())
                {
                    case "code": v = StkText(txtDupeCode); break;
                    case "isbn": case "isbn_10": case "actualstock": v = c.DataType == typeof(string) ? (object)"" : 0; break;
                    case "datecreated": case "dateupdated": v = DateTime.Today; break;
                    case "createdby": case "updatedby": v = DatabaseHandlers.USERID; break;
                    case "timeupdated": v = DateTime.Now.ToLongTimeString(); break;
                }
                if (v == DBNull.Value) { continue; }
                qh.AddParameter(c.ColumnName, v, v is DateTime ? FieldType.DateTime : v is bool ? FieldType.Boolean : v is string ? FieldType.Text : FieldType.Numeric);
            }
            return DATABASE.ExecuteQuery(qh);
        }

        #endregion

        #region Codes and defaults

        /// <summary>The input mask of new stock codes: as many '&amp;' as the company's stock code format is long ("" when free).</summary>
        public string getCodeFormat()
        {
            int length = SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT [Sys_ST_Length] FROM [CodeFormats] WHERE [CompanyRecNo] = @p0 LIMIT 1", StkCompany));
            string prefix = StkText(SharedRoutines.MainValue("SELECT [Sys_ST_Prefix] FROM [CodeFormats] WHERE [CompanyRecNo] = @p0 LIMIT 1", StkCompany));
            string suffix = StkText(SharedRoutines.MainValue("SELECT [Sys_ST_Suffix] FROM [CodeFormats] WHERE [CompanyRecNo] = @p0 LIMIT 1", StkCompany));
            return length <= 0 ? "" : "".PadRight(prefix.Length + length + suffix.Length, '&');
        }

        /// <summary>
        /// The next stock code of the company's automatic numbering (CodeFormats: prefix, last number + 1 padded to the
        /// length, suffix), skipping codes already on file; "" when the company numbers no stock codes. basedOnCode is
        /// the record the new one is made from.
        /// </summary>
        public string getNewAccountCode(string basedOnCode = null)
        {
            DataTable t = SharedRoutines.MainRows("SELECT [Sys_ST_Prefix], [Sys_ST_LastNo], [Sys_ST_Length], [Sys_ST_Suffix] FROM [CodeFormats] WHERE [CompanyRecNo] = @p0 LIMIT 1", StkCompany);
            if (t.Rows.Count == 0 || SharedRoutines.ToInteger(t.Rows[0]["Sys_ST_Length"]) <= 0) { return ""; }
            int last = SharedRoutines.ToInteger(t.Rows[0]["Sys_ST_LastNo"]);
            int length = SharedRoutines.ToInteger(t.Rows[0]["Sys_ST_Length"]);
            string code;
            do
            {
                last++;
                code = StkText(t.Rows[0]["Sys_ST_Prefix"]) + last.ToString(CultureInfo.InvariantCulture).PadLeft(length, '0') + StkText(t.Rows[0]["Sys_ST_Suffix"]);
            }
            while (CodeExists(code));
            return code;
        }

        /// <summary>Whether the electronic stock-take matches its lines by stock code (else by ISBN): OtherPrefers.eAdjMatchCode.</summary>
        public bool StockTakeByStockCode
        {
            get { return SharedRoutines.ToBoolean(StockPreference("eAdjMatchCode")); }
        }

        /// <summary>Whether goods received raise a goods-in note (OtherPrefers.UseGOODSIN_Doc).</summary>
        public bool CanPrintGRN
        {
            get { return SharedRoutines.ToBoolean(StockPreference("UseGOODSIN_Doc")); }
        }

        /// <summary>The report file of goods-in notes (OtherPrefers.GOODSIN_Doc).</summary>
        public string getGRNLayout()
        {
            return StkText(StockPreference("GOODSIN_Doc"));
        }

        /// <summary>The report file of consignment documents: the company's invoice layout (SOP_Prefers.INV_Doc).</summary>
        public string getCONLayout()
        {
            return StkText(SharedRoutines.MainValue("SELECT [INV_Doc] FROM [SOP_Prefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", StkCompany));
        }

        /// <summary>
        /// The stock status code of each availability state: the one set in the stock preferences (OtherPrefers), else the
        /// state's own key as the preferences list it (AV, TOS, AB, OP, RP, POD, NLT, NYP, OR).
        /// </summary>
        private static string StatusCode(string field, string key)
        {
            string code = StkText(StockPreference(field));
            return code != "" ? code : key;
        }

        public string AVAIL_Status { get { return StatusCode("AvailStk_Status", "AV"); } }

        public string TOS_Status { get { return StatusCode("OutOfStk_Status", "TOS"); } }

        public string Abandon_Status { get { return StatusCode("Abandon_Status", "AB"); } }

        public string OP_Status { get { return StatusCode("OP_Status", "OP"); } }

        public string RP_Status { get { return StatusCode("RP_Status", "RP"); } }

        public string POD_Status { get { return StatusCode("POD_Status", "POD"); } }

        public string NLT_Status { get { return StatusCode("NLT_Status", "NLT"); } }

        public string NYP_Status { get { return StatusCode("NYP_Status", "NYP"); } }

        public string OR_Status { get { return StatusCode("OR_Status", "OR"); } }

        /// <summary>The stock status codes (misc codes STCK_ST: code, description) that a location's status is chosen from.</summary>
        public DataSet getStatusNames()
        {
            return StkSet(SharedRoutines.MainRows("SELECT [Description], [Description2] FROM [MiscCodes] WHERE [Type] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [Description]",
                (int)MiscCodeTypes.STCK_ST, StkCompany));
        }

        /// <summary>The currency of each of the seven price numbers (OtherPrefers.PriceCurrency1..7); price 1 is in the company's currency when unset.</summary>
        public string[] getPriceCurrencies()
        {
            string[] result = new string[7];
            DataTable t = SharedRoutines.MainRows("SELECT * FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", StkCompany);
            for (int i = 0; i < result.Length; i++)
            {
                string column = "PriceCurrency" + (i + 1).ToString(CultureInfo.InvariantCulture);
                result[i] = t.Rows.Count > 0 && t.Columns.Contains(column) ? StkText(t.Rows[0][column]) : "";
            }
            if (result[0] == "") { result[0] = SharedRoutines.DefaultCurrency; }
            return result;
        }

        #endregion
    }
}
