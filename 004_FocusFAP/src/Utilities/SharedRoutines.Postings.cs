using System;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// What the ledger postings share: reference numbers, currencies and their rates (CurrencyNotes), tax codes and
    /// their rates (Taxes), the financial year (Fin_Period) and the users signed on. Rows belong to the company
    /// DatabaseHandlers.CompanyCode.
    /// </summary>
    public static partial class SharedRoutines
    {
        #region Reference numbers

        /// <summary>
        /// The next number of a reference series (RefNumbers): with <paramref name="value"/> the number is taken (the series
        /// moves on), without it the number is only shown. Inv_No numbers a journal of the nominal ledger, so it is the
        /// journal series.
        /// </summary>
        public static long getNextReference(ReferenceTypes inv_No, bool @value)
        {
            if (inv_No == ReferenceTypes.Inv_No) { return new NominalLedger().NextJournalNumber(@value); }
            return NextNumber(ReferenceKind(inv_No), @value, 0);
        }

        /// <summary>The next number of the series <paramref name="type"/>, never below <paramref name="floor"/> + 1; taken when <paramref name="take"/>.</summary>
        internal static long NextNumber(string type, bool take, long floor)
        {
            if (!take)
            {
                return Math.Max(ToLong(MainValue("SELECT [LastNo] FROM [RefNumbers] WHERE [CompanyRecNo] = @p0 AND [RefType] = @p1", Company, type)), floor) + 1;
            }
            if (MainExecute("UPDATE [RefNumbers] SET [LastNo] = GREATEST([LastNo], @p2) + 1 WHERE [CompanyRecNo] = @p0 AND [RefType] = @p1", Company, type, floor) == 0)
            {
                MainExecute("INSERT INTO [RefNumbers] ([CompanyRecNo], [RefType], [LastNo]) VALUES (@p0, @p1, @p2)", Company, type, floor + 1);
            }
            return ToLong(MainValue("SELECT [LastNo] FROM [RefNumbers] WHERE [CompanyRecNo] = @p0 AND [RefType] = @p1", Company, type));
        }

        #endregion

        #region Currencies

        /// <summary>The symbol of the company's own currency.</summary>
        public static string DefaultCurrencySymbol
        {
            get { return getForexSymbol(DefaultCurrency); }
        }

        /// <summary>The currency codes (code, code) for a drop-down.</summary>
        public static object getCurrencyCodes()
        {
            return AsDataSet(MainRows("SELECT [ccode] AS [Code], [ccode] AS [Title] FROM [CurrencyNotes] WHERE [CompanyRecNo] = @p0 ORDER BY [ccode]", Company));
        }

        /// <summary>Units of the currency to one unit of the company's own currency (1 for the own currency or an unknown one).</summary>
        public static double getForexRate(string fxCode)
        {
            DataTable t = MainRows("SELECT [native], [rates] FROM [CurrencyNotes] WHERE [CompanyRecNo] = @p0 AND [ccode] = @p1", Company, fxCode ?? "");
            if (t.Rows.Count == 0 || ToBoolean(t.Rows[0][0]) || ToDouble(t.Rows[0][1]) <= 0) { return 1; }
            return ToDouble(t.Rows[0][1]);
        }

        /// <summary>The symbol of a currency ("" when it has none).</summary>
        public static string getForexSymbol(object acctCode)
        {
            return Text(MainValue("SELECT [Symbol] FROM [CurrencyNotes] WHERE [CompanyRecNo] = @p0 AND [ccode] = @p1", Company, Text(acctCode)));
        }

        /// <summary>The bank nominal code kept for a currency ("" when none).</summary>
        public static string getForexBankCode(string dr)
        {
            return Text(MainValue("SELECT [BankNC] FROM [CurrencyNotes] WHERE [CompanyRecNo] = @p0 AND [ccode] = @p1", Company, dr ?? ""));
        }

        /// <summary>Stores a new rate for a currency other than the company's own; false when there is no such currency.</summary>
        public static bool UpdateCurrencyRate(string cboCurrency, object txtFXRateNew)
        {
            return MainExecute("UPDATE [CurrencyNotes] SET [rates] = @p2, [UpdatedBy] = @p3, [UpdatedDate] = @p4 WHERE [CompanyRecNo] = @p0 AND [ccode] = @p1 AND [native] = 0",
                Company, cboCurrency ?? "", ToDecimal(txtFXRateNew), DatabaseHandlers.USERID, DateTime.Today) > 0;
        }

        /// <summary>An amount in a currency as an amount of the company's own currency (amount divided by the rate), to two places.</summary>
        public static decimal ConvertCurrencyTo_Local(object allocAmount, object fxRate)
        {
            decimal rate = ToDecimal(fxRate);
            return Round(rate == 0 ? ToDecimal(allocAmount) : ToDecimal(allocAmount) / rate, 2);
        }

        /// <summary>An amount of the company's own currency in a currency (amount times the rate), to two places.</summary>
        public static decimal ConvertCurrencyTo_Forex(object poAmount, object vendorAc)
        {
            decimal rate = ToDecimal(vendorAc);
            return Round(rate == 0 ? ToDecimal(poAmount) : ToDecimal(poAmount) * rate, 2);
        }

        #endregion

        #region Tax codes

        public static bool TaxCodeExists(string taxCode)
        {
            return MainValue("SELECT 1 FROM [Taxes] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, taxCode ?? "") != null;
        }

        /// <summary>
        /// The tax on <paramref name="quantity"/> units of <paramref name="price"/> less <paramref name="discountRate"/>
        /// per cent discount, at the rate of the tax code, to two places; with <paramref name="taxInclusive"/> the amount
        /// already holds the tax. An unknown code gives 0.
        /// </summary>
        public static decimal CalculateTax(string _TAX_INDEX, object quantity, object price, object discountRate, string stockCode, string acctCode, bool taxInclusive = default)
        {
            decimal rate = ToDecimal(MainValue("SELECT [Rate] FROM [Taxes] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, _TAX_INDEX ?? ""));
            decimal amount = ToDecimal(quantity) * ToDecimal(price) * (1 - ToDecimal(discountRate) / 100);
            return Round(taxInclusive ? amount - amount / (1 + rate / 100) : amount * rate / 100, 2);
        }

        #endregion

        #region Lists

        #endregion

        #region Financial year and sessions

        /// <summary>Whether a user other than the signed-on one is still signed on to the company.</summary>
        public static bool IsInSession_Any()
        {
            return MainValue("SELECT 1 FROM [SecurityLog] WHERE [CompanyRecNo] = @p0 AND [LoggedOn] <> 0 AND [UserID] <> @p1 LIMIT 1", Company, DatabaseHandlers.USERID) != null;
        }

        #endregion
    }
}
