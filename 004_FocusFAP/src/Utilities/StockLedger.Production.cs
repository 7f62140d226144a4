using System;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// What production reads and writes of stock: the kinds of product form (ProductForms: FormID, the Stock_Rec.CoverType
    /// numbers, and their names), a project's product forms (the Stock_Rec rows whose ProdFormLink is its code), and the
    /// stock's titles, prices, ISBNs, weights, locations and keywords (StockKwds).
    /// </summary>
    public partial class StockLedger
    {
        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        private static DataSet AsDataSet(DataTable t)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        private static string Text(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }

        private static object StockField(string code, string field)
        {
            object v = SharedRoutines.MainValue("SELECT [" + field + "] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, code ?? "");
            return v == DBNull.Value ? null : v;
        }

        #region Product forms

        /// <summary>The kinds of product form: number and name.</summary>
        public DataSet getProductFormNames()
        {
            return AsDataSet(SharedRoutines.MainRows("SELECT [FormID], [FormName] FROM [ProductForms] WHERE [CompanyRecNo] = @p0 ORDER BY [FormID]", Company));
        }

        /// <summary>The name of the kind of product form ("" when it is not known).</summary>
        public string getProductFormName(object item)
        {
            return Text(SharedRoutines.MainValue("SELECT [FormName] FROM [ProductForms] WHERE [CompanyRecNo] = @p0 AND [FormID] = @p1", Company, SharedRoutines.ToInteger(item)));
        }

        /// <summary>
        /// Without a code, the kinds of product form (number and name); with one, its product forms (the stock whose
        /// ProdFormLink it is): Stock Code, Cover Format (the kind's name), Stock Title.
        /// </summary>
        public DataSet getProductForms(string @value = default)
        {
            if (string.IsNullOrWhiteSpace(@value)) { return getProductFormNames(); }
            return AsDataSet(SharedRoutines.MainRows("SELECT s.[Code] AS [Stock Code], IFNULL(f.[FormName], '') AS [Cover Format], s.[BKTitle] AS [Stock Title] FROM [Stock_Rec] s " +
                "LEFT JOIN [ProductForms] f ON f.[CompanyRecNo] = s.[CompanyRecNo] AND f.[FormID] = s.[CoverType] WHERE s.[CompanyRecNo] = @p0 AND s.[ProdFormLink] = @p1 ORDER BY s.[Code]",
                Company, @value));
        }

        /// <summary>The code the stock is a product form of ("" for none).</summary>
        public string getProductForm_Parent(string stockCode)
        {
            return Text(StockField(stockCode, "ProdFormLink"));
        }

        /// <summary>The kind of product form of the stock (its CoverType).</summary>
        public int getCoverType(string columnValue)
        {
            return SharedRoutines.ToInteger(StockField(columnValue, "CoverType"));
        }

        /// <summary>The name of the stock's kind of product form.</summary>
        public string getCoverTypeName(string formCode)
        {
            return getProductFormName(getCoverType(formCode));
        }

        /// <summary>Makes the stock a product form of the project; false when it does not exist or is a form of another code already.</summary>
        public bool AddProductForm(object stock_code, string columnValue)
        {
            return SharedRoutines.MainExecute("UPDATE [Stock_Rec] SET [ProdFormLink] = @p0 WHERE [CompanyRecNo] = @p1 AND [Code] = @p2 AND [Code] <> @p0 " +
                "AND (IFNULL([ProdFormLink], '') = '' OR [ProdFormLink] = @p0)", Text(stock_code), Company, columnValue ?? "") > 0;
        }

        /// <summary>Takes the stock off the project's product forms (the stock record stays), with its area budgets.</summary>
        public bool DeleteProductForm(object stock_code, string columnValue)
        {
            SharedRoutines.MainExecute("DELETE FROM [Prod_Profile_Forms] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1", Company, columnValue ?? "");
            return SharedRoutines.MainExecute("UPDATE [Stock_Rec] SET [ProdFormLink] = '' WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 AND [ProdFormLink] = @p2",
                Company, columnValue ?? "", Text(stock_code)) > 0;
        }

        #endregion

        #region Stock details

        public string getStockTitle(string columnValue)
        {
            return Text(StockField(columnValue, "BKTitle"));
        }

        /// <summary>The stock's ISBN-13, else its ISBN-10 ("" when it has neither).</summary>
        public string getStockISBN_Any(string stockCode)
        {
            string isbn = Text(StockField(stockCode, "ISBN")).Trim();
            return isbn != "" ? isbn : Text(StockField(stockCode, "ISBN_10")).Trim();
        }

        public double getStockWeight(string i)
        {
            return SharedRoutines.ToDouble(StockField(i, "Weight"));
        }

        /// <summary>The stock's selling price of the price band (0 the first).</summary>
        public double getStockSellPrice(string columnValue, double priceNo = default)
        {
            int band = Math.Max(0, Math.Min(6, (int)priceNo));
            return SharedRoutines.ToDouble(StockField(columnValue, "Sell_Price" + band));
        }

        public string getStockTaxCode(string stkCode)
        {
            return Text(StockField(stkCode, "Tax"));
        }

        /// <summary>The publication date of the stock, else of the project of that code (SharedRoutines.ZeroDate when none).</summary>
        public DateTime getStockPubDate(string starterCode)
        {
            object d = StockField(starterCode, "Pub_Date") ?? SharedRoutines.MainValue("SELECT [Pub_Date] FROM [Project_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, starterCode ?? "");
            return SharedRoutines.ToDateTime(d);
        }

        /// <summary>When the stock (else the project of that code) was last saved.</summary>
        public string getTimeUpdated(string txtCode)
        {
            object t = StockField(txtCode, "TimeUpdated") ?? SharedRoutines.MainValue("SELECT [TimeUpdated] FROM [Project_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, txtCode ?? "");
            return Text(t);
        }

        /// <summary>The stock locations (Locn_Addr codes).</summary>
        public DataSet getLocationNames()
        {
            return AsDataSet(SharedRoutines.MainRows("SELECT [Code] FROM [Locn_Addr] WHERE IFNULL([Code], '') <> '' ORDER BY [RecNo]"));
        }

        public string DefaultLocation
        {
            get { return SharedRoutines.DefaultLocation; }
        }

        /// <summary>The imprints (misc codes "Stock Imprints", type 13): code and name.</summary>
        public DataSet getImprints()
        {
            return SharedRoutines.getMiscCodeList(13);
        }

        /// <summary>The stock groups in use.</summary>
        public DataSet getStockGroups()
        {
            return AsDataSet(SharedRoutines.MainRows("SELECT DISTINCT [Stk_Group] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND IFNULL([Stk_Group], '') <> '' ORDER BY 1", Company));
        }

        /// <summary>The keywords of the stock (or project) of that code.</summary>
        public object getKeywords(object stock_Code)
        {
            return AsDataSet(SharedRoutines.MainRows("SELECT [Keyword] FROM [StockKwds] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 ORDER BY [Keyword]", Company, Text(stock_Code)));
        }

        /// <summary>
        /// Gives the stock the next unused ISBN-13 of the company's ISBN stock (ISBN_Stock, the lowest free one) and returns
        /// it ("" when none is left).
        /// </summary>
        public string AutoAllocateISBN(string txtCode)
        {
            object isbn = SharedRoutines.MainValue("SELECT [ISBN] FROM [ISBN_Stock] WHERE [CompanyRecNo] = @p0 AND IFNULL([AllocatedTo], '') = '' ORDER BY [ISBN] LIMIT 1", Company);
            if (isbn == null || isbn == DBNull.Value) { return ""; }
            SharedRoutines.MainExecute("UPDATE [ISBN_Stock] SET [AllocatedTo] = @p0, [AllocatedOn] = NOW() WHERE [CompanyRecNo] = @p1 AND [ISBN] = @p2", txtCode ?? "", Company, isbn);
            return Text(isbn);
        }

        #endregion
    }
}
