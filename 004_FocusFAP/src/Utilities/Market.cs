using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Market routines the screens call.</summary>
    public class Market
    {
        public Market()
        {
        }

        public object DATABASE
        {
            get { throw new NotImplementedException("Marketing_SimpleQuery"); }
        }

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

        public object getCampaignResults(string campTitle, object campRes, bool parResOnly)
        {
            throw new NotImplementedException("MarketCampaign");
        }

        public object getCampaigns(object @value)
        {
            throw new NotImplementedException("MarketCampaign");
        }

        public object getSuppliers()
        {
            throw new NotImplementedException("MarketCampaign");
        }
    }
}
