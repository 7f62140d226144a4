using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// The partner databases of the signed-in company (Other Preferences, general): one PartnerDatabases row each, with
    /// how it is reached (a ConnectionTypes value) and its connection string.
    /// </summary>
    public class PartnerDatabaseMgr
    {
        private object lastRecordID;

        public PartnerDatabaseMgr()
        {
        }

        /// <summary>Keeps a new partner database; its ID is then getLastRecordID.</summary>
        public bool AddConnection(double connectionType, object connectionString)
        {
            lastRecordID = new DatabaseHandlers().Insert_DBField("PartnerDatabases", "CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer, true);
            if (lastRecordID == null) { return false; }
            QueryHandler u = new QueryHandler("PartnerDatabases", QueryType.Update);
            u.AddParameter("Type", (int)connectionType, FieldType.Integer);
            u.AddParameter("ConnectionString", Convert.ToString(connectionString) ?? "");
            u.AddWhereClause(Relation.None, "ID", Condition.Equals, lastRecordID, FieldType.Integer);
            return new DatabaseHandlers().ExecuteTransaction(new[] { u });
        }

        /// <summary>Deletes the company's partner databases of the given IDs.</summary>
        public bool DeleteConnections(object selectedIDs)
        {
            IEnumerable<string> ids = selectedIDs as IEnumerable<string> ?? new[] { Convert.ToString(selectedIDs) };
            List<QueryHandler> deletes = new List<QueryHandler>();
            foreach (string id in ids.Where(i => !string.IsNullOrWhiteSpace(i)))
            {
                QueryHandler d = new QueryHandler("PartnerDatabases", QueryType.Delete);
                d.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, FieldType.Integer);
                d.AddWhereClause(Relation.And, "ID", Condition.Equals, SharedRoutines.ToInteger(id), FieldType.Integer);
                deletes.Add(d);
            }
            return new DatabaseHandlers().ExecuteTransaction(deletes);
        }

        /// <summary>How a partner database can be reached (ConnectionTypes number and name).</summary>
        public object getConnectionTypes()
        {
            DataTable t = new DataTable("Rows");
            t.Columns.Add("Code", typeof(int));
            t.Columns.Add("Title");
            foreach (ConnectionTypes c in Enum.GetValues(typeof(ConnectionTypes))) { t.Rows.Add((int)c, c.ToString()); }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>The company's partner databases: ID, Type, Connection String.</summary>
        public DataSet getDatabaseConnections()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [ID], [Type], [ConnectionString] AS [Connection String] FROM [PartnerDatabases] WHERE [CompanyRecNo] = @p0 ORDER BY [ID]",
                DatabaseHandlers.CompanyCode));
            return ds;
        }

        /// <summary>The ID of the partner database AddConnection last kept.</summary>
        public object getLastRecordID()
        {
            return lastRecordID;
        }
    }
}
