using System;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>The campaigns the stock and marketing screens choose from.</summary>
    public partial class Market
    {
        /// <summary>
        /// The company's campaigns (Title and a second column): with true those still running (no end date, or one not yet
        /// past), with false those ended; with a Campaign column's name, every campaign with that column as the second; with
        /// nothing, every campaign with its Name.
        /// </summary>
        public DataSet getCampaigns(object @value = default)
        {
            string second = "Name";
            string condition = "";
            if (@value is bool)
            {
                condition = (bool)@value ? " AND ([End_Date] IS NULL OR [End_Date] >= CURDATE())" : " AND [End_Date] < CURDATE()";
            }
            else if (@value != null && Convert.ToString(@value).Trim() != "")
            {
                string column = Convert.ToString(@value).Trim();
                if (!column.All(c => char.IsLetterOrDigit(c) || c == '_')) { throw new ArgumentException("Not a campaign column: " + column, "value"); }
                second = column;
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [Title], [" + second + "] FROM [Campaign] WHERE [CompanyRecNo] = @p0" + condition + " ORDER BY [Title]", DatabaseHandlers.CompanyCode));
            return ds;
        }
    }
}
