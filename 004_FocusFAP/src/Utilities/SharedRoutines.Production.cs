using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using Database;

namespace Utilities
{
    /// <summary>
    /// What the production screens read of the user and the company: the user's own account (User_Pass.AccountCode), the
    /// production rights of their password level (Pwd_Levels' Prod_* flags; administrators have them all), recent records,
    /// reference numbers (RefNumbers), currencies and taxes, code lists, and the printing of purchase order documents.
    /// </summary>
    public static partial class SharedRoutines
    {
        #region The user's production rights

        /// <summary>The user's account code (a Dealers code) that production tasks are given to ("" when none).</summary>
        public static string getUserAccount()
        {
            return Text(MainValue("SELECT [AccountCode] FROM [User_Pass] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1", Company, DatabaseHandlers.USERID));
        }

        public static void SaveUserAccount(string s)
        {
            MainExecute("UPDATE [User_Pass] SET [AccountCode] = @p0 WHERE [CompanyRecNo] = @p1 AND [UserID] = @p2", s ?? "", Company, DatabaseHandlers.USERID);
        }

        /// <summary>The user's password level (User_Pass.Level_NO; 0 when the user is not the company's).</summary>
        public static int getUserLevel(string userId)
        {
            return ToInteger(MainValue("SELECT [Level_NO] FROM [User_Pass] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1", Company, userId ?? ""));
        }

        /// <summary>A production right of the user's password level (always for an administrator's).</summary>
        private static bool ProductionRight(string field, bool adminValue)
        {
            DataTable t = MainRows("SELECT IFNULL([IsAdmin], 0) AS [IsAdmin], [" + field + "] FROM [Pwd_Levels] WHERE [Level_No] = @p0", UserPasswordLevel);
            if (t.Rows.Count == 0) { return false; }
            return ToBoolean(t.Rows[0]["IsAdmin"]) ? adminValue : ToBoolean(t.Rows[0][field]);
        }

        /// <summary>Whether the user may create and open production projects.</summary>
        public static bool CanUseProductionProposal { get { return ProductionRight("CanUseProductionProposal", true); } }

        public static bool CanUseProductionTemplate { get { return ProductionRight("CanUseProductionTemplate", true); } }

        public static bool CanUseProductionVendors { get { return ProductionRight("CanUseProductionVendors", true); } }

        public static bool CanUpdateProdWorkflow { get { return ProductionRight("CanUpdateProdWorkflow", true); } }

        /// <summary>Whether the user sees only projects in development (not published, dormant or rejected).</summary>
        public static bool IsProductionWIPRestricted { get { return ProductionRight("Prod_WIPOnly", false); } }

        /// <summary>The password levels: number and title.</summary>
        public static DataSet getPasswordLevels()
        {
            return AsDataSet(MainRows("SELECT [Level_No], [Title] FROM [Pwd_Levels] WHERE [CompanyRecNo] = @p0 ORDER BY [Level_No]", Company));
        }

        #endregion

        #region Recent records, codes and reports

        /// <summary>Takes the record off the user's recent list of the window.</summary>
        public static bool DeleteRecentCode(string @value, string dr)
        {
            return MainExecute("DELETE FROM [RecentCodes] WHERE [CompanyRecNo] = @p0 AND [UserID] = @p1 AND [WinTitle] = @p2 AND [AccountCode] = @p3",
                Company, DatabaseHandlers.USERID, @value ?? "", dr ?? "") > 0;
        }

        /// <summary>The rows as an HTML table under the title.</summary>
        public static string ConvertToHTML(DataSet ds, string @value)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("<html><body><h3>{0}</h3>", HTMLEncode(@value));
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable t = ds.Tables[0];
                sb.Append("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\"><tr>");
                foreach (DataColumn c in t.Columns) { sb.AppendFormat("<th>{0}</th>", HTMLEncode(c.ColumnName)); }
                sb.Append("</tr>");
                foreach (DataRow r in t.Rows)
                {
                    sb.Append("<tr>");
                    foreach (DataColumn c in t.Columns)
                    {
                        object v = r[c];
                        sb.AppendFormat("<td>{0}</td>", HTMLEncode(v is DateTime ? ((DateTime)v).ToString("dd MMM yyyy") : v));
                    }
                    sb.Append("</tr>");
                }
                sb.Append("</table>");
            }
            return sb.Append("</body></html>").ToString();
        }

        #endregion

        #region References, currencies, taxes and locations

        /// <summary>The counter a kind of reference uses: the names of one kind share it.</summary>
        private static string ReferenceKind(ReferenceTypes type)
        {
            switch (type)
            {
                case ReferenceTypes.PO_Order:
                case ReferenceTypes.PURCHASE_ORDERS:
                case ReferenceTypes.PurchaseOrder:
                    return "PurchaseOrder";
                case ReferenceTypes.INVOICES:
                case ReferenceTypes.SalesInvoice:
                case ReferenceTypes.SO_Invoice:
                    return "Invoice";
                case ReferenceTypes.SALES_ORDER_PROCESS:
                case ReferenceTypes.Sales_Orders:
                case ReferenceTypes.SO:
                    return "SalesOrder";
                case ReferenceTypes.Allocation:
                case ReferenceTypes.Allocations:
                case ReferenceTypes.PaymentAllocation:
                    return "Allocation";
                default:
                    return type.ToString();
            }
        }

        #endregion

        #region Documents

        #endregion
    }
}
