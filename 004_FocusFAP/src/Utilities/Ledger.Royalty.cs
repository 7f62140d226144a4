using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// What the royalty and rights screens read of the accounts: an account's name, currency and rights profile, the
    /// agents (and their addresses), and the look-up lists of rights codes, territories, languages and areas.
    /// </summary>
    public partial class Ledger
    {
        #region Accounts

        private static object DealerField(string field, string accountCode)
        {
            return SharedRoutines.MainValue("SELECT [" + field + "] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", DatabaseHandlers.CompanyCode, accountCode ?? "");
        }

        /// <summary>Whether the account exists.</summary>
        public bool CodeExists(string txtCode)
        {
            return DealerField("Code", txtCode) != null;
        }

        #endregion

        #region Agents

        /// <summary>Adds an agent (a sales rep's code and name) to the codes.</summary>
        public void InsertNewAgent(object repCode, string repName)
        {
            QueryHandler q = new QueryHandler("REP_COMMISSION", QueryType.Insert);
            q.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
            q.AddParameter("Rep_Code", repCode, FieldType.Text);
            q.AddParameter("Rep_Name", repName, FieldType.Text);
            new DatabaseHandlers().ExecuteQuery(q);
        }

        /// <summary>Changes an agent's address.</summary>
        public bool UpdateAgencyAddress(string agentCode, string address)
        {
            QueryHandler q = new QueryHandler("REP_COMMISSION", QueryType.Update);
            q.AddParameter("AgencyAddress", address, FieldType.Text);
            q.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, FieldType.Integer);
            q.AddWhereClause(Relation.And, "Rep_Code", Condition.Equals, agentCode ?? "", FieldType.Text);
            return new DatabaseHandlers().ExecuteQuery(q);
        }

        #endregion

        #region Look-up lists

        /// <summary>The geographical areas (code, title).</summary>
        public object getGeographicalAreas()
        {
            return SharedRoutines.getMiscCodeList(MiscCodeTypes.Geo_Areas);
        }

        /// <summary>The languages of rights (code, title).</summary>
        public object getLanguages()
        {
            return new Rights().getLanguages();
        }

        /// <summary>The types of rights (code, title).</summary>
        public object getRightsCodes()
        {
            return new Rights().getRightsTypes();
        }

        /// <summary>The territories of rights (code, title).</summary>
        public object getTerritories()
        {
            return new Rights().getTerritories();
        }

        #endregion
    }
}
