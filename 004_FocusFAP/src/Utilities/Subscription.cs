using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The Subscription routines the screens call.</summary>
    public partial class Subscription : Utilities.IDashboard_Handler
    {
        public Subscription()
        {
        }

        public Ledger ACCOUNT { get { throw new NotImplementedException("Subscription_Register"); } }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public string DefaultLetter { get { throw new NotImplementedException("Subscription_ActionDetails"); } }

        public void InsertHistoryAction(object qhs, string @value, string uSERID, DateTime now, object accountCode, object accountCode2)
        {
            throw new NotImplementedException("Subscription_Register");
        }

        public SalesOrderProcess SOP { get { throw new NotImplementedException("Subscribers_AutoOrder"); } }

        public DataSet getSubscriberRecord(string _acctCode)
        {
            throw new NotImplementedException("Subscription_Register");
        }

        /// <summary>The lines an automatic subscription order raises for the subscription.</summary>
        public DataSet getAutoOrderList(string code)
        {
            throw new NotImplementedException("Subscribers_AutoOrder");
        }

        public object getSubscriptionMembers(string _acctCode)
        {
            throw new NotImplementedException("Subscription_Register");
        }

        public bool CreateBatchCSVfile(object selectedBatchNumbers, string fileName)
        {
            throw new NotImplementedException("Subscriptions");
        }

        public bool DeleteSubscriptionBatch(object selectedBatchNumbers)
        {
            throw new NotImplementedException("Subscriptions");
        }

        public bool SuspendAccounts(string[] selectedActiveSubscribers)
        {
            throw new NotImplementedException("Subscriptions");
        }

        public int getActiveSubscriberCount(string searchCriteria)
        {
            throw new NotImplementedException("Subscriptions");
        }

        public DataSet getBatchAccounts(object selectedBatchNumbers)
        {
            throw new NotImplementedException("Subscriptions");
        }

        public DataSet getBatchRecords(string selectedBatchCriteria)
        {
            throw new NotImplementedException("Subscriptions");
        }

        public DataSet getSubscriberSearch(string selectedSubscriberCriteria, object @value, object selectedFields)
        {
            throw new NotImplementedException("Subscriptions");
        }

        public bool setActiveToExpire(string searchCriteria)
        {
            throw new NotImplementedException("Subscriptions");
        }

    }
}
