using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The SalesRepresentative routines the screens call.</summary>
    public class SalesRepresentative
    {
        public SalesRepresentative()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        public void DeleteBatch(string cboBatch)
        {
            throw new NotImplementedException("SalesRepManager");
        }

        public bool DeleteRepresentative(string rowKey)
        {
            throw new NotImplementedException("SalesRepManager");
        }

        public object InsertRepFilter(string parentKey)
        {
            throw new NotImplementedException("SalesRepManager");
        }

        public bool InsertRepresentative(string columnValue, string @value)
        {
            throw new NotImplementedException("SalesRepManager");
        }

        public bool UpdateRepName(string rowKey, string columnValue)
        {
            throw new NotImplementedException("SalesRepManager");
        }

        public void UpgradeRepFilters()
        {
            throw new NotImplementedException("SalesRepManager");
        }

        public object getBatchIDs()
        {
            throw new NotImplementedException("SalesRepManager");
        }

        public DataSet getCommissionReport(object bY_REPS, string cboBatch)
        {
            throw new NotImplementedException("SalesRepManager");
        }

        public object getSalesRepFilters(string key)
        {
            throw new NotImplementedException("SalesRepManager");
        }

        public object getSalesRepresentatives()
        {
            throw new NotImplementedException("SalesRepManager");
        }
    }
}
