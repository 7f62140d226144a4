using System;
using System.Data;
using Database;

namespace Utilities
{
    /// <summary>What the marketing campaigns and the book review read of the stock: its titles, groups, series and subjects, and its locations.</summary>
    public partial class StockLedger
    {
        private static DataSet MarketRows(string sql)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows(sql, DatabaseHandlers.CompanyCode));
            return ds;
        }

        /// <summary>The titles (code, title).</summary>
        public DataSet getStockTitles()
        {
            return MarketRows("SELECT [Code], [BKTitle] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 ORDER BY [Code]");
        }

        /// <summary>The stock groups the titles are in.</summary>
        public DataSet getStockGroups()
        {
            return MarketRows("SELECT DISTINCT [Stk_Group] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND IFNULL([Stk_Group], '') <> '' ORDER BY [Stk_Group]");
        }

        /// <summary>The series the titles are in.</summary>
        public DataSet getSeriesTitles()
        {
            return MarketRows("SELECT DISTINCT [Series_Title] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 AND IFNULL([Series_Title], '') <> '' ORDER BY [Series_Title]");
        }

        /// <summary>The subjects (main or other) of the titles.</summary>
        public DataSet getSubjects()
        {
            return MarketRows("SELECT DISTINCT [Subject] FROM (SELECT [MainSubject] AS [Subject] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0 " +
                "UNION SELECT [Subject] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0) s WHERE IFNULL([Subject], '') <> '' ORDER BY [Subject]");
        }

        /// <summary>The company's stock locations (misc codes Locations: code, description).</summary>
        public DataSet getLocationNames()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [Description], [Description2] FROM [MiscCodes] WHERE [CompanyRecNo] = @p0 AND [Type] = @p1 ORDER BY [Description]",
                DatabaseHandlers.CompanyCode, (int)MiscCodeTypes.Locations));
            return ds;
        }

        /// <summary>The location stock movements default to: the company's stock default (Stock_Defaults.Location), else its first location.</summary>
        public string DefaultLocation
        {
            get
            {
                string location = Convert.ToString(SharedRoutines.MainValue("SELECT [Location] FROM [Stock_Defaults] WHERE [CompanyRecNo] = @p0 LIMIT 1", DatabaseHandlers.CompanyCode)) ?? "";
                if (location != "") return location;
                DataTable t = getLocationNames().Tables[0];
                return t.Rows.Count == 0 ? "" : Convert.ToString(t.Rows[0][0]);
            }
        }
    }
}
