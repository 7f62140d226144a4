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

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public string getCoverTypeName(string formCode)
        {
            throw new NotImplementedException("ProductionCosts");
        }


        public DataSet getRelatedForms(string stockCode)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public DataSet getSeriesTitles()
        {
            throw new NotImplementedException("SalesRepManager");
        }

        public DataSet getStockGroups()
        {
            throw new NotImplementedException("SalesRepManager");
        }

        public int getStockTotalPages(string stockCode)
        {
            throw new NotImplementedException("POP_Order");
        }

        public double getStock_SUPPFXRRP(string stockCode)
        {
            throw new NotImplementedException("POP_Order");
        }

        public bool AddProductForm(object stock_code, string columnValue)
        {
            throw new NotImplementedException("ProductionPrintRun");
        }

        public bool DeleteProductForm(object stock_code, string columnValue)
        {
            throw new NotImplementedException("ProductionPrintRun");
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
