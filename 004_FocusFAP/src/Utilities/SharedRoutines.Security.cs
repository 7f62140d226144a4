using System;
using System.Data;
using System.Linq;
using Commons;
using Database;

namespace Utilities
{
    /// <summary>
    /// Security preferences: the company's password levels (Pwd_Levels, keyed by Level_No), the rights each level grants
    /// (Pwd_Levels' Can... columns, all granted to an administrator's level) and its users (User_Pass). The menu items a
    /// level may use are Pwd_Menus rows (see <see cref="getPwdMenuRecords"/>).
    /// </summary>
    public static partial class SharedRoutines
    {
        #region Password levels and users

        /// <summary>The company's password levels: Level_No (the key), then title, login time and logoff time.</summary>
        public static DataSet getPwdLevelRecords()
        {
            return AsDataSet(MainRows("SELECT [Level_No], [Title], [LoginTime], [LogoffTime] FROM [Pwd_Levels] WHERE [CompanyRecNo] = @p0 ORDER BY [Level_No]", Company));
        }

        /// <summary>The company's application users (User_Pass rows for the program), by user id.</summary>
        public static DataSet getPasswordRecords()
        {
            return AsDataSet(MainRows("SELECT * FROM [User_Pass] WHERE [CompanyRecNo] = @p0 AND [For_FAP] <> 0 ORDER BY [UserID]", Company));
        }

        /// <summary>Adds an untitled password level to the company; gives its Level_No (null when it fails).</summary>
        public static object InsertPwdLevel()
        {
            return new DatabaseHandlers().Insert_DBField("Pwd_Levels", "CompanyRecNo", Company, FocusFAPInterfaces.FieldType.Integer, true);
        }

        /// <summary>Writes the level's title, login time and logoff time.</summary>
        public static bool UpdatePwdLevel(object oKey, object oColT, object oColOne, object oColTw)
        {
            try
            {
                MainExecute("UPDATE [Pwd_Levels] SET [Title] = @p0, [LoginTime] = @p1, [LogoffTime] = @p2 WHERE [Level_No] = @p3 AND [CompanyRecNo] = @p4",
                    Text(oColT), Text(oColOne), Text(oColTw), ToInteger(oKey), Company);
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex);
                return false;
            }
        }

        /// <summary>Deletes the password level and the menu items granted to it; its users keep the level number.</summary>
        public static bool DeletePwdLevel(object rowKey)
        {
            if (rowKey == null || Text(rowKey) == "") { return true; }
            QueryHandler menus = new QueryHandler("Pwd_Menus", FocusFAPInterfaces.QueryType.Delete);
            menus.AddWhereClause(FocusFAPInterfaces.Relation.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equals, Company, FocusFAPInterfaces.FieldType.Integer);
            menus.AddWhereClause(FocusFAPInterfaces.Relation.And, "Level_No", FocusFAPInterfaces.Condition.Equals, ToInteger(rowKey), FocusFAPInterfaces.FieldType.Integer);
            QueryHandler level = new QueryHandler("Pwd_Levels", FocusFAPInterfaces.QueryType.Delete);
            level.AddWhereClause(FocusFAPInterfaces.Relation.None, "CompanyRecNo", FocusFAPInterfaces.Condition.Equals, Company, FocusFAPInterfaces.FieldType.Integer);
            level.AddWhereClause(FocusFAPInterfaces.Relation.And, "Level_No", FocusFAPInterfaces.Condition.Equals, ToInteger(rowKey), FocusFAPInterfaces.FieldType.Integer);
            return new DatabaseHandlers().ExecuteTransaction(new[] { menus, level });
        }

        #endregion

        #region Rights of the user's password level

        /// <summary>The rights a password level grants (Pwd_Levels columns) and their captions in the level's editor.</summary>
        public static readonly string[][] LevelRights =
        {
            new[] { "IsAdmin", "Administrator (every menu and right)" },
            new[] { "CanChangePassword", "Can change own password" },
            new[] { "CanExclusivelySign", "Can sign on exclusively" },
            new[] { "CanOverrideCreditLimit", "Can override credit limits" },
            new[] { "CanOverrideStockOnStop", "Can override products on stop" },
            new[] { "CanOverrideAcctOnStop", "Can override accounts on stop" },
            new[] { "CanReleaseInvoices", "Can release invoices" },
            new[] { "CanReleaseCreditNotes", "Can release credit notes" },
            new[] { "CanReleaseDeliveryNotes", "Can release delivery notes" },
            new[] { "CanReleasePickingNotes", "Can release picking notes" },
            new[] { "CanCreateSalesOrders", "Can create sales orders" },
            new[] { "CanCreateCreditNoteOrders", "Can create credit note orders" },
            new[] { "CanGloballyUpdateSOP", "Can globally update sales orders" },
            new[] { "CanUpdateAndDeleteInDataMgr", "Can update and delete in the Data Manager" },
            new[] { "CanSetDealersOnStop", "Can put accounts on stop" },
            new[] { "CanSetStockOnStop", "Can put products on stop" },
            new[] { "CanOnlyViewCustomer", "Can only view customers" },
            new[] { "CanOnlyViewSupplier", "Can only view suppliers" },
            new[] { "CanOnlyViewStock", "Can only view products" },
            new[] { "CanViewProfitability", "Can view profitability" },
            new[] { "CanUpdateRoyaltyRates", "Can update royalty rates" },
            new[] { "CanAddMiscCodes", "Can add miscellaneous codes" },
            new[] { "CanDeleteCampaigns", "Can delete campaigns" },
            new[] { "CanUpdateCRMsetups", "Can update CRM set-ups" },
            new[] { "CanAutomateEcommerce", "Can automate e-commerce" },
            new[] { "CanUpdateProdWorkflow", "Can update the production workflow" },
            new[] { "CanUseProductionProposal", "Can use production proposals" },
            new[] { "CanUseProductionTemplate", "Can use production templates" },
            new[] { "CanUseProductionVendors", "Can use production vendors" }
        };

        /// <summary>The password level's row (its rights and password expiry), null when there is none.</summary>
        public static DataRow getPwdLevelRecord(int levelNo)
        {
            DataTable t = MainRows("SELECT * FROM [Pwd_Levels] WHERE [Level_No] = @p0 AND [CompanyRecNo] = @p1", levelNo, Company);
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        /// <summary>Whether the signed-on user's password level grants the right (a LevelRights column); an administrator's grants all.</summary>
        public static bool LevelRight(string right)
        {
            DataRow level = getPwdLevelRecord(UserPasswordLevel);
            if (level == null) { return false; }
            return ToBoolean(level["IsAdmin"]) || (level.Table.Columns.Contains(right) && ToBoolean(level[right]));
        }

        public static bool CanGloballyUpdateSOP { get { return LevelRight("CanGloballyUpdateSOP"); } }

        public static bool CanUpdateAndDeleteInDataMgr { get { return LevelRight("CanUpdateAndDeleteInDataMgr"); } }

        public static bool CanOverrideCreditLimit { get { return LevelRight("CanOverrideCreditLimit"); } }

        public static bool CanOverrideStockOnStop { get { return LevelRight("CanOverrideStockOnStop"); } }

        public static bool CanReleaseCreditNotes { get { return LevelRight("CanReleaseCreditNotes"); } }

        public static bool CanReleaseDeliveryNotes { get { return LevelRight("CanReleaseDeliveryNotes"); } }

        public static bool CanReleaseInvoices { get { return LevelRight("CanReleaseInvoices"); } }

        public static bool CanReleasePickingNotes { get { return LevelRight("CanReleasePickingNotes"); } }

        #endregion
    }
}
