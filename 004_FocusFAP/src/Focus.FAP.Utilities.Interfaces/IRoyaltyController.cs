/*
 * Declares the royalty operations available to callers. Most are lookups keyed by stock code that
 * return a DataSet or a double, and saves, deletes and status checks return a bool. Progress of a
 * release is reported through four events: ReleaseStart, ReleaseInProgress, ReleaseAlert and
 * ReleaseEnd. Many parameters are plain objects, so the expected types are set by each
 * implementation.
 */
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
        /// <summary>
        /// The return type is object, not a Task, so callers must know the implementation's actual
        /// return type before awaiting or inspecting the result.
        /// </summary>
        object ComputeRoyaltyAsync(object salesCriteria, object stockCriteria, object groupMode, object groupText, object updatePurchaseLedger, object overrideDueDate, object dueDate, object suppressValues, object suppressionBase);
        /// <summary>
        /// Exposes the underlying DatabaseHandlers, so callers can reach the database directly.
        /// </summary>
        Database.DatabaseHandlers DATABASE { get; }
        bool DeleteRoyaltyBatch(object selectedBatchNo);
        bool IsRoyaltyBatchPosted(object selectedBatchNo);
        bool IsRoyaltyPayable(string stock_Code);
        event EventHandler<EventClasses.Tupple> ReleaseAlert;
        event EventHandler ReleaseEnd;
        event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        event EventHandler ReleaseStart;
        bool SaveRightsRoyalty(object stockCode, object code, object xml);
        double getNetRoyaltyAmt(string stock_Code);
        double getNetRoyaltyQty(string stock_Code);
        DataSet getRightsRoyaltyRates(string stock_Code, string author);
        DataSet getRoyaltyAccounts(object @value);
        DataSet getRoyaltyAreaValues(string stock_Code);
        DataSet getRoyaltyBandRates(string stock_Code, string key);
        DataSet getRoyaltyBatchNos();
        IEnumerable<Database.QueryHandler> getRoyaltyDeleteHandler(string _key, string stock_Code);
        void getRoyaltyLinkIDs(object selectedBatchNo, object @value);
        int getRoyaltyMode(string stock_Code, string key);
        DataSet getRoyaltyMultiRates(string stock_Code, string key);
        DataSet getRoyaltyPaidAccounts(object @value, object selectedBatchNo);
        DataSet getRoyaltyPayees(string stock_Code, string key);
        double getRoyaltyRate(string stock_Code, string key);
        DataSet getRoyaltyRatesAndSettings(string stock_Code, string key);
        string getStockTitle(object _code);
        string getWhyNoRoyalty(string stock_Code);
    }
}
