using System;
using System.Data;
using Database;

namespace Utilities
{
    /// <summary>
    /// What the Xero integration (DBXeroUtility) asks of a sales or purchase ledger: its transactions table, the
    /// account of a Xero contact found by e-mail or name, and the account types of a category.
    /// </summary>
    public partial class Ledger
    {
        /// <summary>The ledger's transactions table: Sales_Trans or Purch_Trans.</summary>
        public string TransactionTable
        {
            get { return ForSalesLedger ? "Sales_Trans" : "Purch_Trans"; }
        }

        /// <summary>The code of the company's account with the e-mail address ("" when none, or no address given).</summary>
        public string getDealerAcctCodeByEmail(string emailAddress)
        {
            return (emailAddress ?? "").Trim() == "" ? "" : Convert.ToString(SharedRoutines.MainValue(
                "SELECT [Code] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Email] = @p1 ORDER BY [Code] LIMIT 1", DatabaseHandlers.CompanyCode, emailAddress.Trim()) ?? "");
        }

        /// <summary>The code of the company's account with the company name ("" when none, or no name given).</summary>
        public string getDealerAcctCodeByName(string contactName)
        {
            return (contactName ?? "").Trim() == "" ? "" : Convert.ToString(SharedRoutines.MainValue(
                "SELECT [Code] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Company] = @p1 ORDER BY [Code] LIMIT 1", DatabaseHandlers.CompanyCode, contactName.Trim()) ?? "");
        }

        /// <summary>The company's account types of the category (AcctTypes.Type_Grp): code, description.</summary>
        public DataSet GetAcctTypes(AcctTypeCategory debtorsCategory)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SharedRoutines.MainRows("SELECT [Code], [Description] FROM [AcctTypes] WHERE [CompanyRecNo] = @p0 AND [Type_Grp] = @p1 ORDER BY [Description]",
                DatabaseHandlers.CompanyCode, (int)debtorsCategory));
            return ds;
        }
    }
}
