using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Database;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>
    /// The product forms made from a project (Project_Rec): each form is a stock record of its own, linked to the
    /// project in Stock_Forms (MainStock the project, RelateStock the form; the first form made is its starter form).
    /// </summary>
    public partial class Production
    {
        /// <summary>The project (Project_Rec) of the code; no rows when there is none.</summary>
        public DataSet getProjectRecord(string _ParentStockCode)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT * FROM [Project_Rec] WHERE [Code] = @p0 AND [CompanyRecNo] = @p1", _ParentStockCode ?? "", DatabaseHandlers.CompanyCode));
            return ds;
        }

        /// <summary>
        /// Makes the project (row) a product form of the form number under the new code: a stock record with the
        /// project's title, contributors and publishing details, linked to the project (its starter form when it is the
        /// first), as one transaction; false when the code is taken or the database refused.
        /// </summary>
        public bool CreateProductForm(DataRow row, string mskCode, object coverType, object @value, bool @value2)
        {
            string code = (mskCode ?? "").Trim();
            if (row == null || code == "" || new StockLedger().CodeExists(code)) { return false; }
            string project = Convert.ToString(row["Code"], CultureInfo.InvariantCulture);
            List<QueryHandler> qhs = new List<QueryHandler>();
            QueryHandler stock = new QueryHandler("Stock_Rec", QueryType.Insert);
            stock.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
            stock.AddParameter("Code", code);
            foreach (string field in new[] { "BKTitle", "SubTitle", "TitlePrefix", "UseOnixTitle", "Onix_StockTitle", "NoContributor", "AuthorStyle", "Author", "Editor", "Pub_Date",
                "Pub_Country", "Pub_Place", "RightsCodes", "Edition", "Edition_Date", "Edition_No", "Vol_Part_Title", "Vol_No", "Vol_Part_No", "Language", "Language2", "LanguageTranslated",
                "MarketContact", "ProdnContact", "Comm_Editor", "MainSubject", "Stk_Group", "Series_Title", "Imprint", "Subject", "Classification1", "Classification2" })
            {
                if (!row.Table.Columns.Contains(field) || row[field] == DBNull.Value) { continue; }
                object v = row[field];
                stock.AddParameter(field, v, v is DateTime ? FieldType.DateTime : v is bool ? FieldType.Boolean : v is string ? FieldType.Text : FieldType.Numeric);
            }
            stock.AddParameter("CoverType", SharedRoutines.ToInteger(coverType), FieldType.Numeric);
            stock.AddParameter("ProdFormLink", project);
            stock.AddParameter("DateCreated", DateTime.Today, FieldType.Date);
            stock.AddParameter("CreatedBy", DatabaseHandlers.USERID);
            stock.AddParameter("DateUpdated", DateTime.Today, FieldType.Date);
            stock.AddParameter("UpdatedBy", DatabaseHandlers.USERID);
            stock.AddParameter("TimeUpdated", DateTime.Now.ToLongTimeString());
            qhs.Add(stock);
            QueryHandler link = new QueryHandler("Stock_Forms", QueryType.Insert);
            link.AddParameter("CompanyRecNo", DatabaseHandlers.CompanyCode, FieldType.Integer);
            link.AddParameter("MainStock", project);
            link.AddParameter("RelateStock", code);
            link.AddParameter("starterform", SharedRoutines.MainValue("SELECT 1 FROM [Stock_Forms] WHERE [MainStock] = @p0 AND [CompanyRecNo] = @p1 LIMIT 1",
                project, DatabaseHandlers.CompanyCode) == null ? "1" : "0");
            qhs.Add(link);
            return new DatabaseHandlers().ExecuteTransaction(qhs);
        }
    
        /// <summary>The company's production people (accounts marked IsProdnPerson): code, name.</summary>
        public DataSet getProductionPersonnel()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [Code], IF(IFNULL([Company], '') <> '', [Company], TRIM(CONCAT(IFNULL([OtherNames], ''), ' ', IFNULL([SurName], '')))) AS [Name] " +
                "FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND IFNULL([IsProdnPerson], 0) <> 0 ORDER BY [Code]", DatabaseHandlers.CompanyCode));
            return ds;
        }
}
}
