using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Commons;

namespace Utilities
{
    /// <summary>The numbered repair utilities of the data utilities screen (DataUtilityTypes), on the signed-in company's records.</summary>
    public static partial class SharedRoutines
    {
        /// <summary>
        /// Runs one utility with the values entered below it on the screen (in the screen's order); true when it ran.
        /// Progress and the outcome are shown by the notifier (a tray icon) when one is given. A utility whose tables
        /// this database does not hold is reported and gives false.
        /// </summary>
        public static bool RunDataUtility(object type, object notifier, string[] param)
        {
            DataUtilityTypes utility = (DataUtilityTypes)ToInteger(type);
            string[] p = param ?? new string[0];
            Func<int, string> at = i => i < p.Length ? (p[i] ?? "").Trim() : "";
            try
            {
                int rows;
                switch (utility)
                {
                    case DataUtilityTypes.OrderDocType:
                        rows = MainExecute("UPDATE [Sales_Ord_Detail] d JOIN [Sales_Ord_Head] h ON h.[CompanyRecNo] = d.[CompanyRecNo] AND h.[Ord_Ref] = d.[Ord_Ref] " +
                            "SET d.[DocType_Det] = h.[DocType] WHERE d.[CompanyRecNo] = @p0", Company);
                        break;
                    case DataUtilityTypes.MoveSales:
                        rows = MoveTransactions("Sales_Trans", at(0), at(1));
                        break;
                    case DataUtilityTypes.MovePurchases:
                        rows = MoveTransactions("Purch_Trans", at(0), at(1));
                        break;
                    case DataUtilityTypes.ConvertIsbn:
                        rows = ConvertIsbns(at(0), true);
                        break;
                    case DataUtilityTypes.RecreateIsbn10:
                        rows = ConvertIsbns(at(0), false);
                        break;
                    case DataUtilityTypes.FindReplace:
                        if (at(0).Length == 0)
                        {
                            ErrorLogger.Prompt("Please enter the text to find in the stock blurbs.");
                            return false;
                        }
                        rows = MainExecute("UPDATE [Stock_Biblio] SET [Blurb_FULL] = REPLACE([Blurb_FULL], @p1, @p2), [Blurb_RTF] = REPLACE([Blurb_RTF], @p1, @p2) " +
                            "WHERE [CompanyRecNo] = @p0 AND ([Blurb_FULL] LIKE @p3 OR [Blurb_RTF] LIKE @p3)" + Criteria(at(2)), Company, at(0), at(1), "%" + at(0) + "%");
                        break;
                    default:
                        ErrorLogger.Prompt(string.Format("The utility '{0}' is not available on this database.", utility));
                        return false;
                }
                Notify(notifier, string.Format("{0}: {1} record(s) updated.", utility, rows));
                return true;
            }
            catch (Exception ex)
            {
                CommonRoutines.HandleError(ex, true);
                return false;
            }
        }

        /// <summary>" AND (criteria)" for a record filter entered on the screen ("" when none).</summary>
        private static string Criteria(string criteria)
        {
            return string.IsNullOrWhiteSpace(criteria) ? "" : " AND (" + criteria + ")";
        }

        private static int MoveTransactions(string table, string from, string to)
        {
            if (from.Length == 0 || to.Length == 0 || string.Equals(from, to, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException("Please enter two different account codes to move the transactions from and to.");
            }
            if (MainValue("SELECT 1 FROM [Dealers] WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, to) == null)
            {
                throw new InvalidOperationException(string.Format("There is no account '{0}' to move the transactions to.", to));
            }
            return MainExecute("UPDATE [" + table + "] SET [Account] = @p2 WHERE [CompanyRecNo] = @p0 AND [Account] = @p1", Company, from, to);
        }

        /// <summary>
        /// The 13-digit ISBN of each product (that meets the criteria) whose ISBN has 10 digits (978 and its first nine,
        /// with a new check digit), or, <paramref name="toIsbn13"/> false, the ISBN-10 of each 978 ISBN-13; the number changed.
        /// </summary>
        private static int ConvertIsbns(string criteria, bool toIsbn13)
        {
            DataTable stock = MainRows("SELECT [Code], [ISBN] FROM [Stock_Rec] WHERE [CompanyRecNo] = @p0" + Criteria(criteria), Company);
            int changed = 0;
            foreach (DataRow row in stock.Rows)
            {
                string digits = new string(Text(row["ISBN"]).Where(c => char.IsDigit(c) || c == 'X' || c == 'x').ToArray()).ToUpperInvariant();
                if (toIsbn13 && digits.Length == 10)
                {
                    string stem = "978" + digits.Substring(0, 9);
                    changed += MainExecute("UPDATE [Stock_Rec] SET [ISBN] = @p2, [ISBN_10] = @p3 WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, row["Code"],
                        stem + IsbnHandlers.ISBN_Handler.getISBN13CheckDigit(stem, 12), digits);
                }
                else if (!toIsbn13 && digits.Length == 13 && digits.StartsWith("978", StringComparison.Ordinal))
                {
                    string stem = digits.Substring(3, 9);
                    int sum = 0;
                    for (int i = 0; i < 9; i++) { sum += (stem[i] - '0') * (10 - i); }
                    int check = (11 - sum % 11) % 11;
                    changed += MainExecute("UPDATE [Stock_Rec] SET [ISBN_10] = @p2 WHERE [CompanyRecNo] = @p0 AND [Code] = @p1", Company, row["Code"],
                        stem + (check == 10 ? "X" : check.ToString()));
                }
            }
            return changed;
        }

        private static void Notify(object notifier, string text)
        {
            NotifyIcon icon = notifier as NotifyIcon;
            if (icon == null) { return; }
            icon.BalloonTipText = text;
            icon.Text = text.Length > 63 ? text.Substring(0, 63) : text;
        }
    }
}
