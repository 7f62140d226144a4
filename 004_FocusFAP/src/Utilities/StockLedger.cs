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

        public bool AutoCloseTabs { get { throw new NotImplementedException("SharedDialogs"); } }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool IsPODLocation(string location)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public bool IsPublished(string stockCode)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public bool IsSuspended(string stockCode)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public bool IsUnPricedProduct(object stockCode)
        {
            throw new NotImplementedException("SalesOrderLineProperty");
        }

        public void RepairRoyaltyStatements()
        {
            throw new NotImplementedException("Royalty_Mailing");
        }

        public object SelectedItems { get { throw new NotImplementedException("SharedDialogs"); } }

        public object ShowDialog()
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public bool UpdateRoyaltyEmailSent(object toArray, bool multiTitleMode, bool @value)
        {
            throw new NotImplementedException("Royalty_Mailing");
        }

        public bool UpdateStockClosingValues()
        {
            throw new NotImplementedException("FinancialEnding");
        }

        public string getCoverTypeName(string formCode)
        {
            throw new NotImplementedException("ProductionCosts");
        }

        public DataSet getPriceNumberCurrency()
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public string getProductForm_Parent(string stockCode)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public DataSet getRelatedForms(string stockCode)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public DataSet getRoyaltyBatchRecord(object selectedBatchNo)
        {
            throw new NotImplementedException("Royalty_Mailing");
        }

        public DataTable getRoyaltyHeaders(object selectedBatchNo, object useMultiTitle, object @value)
        {
            throw new NotImplementedException("Royalty_Mailing");
        }

        public DataSet getSeriesTitles()
        {
            throw new NotImplementedException("SalesRepManager");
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

        public DataSet getStockGroups()
        {
            throw new NotImplementedException("SalesRepManager");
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

        public DataSet getImprints()
        {
            throw new NotImplementedException("ReportViewer_Crystal_Scheduler");
        }

        public DataSet getStockISBNsOnly()
        {
            throw new NotImplementedException("ReportViewer_Crystal_Scheduler");
        }

        public DataSet getStockTitlesOnly()
        {
            throw new NotImplementedException("ReportViewer_Crystal_Scheduler");
        }

        public DataSet getSubjects()
        {
            throw new NotImplementedException("ReportViewer_Crystal_Scheduler");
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

        public DataSet getStockTitles()
        {
            throw new NotImplementedException("MarketCampaign");
        }
    }
}
