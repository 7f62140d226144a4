using System;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// What production reads and writes of stock: the names of the kinds of product form (misc codes ProductType: the
    /// Stock_Rec.CoverType number and its name), a project's product forms (the Stock_Rec rows whose ProdFormLink is its
    /// code), and the stock's ISBNs, weights, publication dates, groups and keywords (StockKwds).
    /// </summary>
    public partial class StockLedger
    {
        #region Product forms

        /// <summary>The name of the kind of product form ("" when it is not known).</summary>
        public string getProductFormName(object item)
        {
            return StkText(SharedRoutines.MainValue("SELECT [Description2] FROM [MiscCodes] WHERE [CompanyRecNo] = @p0 AND [Type] = @p1 AND [Description] = @p2 LIMIT 1",
                StkCompany, (int)MiscCodeTypes.ProductType, SharedRoutines.ToInteger(item).ToString(System.Globalization.CultureInfo.InvariantCulture)));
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
                "AND (IFNULL([ProdFormLink], '') = '' OR [ProdFormLink] = @p0)", StkText(stock_code), StkCompany, columnValue ?? "") > 0;
        }

        /// <summary>Takes the stock off the project's product forms (the stock record stays), with its area budgets.</summary>
        public bool DeleteProductForm(object stock_code, string columnValue)
        {
            SharedRoutines.MainExecute("DELETE FROM [Prod_Profile_Forms] WHERE [CompanyRecNo] = @p0 AND [StockCode] = @p1", StkCompany, columnValue ?? "");
            SharedRoutines.MainExecute("DELETE FROM [Stock_Forms] WHERE [CompanyRecNo] = @p0 AND [RelateStock] = @p1 AND [MainStock] = @p2", StkCompany, columnValue ?? "", StkText(stock_code));
            return SharedRoutines.MainExecute("UPDATE [Stock_Rec] SET [ProdFormLink] = '' WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 AND [ProdFormLink] = @p2",
                StkCompany, columnValue ?? "", StkText(stock_code)) > 0;
        }

        #endregion

        #region Stock details

        /// <summary>The stock's ISBN-13, else its ISBN-10 ("" when it has neither).</summary>
        public string getStockISBN_Any(string stockCode)
        {
            string isbn = StkText(StockField(stockCode, "ISBN")).Trim();
            return isbn != "" ? isbn : StkText(StockField(stockCode, "ISBN_10")).Trim();
        }

        public double getStockWeight(string i)
        {
            return SharedRoutines.ToDouble(StockField(i, "Weight"));
        }

        /// <summary>The publication date of the stock, else of the project of that code (SharedRoutines.ZeroDate when none).</summary>
        public DateTime getStockPubDate(string starterCode)
        {
            object d = StockField(starterCode, "Pub_Date") ?? SharedRoutines.MainValue("SELECT [Pub_Date] FROM [Project_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", StkCompany, starterCode ?? "");
            return SharedRoutines.ToDateTime(d);
        }

        /// <summary>When the stock (else the project of that code) was last saved.</summary>
        public string getTimeUpdated(string txtCode)
        {
            object t = StockField(txtCode, "TimeUpdated") ?? SharedRoutines.MainValue("SELECT [TimeUpdated] FROM [Project_Rec] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", StkCompany, txtCode ?? "");
            return StkText(t);
        }

        /// <summary>The stock groups: the company's codes (Stock_Grp: code and name) and any other group its titles are in.</summary>
        public DataSet getStockGroups()
        {
            return StkSet(SharedRoutines.MainRows("SELECT [Description] AS [Stk_Group], [Description2] AS [Name] FROM [Stock_Grp] WHERE [CompanyRecNo] = @p0 UNION " +
                "SELECT DISTINCT r.[Stk_Group], r.[Stk_Group] FROM [Stock_Rec] r WHERE r.[CompanyRecNo] = @p0 AND IFNULL(r.[Stk_Group], '') <> '' AND r.[Stk_Group] NOT IN " +
                "(SELECT [Description] FROM [Stock_Grp] WHERE [CompanyRecNo] = @p0) ORDER BY 1", StkCompany));
        }

        /// <summary>The keywords of the stock (or project) of that code.</summary>
        public object getKeywords(object stock_Code)
        {
            return StkSet(SharedRoutines.MainRows("SELECT [Keyword] FROM [StockKwds] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 ORDER BY [Keyword]", StkCompany, StkText(stock_Code)));
        }

        #endregion
    }
}
