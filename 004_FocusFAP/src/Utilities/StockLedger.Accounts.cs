using System.Data;
using System.Globalization;
using Database;

namespace Utilities
{
    public partial class StockLedger
    {
        /// <summary>
        /// The price numbers an account may buy at (0 to 6, the product's seven selling prices) with the currency of
        /// each (OtherPrefers.PriceCurrency1 to 7): value and "number: currency".
        /// </summary>
        public DataSet getPriceNumberCurrency()
        {
            DataTable prefs = SharedRoutines.MainRows("SELECT * FROM [OtherPrefers] WHERE [CompanyRecNo] = @p0 LIMIT 1", DatabaseHandlers.CompanyCode);
            DataTable t = new DataTable("PriceNumbers");
            t.Columns.Add("PriceNo");
            t.Columns.Add("Title");
            for (int i = 0; i < 7; i++)
            {
                string column = "PriceCurrency" + (i + 1).ToString(CultureInfo.InvariantCulture);
                string currency = prefs.Rows.Count > 0 && prefs.Columns.Contains(column) ? prefs.Rows[0][column].ToString().Trim() : "";
                t.Rows.Add(i.ToString(CultureInfo.InvariantCulture), string.Format("{0}: {1}", i, currency));
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }
    }
}
