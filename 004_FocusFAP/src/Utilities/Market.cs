using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Market routines the screens call.</summary>
    public partial class Market
    {
        public Market()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public object DeleteMailMergeSession(object sessionID)
        {
            throw new NotImplementedException("MailMergerWord");
        }

        public DataSet GetMailMergeSessionActivities(object sessionID)
        {
            throw new NotImplementedException("MailMergerWord");
        }

        public bool IsMarketed(object x, string excludeCampaign)
        {
            throw new NotImplementedException("DealerCrystalReportController");
        }

        public bool SaveMarketLetter(string attachCampaign, object mAccount, string fileName)
        {
            throw new NotImplementedException("DealerCrystalReportController");
        }

        public bool SaveNewMailMergeSession(object sessionID, object txtTemplate, object txtSubject, object txtBody, object cboCampaign, object txtAttached, object selectedAccounts)
        {
            throw new NotImplementedException("MailMergerWord");
        }

        public DataSet getCampaignResults(string campTitle, object campRes, bool parResOnly)
        {
            throw new NotImplementedException("MarketCampaign");
        }

        public object getSuppliers()
        {
            throw new NotImplementedException("MarketCampaign");
        }

        public Ledger ACCOUNT { get { throw new NotImplementedException("Marketing"); } }

        /// <summary>Deletes the campaign; true when done.</summary>
        public bool deleteCampaign(string campaignName)
        {
            throw new NotImplementedException("Marketing");
        }

        /// <summary>The top <paramref name="topNo"/> rows of the analysis for the account year, within the criteria.</summary>
        public DataSet getChartAnalysis(CHART_ANALYSIS analysis, int topNo, string criteria)
        {
            throw new NotImplementedException("Marketing");
        }

        public bool CampaignExists(object txtTitle)
        {
            throw new NotImplementedException("MarketCampaign");
        }

        public StockLedger STOCK { get { throw new NotImplementedException("MarketCampaign"); } }

        public object getCampaignCosts(string campTitle)
        {
            throw new NotImplementedException("MarketCampaign");
        }

        public DataSet getCampaignRecord(string campTitle)
        {
            throw new NotImplementedException("MarketCampaign");
        }

        public object getCampaignTitles(string campTitle)
        {
            throw new NotImplementedException("MarketCampaign");
        }

        public DataSet getStockCodes(object selectedIndex, object cboCodes)
        {
            throw new NotImplementedException("MarketCampaign");
        }
    }
}
