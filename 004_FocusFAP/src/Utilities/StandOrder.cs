using System.Data;
using Database;

namespace Utilities
{
    /// <summary>
    /// Standing orders: the quantities an account takes of every new title of a series, stock group or subject
    /// (Stand_Ord_Cust, a row a category: its description, quantity, kind of category, order type, line reference and
    /// expiry date).
    /// </summary>
    public class StandOrder
    {
        public StandOrder()
        {
        }

        public Database.DatabaseHandlers DATABASE { get; } = new Database.DatabaseHandlers();

        /// <summary>The account's standing order: each category (its description) and the quantity taken of it.</summary>
        public DataSet getStandingOrderQty(object accountCode)
        {
            return SharedRoutines.MainSet("SELECT [Description], [Qty] FROM [Stand_Ord_Cust] WHERE [CompanyRecNo] = @p0 AND [AcctCode] = @p1 ORDER BY [Description]",
                DatabaseHandlers.CompanyCode, System.Convert.ToString(accountCode) ?? "");
        }

        /// <summary>
        /// The categories of the kind (0 the series titles of the company's stock, 1 its stock groups, 2 its subjects)
        /// to take a quantity of: Qty (0), Description and Code (the description, the key of a standing order's row).
        /// </summary>
        public object getCategoryListing(object kind)
        {
            string categories;
            switch (SharedRoutines.ToInteger(kind))
            {
                case 1:
                    categories = "SELECT [Description] AS [Category] FROM [Stock_Grp] WHERE [CompanyRecNo] = @p0";
                    break;
                case 2:
                    categories = "SELECT [Description] AS [Category] FROM [Subjects] WHERE [CompanyRecNo] = @p0";
                    break;
                default:
                    categories = "SELECT [Series_Title] AS [Category] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0";
                    break;
            }
            return SharedRoutines.MainSet("SELECT DISTINCT 0 AS [Qty], c.[Category] AS [Description], c.[Category] AS [Code] FROM (" + categories + ") c " +
                "WHERE IFNULL(c.[Category], '') <> '' ORDER BY c.[Category]", DatabaseHandlers.CompanyCode);
        }
    }
}
