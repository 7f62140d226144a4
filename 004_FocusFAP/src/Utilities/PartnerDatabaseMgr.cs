using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The PartnerDatabaseMgr routines the screens call.</summary>
    public class PartnerDatabaseMgr
    {
        public PartnerDatabaseMgr()
        {
        }

        public bool AddConnection(double connectionType, object connectionString)
        {
            throw new NotImplementedException("PartnerDatabases");
        }

        public bool DeleteConnections(object selectedIDs)
        {
            throw new NotImplementedException("PartnerDatabases");
        }

        public object getConnectionTypes()
        {
            throw new NotImplementedException("PartnerDatabases");
        }

        public DataSet getDatabaseConnections()
        {
            throw new NotImplementedException("PartnerDatabases");
        }

        public object getLastRecordID()
        {
            throw new NotImplementedException("PartnerDatabases");
        }
    }
}
