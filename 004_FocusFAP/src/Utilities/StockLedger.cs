using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The StockLedger routines the screens call.</summary>
    public partial class StockLedger
    {
        public StockLedger()
        {
        }

        public string AutoAllocateISBN(string txtCode)
        {
            throw new NotImplementedException("Stock_Main");
        }

        public bool BlurbExists(string stock_Code, double id)
        {
            throw new NotImplementedException("Stock_Blurbs");
        }

        public CheckDateResult CheckFinancialDate(object transactionDate)
        {
            throw new NotImplementedException("stockpanel");
        }

        public bool CodeExists(string txtCode)
        {
            throw new NotImplementedException("Stock_Main");
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public object DoStockAdjustment(object qhs, QTY_TYPE on_Hand, string code, double quantity, double popNumber, object cboLocation, object dateValue, string @value)
        {
            throw new NotImplementedException("StockTake_e");
        }

        public object DoStockTaking(object qhs, QTY_TYPE on_Hand, string code, double quantity, double popNumber, object cboLocation, object dateValue, string @value)
        {
            throw new NotImplementedException("StockTake_e");
        }

        public string GetBookReviewStorage(string _StockCode)
        {
            throw new NotImplementedException("Stock_ReviewStorage");
        }

        public DataSet GetSalesAnalysisData(object stockCode, object analysiskey, DateTime fromdate, DateTime todate, object salesfilter)
        {
            throw new NotImplementedException("Stock_Analysis");
        }

        public object GetSalesAnalysisTypes()
        {
            throw new NotImplementedException("Stock_Analysis");
        }

        public DataSet GetStandardBlurbTypes()
        {
            throw new NotImplementedException("Stock_Blurbs");
        }

        public bool IsDigitalProduct(string code)
        {
            throw new NotImplementedException("StockTake_e");
        }

        public bool IsElectronicBook(string code)
        {
            throw new NotImplementedException("StockTake_e");
        }

        public bool IsHavingComponents(object stockCode)
        {
            throw new NotImplementedException("Stock.General");
        }

        public bool IsNonStock(string code)
        {
            throw new NotImplementedException("StockTake_e");
        }

        public bool IsPublished(string stockCode)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public bool IsUnPricedProduct(object stockCode)
        {
            throw new NotImplementedException("SalesOrderLineProperty");
        }



        public object Period { get { throw new NotImplementedException("Job_DirectTrans"); } }

        public void RepairRoyaltyStatements()
        {
            throw new NotImplementedException("Royalty_Mailing");
        }

        public bool StockTakeByStockCode { get { throw new NotImplementedException("StockTake_e"); } }

        public DateTime TransactionDate { get { throw new NotImplementedException("stockpanel"); } }

        public bool UpdateHasComponents()
        {
            throw new NotImplementedException("Stock_Main");
        }

        public bool UpdateRoyaltyEmailSent(object toArray, bool multiTitleMode, bool @value)
        {
            throw new NotImplementedException("Royalty_Mailing");
        }

        public bool UpdateStockClosingValues()
        {
            throw new NotImplementedException("FinancialEnding");
        }

        public object Year { get { throw new NotImplementedException("Job_DirectTrans"); } }

        public DataSet getActivity(string txtCode, object stkTyp)
        {
            throw new NotImplementedException("Stock_Main");
        }

        public DataSet getBibliographicDetails(object masterTableName, string stock_Code, bool @value)
        {
            throw new NotImplementedException("Stock_Blurbs");
        }

        public object getComponentCosts(object stockCode)
        {
            throw new NotImplementedException("Stock.General");
        }

        public DataSet getComponents(object stock_Code)
        {
            throw new NotImplementedException("Stock_Products");
        }

        public int getCoverType(string columnValue)
        {
            throw new NotImplementedException("Stock_Products");
        }

        public string getCoverTypeName(string formCode)
        {
            throw new NotImplementedException("ProductionCosts");
        }

        public string getInternalBlurbCaption(double selIndex)
        {
            throw new NotImplementedException("Stock_Blurbs_Internal");
        }

        public object getKeywords(object stock_Code)
        {
            throw new NotImplementedException("Stock.General");
        }

        public int getLocationQty(string stockCode, string location)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public object getLocationSummaries(object stockCode)
        {
            throw new NotImplementedException("Stock.General");
        }

        public string[] getPriceCurrencies()
        {
            throw new NotImplementedException("Stock_Prices");
        }


        public DataSet getProductForms(string @value = default)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public DataSet getRelatedForms(string stockCode)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public object getRelatedTitles(object stock_Code)
        {
            throw new NotImplementedException("Stock_Products");
        }

        public DataSet getReviewLetters(string txtCode)
        {
            throw new NotImplementedException("Stock_Main");
        }

        public DataSet getRoyaltyBatchRecord(object selectedBatchNo)
        {
            throw new NotImplementedException("Royalty_Mailing");
        }

        public DataTable getRoyaltyHeaders(object selectedBatchNo, object useMultiTitle, object @value)
        {
            throw new NotImplementedException("Royalty_Mailing");
        }

        public DataSet getSingleLocationSummaries(object stockCode, string cboLocn)
        {
            throw new NotImplementedException("Stock.General");
        }

        public object getSpecialPrices(string stock_Code)
        {
            throw new NotImplementedException("Stock_SpecialPrices");
        }

        public object getStatusNames()
        {
            throw new NotImplementedException("Stock.General");
        }

        public string getStockBlurbRTF(string stock_Code, object selIndex)
        {
            throw new NotImplementedException("Stock_Blurbs");
        }

        public object getStockBlurbText(string stock_Code, double selIndex)
        {
            throw new NotImplementedException("Stock_Blurbs_Internal");
        }

        /// <summary>The title of the stock item that has the ISBN.</summary>
        public string getStockTitlewISBN(string isbn)
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        /// <summary>Shows the stock item's memo in a popup window with the icon.</summary>
        public void ShowStockMemo(string stockCode, System.Drawing.Image icon)
        {
            throw new NotImplementedException("LedgerPosting_Single");
        }

        public string[] getStockImageFiles(string stockCode)
        {
            throw new NotImplementedException("Stock_ELibrary");
        }

        public DataSet getStockRecord(string stockCode)
        {
            throw new NotImplementedException("Stock.General");
        }

        public string getStockTitle(string columnValue)
        {
            throw new NotImplementedException("Stock_Products");
        }

        public int getStockTotalPages(string stockCode)
        {
            throw new NotImplementedException("POP_Order");
        }

        public double getStockWeight(string i)
        {
            throw new NotImplementedException("POP_Order");
        }

        public double getStock_SUPPFXRRP(string stockCode)
        {
            throw new NotImplementedException("POP_Order");
        }

        public DataSet getValuationList(object sTK_PostValuation, object wIP_PostValuation, object sTK_ValuationCriteria, object wIP_ValuationCriteria)
        {
            throw new NotImplementedException("FinancialEnding");
        }

        public object geteBookSellers(string stock_Code)
        {
            throw new NotImplementedException("Stock_Details");
        }

        public bool DuplicateStock(string _oldAcct, string txtDupeCode)
        {
            throw new NotImplementedException("Duplicator");
        }

        public void UpdateLocationStatus(object stockCode, string @value, string columnValue)
        {
            throw new NotImplementedException("Stock.General");
        }

        public string getCodeFormat()
        {
            throw new NotImplementedException("Product_Forms_Create");
        }

        public DataSet getImprints()
        {
            throw new NotImplementedException("ReportViewer_Crystal_Scheduler");
        }

        public string getNewAccountCode(string basedOnCode = null)
        {
            throw new NotImplementedException("Product_Forms_Create");
        }

        public DataSet getStockISBNsOnly()
        {
            throw new NotImplementedException("ReportViewer_Crystal_Scheduler");
        }

        public DateTime getStockPubDate(string starterCode)
        {
            throw new NotImplementedException("Product_Forms_Create");
        }

        public DataSet getStockTakeList(object stockLocation, object stockTakeAction)
        {
            throw new NotImplementedException("StockTaking");
        }

        public DataSet getStockTitlesOnly()
        {
            throw new NotImplementedException("ReportViewer_Crystal_Scheduler");
        }

        public void CopyToProductForms(string[] stockCodes, Action<string> formCodeDone)
        {
            throw new NotImplementedException("Stock_Main");
        }

        public bool DeleteStock(string txtCode)
        {
            throw new NotImplementedException("Stock_Main");
        }

        public bool ISBNExists(object txtISBN13, string txtCode = default)
        {
            throw new NotImplementedException("Stock_Main");
        }

        public bool InsertNewAccount(string mskCode, string txtTitle, string txtSubTitle, object cboForm, string @value, object cboSeries, object cboSubject, object prices, object prices2, object prices3, object prices4, object prices5, object prices6, object prices7, object txtISBN13, object txtISBN10, object booleanValue, object @value2)
        {
            throw new NotImplementedException("Stock_NewRec");
        }

        public object SetUnPricedProduct(string mskCode, object isUnpricedProduct)
        {
            throw new NotImplementedException("Stock_NewRec");
        }

        public string getTimeUpdated(string txtCode)
        {
            throw new NotImplementedException("Stock_Main");
        }

        public DataSet getProductFormNames()
        {
            throw new NotImplementedException("Rights_Permit");
        }

        public string getStockAuthors(string stockCode)
        {
            throw new NotImplementedException("RightsHostBase");
        }

        public string getStockISBN_13(string columnValue)
        {
            throw new NotImplementedException("Rights_Permit");
        }

        public bool CanPrintGRN { get { throw new NotImplementedException("StockTransact"); } }

        public bool PostStockTrans(object qhs, object stkTranType, object transactionDate, string stkCode, double qty, decimal price, decimal taxAmt, string @value, object accountCode, object transactionReference, string details, string taxCode, string stkLocation, decimal grossValue, double @value2)
        {
            throw new NotImplementedException("StockTransact");
        }

        public bool TransferStock(object qhs, string acctCode, DateTime transDate, string jLref, string stkLocn, string toLocation, string stkCode, double qty, decimal price, decimal vat, string tax, double @value)
        {
            throw new NotImplementedException("StockTransfer");
        }

        public string _STOCKERRORS { get { throw new NotImplementedException("StockTransact"); } }

        public object getCONLayout()
        {
            throw new NotImplementedException("StockTransfer");
        }

        public DataSet getConsignmentDues(string[] duesRecords)
        {
            throw new NotImplementedException("StockTransfer");
        }

        public object getGRNLayout()
        {
            throw new NotImplementedException("StockTransact");
        }

        public object getStockCostPrice(string stkCode)
        {
            throw new NotImplementedException("StockTransfer");
        }

        public double getStockSellPrice(string columnValue, double priceNo = default)
        {
            throw new NotImplementedException("StockTransfer");
        }

        public string getStockTaxCode(string stkCode)
        {
            throw new NotImplementedException("StockTransfer");
        }

        public bool AddProductForm(object stock_code, string columnValue)
        {
            throw new NotImplementedException("ProductionPrintRun");
        }

        public bool DeleteProductForm(object stock_code, string columnValue)
        {
            throw new NotImplementedException("ProductionPrintRun");
        }

        public bool IsSubscriptionsTitle(object stock_Code)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public object getLocationRemark(string stockCode, string currLocation)
        {
            throw new NotImplementedException("SOP_Order");
        }

        public string getProductFormName(object item)
        {
            throw new NotImplementedException("Prefer_Others_PROD");
        }

        public string getStockISBN_Any(string stockCode)
        {
            throw new NotImplementedException("POP_Order");
        }

    }
}
