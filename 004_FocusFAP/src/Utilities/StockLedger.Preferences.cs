using System;
using System.Data;

namespace Utilities
{
    /// <summary>
    /// What the stock preferences keep for the signed-in company: the stock status codes and the price numbers (its
    /// OtherPrefers row), the product defaults (Stock_Defaults), the internal blurb types, the stock user fields and the
    /// ISBN allocations.
    /// </summary>
    public partial class StockLedger
    {
        /// <summary>How many price numbers a product has (Stock_Rec.Sell_Price0 to Sell_Price6).</summary>
        private const int PriceNumbers = 7;

        /// <summary>
        /// The price numbers and what each is kept in: a key, the number, its currency, supplier and location
        /// (OtherPrefers.PriceCurrencyN, PriceSupplierN, PriceLocationN for price number N - 1).
        /// </summary>
        public object getPriceNumbers()
        {
            DataTable t = new DataTable("Rows");
            foreach (string c in new[] { "Key", "PriceNo", "Currency", "Supplier", "Location" }) { t.Columns.Add(c); }
            DataTable prefs = SharedRoutines.MainRows("SELECT * FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", Database.DatabaseHandlers.CompanyCode);
            for (int i = 0; i < PriceNumbers; i++)
            {
                t.Rows.Add(i.ToString(), i.ToString(), Setting(prefs, "PriceCurrency" + (i + 1)), Setting(prefs, "PriceSupplier" + (i + 1)), Setting(prefs, "PriceLocation" + (i + 1)));
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        private static string Setting(DataTable prefs, string field)
        {
            if (prefs.Rows.Count == 0 || !prefs.Columns.Contains(field) || prefs.Rows[0][field] == DBNull.Value) { return ""; }
            return prefs.Rows[0][field].ToString();
        }

        /// <summary>The price numbers for a combo: the number, and "number: currency".</summary>
        public DataSet getPriceNumberCurrency()
        {
            DataTable prices = ((DataSet)getPriceNumbers()).Tables[0];
            DataTable t = new DataTable("Rows");
            t.Columns.Add("PriceNo");
            t.Columns.Add("Title");
            foreach (DataRow r in prices.Rows) { t.Rows.Add(r["PriceNo"], string.Format("{0}: {1}", r["PriceNo"], r["Currency"])); }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>The company's internal blurb types (ID_Code, Description).</summary>
        public object getInternalBlurbTypes()
        {
            return SharedRoutines.CompanyRows("SELECT [ID_Code], [Description] FROM [BlurbTypes_Internal] WHERE [CompanyRecNo] = @p0 ORDER BY [ID_Code]");
        }

        /// <summary>The company's product defaults (its Stock_Defaults row).</summary>
        public DataSet getDefaultsAll()
        {
            return SharedRoutines.CompanyRows("SELECT * FROM [Stock_Defaults] WHERE [CompanyRecNo] = @p0 LIMIT 1");
        }

        /// <summary>The company's ISBNs to allocate and to whom each went.</summary>
        public DataSet getISBN_Allocations()
        {
            return SharedRoutines.CompanyRows("SELECT [Imprint], [ISBN_13], [AssignedTo], [AssignedBy], [AssignDate], [CreatedBy], [CreatedDate] FROM [ISBN_Allocation] " +
                "WHERE [CompanyRecNo] = @p0 ORDER BY [ISBN_13]");
        }

    }
}
