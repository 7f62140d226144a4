using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// The subscriptions' dashboard: its layouts (Dashboards, Module SUBS: a name, who made it, whether others may see
    /// and change it, the gadgets as XML) and the gadget templates users define (Dashboard_Gadgets: a caption, list or
    /// chart, the table, id, title and other fields listed and their filter).
    /// </summary>
    public partial class Subscription
    {
        private const string DashboardModule = "SUBS";

        private static string DashText(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
        }

        /// <summary>The setting that remembers the dashboard last shown.</summary>
        public string LastDashboardKeyName
        {
            get { return DashboardModule + "_Last_Dashboard"; }
        }

        /// <summary>
        /// The condition (on Sales_Ord_Head) of the subscriptions due to expire: the orders of the subscribers renewed within
        /// the next month.
        /// </summary>
        private const string DueExpiryFilter = "[Cust_Code] IN (SELECT s.[Code] FROM [Subscribers] s WHERE s.[CompanyRecNo] = [Sales_Ord_Head].[CompanyRecNo] " +
            "AND s.[Insurance_Renew] BETWEEN CURDATE() AND CURDATE() + INTERVAL 1 MONTH)";

        /// <summary>The built-in layout: the subscriptions due to expire.</summary>
        public string DefaultDashboardLayout
        {
            get
            {
                return string.Format("<GADGETS><GADGET type=\"{0}\" filter=\"{1}\" title=\"Subscriptions due to expire\" scale=\"1\"/></GADGETS>", Dashboard_GadgetTypes.SUBS_DUE_EXPIRY,
                    System.Security.SecurityElement.Escape(DueExpiryFilter));
            }
        }

        /// <summary>
        /// The standard gadgets (type id and caption) with what each lists: the subscriptions due to expire (their orders, as
        /// the subscriptions window opens a record of this gadget, with their account codes and dates).
        /// </summary>
        public DataSet getGadgetTypes()
        {
            return DashboardHandler.GadgetRows(new object[] { Dashboard_GadgetTypes.SUBS_DUE_EXPIRY, "Subscriptions due to expire", "Sales_Ord_Head", "Ord_Ref", "Cust_Code", "Recvd_Date", DueExpiryFilter, 0 });
        }

        /// <summary>The dashboards the user may see: their own and those shared (code name and name).</summary>
        public object getDashboardNames()
        {
            return SharedRoutines.MainSet("SELECT [CodeName], [Name] FROM [Dashboards] WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 AND ([Owner] = @p2 OR IFNULL([AllowAccess], 0) <> 0) ORDER BY [Name]",
                SubsCompany, DashboardModule, DatabaseHandlers.USERID ?? "");
        }

        private DataRow Dashboard(object codeName)
        {
            DataTable t = SharedRoutines.MainRows("SELECT * FROM [Dashboards] WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 AND [CodeName] = @p2 LIMIT 1", SubsCompany, DashboardModule, DashText(codeName));
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>Whether the user may change the dashboard: their own, or one others may update.</summary>
        public bool CanUpdateDashboard(object ti)
        {
            DataRow r = Dashboard(ti);
            return r != null && (DashText(r["Owner"]) == (DatabaseHandlers.USERID ?? "") || SharedRoutines.ToBoolean(r["AllowUpdate"]));
        }

        /// <summary>The dashboard's layout (its gadgets as XML).</summary>
        public string getDashboardLayout(object ti)
        {
            DataRow r = Dashboard(ti);
            return r == null ? "" : DashText(r["Layout"]);
        }

        /// <summary>Adds a dashboard of the user's, others allowed to see it and to change it as asked.</summary>
        public bool InsertDashboard(string _dashBoardID, object txtName, object allowAccess, object allowUpdate, object defaultDashboardLayout)
        {
            return SharedRoutines.MainExecute("INSERT INTO [Dashboards] ([CompanyRecNo], [Module], [CodeName], [Name], [Owner], [AllowAccess], [AllowUpdate], [Layout]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                SubsCompany, DashboardModule, _dashBoardID ?? "", DashText(txtName), DatabaseHandlers.USERID ?? "", SharedRoutines.ToBoolean(allowAccess), SharedRoutines.ToBoolean(allowUpdate),
                DashText(defaultDashboardLayout)) > 0;
        }

        /// <summary>Saves the dashboard's layout.</summary>
        public bool SaveDashboardLayout(string sCodeName, object valueSettings)
        {
            return SharedRoutines.MainExecute("UPDATE [Dashboards] SET [Layout] = @p3 WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 AND [CodeName] = @p2",
                SubsCompany, DashboardModule, sCodeName ?? "", DashText(valueSettings)) > 0;
        }

        /// <summary>Deletes the dashboard.</summary>
        public bool DeleteDashboard(string sCodeName)
        {
            return SharedRoutines.MainExecute("DELETE FROM [Dashboards] WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 AND [CodeName] = @p2", SubsCompany, DashboardModule, sCodeName ?? "") > 0;
        }

        #region Gadget templates

        /// <summary>The gadget templates (id and caption).</summary>
        public DataSet getUserGadgetNames()
        {
            return SharedRoutines.MainSet("SELECT [ID], [GadgetCaption] FROM [Dashboard_Gadgets] WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 ORDER BY [GadgetCaption]", SubsCompany, DashboardModule);
        }

        /// <summary>The gadget template (null when there is none).</summary>
        public DataRow getUserGadgetRecord(string sID)
        {
            DataTable t = SharedRoutines.MainRows("SELECT * FROM [Dashboard_Gadgets] WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 AND [ID] = @p2 LIMIT 1", SubsCompany, DashboardModule, SharedRoutines.ToLong(sID));
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>The template's kind: 0 a list, else a chart.</summary>
        public int get_UserGadgetType(string id)
        {
            DataRow r = getUserGadgetRecord(id);
            return r == null ? 0 : SharedRoutines.ToInteger(r["GadgetType"]);
        }

        /// <summary>Saves the template (a new one when it has no id yet).</summary>
        public bool UpdateUserGadget(object gadget_ID, object gadget_Kind, object gadget_Caption, object gadget_Table, object gadget_IdField, object gadget_TitleField, object gadget_OtherField, object gadget_Filter)
        {
            List<object> args = new List<object> { SubsCompany, DashboardModule, SharedRoutines.ToInteger(gadget_Kind), DashText(gadget_Caption), DashText(gadget_Table),
                DashText(gadget_IdField), DashText(gadget_TitleField), DashText(gadget_OtherField), DashText(gadget_Filter), SharedRoutines.ToLong(gadget_ID) };
            if (SharedRoutines.ToLong(gadget_ID) > 0 && SharedRoutines.MainExecute("UPDATE [Dashboard_Gadgets] SET [GadgetType] = @p2, [GadgetCaption] = @p3, [TableName] = @p4, [Field_ID] = @p5, " +
                "[Field_Title] = @p6, [Field_Others] = @p7, [RecordFilter] = @p8 WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 AND [ID] = @p9", args.ToArray()) > 0)
                return true;
            return SharedRoutines.MainExecute("INSERT INTO [Dashboard_Gadgets] ([CompanyRecNo], [Module], [GadgetType], [GadgetCaption], [TableName], [Field_ID], [Field_Title], [Field_Others], [RecordFilter]) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", args.Take(9).ToArray()) > 0;
        }

        /// <summary>Deletes the template.</summary>
        public bool DeleteUserGadget(object gadget_ID)
        {
            return SharedRoutines.MainExecute("DELETE FROM [Dashboard_Gadgets] WHERE [CompanyRecNo] = @p0 AND [Module] = @p1 AND [ID] = @p2", SubsCompany, DashboardModule, SharedRoutines.ToLong(gadget_ID)) > 0;
        }

        /// <summary>Whether the template's table, fields and filter read: its first record is selected.</summary>
        public bool IsGadgetTestSuccess(object gadget_Table, object gadget_IdField, object gadget_TitleField, object gadget_OtherField, object gadget_Filter)
        {
            try
            {
                string table = DashText(gadget_Table);
                HashSet<string> columns = new HashSet<string>(SharedRoutines.MainRows("SELECT * FROM [" + table.Replace("]", "") + "] LIMIT 0").Columns.Cast<DataColumn>().Select(c => c.ColumnName),
                    StringComparer.OrdinalIgnoreCase);
                string[] fields = new[] { DashText(gadget_IdField), DashText(gadget_TitleField) }.Concat(DashText(gadget_OtherField).Split(',').Select(f => f.Trim()).Where(f => f != "")).ToArray();
                string bad = fields.FirstOrDefault(f => !columns.Contains(f));
                if (bad != null)
                {
                    ErrorLogger.Prompt(string.Format("Sorry, the table has no field '{0}'.", bad));
                    return false;
                }
                string filter = DashText(gadget_Filter);
                SharedRoutines.MainRows("SELECT " + string.Join(", ", fields.Select(f => "[" + f + "]")) + " FROM [" + table + "]" + (filter == "" ? "" : " WHERE " + filter) + " LIMIT 1");
                return true;
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
                return false;
            }
        }

        /// <summary>The rows the query reads.</summary>
        public DataSet GetRecordset(object queryString)
        {
            return DATABASE.GetRecordset(DashText(queryString));
        }

        /// <summary>The field names of the table.</summary>
        public object getFieldNamesOnly(object @value)
        {
            return DATABASE.getFieldNamesOnly(DashText(@value));
        }

        #endregion
    }
}
