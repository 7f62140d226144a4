using System.Data;
using Database;

namespace Utilities
{
    /// <summary>
    /// What the data tools ask of an account ledger: the custom address fields of the accounts (DealerAddrTypes: the
    /// column of Dealers, its label and the misc code type of its drop-down), an account's values of them, and the codes
    /// of the ledger's kinds of account for report parameters.
    /// </summary>
    public partial class Ledger
    {
        #region Custom address fields

        /// <summary>The company's address fields: Address_Field, Address_Label, LookupType.</summary>
        public DataSet getDealerAddrTypes()
        {
            return AddressTypes(DatabaseHandlers.CompanyCode);
        }

        /// <summary>The address fields every company starts with (those saved for no company); when none are saved, the five address lines.</summary>
        public DataSet getDefaultAddrTypes()
        {
            DataSet ds = AddressTypes(0);
            if (ds.Tables[0].Rows.Count == 0)
            {
                for (int i = 1; i <= 5; i++) { ds.Tables[0].Rows.Add("Address" + i, "Address " + i, ""); }
            }
            return ds;
        }

        /// <summary>The address fields saved for the company; a field saved by its number in the preferences' drop-down (6) is its column (Address6).</summary>
        private static DataSet AddressTypes(int company)
        {
            return SharedRoutines.MainSet("SELECT IF([Address_Field] REGEXP '^[0-9]+$', CONCAT('Address', [Address_Field]), [Address_Field]) AS [Address_Field], [Address_Label], [LookupType] FROM [DealerAddrTypes] WHERE [CompanyRecNo] = @p0 " +
                "AND IFNULL([Address_Field], '') <> '' ORDER BY [Address_Field]", company);
        }

        /// <summary>The account's record (its address fields among its columns).</summary>
        public DataSet getDealerAddress(string _acctCode)
        {
            return SharedRoutines.MainSet("SELECT * FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", DatabaseHandlers.CompanyCode, _acctCode ?? "");
        }

        #endregion

        #region Codes for report parameters

        /// <summary>The codes of the ledger's accounts (contra accounts belong to both ledgers).</summary>
        public DataSet getAccountCodesOnly()
        {
            return Codes("[AcctType] IN (@p1, 'CT')", ForSalesLedger ? "SL" : "PL");
        }

        /// <summary>The codes of the consignee (stockist) accounts.</summary>
        public DataSet getConsigneeCodesOnly()
        {
            return Codes("IFNULL([Stockist], '') IN ('1', '-1', 'True', 'true', 'Y')");
        }

        public DataSet getContraCodesOnly()
        {
            return Codes("[AcctType] = 'CT'");
        }

        public DataSet getPublisherCodesOnly()
        {
            return Codes("[IsPublisher] <> 0");
        }

        private static DataSet Codes(string condition, params object[] values)
        {
            object[] all = new object[values.Length + 1];
            all[0] = DatabaseHandlers.CompanyCode;
            values.CopyTo(all, 1);
            return SharedRoutines.MainSet("SELECT [Code] FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND " + condition + " ORDER BY [Code]", all);
        }

        #endregion
    }
}
