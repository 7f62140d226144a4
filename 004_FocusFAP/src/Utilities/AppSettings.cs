using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The AppSettings routines the screens call.</summary>
    public partial class AppSettings
    {
        public AppSettings()
        {
        }

        /// <summary>The code the program's business-to-business lookups are limited to: the signed-on company's.</summary>
        public string __B2B_CODE { get { return Database.DatabaseHandlers.CompanyCode.ToString(); } }

        /// <summary>
        /// The named settings of a type (id, name), the company's shared ones and, with <paramref name="value"/>, the
        /// user's own too.
        /// </summary>
        public DataSet GetSettings(object rightsAllowedTemplate, bool @value = default)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [RecNo], [SettingName] FROM [AppSettings] WHERE [CompanyRecNo] = @p0 AND [SettingType] = @p1 " +
                "AND ([UserID] = '' OR (@p2 AND [UserID] = @p3)) ORDER BY [SettingName]", Database.DatabaseHandlers.CompanyCode, (int)(AppSettingType)rightsAllowedTemplate,
                @value, Database.DatabaseHandlers.USERID ?? ""));
            return ds;
        }

        /// <summary>The value (XML) of a setting by its id ("" when there is none).</summary>
        public string GetValue(long settingsId, bool @value = default)
        {
            return Convert.ToString(SharedRoutines.MainValue("SELECT [SettingValue] FROM [AppSettings] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1",
                Database.DatabaseHandlers.CompanyCode, settingsId));
        }

        /// <summary>
        /// Saves a named setting of a type (replacing one of the same name): shared by the company, or the user's own with
        /// <paramref name="value"/>.
        /// </summary>
        public bool SaveSettings(object rightsAllowedTemplate, string templateName, string xml, bool @value)
        {
            if (string.IsNullOrWhiteSpace(templateName)) { return false; }
            string user = @value ? Database.DatabaseHandlers.USERID ?? "" : "";
            Database.QueryHandler delete = new Database.QueryHandler("AppSettings", QueryType.Delete);
            delete.AddWhereClause(Relation.None, "CompanyRecNo", Condition.Equals, Database.DatabaseHandlers.CompanyCode, FieldType.Integer);
            delete.AddWhereClause(Relation.And, "SettingType", Condition.Equals, (int)(AppSettingType)rightsAllowedTemplate, FieldType.Integer);
            delete.AddWhereClause(Relation.And, "SettingName", Condition.Equals, templateName.Trim(), FieldType.Text);
            delete.AddWhereClause(Relation.And, "UserID", Condition.Equals, user, FieldType.Text);
            Database.QueryHandler insert = new Database.QueryHandler("AppSettings", QueryType.Insert);
            insert.AddParameter("CompanyRecNo", Database.DatabaseHandlers.CompanyCode, FieldType.Integer);
            insert.AddParameter("SettingType", (int)(AppSettingType)rightsAllowedTemplate, FieldType.Integer);
            insert.AddParameter("SettingName", templateName.Trim(), FieldType.Text);
            insert.AddParameter("SettingValue", xml ?? "", FieldType.Text);
            insert.AddParameter("UserID", user, FieldType.Text);
            return new Database.DatabaseHandlers().ExecuteTransaction(new[] { delete, insert });
        }
    }
}
