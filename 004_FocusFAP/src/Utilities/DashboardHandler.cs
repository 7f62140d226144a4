using System;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// The data of the dashboards of a module (the CRM's, the subscriptions'): the users' dashboards with their gadget
    /// layouts (Dashboards) and the gadget templates they define (Dashboard_Gadgets), each row marked with its module, and the
    /// module's standard gadgets. A dashboard is its owner's; others may open it when it allows access and change it when
    /// it allows updates.
    /// </summary>
    public abstract class DashboardHandler : IDashboard_Handler
    {
        /// <summary>The module the rows are marked with.</summary>
        protected abstract string DashboardModule { get; }

        /// <summary>
        /// The standard gadgets (id, caption) with what each lists: table, id, title and other field, record filter and kind
        /// (0 a list, 1 a chart counting the records of each title).
        /// </summary>
        public abstract DataSet getGadgetTypes();

        /// <summary>The layout a new dashboard starts with.</summary>
        public abstract string DefaultDashboardLayout { get; }

        /// <summary>The user setting that remembers the dashboard last shown.</summary>
        public abstract string LastDashboardKeyName { get; }

        private string _module
        {
            get { return DashboardModule; }
        }

        private static int Company
        {
            get { return DatabaseHandlers.CompanyCode; }
        }

        private static string User
        {
            get { return DatabaseHandlers.USERID ?? ""; }
        }

        private static DataSet AsDataSet(DataTable t)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        #region Dashboards

        /// <summary>The dashboards (id, title) the user owns or may open.</summary>
        public object getDashboardNames()
        {
            return AsDataSet(SharedRoutines.MainRows("SELECT [CodeName], [Name] FROM [Dashboards] WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 " +
                "AND ([Owner] = @p2 OR [AllowAccess] <> 0) ORDER BY [Name]", Company, _module, User));
        }

        /// <summary>Whether the user may change (or delete) the dashboard: his own, or one that allows updates.</summary>
        public bool CanUpdateDashboard(object ti)
        {
            return SharedRoutines.MainRows("SELECT 1 FROM [Dashboards] WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 AND [CodeName] = @p2 " +
                "AND ([Owner] = @p3 OR [AllowUpdate] <> 0)", Company, _module, Convert.ToString(ti), User).Rows.Count > 0;
        }

        public bool InsertDashboard(string id, object name, object allowAccess, object allowUpdate, object layout)
        {
            try
            {
                SharedRoutines.MainExecute("INSERT INTO [Dashboards] ([CompanyRecNo], [Module], [CodeName], [Name], [Owner], [AllowAccess], [AllowUpdate], [Layout]) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", Company, _module, id, Convert.ToString(name), User,
                    SharedRoutines.ToBoolean(allowAccess), SharedRoutines.ToBoolean(allowUpdate), Convert.ToString(layout) ?? "");
                return true;
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        public string getDashboardLayout(object ti)
        {
            return Convert.ToString(SharedRoutines.MainValue("SELECT [Layout] FROM [Dashboards] WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 AND [CodeName] = @p2",
                Company, _module, Convert.ToString(ti))) ?? "";
        }

        public bool SaveDashboardLayout(string id, object layout)
        {
            return SharedRoutines.MainExecute("UPDATE [Dashboards] SET [Layout] = @p3 WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 AND [CodeName] = @p2",
                Company, _module, id ?? "", Convert.ToString(layout) ?? "") > 0;
        }

        public bool DeleteDashboard(string id)
        {
            return SharedRoutines.MainExecute("DELETE FROM [Dashboards] WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 AND [CodeName] = @p2",
                Company, _module, id ?? "") > 0;
        }

        #endregion

        #region Gadget templates

        public DataSet getUserGadgetNames()
        {
            return AsDataSet(SharedRoutines.MainRows("SELECT [ID], [GadgetCaption] FROM [Dashboard_Gadgets] WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 ORDER BY [GadgetCaption]",
                Company, _module));
        }

        /// <summary>The template: GadgetCaption, GadgetType (0 a list, 1 a chart), TableName, Field_ID, Field_Title, Field_Others, RecordFilter.</summary>
        public DataRow getUserGadgetRecord(string id)
        {
            DataTable t = SharedRoutines.MainRows("SELECT * FROM [Dashboard_Gadgets] WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 AND [ID] = @p2", Company, _module, SharedRoutines.ToLong(id));
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        public int get_UserGadgetType(string id)
        {
            return SharedRoutines.ToInteger(SharedRoutines.MainValue("SELECT [GadgetType] FROM [Dashboard_Gadgets] WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 AND [ID] = @p2",
                Company, _module, SharedRoutines.ToLong(id)));
        }

        /// <summary>Changes the gadget template of the id, or adds a new one (a new id) when there is none.</summary>
        public bool UpdateUserGadget(object id, object kind, object caption, object table, object idField, object titleField, object otherField, object filter)
        {
            try
            {
                object[] values = { Company, _module, SharedRoutines.ToInteger(kind), Convert.ToString(caption), Convert.ToString(table), Convert.ToString(idField),
                    Convert.ToString(titleField), Convert.ToString(otherField), Convert.ToString(filter), SharedRoutines.ToLong(id) };
                if (SharedRoutines.ToLong(id) > 0 && SharedRoutines.MainExecute("UPDATE [Dashboard_Gadgets] SET [GadgetType] = @p2, [GadgetCaption] = @p3, [TableName] = @p4, " +
                    "[Field_ID] = @p5, [Field_Title] = @p6, [Field_Others] = @p7, [RecordFilter] = @p8 WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 AND [ID] = @p9", values) > 0)
                {
                    return true;
                }
                SharedRoutines.MainExecute("INSERT INTO [Dashboard_Gadgets] ([CompanyRecNo], [Module], [GadgetType], [GadgetCaption], [TableName], [Field_ID], [Field_Title], " +
                    "[Field_Others], [RecordFilter]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", values.Take(9).ToArray());
                return true;
            }
            catch (Exception ex)
            {
                Commons.CommonRoutines.HandleError(ex, false);
                return false;
            }
        }

        public bool DeleteUserGadget(object id)
        {
            return SharedRoutines.MainExecute("DELETE FROM [Dashboard_Gadgets] WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 AND [ID] = @p2", Company, _module, SharedRoutines.ToLong(id)) > 0;
        }

        /// <summary>
        /// Whether a template reads: its table and fields exist and its filter is valid SQL on the table. Says what is wrong
        /// when it does not.
        /// </summary>
        public bool IsGadgetTestSuccess(object table, object idField, object titleField, object otherField, object filter)
        {
            string sql = GadgetQuery(Convert.ToString(table), Convert.ToString(idField), Convert.ToString(titleField), Convert.ToString(otherField), Convert.ToString(filter), 1);
            if (sql == null)
            {
                ErrorLogger.Prompt("Please specify the table and its \"ID\" and title fields.");
                return false;
            }
            try
            {
                SharedRoutines.MainRows(sql, Company);
                return true;
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt("The gadget's records can not be read: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The SQL of a gadget's records (company @p0): its id, title and other field of the table (which must have those
        /// fields) within the filter, at most <paramref name="top"/> rows; null when the table or a field is missing.
        /// </summary>
        internal static string GadgetQuery(string table, string idField, string titleField, string otherField, string filter, int top)
        {
            var db = new DatabaseHandlers();
            if (string.IsNullOrWhiteSpace(table) || string.IsNullOrWhiteSpace(idField) || string.IsNullOrWhiteSpace(titleField)) return null;
            string[] fields = db.FieldNamesOf(table);
            if (fields.Length == 0 || !fields.Contains(idField, StringComparer.OrdinalIgnoreCase) || !fields.Contains(titleField, StringComparer.OrdinalIgnoreCase)) return null;
            bool other = !string.IsNullOrWhiteSpace(otherField) && fields.Contains(otherField, StringComparer.OrdinalIgnoreCase);
            string where = fields.Contains("CompanyRecNo", StringComparer.OrdinalIgnoreCase) ? "[CompanyRecNo] = @p0" : "@p0 = @p0";
            return string.Format("SELECT [{0}] AS [ID], [{1}] AS [Title], {2} AS [Other] FROM [{3}] WHERE {4}{5} LIMIT {6}", idField, titleField,
                other ? "[" + otherField + "]" : "''", table, where, string.IsNullOrWhiteSpace(filter) ? "" : " AND (" + filter + ")", top);
        }

        /// <summary>The field names (Fields) of a table, for the template's title field.</summary>
        public object getFieldNamesOnly(object table)
        {
            return new DatabaseHandlers().getFieldNames(Convert.ToString(table), false, false, true);
        }

        #endregion

        /// <summary>The rows of a query (a gadget's, a finder's).</summary>
        public DataSet GetRecordset(object queryString)
        {
            return new DatabaseHandlers().GetRecordset(Convert.ToString(queryString));
        }

        /// <summary>One row a standard gadget, with its template's columns (TableName, Field_ID, Field_Title, Field_Others, RecordFilter, GadgetType).</summary>
        internal static DataSet GadgetRows(params object[][] gadgets)
        {
            DataTable t = new DataTable("Rows");
            foreach (string c in new[] { "ID", "Caption", "TableName", "Field_ID", "Field_Title", "Field_Others", "RecordFilter", "GadgetType" }) t.Columns.Add(c);
            foreach (object[] g in gadgets) t.Rows.Add(new object[] { (int)(Dashboard_GadgetTypes)g[0] }.Concat(g.Skip(1)).ToArray());
            return AsDataSet(t);
        }

        /// <summary>The layout (as a dashboard saves it) showing the standard gadgets of the types given.</summary>
        internal static string Layout(DataSet gadgets, params Dashboard_GadgetTypes[] types)
        {
            return "<GADGETS>" + string.Concat(types.Select(type => string.Format("<GADGET type=\"{0}\" filter=\"\" title=\"{1}\" scale=\"1\"/>", type,
                System.Security.SecurityElement.Escape(Convert.ToString(gadgets.Tables[0].Select("ID = '" + (int)type + "'").Select(r => r["Caption"]).FirstOrDefault())))))
                + "</GADGETS>";
        }
    }
}
