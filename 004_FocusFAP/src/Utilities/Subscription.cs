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

        public bool CanUpdateDashboard(object ti)
        {
            throw new NotImplementedException("IDashboard_Handler");
        }

        public string DefaultDashboardLayout { get { throw new NotImplementedException("IDashboard_Handler"); } }

        public bool DeleteDashboard(string sCodeName)
        {
            throw new NotImplementedException("IDashboard_Handler");
        }

        public bool DeleteUserGadget(object gadget_ID)
        {
            throw new NotImplementedException("IDashboard_Handler");
        }

        public DataSet GetRecordset(object queryString)
        {
            throw new NotImplementedException("IDashboard_Handler");
        }

        public bool InsertDashboard(string _dashBoardID, object txtName, object booleanValue, object booleanValue2, object defaultDashboardLayout)
        {
            throw new NotImplementedException("IDashboard_Handler");
        }

        public bool IsGadgetTestSuccess(object gadget_Table, object gadget_IdField, object gadget_TitleField, object gadget_OtherField, object gadget_Filter)
        {
            throw new NotImplementedException("IDashboard_Handler");
        }

        public string LastDashboardKeyName { get { throw new NotImplementedException("IDashboard_Handler"); } }

        public bool SaveDashboardLayout(string sCodeName, object valueSettings)
        {
            throw new NotImplementedException("IDashboard_Handler");
        }

        public bool UpdateUserGadget(object gadget_ID, object gadget_Kind, object gadget_Caption, object gadget_Table, object gadget_IdField, object gadget_TitleField, object gadget_OtherField, object gadget_Filter)
        {
            throw new NotImplementedException("IDashboard_Handler");
        }

        public string getDashboardLayout(object ti)
        {
            throw new NotImplementedException("IDashboard_Handler");
        }

        public object getDashboardNames()
        {
            throw new NotImplementedException("IDashboard_Handler");
        }

        public object getFieldNamesOnly(object @value)
        {
            throw new NotImplementedException("IDashboard_Handler");
        }

        public DataSet getGadgetTypes()
        {
            throw new NotImplementedException("IDashboard_Handler");
        }

        public DataSet getUserGadgetNames()
        {
            throw new NotImplementedException("IDashboard_Handler");
        }

        public DataRow getUserGadgetRecord(string sID)
        {
            throw new NotImplementedException("IDashboard_Handler");
        }

        public int get_UserGadgetType(string id)
        {
            throw new NotImplementedException("IDashboard_Handler");
        }
    }
}
