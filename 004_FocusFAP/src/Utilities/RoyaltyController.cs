using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The RoyaltyController routines the screens call.</summary>
    public class RoyaltyController : Focus.FAP.Utilities.Interfaces.IRoyaltyController
    {
        public RoyaltyController()
        {
        }

        public object ComputeRoyaltyAsync(object salesCriteria, object stockCriteria, object groupMode, object groupText, object updatePurchaseLedger, object overrideDueDate, object dueDate, object suppressValues, object suppressionBase)
        {
            throw new NotImplementedException("Royalty");
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public bool DeleteRoyaltyBatch(object selectedBatchNo)
        {
            throw new NotImplementedException("Royalty");
        }

        public bool IsRoyaltyBatchPosted(object selectedBatchNo)
        {
            throw new NotImplementedException("Royalty");
        }

        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler ReleaseStart;
        public DataSet getRoyaltyBatchNos()
        {
            throw new NotImplementedException("Royalty");
        }

        public void getRoyaltyLinkIDs(object selectedBatchNo, object @value)
        {
            throw new NotImplementedException("Royalty");
        }

        public DataSet getRoyaltyPaidAccounts(object @value, object selectedBatchNo)
        {
            throw new NotImplementedException("Royalty");
        }

        public string getStockTitle(object _code)
        {
            throw new NotImplementedException("Royalty");
        }

        public bool IsRoyaltyPayable(string stock_Code)
        {
            throw new NotImplementedException("IRoyaltyController");
        }

        public bool SaveRightsRoyalty(object stockCode, object code, object xml)
        {
            throw new NotImplementedException("IRoyaltyController");
        }

        public double getNetRoyaltyAmt(string stock_Code)
        {
            throw new NotImplementedException("IRoyaltyController");
        }

        public double getNetRoyaltyQty(string stock_Code)
        {
            throw new NotImplementedException("IRoyaltyController");
        }

        public DataSet getRightsRoyaltyRates(string stock_Code, string author)
        {
            throw new NotImplementedException("IRoyaltyController");
        }

        public DataSet getRoyaltyAccounts(object @value)
        {
            throw new NotImplementedException("IRoyaltyController");
        }

        public DataSet getRoyaltyAreaValues(string stock_Code)
        {
            throw new NotImplementedException("IRoyaltyController");
        }

        public DataSet getRoyaltyBandRates(string stock_Code, string key)
        {
            throw new NotImplementedException("IRoyaltyController");
        }

        public IEnumerable<QueryHandler> getRoyaltyDeleteHandler(string _key, string stock_Code)
        {
            throw new NotImplementedException("IRoyaltyController");
        }

        public int getRoyaltyMode(string stock_Code, string key)
        {
            throw new NotImplementedException("IRoyaltyController");
        }

        public DataSet getRoyaltyMultiRates(string stock_Code, string key)
        {
            throw new NotImplementedException("IRoyaltyController");
        }

        public DataSet getRoyaltyPayees(string stock_Code, string key)
        {
            throw new NotImplementedException("IRoyaltyController");
        }

        public double getRoyaltyRate(string stock_Code, string key)
        {
            throw new NotImplementedException("IRoyaltyController");
        }

        public DataSet getRoyaltyRatesAndSettings(string stock_Code, string key)
        {
            throw new NotImplementedException("IRoyaltyController");
        }

        public string getWhyNoRoyalty(string stock_Code)
        {
            throw new NotImplementedException("IRoyaltyController");
        }
    }
}
