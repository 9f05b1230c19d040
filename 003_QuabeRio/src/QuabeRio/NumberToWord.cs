/*
 * Turns whole numbers into English or Estonian words. It splits a number into groups of three
 * digits from the right, spells each group with ProcessGroup and puts the scale words from the
 * lookup tables in front. Row 0 of each table is English and row 1 is Estonian, matching the
 * values of languageE. ShowSign is shared static state that every call reads.
 */
using System;

namespace QuabeRio
{
    /// <summary>
    ///Numbers to English and Estonian Words Conversion
    /// </summary>
    public static class NumberToWord
    {
        /// <summary>
        /// When set, Get puts Positive or Negative in front of the words. When unset, a negative
        /// number never enters the group loop and gives an empty result.
        /// </summary>
        public static bool ShowSign = false;

        private static string[,] onesMapping = new string[,]
        {
            { "Zero", "One", "Two","Three", "Four", "Five","Six", "Seven", "Eight","Nine", "Ten", "Eleven",
            "Twelve",    "Thirteen",     "Fourteen",     "Fifteen",      "Sixteen",      "Seventeen",    "Eighteen",     "Nineteen"},
            { "null", "üks", "kaks", "kolm", "neli", "viis", "kuus", "seitse", "kaheksa", "üheksa", "kümme", "üksteist", "kaksteist", "kolmteist",
            "neliteist", "viisteist", "kuusteist", "seitseteist", "kaheksateist", "üheksateist" }
        };


        private static string[,] tensMapping = new string[,]
        {
            { "Twenty", "Thirty", "Forty","Fifty", "Sixty", "Seventy","Eighty", "Ninety"},
            { "kakskümmend", "kolmkümmend", "nelikümmend", "viiskümmend", "kuuskümmend", "seitsekümmend",
            "kaheksakümmend", "üheksakümmend" }
    };

        /// <summary>
        /// Column 0 is the hundreds word, and columns 1 to 4 are the scale words for the second to
        /// fifth three-digit groups, so only values below 10^15 have a scale word for every group.
        /// </summary>
        private static string[,] groupMapping = new string[,]
    {
            { "Hundred", "Thousand", "Million", "Billion", "Trillion"},
            { "sada", "tuhat", "miljonit", "miljardit", "triljonit" }
    };

        public enum languageE
        {
            eng = 0,
            est = 1
        }

        public static string Get(int number)
        {

            return Get((long)number);
        }

        /// <summary>
        /// Converts a numeric value to English words.
        /// </summary>
        /// <param name="number">The numeric value to be converted.</param>
        /// <returns>The <paramref name="number"/> in words.</returns>
        public static string Get(long number)
        {
            return Get(number, languageE.eng);
        }


        public static string Get(int number, languageE language)
        {
            return Get((long)number, language);
        }

        /// <summary>
        /// Converts a numeric value to words in the given language.
        /// </summary>
        /// <param name="number">The numeric value to be converted.</param>
        /// <returns>The <paramref name="number"/> in words.</returns>
        public static string Get(long number, languageE language)
        {
            int lang = (int)language;

            if (number == 0) { return onesMapping[lang, number]; }

            string sign = "";
            if (ShowSign)
            {
                sign = "Positive";
                if (number < 0)
                {
                    sign = "Negative";
                    // Math.Abs throws OverflowException for long.MinValue.
                    number = Math.Abs(number);
                }
            }

            string words = null;
            int groupCounter = 0;
            // Example: 1,234,056 gives the groups 56, 234 and 1, building "Fifty Six ", then "Two
            // Hundred Thirty Four Thousand Fifty Six ", then putting "One Million" in front; the
            // result keeps a trailing space.
            while (number > 0)
            {
                int groupValue = (int)(number % 1000);
                number /= 1000;

                string groupWords = ProcessGroup(groupValue, lang);
                if (groupWords != null)
                {
                    if (groupCounter > 0) { words = groupMapping[lang, groupCounter] + " " + words; }
                    words = groupWords + " " + words;
                }
                // The counter also rises for an all-zero group, which ProcessGroup returns as
                // null, so 1,000,000 still gets Million rather than Thousand.
                groupCounter++;
            }
            return (sign + words);
        }

        private static string ProcessGroup(int number, int l)
        {
            String separator;
            // Estonian joins the digit and the hundreds word, so 300 becomes kolmsada, while
            // English gives Three Hundred.
            if (l == 0) separator = " "; else separator = "";

            int tens = number % 100;
            int hunds = number / 100;
            string conversion = null;
            if (hunds > 0)
            {
                conversion = onesMapping[l, hunds] + separator + groupMapping[l, 0];
            }
            if (tens > 0)
            {
                if (tens < 20)
                {
                    conversion += (conversion != null ? " " : "") + onesMapping[l, tens];
                }
                else
                {
                    int ones = (tens % 10);
                    // Shifts the tens digits 2 to 9 onto table indexes 0 to 7: 47 gives ones 7 and
                    // index 2, so the result is Forty Seven.
                    tens = (tens / 10) - 2; // 20s
                    conversion += (conversion != null ? " " : "") + tensMapping[l, tens];
                    if (ones > 0)
                    {
                        conversion += (conversion != null ? " " : "") + onesMapping[l, ones];
                    }
                }
            }
            return conversion;
        }


    }
}
