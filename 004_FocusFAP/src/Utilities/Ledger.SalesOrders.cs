using System.Data;

namespace Utilities
{
    /// <summary>
    /// What the sales order screens ask of a customer's account (Dealers and its balance in DealerAccts): its credit,
    /// postage, country, journal and account types and the memo shown when an order is taken.
    /// </summary>
    public partial class Ledger
    {
        /// <summary>The account's balance on this ledger (DealerAccts).</summary>
        public decimal getDealerBalance(string acctCode)
        {
            return SharedRoutines.ToDecimal(Value("SELECT [" + BalanceField + "] FROM [DealerAccts] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1 LIMIT 1", Company, acctCode ?? ""));
        }

        /// <summary>
        /// Whether an order of the amount takes the account over its credit limit: the limit of its sponsor when it has
        /// one (0 for none) is not above its balance and the amount.
        /// </summary>
        public bool IsCreditLimited(string txtCode, object orderValue)
        {
            string sponsor = getDealerSponsor(txtCode).Trim();
            decimal limit = getDealerCredLimit(sponsor == "" ? txtCode : sponsor);
            return limit != 0 && limit <= SharedRoutines.ToDecimal(orderValue) + getDealerBalance(txtCode);
        }

        /// <summary>Whether the account's orders carry no postage.</summary>
        public bool IgnorePostage(object accountCode)
        {
            return SharedRoutines.ToBoolean(DealerField("IgnorePostage", accountCode));
        }

        /// <summary>The account's country.</summary>
        public object getDealerCountry(string txtCode)
        {
            return Text(DealerField("Country", txtCode));
        }

        /// <summary>The account's memo when it is to be shown as the account is used; "" otherwise.</summary>
        public string getDealerMemo(string txtCode)
        {
            if (!SharedRoutines.ToBoolean(DealerField("ShowMemo", txtCode))) { return ""; }
            return (Text(DealerField("Memo", txtCode)) + " " + Text(DealerField("Memo2", txtCode))).Trim();
        }

        /// <summary>The account's type (Dealers.Type_Code).</summary>
        public object getDealerTypeCode(string dealer)
        {
            return Text(DealerField("Type_Code", dealer));
        }

        /// <summary>The territories of the account's rights profile (code, title), that its order lines may be sold in.</summary>
        public DataSet getAccountTerritories(string _acctCode)
        {
            return AsDataSet(Rows("SELECT i.[ItemCode], COALESCE(MAX(m.[Description2]), i.[ItemCode]) FROM [Rights_AcctItems] i LEFT JOIN [MiscCodes] m ON m.[CompanyRecNo] = i.[CompanyRecNo] " +
                "AND m.[Type] = @p2 AND m.[Description] = i.[ItemCode] WHERE i.[CompanyRecNo] = @p0 AND i.[AcctCode] = @p1 AND i.[ItemType] = @p3 GROUP BY i.[RecNo], i.[ItemCode] ORDER BY i.[RecNo]",
                Company, _acctCode ?? "", (int)MiscCodeTypes.OrgTerritory, (int)Rights_AcctItemType.Territory));
        }
    }
}
