using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using Commons;
using Database;
using EventClasses;
using FocusFAPInterfaces;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// This class will do all the interraction with the DB which is specific to the client/application and pass the result to the Finder
    /// </summary>
    public class FinderSynchroniser : IFinderSynchrony
    {
        #region Fields
        /// <summary>
        /// Settings rows for the current company are loaded once. Reads use this cache, and writes
        /// update the database and then the cache.
        /// </summary>
        DatabaseHandlers db;
        readonly AppSettings appSettings;
        DataSet dsSettings;

        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public FinderSynchroniser()
        {
            appSettings = new AppSettings();
            // This is a snapshot taken at construction. Settings saved later by other instances
            // are not seen by getFieldList or getSearchItems.
            dsSettings = getAllSettings();
        }

        DataSet getAllSettings()
        {
            // The column order here matches the values setCachedData passes when it adds a row.
            string sql = "Select CompanyRecNo, dbTable, dbFields, dbSearches from FinderSettings where CompanyRecNo = {0}";
            sql = string.Format(sql, DatabaseHandlers.CompanyCode);
            return DATABASE.GetRecordset(sql);
        }
        #endregion
        #region myMethods
        DatabaseHandlers DATABASE
        {
            get
            {
                if (db == null) { db = new DatabaseHandlers(); }
                return db;
            }
        }

        /// <summary>
        /// Doubles single quotes for SQL literals and DataTable.Select filters, so O'Brien becomes
        /// O''Brien. Null becomes an empty string.
        /// </summary>
        static string Quote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion
        #region Methods
        /// <summary>
        /// Gets the appropriate Field list for this source table
        /// </summary>
        /// <param name="srcTable">The table name to which the Finder instance is attached</param>
        /// <returns>String containing the fields in this table which were captured by the user previously. Empty string if not found.</returns>
        public string getFieldList(string srcTable)
        {
            // A blank table name or a missing cache gives an empty string.
            if (srcTable == null || srcTable.Trim() == "" || dsSettings == null || dsSettings.Tables.Count == 0) { return ""; }
            return getCachedData(srcTable, "dbFields");
        }

        string getCachedData(string srcTable, string srcField)
        {
            try
            {
                // DataTable.Select compares strings case-insensitively by default, and the first
                // matching row wins. Any failure returns an empty string.
                DataRow[] rows = dsSettings.Tables[0].Select(string.Format("dbTable = '{0}'", Quote(srcTable)));
                return rows.Length == 0 ? "" : rows[0][srcField].ToString();
            }
            catch { return ""; }
        }

        void setCachedData(string srcTable, string srcField, string fieldValue)
        {
            // Cache errors are swallowed. The database write has already succeeded by then, so
            // only the cache can lag behind.
            try
            {
                foreach (DataRow row in   dsSettings.Tables[0].Rows)
                {
                    // The match is case-insensitive, the same as the Select in getCachedData.
                    if (row["dbTable"].ToString().ToLowerInvariant() == srcTable.ToLowerInvariant())
                    {
                        {
                            row[srcField] = fieldValue;
                            return;
                        }
                    }
                }
                // Values follow the CompanyRecNo, dbTable, dbFields, dbSearches column order. The
                // setting not being written stays empty.
                var newRow = dsSettings.Tables[0].Rows.Add(new object[] { DatabaseHandlers.CompanyCode, srcTable, "", "" });
                newRow[srcField] = fieldValue;
            }
            catch { }
        }

        string readFieldList(string srcTable)
        {
            var value = DATABASE.GetValue("FinderSettings", "dbFields", string.Format("dbTable = '{0}' and CompanyRecNo = {1}", Quote(srcTable), DatabaseHandlers.CompanyCode));
            if (value == null) { value = ""; }
            return value.ToString();
        }

        /// <summary>
        /// Saves the field list for a Finder instance associated with this source table
        /// </summary>
        /// <param name="srcTable">The table name to which the Finder instance is attached</param>
        /// <param name="fields">The empty-delimited list of fields to save</param>
        /// <returns>TRUE = Success, FALSE = Failure</returns>
        public bool SetFieldList(string srcTable, string fields)
        {
            if (srcTable == null || srcTable.Trim() == "") { return false; }
            string cmd = fields;
            string sql = "Update FinderSettings SET [dbFields] = '{1}' where dbTable = '{0}' and CompanyRecNo = {2}";
            sql = string.Format(sql, Quote(srcTable), cmd.Replace("'", "''"), DatabaseHandlers.CompanyCode);
            // Update first. A RowsAffected of 0 means no row exists yet for this table and
            // company, so one is inserted instead.
            if (DATABASE.ExecuteQuery(sql, false))
            {
                if (DatabaseHandlers.RowsAffected == 0)
                {
                    sql = "Insert into FinderSettings(dbTable, dbFields, CompanyRecNo) Values('{0}', '{1}', {2})";
                    sql = string.Format(sql, Quote(srcTable), cmd.Replace("'", "''"), DatabaseHandlers.CompanyCode);
                    if (DATABASE.ExecuteQuery(sql, false))
                    {
                        // The cache is changed only after the database write succeeds.
                        setCachedData(srcTable, "dbFields", fields);
                        return true;
                    }
                }
                else { setCachedData(srcTable, "dbFields", fields); return true; }
            }
            // Returns false when either the update or the insert fails.
            return false;
        }

        string readSearchItems(string srcTable)
        {
            var value = DATABASE.GetValue("FinderSettings", "dbSearches", string.Format("dbTable = '{0}' and CompanyRecNo = {1}", Quote(srcTable), DatabaseHandlers.CompanyCode));
            if (value == null) { value = ""; }
            return value.ToString();
        }

        /// <summary>
        /// Gets the appropriate Saved Search criteria list for this source table
        /// </summary>
        /// <param name="srcTable">The table name to which the Finder instance is attached</param>
        /// <returns>List containing Saved Search Criteria matching the specified source table</returns>
        public List<string> getSearchItems(string srcTable)
        {
            List<string> returnValue = new List<string>();
            try
            {
                // The stored value is a run of <item> elements without a root, so it is wrapped in
                // <finder> to parse, for example <finder><item user='U1'>x</item></finder>.
                object xml = getCachedData(srcTable, "dbSearches");
                string cmd = string.Format("<finder>{0}</finder>", xml);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(cmd);
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    // Only the current user's items are returned. An item without a user attribute
                    // throws, which ends the loop and keeps the items already collected.
                    if (node.Attributes["user"].Value == DatabaseHandlers.USERID)
                    {
                        // Blank items are skipped. InnerText returns the decoded text of an item
                        // that was HTML-encoded on save.
                        if (node.InnerText.Trim() != "") { returnValue.Add(node.InnerText); }
                    }
                }
            }
            catch { }
            // Never null. The list may be partial if parsing stopped part way.
            return returnValue;
        }

        /// <summary>
        /// Allows add a new Search Item to this Finder source table
        /// </summary>
        /// <param name="srcTable">The table name to which the Finder instance is attached</param>
        /// <param name="item">The search items to add</param>
        /// <returns>TRUE = Success, FALSE = Failure</returns>
        public bool AddSearchItem(string srcTable, string item)
        {
            // HtmlEncode keeps the item text from breaking the XML, so a<b is stored as a&lt;b.
            string newEntry = string.Format("<item user='{1}'>{0}</item>", System.Web.HttpUtility.HtmlEncode(item), DatabaseHandlers.USERID);
            // The current value is read from the database, not the cache, so items saved since
            // load are kept. The same item added twice is stored twice.
            var obj = DATABASE.GetValue("FinderSettings", "dbSearches", string.Format("dbTable = '{0}' and CompanyRecNo = {1}", Quote(srcTable), DatabaseHandlers.CompanyCode));
            if (obj == null) { obj = ""; }
            newEntry = obj.ToString() + newEntry;

            string sql = "Update FinderSettings SET [dbSearches] = '{1}' where dbTable = '{0}' and CompanyRecNo = {2}";
            sql = string.Format(sql, Quote(srcTable), newEntry.Replace("'", "''"), DatabaseHandlers.CompanyCode);
            if (DATABASE.ExecuteQuery(sql, false)) //Replace quotes before saving
            {
                if (DatabaseHandlers.RowsAffected == 0)
                {
                    sql = "Insert into FinderSettings(dbTable, dbSearches, CompanyRecNo) Values('{0}', '{1}', {2})";
                    sql = string.Format(sql, Quote(srcTable), newEntry.Replace("'", "''"), DatabaseHandlers.CompanyCode);
                    if (DATABASE.ExecuteQuery(sql, false))
                    {
                        // The cache receives the whole combined string, not just the new item.
                        setCachedData(srcTable, "dbSearches", newEntry); return true;
                    }
                }
                else { setCachedData(srcTable, "dbSearches", newEntry); return true; }
            }
            return false;
        }

        /// <summary>
        /// Allows to provide a QueryHandler to the Finder control in order to relinquish the task to that Finder control to perform the query and return a Dataset.
        /// When the FillUpdate Query is not supplied then the Finder behaves as if it is just an autocomplete against the main table with one or more fields to search on.
        /// </summary>
        /// <param name="qhs">The list to which the query handler saving the field list is added</param>
        /// <param name="srcTable">The table name to which the Finder instance is attached</param>
        /// <param name="fieldList">The fields to select to the Finder instance is attached</param>
        public void FillUpdateFieldHandler(List<QueryHandler> qhs, string srcTable, string fieldList)
        {
            QueryHandler qh = null;
            // FillUpdate is used when a row exists for this company, otherwise Insert. The handler
            // is only queued in qhs, and the cache is not updated here.
            if (DATABASE.Exists("FinderSettings", "dbTable", srcTable, string.Format("CompanyRecNo = {0}", DatabaseHandlers.CompanyCode)))
            {
                qh = new QueryHandler("FinderSettings", QueryType.FillUpdate);
                qh.AddWhereClause(Relation.None, Brackets.None, "dbTable", Condition.Equals, srcTable, Brackets.None, FieldType.TextField);
                qh.AddWhereClause(Relation.AND, Brackets.None, "CompanyRecNo", Condition.Equals, DatabaseHandlers.CompanyCode, Brackets.None, FieldType.Number);
            }
            else
            {
                qh = new QueryHandler("FinderSettings", QueryType.Insert);
                qh.AddParameter("dbTable", srcTable, FieldType.TextField);
                qh.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Number);
            }
            qh.AddParameter("dbFields", fieldList, FieldType.TextField);
            qhs.Add(qh);
        }

        public string LookupSize
        {
            get
            {
                try
                {
                    var theSetting = appSettings.GetSettingsValues(AppSettingType.DefaultColumnHeadings, true);
                    // Returns "500,300" when nothing is stored or on error. Otherwise it returns
                    // the inner text of the first setting's XML.
                    return theSetting == null || !theSetting.Any() ? "500,300" : theSetting.FirstOrDefault().ToXmlDocument().DocumentElement.InnerText;
                }
                catch(Exception ex) { CommonRoutines.HandleError(ex); return "500,300"; }
            }
            set
            {
                // Wrapped in <settings> so the getter's DocumentElement.InnerText gives back the
                // same text, for example <settings>640,480</settings>.
                var success = appSettings.SaveSettings(AppSettingType.DefaultColumnHeadings, "Search Window Size (Width,Height)", "<settings>" + value + "</settings>", true);
            }
        }
        #endregion
    }
}
