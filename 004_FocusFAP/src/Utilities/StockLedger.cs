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

        public DataSet getRelatedForms(string stockCode)
        {
            throw new NotImplementedException("SharedDialogs");
        }

        public DataSet getSeriesTitles()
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

        public DataSet getStockTitles()
        {
            throw new NotImplementedException("MarketCampaign");
        }
    }
}
