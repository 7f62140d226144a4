/*
 * Turns a whole number into English words, one group of three digits at a time from the lowest.
 * Hundreds spells each group, the scale word follows it, and the groups are joined highest first.
 * The value is converted to long once in the constructor, and ToString does all the work on each
 * call.
 */
using System;
using System.Collections.Generic;

namespace Utilities
{
    /// <summary>A whole number in English words ("Twenty One"), as the Other Preferences sections are titled.</summary>
    public class NumberToWords
    {
        private static readonly string[] Units = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven",
            "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
        private static readonly string[] Scales = { "", "Thousand", "Million", "Billion", "Trillion", "Quadrillion", "Quintillion" };

        private readonly long number;

        public NumberToWords(object i)
        {
            number = SharedRoutines.ToLong(i);
        }

        public override string ToString()
        {
            if (number == 0) { return Units[0]; }
            List<string> words = new List<string>();
            // The magnitude is taken as -(n+1)+1 in ulong so long.MinValue does not overflow: -5
            // gives 4 then 5, and long.MinValue gives long.MaxValue then 2^63.
            ulong n = number < 0 ? (ulong)(-(number + 1)) + 1 : (ulong)number;
            // Each pass takes the lowest three digits and moves up one scale; a long reaches at
            // most Quintillion, the last of the seven scale words.
            for (int scale = 0; n > 0; scale++, n /= 1000)
            {
                int group = (int)(n % 1000);
                // Empty groups are skipped, so 1,000,005 reads One Million Five.
                if (group == 0) { continue; }
                string text = Hundreds(group) + (Scales[scale] == "" ? "" : " " + Scales[scale]);
                // Groups go in at the front, so 1234 becomes One Thousand then Two Hundred Thirty
                // Four.
                words.Insert(0, text);
            }
            return (number < 0 ? "Minus " : "") + string.Join(" ", words);
        }

        private static string Hundreds(int n)
        {
            List<string> words = new List<string>();
            // Below 20 the remainder is one word from Units; from 20 it is a Tens word plus a unit
            // when not zero, so 115 is One Hundred Fifteen and 40 is Forty, and no "and" is used.
            if (n >= 100) { words.Add(Units[n / 100] + " Hundred"); n %= 100; }
            if (n >= 20) { words.Add(Tens[n / 10] + (n % 10 > 0 ? " " + Units[n % 10] : "")); }
            else if (n > 0) { words.Add(Units[n]); }
            return string.Join(" ", words);
        }
    }
}
