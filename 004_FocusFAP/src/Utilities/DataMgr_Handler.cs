using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Commons;
using Database;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// The advanced data manager: runs the queries built on its screen (SELECT with links, criteria, sorting and
    /// grouping; UPDATE and DELETE of one table) and keeps the query library, folders (DM_QueryFolders) holding stored
    /// queries (DM_QueryStore: title, type, read-only flag and the query's settings XML).
    /// </summary>
    public class DataMgr_Handler
    {
        public DataMgr_Handler()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        #region Running queries

        /// <summary>
        /// The rows of a SELECT over the tables ("Table as Alias"), joined by the links ("A.Field = B.Field"), meeting the
        /// criteria, of the fields given (all when none) and the sub-query expressions, in the sort order ("field ASC,
        /// ..."). With group fields the rows are grouped by them, with the group functions ("SUM(f) As f_SUM, ...") and
        /// the having condition; with the drill-down the records of each group follow as a related second table.
        /// </summary>
        public DataSet GetRecordset(object selectedTables, object selectedLinks, object criteria_Pack1, object dataManager_Fields1, object dataManager_SortBy1, object groupFields, object groupFunctions, object having, object includeDrillDown, object subQueryExpressions)
        {
            List<string> tables = List(selectedTables);
            if (tables.Count == 0) { throw new InvalidOperationException("Please select a database table name."); }
            List<string> links = List(selectedLinks);
            List<string> fields = List(dataManager_Fields1);
            List<string> groups = List(groupFields);
            string functions = Convert.ToString(groupFunctions).Trim();
            string criteria = Convert.ToString(criteria_Pack1).Trim();
            string sort = Convert.ToString(dataManager_SortBy1).Trim();

            string from = string.Join(", ", tables.Select(FromItem)) +
                string.Concat(List(subQueryExpressions).Select(s => " " + s));
            List<string> conditions = links.Select(l => "(" + l + ")").ToList();
            if (criteria.Length > 0) { conditions.Add("(" + criteria + ")"); }
            string where = conditions.Count == 0 ? "" : " WHERE " + string.Join(" AND ", conditions);

            DataSet ds;
            if (groups.Count > 0 || functions.Length > 0)
            {
                string select = string.Join(", ", groups.Concat(functions.Length > 0 ? new[] { functions } : new string[0]));
                string condition = Convert.ToString(having).Trim();
                ds = DATABASE.GetRecordset("SELECT " + select + " FROM " + from + where +
                    (groups.Count > 0 ? " GROUP BY " + string.Join(", ", groups) : "") +
                    (condition.Length > 0 ? " HAVING " + condition : "") +
                    (groups.Count > 0 ? " ORDER BY " + string.Join(", ", groups) : ""));
                if (SharedRoutines.ToBoolean(includeDrillDown) && groups.Count > 0 && ds.Tables.Count > 0)
                {
                    DataTable details = DATABASE.GetDataTable("SELECT " + (fields.Count == 0 ? "*" : string.Join(", ", fields)) +
                        " FROM " + from + where + " ORDER BY " + (sort.Length > 0 ? sort : string.Join(", ", groups)));
                    details.TableName = "Records";
                    ds.Tables[0].TableName = "Groups";
                    ds.Tables.Add(details.Copy());
                    DataColumn[] parents = groups.Select(g => ds.Tables[0].Columns[ColumnOf(g)]).ToArray();
                    DataColumn[] children = groups.Select(g => ds.Tables[1].Columns[ColumnOf(g)]).ToArray();
                    if (parents.All(c => c != null) && children.All(c => c != null) && parents.Select((p, i) => p.DataType == children[i].DataType).All(x => x))
                    {
                        ds.Relations.Add("Records", parents, children, false);
                    }
                }
            }
            else
            {
                ds = DATABASE.GetRecordset("SELECT " + (fields.Count == 0 ? "*" : string.Join(", ", fields)) + " FROM " + from + where +
                    (sort.Length > 0 ? " ORDER BY " + sort : ""));
            }
            return ds;
        }

        /// <summary>
        /// Runs an UPDATE of the table (the field values "[Field] = value, ...") or, with <paramref name="value"/>, a
        /// DELETE from it, of the records that meet the criteria (all when none); the number of records changed, or -1
        /// (the error handled) when it failed.
        /// </summary>
        public int ExecuteQuery(bool @value, object firstTable, object updateFieldsSet, object subQueryExpressions, object criteria_Pack1)
        {
            string table = Convert.ToString(firstTable).Trim();
            string criteria = Unqualified(Convert.ToString(criteria_Pack1).Trim());
            string set = Unqualified(Convert.ToString(updateFieldsSet).Trim());
            string where = criteria.Length > 0 ? " WHERE " + criteria : "";
            if (!@value && set.Length == 0)
            {
                ErrorLogger.Prompt("Please enter the fields to update and their new values.");
                return -1;
            }
            string sql = @value ? "DELETE FROM [" + table + "]" + where : "UPDATE [" + table + "]" +
                string.Concat(List(subQueryExpressions).Select(s => " " + s)) + " SET " + set + where;
            return DATABASE.ExecuteQuery(sql, true) ? DatabaseHandlers.RowsAffected : -1;
        }

        private static List<string> List(object value)
        {
            IEnumerable<string> items = value as IEnumerable<string>;
            if (items == null) { string text = Convert.ToString(value); items = text.Length == 0 ? new string[0] : new[] { text }; }
            return items.Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => s.Trim()).ToList();
        }

        /// <summary>"Dealers as A" becomes "[Dealers] AS [A]".</summary>
        private static string FromItem(string table)
        {
            string[] parts = table.Split(new[] { " as " }, StringSplitOptions.None);
            string name = parts[0].Trim().Trim('[', ']');
            return parts.Length > 1 && parts[1].Trim().Length > 0 ? "[" + name + "] AS [" + parts[1].Trim().Trim('[', ']') + "]" : "[" + name + "]";
        }

        /// <summary>The name of the result column a field gives: "A.Name" and "[A].[Name]" give Name, "x as [Y]" gives Y.</summary>
        private static string ColumnOf(string field)
        {
            string[] alias = field.Split(new[] { " as ", " As ", " AS " }, StringSplitOptions.None);
            string name = alias[alias.Length - 1];
            return name.Split('.').Last().Trim().Trim('[', ']');
        }

        /// <summary>The text with the qualifiers of its field names dropped ([A].[Field] gives [Field]): the statement has one table.</summary>
        private static string Unqualified(string text)
        {
            return Regex.Replace(text, @"\[[^\[\]]+\]\.(?=\[)", "");
        }

        #endregion

        #region The query library

        public DataSet getQueryFolders()
        {
            return SharedRoutines.MainSet("SELECT [FolderID], [FolderTitle], [ParentFolderID] FROM [DM_QueryFolders] WHERE [CompanyRecNo] = @p0 ORDER BY [FolderTitle]",
                DatabaseHandlers.CompanyCode);
        }

        /// <summary>The stored queries: QueryID, QueryTitle, FolderID, IsReadOnly, QueryType.</summary>
        public DataSet getQueryStore()
        {
            return SharedRoutines.MainSet("SELECT [QueryID], [QueryTitle], [FolderID], [IsReadOnly], [QueryType] FROM [DM_QueryStore] WHERE [CompanyRecNo] = @p0 ORDER BY [QueryTitle]",
                DatabaseHandlers.CompanyCode);
        }

        public bool InsertQueryFolder(string folderID, string folderName, string parID)
        {
            try
            {
                return SharedRoutines.MainExecute("INSERT INTO [DM_QueryFolders] ([FolderID], [CompanyRecNo], [FolderTitle], [ParentFolderID]) VALUES (@p0, @p1, @p2, @p3)",
                    folderID, DatabaseHandlers.CompanyCode, folderName ?? "", parID ?? "") > 0;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, true);
                return false;
            }
        }

        public bool FolderIDExists(string key)
        {
            return SharedRoutines.MainValue("SELECT 1 FROM [DM_QueryFolders] WHERE [FolderID] = @p0", key ?? "") != null;
        }

        /// <summary>Deletes the folder, the folders within it and every query they hold.</summary>
        public bool DeleteQueryFolder(string key)
        {
            try
            {
                List<string> folders = new List<string> { key };
                for (int i = 0; i < folders.Count; i++)
                {
                    foreach (DataRow row in SharedRoutines.MainRows("SELECT [FolderID] FROM [DM_QueryFolders] WHERE [ParentFolderID] = @p0", folders[i]).Rows)
                    {
                        folders.Add(Convert.ToString(row[0]));
                    }
                }
                foreach (string folder in folders)
                {
                    SharedRoutines.MainExecute("DELETE FROM [DM_QueryStore] WHERE [FolderID] = @p0", folder);
                    SharedRoutines.MainExecute("DELETE FROM [DM_QueryFolders] WHERE [FolderID] = @p0", folder);
                }
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, true);
                return false;
            }
        }

        public bool DeleteQueryStore(string key)
        {
            try
            {
                return SharedRoutines.MainExecute("DELETE FROM [DM_QueryStore] WHERE [QueryID] = @p0", key ?? "") > 0;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, true);
                return false;
            }
        }

        /// <summary>Saves the query under its id: a new one is added, an existing one replaced.</summary>
        public bool SaveQueryStore(string _id, object _QueryType, object _caption, object _folder, object _readOnly, object querySettings)
        {
            try
            {
                SharedRoutines.MainExecute("REPLACE INTO [DM_QueryStore] ([QueryID], [CompanyRecNo], [QueryTitle], [FolderID], [IsReadOnly], [QueryType], [QuerySettings], " +
                    "[SavedBy], [SavedDate]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, NOW())", _id, DatabaseHandlers.CompanyCode, Convert.ToString(_caption),
                    Convert.ToString(_folder), SharedRoutines.ToBoolean(_readOnly), SharedRoutines.ToInteger(_QueryType), Convert.ToString(querySettings),
                    DatabaseHandlers.USERID ?? "");
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, true);
                return false;
            }
        }

        public bool IsReadonlyQuery(string queryID)
        {
            return SharedRoutines.ToBoolean(SharedRoutines.MainValue("SELECT [IsReadOnly] FROM [DM_QueryStore] WHERE [QueryID] = @p0", queryID ?? ""));
        }

        public string getQueryFolder(string queryID)
        {
            return Convert.ToString(SharedRoutines.MainValue("SELECT [FolderID] FROM [DM_QueryStore] WHERE [QueryID] = @p0", queryID ?? ""));
        }

        public string getQuerySettings(string queryID)
        {
            return Convert.ToString(SharedRoutines.MainValue("SELECT [QuerySettings] FROM [DM_QueryStore] WHERE [QueryID] = @p0", queryID ?? ""));
        }

        public DM_QueryTypes getQueryType(string queryID)
        {
            return (DM_QueryTypes)SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT [QueryType] FROM [DM_QueryStore] WHERE [QueryID] = @p0", queryID ?? ""));
        }

        #endregion
    }
}
