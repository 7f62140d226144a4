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

        public bool IsPublished(string stockCode)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public bool IsUnPricedProduct(object stockCode)
        {
            throw new NotImplementedException("SalesOrderLineProperty");
        }

        public string getCoverTypeName(string formCode)
        {
            throw new NotImplementedException("ProductionCosts");
        }


        public DataSet getRelatedForms(string stockCode)
        {
            throw new NotImplementedException("SharedDialogs");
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
