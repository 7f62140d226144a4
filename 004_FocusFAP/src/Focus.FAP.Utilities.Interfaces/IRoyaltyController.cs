using System;
using System.Collections.Generic;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace Focus.FAP.Utilities.Interfaces
{
    /// <summary>What the screens use of a RoyaltyController.</summary>
    public interface IRoyaltyController
    {
        object ComputeRoyaltyAsync(object salesCriteria, object stockCriteria, object groupMode, object groupText, object updatePurchaseLedger, object overrideDueDate, object dueDate, object suppressValues, object suppressionBase);
        Database.DatabaseHandlers DATABASE { get; }
        bool DeleteRoyaltyBatch(object selectedBatchNo);
        object IsRoyaltyBatchPosted(object selectedBatchNo);
        object IsRoyaltyPayable(string stock_Code);
        event EventHandler<EventClasses.Tupple> ReleaseAlert;
        event EventHandler ReleaseEnd;
        event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        event EventHandler ReleaseStart;
        bool SaveRightsRoyalty(object stockCode, object code, object xml);
        object getNetRoyaltyAmt(string stock_Code);
        object getNetRoyaltyQty(string stock_Code);
        object getRightsRoyaltyRates(string stock_Code, string author);
        object getRoyaltyAccounts(object @value);
        object getRoyaltyAreaValues(string stock_Code);
        object getRoyaltyBandRates(string stock_Code, string key);
        DataSet getRoyaltyBatchNos();
        IEnumerable<Database.QueryHandler> getRoyaltyDeleteHandler(string _key, string stock_Code);
        void getRoyaltyLinkIDs(object selectedBatchNo, object @value);
        object getRoyaltyMode(string stock_Code, string key);
        object getRoyaltyMultiRates(string stock_Code, string key);
        DataSet getRoyaltyPaidAccounts(object @value, object selectedBatchNo);
        object getRoyaltyPayees(string stock_Code, string key);
        string getRoyaltyRate(string stock_Code, string key);
        object getRoyaltyRatesAndSettings(string stock_Code, string key);
        object getStockTitle(object _code);
        string getWhyNoRoyalty(string stock_Code);
    }
}
