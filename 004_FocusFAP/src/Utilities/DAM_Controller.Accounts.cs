using System.Data;
using Database;

namespace Utilities
{
    public partial class DAM_Controller
    {
        /// <summary>
        /// The digital asset categories of the company under a parent ("" for the top ones, the areas): id, name and
        /// parent, those whose name holds the filter text when one is given; by name when sorted, else as entered.
        /// </summary>
        public DataSet getCategories(string parentKey, string @value, bool @value2)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [Item_ID], [Item_Name], [Parent_Item] FROM [DAM_Categories] WHERE [CompanyRecNo] = @p0 AND IFNULL([Parent_Item], '') = @p1 " +
                "AND (@p2 = '' OR [Item_Name] LIKE CONCAT('%', @p2, '%'))" + (@value2 ? " ORDER BY [Item_Name]" : ""), DatabaseHandlers.CompanyCode, parentKey ?? "", @value ?? ""));
            return ds;
        }
    }
}
