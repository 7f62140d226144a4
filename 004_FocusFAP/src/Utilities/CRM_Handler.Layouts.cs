using System;
using System.Data;
using Commons;
using Database;

namespace Utilities
{
    /// <summary>
    /// The layout of the CRM contacts' details: fields the users add (columns LayoutField1, 2... of CRM_Contacts,
    /// described in CRM_LayoutFields) and where each user places them (CRM_Layouts, one layout XML a user).
    /// </summary>
    public partial class CRM_Handler
    {
        #region IFAP_LayoutController

        /// <summary>The table whose columns hold the layout's fields.</summary>
        public string LayoutTableName
        {
            get { return "CRM_Contacts"; }
        }

        /// <summary>The layout fields' columns are this prefix and a number.</summary>
        public string LayoutFieldNamePrefix
        {
            get { return "LayoutField"; }
        }

        /// <summary>Describes a field just added to the layout table, made by the signed-in user.</summary>
        public bool InsertLayouts_Field(object fieldName, object fieldLabel, object entryType, object dropdownType, object whoCanUpdateEntry)
        {
            try
            {
                return SharedRoutines.MainExecute("INSERT INTO [CRM_LayoutFields] ([CompanyRecNo], [FieldName], [EntryLabel], [EntryType], [DropdownType], [WhoCanUpdate], " +
                    "[FieldOwner]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", DatabaseHandlers.CompanyCode, Convert.ToString(fieldName), Convert.ToString(fieldLabel),
                    SharedRoutines.ToInteger(entryType), SharedRoutines.ToInteger(dropdownType), SharedRoutines.ToInteger(whoCanUpdateEntry), DatabaseHandlers.USERID ?? "") > 0;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, true);
                return false;
            }
        }

        public bool UpdateLayouts_Field(object fieldName, object fieldLabel, object entryType, object dropdownType, object whoCanUpdateEntry)
        {
            try
            {
                return SharedRoutines.MainExecute("UPDATE [CRM_LayoutFields] SET [EntryLabel] = @p2, [EntryType] = @p3, [DropdownType] = @p4, [WhoCanUpdate] = @p5 " +
                    "WHERE [CompanyRecNo] = @p0 AND [FieldName] = @p1", DatabaseHandlers.CompanyCode, Convert.ToString(fieldName), Convert.ToString(fieldLabel),
                    SharedRoutines.ToInteger(entryType), SharedRoutines.ToInteger(dropdownType), SharedRoutines.ToInteger(whoCanUpdateEntry)) > 0;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, true);
                return false;
            }
        }

        /// <summary>The field as described (an empty text field when it is not).</summary>
        public FAP_LayoutFieldArgs getLayouts_Field(string field)
        {
            DataTable rows = SharedRoutines.MainRows("SELECT [FieldName], [EntryLabel], [EntryType], [DropdownType], [WhoCanUpdate], [FieldOwner] FROM [CRM_LayoutFields] " +
                "WHERE [CompanyRecNo] = @p0 AND [FieldName] = @p1", DatabaseHandlers.CompanyCode, field ?? "");
            if (rows.Rows.Count == 0) { return new FAP_LayoutFieldArgs(field, field, 0, 0, 0, ""); }
            DataRow r = rows.Rows[0];
            return new FAP_LayoutFieldArgs(Convert.ToString(r["FieldName"]), r["EntryLabel"], r["EntryType"], r["DropdownType"], r["WhoCanUpdate"], Convert.ToString(r["FieldOwner"]));
        }

        /// <summary>The layout's fields: FieldName, EntryLabel, EntryType, DropdownType, WhoCanUpdate, FieldOwner.</summary>
        public DataSet getLayouts_Fields()
        {
            return SharedRoutines.MainSet("SELECT [FieldName], [EntryLabel], [EntryType], [DropdownType], [WhoCanUpdate], [FieldOwner] FROM [CRM_LayoutFields] " +
                "WHERE [CompanyRecNo] = @p0 ORDER BY [FieldName]", DatabaseHandlers.CompanyCode);
        }

        /// <summary>The user's layout XML ("" when the user has none).</summary>
        public string getLayoutSettings(string userId)
        {
            return Convert.ToString(SharedRoutines.MainValue("SELECT [LayoutSettings] FROM [CRM_Layouts] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1",
                DatabaseHandlers.CompanyCode, userId ?? ""));
        }

        public bool setLayoutSettings(string userId, object layoutSettings)
        {
            try
            {
                SharedRoutines.MainExecute("DELETE FROM [CRM_Layouts] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1", DatabaseHandlers.CompanyCode, userId ?? "");
                return SharedRoutines.MainExecute("INSERT INTO [CRM_Layouts] ([CompanyRecNo], [UserID], [LayoutSettings]) VALUES (@p0, @p1, @p2)",
                    DatabaseHandlers.CompanyCode, userId ?? "", Convert.ToString(layoutSettings)) > 0;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, true);
                return false;
            }
        }

        #endregion
    }
}
