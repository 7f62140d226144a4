using System;
using System.Collections.Generic;
using System.Linq;
using EventClasses;

namespace IsbnHandlers
{
    /// <summary>ISBN-13 / EAN-13 check digits, validation and generation of ranges.</summary>
    public class ISBN_Handler
    {
        /// <summary>Raised before each number of a range is taken; Code holds it, Cancel skips it.</summary>
        public event EventHandler<TuppleCancel> ISBN_Generating;

        /// <summary>Raised after each number is taken: Value of Maximum, Label the number.</summary>
        public event EventHandler<ProgressEvent> ISBN_Generated;

        private static string Digits(string value)
        {
            return new string((value ?? "").Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// The ISBN-13 (mod 10, weights 1,3,1,3... from the left) check digit over the first digitCount digits of the value
        /// (other characters are ignored; fewer digits are taken as they are).
        /// </summary>
        public static string getISBN13CheckDigit(string value, int digitCount)
        {
            string digits = Digits(value);
            if (digitCount >= 0 && digits.Length > digitCount) { digits = digits.Substring(0, digitCount); }
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                sum += (digits[i] - '0') * (i % 2 == 0 ? 1 : 3);
            }
            return ((10 - sum % 10) % 10).ToString();
        }

        /// <summary>True for 13 digits (hyphens and spaces allowed when allowSeparators) whose last is the check digit.</summary>
        public static bool IsValidEAN_13(string value, bool allowSeparators)
        {
            string text = (value ?? "").Trim();
            if (allowSeparators) { text = text.Replace("-", "").Replace(" ", ""); }
            if (text.Length != 13 || !text.All(char.IsDigit)) { return false; }
            return getISBN13CheckDigit(text, 12) == text.Substring(12, 1);
        }

        /// <summary>
        /// Every valid ISBN-13 from first to last (inclusive; the 12-digit stems between them, each with its check digit),
        /// leaving out those a ISBN_Generating handler cancels.
        /// </summary>
        public string[] GenerateISBN(string first, string last)
        {
            long from = long.Parse(Digits(first).Substring(0, 12));
            long to = long.Parse(Digits(last).Substring(0, 12));
            if (to < from) { long t = from; from = to; to = t; }
            int maximum = (int)Math.Min(int.MaxValue, to - from + 1);
            List<string> result = new List<string>();
            int done = 0;
            for (long stem = from; stem <= to; stem++)
            {
                string s = stem.ToString("D12");
                string isbn = s + getISBN13CheckDigit(s, 12);
                done++;
                TuppleCancel e = new TuppleCancel(isbn, isbn);
                if (ISBN_Generating != null) { ISBN_Generating(this, e); }
                if (e.Cancel) { continue; }
                result.Add(isbn);
                if (ISBN_Generated != null) { ISBN_Generated(this, new ProgressEvent(done, maximum, isbn)); }
            }
            return result.ToArray();
        }
    }
}
