/*
 * Supplies search-box autocomplete results for CRM listings. FindRecords asks GetSearchRecords for
 * a query built from the listing type given at construction, then turns the first table's rows
 * into M_AutoFillResult objects from their first three columns. Every query is limited to the
 * current company and to 100 rows. The database handler is created lazily on first use through
 * DATABASE. Only the contact listings add a name filter from the search text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database;
using Focus.FAP.CRM.Courses.Interfaces;
using Focus.FAP.CRM.Courses.Model;
using Utilities;

namespace NortaLor
{
    public class CRM_SimpleResultBuilder : IResultBuilder
    {
        private CRM_ListingTypes _listType;
        private DatabaseHandlers _database;

        public CRM_SimpleResultBuilder(CRM_ListingTypes listType)
        {
            // The listing type fixed here decides which table and columns every later search uses.
            _listType = listType;
        }

        /// <summary>
        /// Creates a list of model objects that are auto filled from the search box based on the filter.
        /// </summary>
        /// <param name="filter">The text criteria for finding the records</param>
        /// <returns>Returns a list of model objects that are auto filled from the search box </returns>
        public List<M_AutoFillResult> FindRecords(string filter)
        {
            var records = GetSearchRecords(filter);
            if (records != null)
            {
                if (records.Tables.Count > 0)
                {
                    if (records.Tables[0].Rows.Count > 0)
                    {
                        // Each row becomes one result from its first three columns in order
                        // (value, display, detail), matching the select order built in
                        // GetSearchRecords.
                        return records.Tables[0].Rows.Cast<DataRow>().Select(row => new M_AutoFillResult(row[0].ToString(), row[1].ToString(), row[2].ToString())).ToList();
                    }
                }
            }

            // A null dataset, a dataset with no tables, or an empty first table all give an empty
            // list rather than null.
            return new List<M_AutoFillResult>();
        }

        /// <summary>
        /// Retrieves the list of search results from the database.
        /// </summary>
        /// <param name="filter">The text criteria for finding the records</param>
        private DataSet GetSearchRecords(string filter)
        {
            string tableName = "";
            string valueField = "";
            string displayField = "";
            string detailField = "";
            // Every listing type starts from this company restriction, and a case may extend it
            // with further " and ..." conditions.
            string whereClause = string.Format("CompanyRecNo = {0}", DatabaseHandlers.CompanyCode);

            switch (_listType)
            {
                case CRM_ListingTypes.Contacts:
                case CRM_ListingTypes.RelatedContacts:
                    tableName = "CRM_Contacts";
                    valueField = "ContactID";
                    displayField = "FullName";
                    detailField = "'Company: ' + CompanyName + ', Email: ' + EmailAddress";
                    // The search text is wrapped in wildcards and its single quotes are doubled,
                    // so O'Neil becomes FullName Like '%O''Neil%'. A null filter becomes '%%' and
                    // matches every contact of the company.
                    whereClause += string.Format(" and FullName Like '%{0}%'", (filter ?? string.Empty).Replace("'", "''"));
                    break;
                case CRM_ListingTypes.Events:
                    tableName = "CRM_Events";
                    valueField = "";
                    displayField = "";
                    detailField = "";
                    break;
                case CRM_ListingTypes.Campaigns:
                    tableName = "CRM_Campaigns";
                    valueField = "";
                    displayField = "";
                    detailField = "";
                    break;
                case CRM_ListingTypes.Task:
                    tableName = "CRM_Tasks";
                    valueField = "";
                    displayField = "";
                    detailField = "";
                    break;
                case CRM_ListingTypes.History:
                    tableName = "CRM_History";
                    valueField = "";
                    displayField = "";
                    detailField = "";
                    break;
                case CRM_ListingTypes.Opprtunty:
                    tableName = "CRM_Opportunity";
                    valueField = "";
                    displayField = "";
                    detailField = "";
                    break;
                case CRM_ListingTypes.Support:
                    tableName = "CRM_SuportCases";
                    valueField = "";
                    displayField = "";
                    detailField = "";
                    break;
                case CRM_ListingTypes.FollowUp:
                    tableName = "CRM_Followup";
                    valueField = "";
                    displayField = "";
                    detailField = "";
                    break;
                case CRM_ListingTypes.Note:
                    tableName = "CRM_Notes";
                    valueField = "";
                    displayField = "";
                    detailField = "";
                    break;
                case CRM_ListingTypes.Tran:
                    tableName = "CRM_Trans_Batch";
                    valueField = "";
                    displayField = "";
                    detailField = "";
                    break;
            }

            // For contacts with filter ann and company code 5, this reads: Select top(100)
            // ContactID, FullName, 'Company: ' + CompanyName + ... from CRM_Contacts where
            // CompanyRecNo = 5 and FullName Like '%ann%'.
            string sql = string.Format("Select top(100) {0}, {1}, {2} from {3} where {4}", valueField, displayField, detailField, tableName, whereClause);
            return DATABASE.GetRecordset(sql);
        }

        /// <summary>
        /// Gets a handle to the database
        /// </summary>
        public DatabaseHandlers DATABASE
        {
            get
            {
                // The handler is created on first access and reused for every later query by this
                // builder.
                if (_database == null) { _database = new DatabaseHandlers(); }
                return _database;
            }
        }

        /// <summary>
        /// Gets or sets the model object of the selected search result.
        /// </summary>
        public M_AutoFillResult SelectedRecord { get; set; }
    }
}
