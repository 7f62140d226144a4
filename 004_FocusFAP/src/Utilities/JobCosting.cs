using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The JobCosting routines the screens call.</summary>
    public partial class JobCosting
    {
        public JobCosting()
        {
        }

        public void CalculateUnitCosts(string txtCriteria)
        {
            throw new NotImplementedException("Job_CalcCost");
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public void FillJobTransInsertHandler(object queries, object dIRECT, object transactionDate, object transactionReference, string i, object i2, object i3, string i4, string @value, string i5, object period, object year, string @value2)
        {
            throw new NotImplementedException("Job_DirectTrans");
        }

        public DataSet GetRecordSet(string queryString)
        {
            throw new NotImplementedException("Job_DirectTrans");
        }

        public event EventHandler<EventClasses.Tupple> ReleaseAlert;
        public event EventHandler ReleaseEnd;
        public event EventHandler<EventClasses.ProgressEvent> ReleaseInProgress;
        public event EventHandler ReleaseStart;
        public bool UpdateCategory(double lineNo, string columnValue)
        {
            throw new NotImplementedException("Job_Category");
        }

        public bool UpdateIsSharedFlags()
        {
            throw new NotImplementedException("Job_CostCodes");
        }

        public object getCategories()
        {
            throw new NotImplementedException("Job_CostCodes");
        }

        public object getJobCostRecords()
        {
            throw new NotImplementedException("Job_CostCodes");
        }

        public bool UpdateJobTrans(object _recID, object txtRefNo, object txtDescr, object integerValue, object numericValue)
        {
            throw new NotImplementedException("Job_Profile_Edit");
        }

        public DataSet getJobTransactionForEdit(object _recID)
        {
            throw new NotImplementedException("Job_Profile_Edit");
        }
    }
}
