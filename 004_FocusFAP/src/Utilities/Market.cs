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

        public bool IsMarketed(object x, string excludeCampaign)
        {
            throw new NotImplementedException("DealerCrystalReportController");
        }

        public bool SaveMarketLetter(string attachCampaign, object mAccount, string fileName)
        {
            throw new NotImplementedException("DealerCrystalReportController");
        }

    }
}
