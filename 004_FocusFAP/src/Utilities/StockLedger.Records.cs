using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Database;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// The sections of the product window: keywords, blurbs (Stock_Biblio; standard types 0.., internal types from
    /// 2000), components and related titles, special prices, review storage and letters, e-book sellers, images, sales
    /// analysis, ISBN allocations and the product forms made from a title.
    /// </summary>
    public partial class StockLedger
    {
        #region Periods

        /// <summary>The stock ledger's current period (Fin_Period.Nominal_Period; 0 when the periods are not set).</summary>
        public int Period
        {
            get { return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT [Nominal_Period] FROM [Fin_Period] WHERE [CompanyRecNo] = @p0 LIMIT 1", StkCompany)); }
        }

        /// <summary>The stock ledger's current financial year (Fin_Period.Nominal_Year; 0 when the periods are not set).</summary>
        public int Year
        {
            get { return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT [Nominal_Year] FROM [Fin_Period] WHERE [CompanyRecNo] = @p0 LIMIT 1", StkCompany)); }
        }

        #endregion

        #region Keywords, components and related titles

        /// <summary>The stock's keywords (StockKwds.Keyword).</summary>
        public DataSet getKeywords(string stock_Code)
        {
            return StkSet(SharedRoutines.MainRows("SELECT [Keyword] FROM [StockKwds] WHERE [Code] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [Keyword]", StkText(stock_Code), StkCompany));
        }

        /// <summary>The stock's components (Component, InvQty: the quantity of it in one of the stock).</summary>
        public DataSet getComponents(string stock_Code)
        {
            return StkSet(SharedRoutines.MainRows("SELECT [Component], [InvQty] FROM [Components] WHERE [MainCode] = @p0 AND [CompanyRecNo] = @p1", StkText(stock_Code), StkCompany));
        }

        /// <summary>Whether the stock has components.</summary>
        public bool IsHavingComponents(string stockCode)
        {
            return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT COUNT(*) FROM [Components] WHERE [MainCode] = @p0 AND [CompanyRecNo] = @p1", StkText(stockCode), StkCompany)) > 0;
        }

        /// <summary>The cost of one of the stock from its components: the sum of each component's cost price times its quantity.</summary>
        public decimal getComponentCosts(string stockCode)
        {
            return SharedRoutines.ToDecimal(SharedRoutines.MainValue("SELECT IFNULL(SUM(IFNULL(s.[Cost_Price], 0) * IFNULL(c.[InvQty], 0)), 0) FROM [Components] c " +
                "JOIN [Stock_Rec] s ON s.[Code] = c.[Component] AND s.[CompanyRecNo] = c.[CompanyRecNo] WHERE c.[MainCode] = @p0 AND c.[CompanyRecNo] = @p1", StkText(stockCode), StkCompany));
        }

        /// <summary>Sets every stock record's HasComponents flag from whether it has components.</summary>
        public bool UpdateHasComponents()
        {
            SharedRoutines.MainExecute("UPDATE [Stock_Rec] SET [HasComponents] = CASE WHEN EXISTS (SELECT 1 FROM [Components] c WHERE c.[MainCode] = [Stock_Rec].[Code] " +
                "AND c.[CompanyRecNo] = [Stock_Rec].[CompanyRecNo]) THEN 1 ELSE 0 END WHERE [CompanyRecNo] = @p0", StkCompany);
            return true;
        }

        /// <summary>The titles associated with the stock (RelateStock and its title).</summary>
        public DataSet getRelatedTitles(string stock_Code)
        {
            return StkSet(SharedRoutines.MainRows("SELECT r.[RelateStock], s.[BKTitle] FROM [RelatedStock] r LEFT JOIN [Stock_Rec] s ON s.[Code] = r.[RelateStock] AND s.[CompanyRecNo] = r.[CompanyRecNo] " +
                "WHERE r.[MainStock] = @p0 AND r.[CompanyRecNo] = @p1", StkText(stock_Code), StkCompany));
        }

        /// <summary>The titles that supersede the stock, one after the other (code, title); none when it is not superseded.</summary>
        public DataSet getSupercededTitles(string stockCode)
        {
            DataTable t = new DataTable("Superceded");
            t.Columns.Add("Code");
            t.Columns.Add("Title");
            string code = StkText(StockField(stockCode, "SupercededBy"));
            while (code != "" && CodeExists(code) && !t.Rows.Cast<DataRow>().Any(r => string.Equals(StkText(r[0]), code, StringComparison.OrdinalIgnoreCase)))
            {
                t.Rows.Add(code, getStockTitle(code));
                code = StkText(StockField(code, "SupercededBy"));
            }
            return StkSet(t);
        }

        /// <summary>The stock's special (campaign) prices: Title, Discount (the price).</summary>
        public DataSet getSpecialPrices(string stock_Code)
        {
            return StkSet(SharedRoutines.MainRows("SELECT [Title], [Discount] FROM [Special_Disc] WHERE [StockCode] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [Title]", StkText(stock_Code), StkCompany));
        }

        /// <summary>The stock's e-book sellers (the accounts selling the e-book).</summary>
        public DataSet geteBookSellers(string stock_Code)
        {
            return StkSet(SharedRoutines.MainRows("SELECT * FROM [Stock_eSellers] WHERE [StockCode] = @p0 AND [CompanyRecNo] = @p1", StkText(stock_Code), StkCompany));
        }

        #endregion

        #region Blurbs

        /// <summary>
        /// The standard blurb types the blurb section offers (Code, Title, Id): the standard blurbs (Id 0, 1, ...) and the
        /// market points, readership and author's works kept on the stock record (Id -1 to -5).
        /// </summary>
        public DataSet GetStandardBlurbTypes()
        {
            DataTable t = new DataTable("BlurbTypes");
            t.Columns.Add("Code");
            t.Columns.Add("Title");
            t.Columns.Add("Id", typeof(int));
            string[] blurbs = ONIX2_1._STANDARD_BLURBS;
            for (int i = 0; i < blurbs.Length; i++)
            {
                t.Rows.Add("B" + i.ToString(CultureInfo.InvariantCulture), blurbs[i], i);
            }
            string[] others = { "Market Point (EU)", "Market Point (UK)", "Market Point (US)", "Readership", "Author's Works" };
            for (int i = 0; i < others.Length; i++)
            {
                t.Rows.Add("M" + (i + 1).ToString(CultureInfo.InvariantCulture), others[i], -(i + 1));
            }
            return StkSet(t);
        }

        /// <summary>Whether the stock has a blurb of the type.</summary>
        public bool BlurbExists(string stock_Code, double id)
        {
            return SharedRoutines.MainValue("SELECT 1 FROM [Stock_Biblio] WHERE [StockCode] = @p0 AND [BlurbType] = @p1 AND [CompanyRecNo] = @p2 LIMIT 1",
                StkText(stock_Code), id, StkCompany) != null;
        }

        /// <summary>The stock's blurb of the type as written (Blurb_RTF; "" when none).</summary>
        public string getStockBlurbRTF(string stock_Code, double selIndex)
        {
            return StkText(SharedRoutines.MainValue("SELECT [Blurb_RTF] FROM [Stock_Biblio] WHERE [StockCode] = @p0 AND [BlurbType] = @p1 AND [CompanyRecNo] = @p2 LIMIT 1",
                StkText(stock_Code), selIndex, StkCompany));
        }

        /// <summary>The stock's internal blurb of the type (as getStockBlurbRTF).</summary>
        public string getStockBlurbText(string stock_Code, double selIndex)
        {
            return getStockBlurbRTF(stock_Code, selIndex);
        }

        /// <summary>The description of the internal blurb type ("" when none).</summary>
        public string getInternalBlurbCaption(double selIndex)
        {
            return StkText(SharedRoutines.MainValue("SELECT [Description] FROM [BlurbTypes_Internal] WHERE [ID_Code] = @p0 AND [CompanyRecNo] = @p1 LIMIT 1", selIndex, StkCompany));
        }

        /// <summary>
        /// The record's bibliography state (Additional_Biblio_Data, Biblio_Finished) from its master table: the stock
        /// record, its public copy or the purchase record. allColumns gives every field of the record.
        /// </summary>
        public DataSet getBibliographicDetails(string masterTableName, string stock_Code, bool allColumns)
        {
            string table = new[] { "Stock_Rec", "Stock_REC_PUBLIC", "PURCH_REC" }.FirstOrDefault(n => string.Equals(n, StkText(masterTableName), StringComparison.OrdinalIgnoreCase)) ?? "Stock_Rec";
            return StkSet(SharedRoutines.MainRows("SELECT " + (allColumns ? "*" : "[Additional_Biblio_Data], [Biblio_Finished]") + " FROM [" + table + "] WHERE [Code] = @p0 AND [CompanyRecNo] = @p1",
                StkText(stock_Code), StkCompany));
        }

        /// <summary>The stock's book review storage text.</summary>
        public string GetBookReviewStorage(string _StockCode)
        {
            return StkText(StockField(_StockCode, "BookReviewStorage"));
        }

        /// <summary>The review letters (journal reviews) sent out for the stock: RecNo, journal, campaign, date.</summary>
        public DataSet getReviewLetters(string txtCode)
        {
            return StkSet(SharedRoutines.MainRows("SELECT [RecNo], [JournCode] AS [Journal], [CampaignCode] AS [Campaign], [Revw_Date] AS [Date] FROM [Review_Head] " +
                "WHERE [StockCode] = @p0 AND [CompanyRecNo] = @p1 ORDER BY [Revw_Date] DESC", StkText(txtCode), StkCompany));
        }

        /// <summary>The blurb of the series title (kept with its SeriesTitle code, MiscCodes.Blurb_RTF), "" for none.</summary>
        public string getSeriesBlurb(string seriesCode)
        {
            return StkText(SharedRoutines.MainValue("SELECT [Blurb_RTF] FROM [MiscCodes] WHERE [CompanyRecNo] = @p0 AND [Type] = @p1 AND [Description] = @p2 LIMIT 1",
                StkCompany, (int)MiscCodeTypes.SeriesTitle, StkText(seriesCode)));
        }

        /// <summary>Keeps the blurb with the series title's code.</summary>
        public bool UpdateSeriesBlurb(string seriesCode, string blurbRTF)
        {
            QueryHandler qh = new QueryHandler("MiscCodes", QueryType.Update);
            qh.AddParameter("Blurb_RTF", blurbRTF ?? "", FieldType.Text);
            qh.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, StkCompany, FieldType.Integer);
            qh.AddWhereClause(Relation.And, "Type", Condition.Equals, (int)MiscCodeTypes.SeriesTitle, FieldType.Integer);
            qh.AddWhereClause(Relation.And, "Description", Condition.Equals, StkText(seriesCode));
            return DATABASE.ExecuteQuery(qh);
        }

        #endregion

        #region Sales analysis

        /// <summary>The analyses of a title's sales the analysis section offers (Key: the analysis, Text: its name).</summary>
        public List<Tupple> GetSalesAnalysisTypes()
        {
            return new List<Tupple> { new Tupple("0", "Quantity sold by month"), new Tupple("1", "Sales value by month"), new Tupple("2", "Quantity sold by customer") };
        }

        /// <summary>
        /// The stock's sales (Sales_Trans lines: DocType up to 2, Type 2) between the dates, for the chart: quantity or value
        /// by month (analysis 0, 1) or quantity by customer (2). A filter narrows them to the accounts it names (contained).
        /// </summary>
        public DataSet GetSalesAnalysisData(string stockCode, int analysiskey, DateTime fromdate, DateTime todate, string salesfilter)
        {
            string group = analysiskey == 2 ? "[Account]" : "DATE_FORMAT([Date], '%Y-%m')";
            string figure = analysiskey == 1 ? "SUM(IFNULL([FX_Amount], 0))" : "SUM(IFNULL([Stock_Qty], 0))";
            DataTable t = SharedRoutines.MainRows("SELECT " + group + " AS [Label], " + figure + " AS [" + (analysiskey == 1 ? "Value" : "Quantity") + "] FROM [Sales_Trans] " +
                "WHERE [CompanyRecNo] = @p0 AND [Stock_Code] = @p1 AND [DocType] <= 2 AND [Type] = 2 AND [Date] >= @p2 AND [Date] < @p3 AND (@p4 = '' OR [Account] LIKE CONCAT('%', @p4, '%')) " +
                "GROUP BY " + group + " ORDER BY " + group, StkCompany, StkText(stockCode), fromdate.Date, todate.Date.AddDays(1), StkText(salesfilter));
            return StkSet(t);
        }

        #endregion

        #region ISBN allocation

        /// <summary>
        /// Gives the stock the first of the company's ISBN-13 numbers that no stock has yet, marking it assigned to the
        /// stock; "" (with a prompt) when none is left.
        /// </summary>
        public string AutoAllocateISBN(string txtCode)
        {
            foreach (DataRow r in SharedRoutines.MainRows("SELECT [RecNo], [ISBN_13] FROM [ISBN_Allocation] WHERE [CompanyRecNo] = @p0 AND IFNULL([AssignedTo], '') = '' ORDER BY [ISBN_13]", StkCompany).Rows)
            {
                string isbn = StkText(r["ISBN_13"]);
                if (getStockCodewISBN(isbn) != "") { continue; }
                SharedRoutines.MainExecute("UPDATE [ISBN_Allocation] SET [AssignedTo] = @p0, [AssignedBy] = @p1, [AssignDate] = @p2 WHERE [RecNo] = @p3",
                    StkText(txtCode), DatabaseHandlers.USERID, DateTime.Now, r["RecNo"]);
                return isbn;
            }
            ErrorLogger.Prompt("Sorry, there is no unallocated isbn-13 code left.");
            return "";
        }

        #endregion

        #region Images and product forms

        /// <summary>The stock's image files in the "Stock Images" documents folder (files named after the stock code, the first one first).</summary>
        public string[] getStockImageFiles(string stockCode)
        {
            string folder = Commons.CommonRoutines.getDirectory("Stock Images", false);
            string code = StkText(stockCode);
            if (code == "" || !Directory.Exists(folder)) { return new string[0]; }
            return Directory.GetFiles(folder, code + "*.*").Where(f => new[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp" }.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => f, StringComparer.OrdinalIgnoreCase).ToArray();
        }

        /// <summary>
        /// Copies each saved title's publishing details (publisher, imprint, dates, series, subject, authors ...) to the
        /// product forms made from it (Stock_Forms: MainStock the title, RelateStock the form), calling formCodeDone for
        /// each form copied to.
        /// </summary>
        public void CopyToProductForms(string[] stockCodes, Action<string> formCodeDone)
        {
            foreach (string main in stockCodes ?? new string[0])
            {
                foreach (DataRow form in SharedRoutines.MainRows("SELECT [RelateStock] FROM [Stock_Forms] WHERE [MainStock] = @p0 AND [CompanyRecNo] = @p1 AND [RelateStock] <> @p0",
                    StkText(main), StkCompany).Rows)
                {
                    string formCode = StkText(form[0]);
                    SharedRoutines.MainExecute("UPDATE [Stock_Rec] f JOIN [Stock_Rec] m ON m.[Code] = @p0 AND m.[CompanyRecNo] = f.[CompanyRecNo] SET f.[Publisher] = m.[Publisher], " +
                        "f.[Imprint] = m.[Imprint], f.[Author] = m.[Author], f.[Editor] = m.[Editor], f.[Series_Title] = m.[Series_Title], f.[Subject] = m.[Subject], " +
                        "f.[MainSubject] = m.[MainSubject], f.[Pub_Place] = m.[Pub_Place], f.[Pub_Country] = m.[Pub_Country], f.[Language] = m.[Language] " +
                        "WHERE f.[Code] = @p1 AND f.[CompanyRecNo] = @p2", StkText(main), formCode, StkCompany);
                    if (formCodeDone != null) { formCodeDone(formCode); }
                }
            }
        }

        #endregion
    
}
}
