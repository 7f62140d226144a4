using System;
using System.Data;
using Database;

namespace Utilities
{
    /// <summary>
    /// What the CRM, marketing and questionnaire screens read of the ledger's accounts: names, the titles an account bought,
    /// the ledger's current year, the default address fields, questionnaires and the institutions' addresses.
    /// </summary>
    public partial class Ledger
    {
        /// <summary>The account's company name ("" when there is no such account).</summary>
        public string getDealerCompanyName(string accountCode)
        {
            return Convert.ToString(SharedRoutines.MainValue("SELECT [Company] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1",
                DatabaseHandlers.CompanyCode, accountCode ?? "")) ?? "";
        }

        public string getDealerFirstName(object acctCode)
        {
            return Convert.ToString(SharedRoutines.MainValue("SELECT [OtherNames] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1",
                DatabaseHandlers.CompanyCode, Convert.ToString(acctCode))) ?? "";
        }

        public string getDealerSurName(object acctCode)
        {
            return Convert.ToString(SharedRoutines.MainValue("SELECT [SurName] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1",
                DatabaseHandlers.CompanyCode, Convert.ToString(acctCode))) ?? "";
        }

        /// <summary>The titles the account bought: code, title, quantity and value, from its sales transactions.</summary>
        public DataSet getProfile_SalesByTitle(string txtCode)
        {
            return SharedRoutines.CompanyRows("SELECT t.[Stock_Code] AS [Code], MAX(s.[BKTitle]) AS [Title], SUM(t.[Stock_Qty]) AS [Quantity], SUM(t.[FX_Amount]) AS [Value] " +
                "FROM [Sales_Trans] t LEFT JOIN [Stock_Rec] s ON s.[CompanyRecNo] = t.[CompanyRecNo] AND s.[Code] = t.[Stock_Code] " +
                "WHERE t.[CompanyRecNo] = @p0 AND t.[Account] = @p1 AND t.[Stock_Code] <> '' GROUP BY t.[Stock_Code] ORDER BY t.[Stock_Code]", txtCode ?? "");
        }

        /// <summary>The ledger's current year (the financial year's sales or purchase year).</summary>
        public int Year
        {
            get
            {
                int year = SharedRoutines.ToInteger(SharedRoutines.MainValue(string.Format("SELECT [{0}] FROM [Fin_Period] WHERE [CompanyRecNo] = @p0 LIMIT 1",
                    ForSalesLedger ? "Sales_Year" : "Purch_Year"), DatabaseHandlers.CompanyCode));
                return year > 0 ? year : DateTime.Today.Year;
            }
        }

        /// <summary>The account address fields when the company defines none: field number, label and lookup type.</summary>
        public DataSet getDefaultAddrTypes()
        {
            DataTable t = new DataTable("Rows");
            t.Columns.Add("Address_Field");
            t.Columns.Add("Address_Label");
            t.Columns.Add("LookupType");
            for (int i = 1; i <= 5; i++) t.Rows.Add(i.ToString(), "Address " + i, "");
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>The questionnaire of the reference (every column).</summary>
        public DataSet getQuestionnaire(double refNo)
        {
            return SharedRoutines.CompanyRows("SELECT * FROM [Questionnaire] WHERE [CompanyRecNo] = @p0 AND [Quest_Ref] = @p1", refNo);
        }

        /// <summary>The address of the institution (its University record).</summary>
        public string getUniversityAddress(object txtInstitution)
        {
            return Convert.ToString(SharedRoutines.MainValue("SELECT [Address] FROM [University] WHERE [CompanyRecNo] = @p0 AND [RecNo] = @p1",
                DatabaseHandlers.CompanyCode, SharedRoutines.ToInteger(txtInstitution))) ?? "";
        }
    }
}
