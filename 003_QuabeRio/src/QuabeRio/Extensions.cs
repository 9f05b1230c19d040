/*
 * Extension methods for common conversions: DataTable to SelectList, a runtime sort direction,
 * HTML stripping, JavaScript date strings, named placeholder formatting, deep copies through
 * serialization, binary search by id, and rebuilding objects through their constructor. Most
 * Display and DisplayJS overloads forward to Global, and the nullable overloads return an empty
 * string when there is no value. JsDateFormat is shared by the date parse and format methods so
 * both follow one pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Drawing.Imaging;
using QuabeRio;
using QuabeRio.AppData;
using System.Web.Mvc;
using System.Globalization;
using HtmlAgilityPack;
using System.ComponentModel;
using System.Reflection;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Web.UI;
using System.Collections;
using System.Data.Entity;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlTypes;
using static QuabeRio.Base;
using System.Security.Policy;

namespace QuabeRio
{
    public static class Extensions
    {
        /// <summary>
        /// Forwards to Base.Coalesce so that any object can call it as a method.
        /// </summary>
        public static string Coalesce(this object maybenull) { return Base.Coalesce(maybenull); }

        public static SelectList ToSelectList(
            this DataTable table,
            string valueField,
            string textField,
            object selectedValue,
            bool encrypt = false)
        {
            // Builds one SelectListItem per row, reading both fields as text. A missing field name
            // throws from the DataRow indexer. selectedValue is handed to SelectList to mark the
            // selected item.
            List<SelectListItem> list = new List<SelectListItem>();
            foreach (DataRow row in table.Rows)
            {
                var v = encrypt ? "" : row[valueField].ToString();

                list.Add(new SelectListItem()
                {
                    Text = row[textField].ToString(),
                    Value = v
                });
            }
            return new SelectList(list, "Value", "Text", selectedValue);
        }

        public static IOrderedEnumerable<T> OrderBy<T, TKey>(
            this IEnumerable<T> source,
            Func<T, TKey> selector,
            bool ascending)
        {
            // Lets the sort direction be a runtime flag while still returning an ordered sequence
            // that ThenBy can follow.
            return ascending ? source.OrderBy(selector) : source.OrderByDescending(selector);
        }

        public static void ForEach<T>(this IEnumerable<T> enumeration, Action<T> action)
        {
            // Runs action on each item in order. An exception from action stops the loop, and
            // items already handled stay handled.
            foreach (T item in enumeration)
            {
                action(item);
            }
        }

        public static string StripHtml(this string input) //uses HtmlAgilityPack nuget
        {
            // Null or empty input is returned unchanged. Otherwise the input is parsed as HTML and
            // the document's text is returned without its tags.
            if (String.IsNullOrEmpty(input)) return input;

            var doc = new HtmlDocument();
            doc.LoadHtml(input);
            return doc.DocumentNode.InnerText;
        }

        /// <summary>
        /// Converts a date/time string from JavaScript to a .Net DateTime
        /// </summary>
        public static DateTime? DateFromJsString(this string date)
        {
            DateTime result;
            // The input must have the exact JsDateFormat shape, with three millisecond digits and
            // the literal Z; anything else, including null or empty input, gives null.
            // AssumeUniversal reads the value as UTC and, without AdjustToUniversal, returns it
            // converted to local time.
            if (!string.IsNullOrEmpty(date) && DateTime.TryParseExact(
                    date,
                JsDateFormat,
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal, // Attempt to interpret the timezone information provided in our arguments
                out result))
                return result;
            return null;
        }

        /// <summary>
        /// Converts a date/time to a string for JavaScript parsing
        /// </summary>
        public static string JsDateString(this DateTime date)
        {
            // Writes the value's own clock fields followed by a literal Z. No conversion to UTC
            // happens here, so the Z is only accurate when the value is already UTC.
            return date.ToString(JsDateFormat);
        }

        public static DateTime? DateOnly(this DateTime? date)
        {
            // Forwards to Base.DateOnly. RemoveTime below makes the same call under another name.
            return Base.DateOnly(date);
        }

        /// <summary>
        /// Remove the time from a DateTime, so that it will compare dates only.
        /// </summary>
        public static DateTime? RemoveTime(this DateTime? date)
        {
            return date.DateOnly();
        }

        /// <summary>
        /// Remove the time from a DateTime, so that it will compare dates only.
        /// </summary>
        public static DateTime DateOnly(this DateTime date)
        {
            // Date keeps the Kind and sets the time of day to midnight.
            return date.Date;
        }

        /// <summary>
        /// e.g. <code>DateTime.Now.GetWeekNumber()</code>
        /// </summary>
        public static int GetWeekNumber(this DateTime date)
        {
            DateTimeFormatInfo ci = DateTimeFormatInfo.CurrentInfo;

            // The calendar, week rule and first weekday all come from the current thread culture,
            // so one date can get different week numbers under different cultures.
            return ci.Calendar.GetWeekOfYear(date, ci.CalendarWeekRule, ci.FirstDayOfWeek);
        }

        public static string Display(this TimeSpan ts)
        {
            // Shows only the largest non-zero unit. For example, 1 day 5 hours gives 1 with the
            // days label, and 3 hours 40 minutes gives 3 with the hours label. Anything under one
            // minute gives an empty string, and negative spans keep their sign.
            return ts.Days != 0 ? string.Format("{0} {1}", ts.Days, Global.Label("days")) :
                ts.Hours != 0 ? string.Format("{0} {1}", ts.Hours, Global.Label("hours")) :
                    ts.Minutes != 0 ? string.Format("{0} {1}", ts.Minutes, Global.Label("minutes")) : "";
        }

        /// <summary>
        /// Gets custom attribute from member (property, method, field, etc)
        /// </summary>
        /// <typeparam name="T">Attribute type to retrieve</typeparam>
        /// <param name="isRequired">If true then an exception is thrown when the attribute does not exist.</param>
        public static T GetAttribute<T>(this MemberInfo member, bool isRequired)
            where T : Attribute
        {
            // Only attributes declared directly on the member are searched. SingleOrDefault throws
            // if the attribute appears more than once, and the result is null when the attribute
            // is absent and not required.
            var attribute = (T)member.GetCustomAttributes(typeof(T), false).SingleOrDefault();

            if (attribute == null && isRequired)
            {
                throw new ArgumentException(
                    string.Format(CultureInfo.InvariantCulture,
                        "The {0} attribute must be defined on member {1}", typeof(T).Name, member.Name));
            }

            return attribute;
        }

        /// <summary>
        /// Replaces named placeholders such as {name} or {name:format} with the values in args.
        /// </summary>
        public static string FormatNamed(this string format, Dictionary<string, object> args)
        {
            char[] nameSeparator = new char[] { ':' };

            // Each {…} is matched lazily, so the first closing brace ends it. The text inside is
            // split at the first colon into a name and an optional format. For example, with args
            // holding total = 1234.5, "{total:N2}" becomes 1,234.50 under an English culture.
            Regex parameterFormatRegex = new Regex(
              @"\{(?<param>.*?)\}",
              RegexOptions.Compiled | RegexOptions.Singleline);

            return parameterFormatRegex.Replace(
              format,
              match =>
              {
                  string[] nameFormatSpecifierPair = match.Groups["param"].Value.Split(nameSeparator, 2);

                  object value;

                  // A name missing from args makes the value the whole placeholder text, so the
                  // placeholder stays as written in the output.
                  if (!args.TryGetValue(nameFormatSpecifierPair[0], out value))
                      value = match.Value;

                  // A null value in args gives an empty string when a format is present, but
                  // throws on ToString when there is none.
                  return nameFormatSpecifierPair.Length == 2 && nameFormatSpecifierPair[1].Length != 0 ?
                      string.Format(CultureInfo.CurrentCulture, "{0:" + nameFormatSpecifierPair[1] + "}", value) :
                      value.ToString();
              });
        }

        /// <summary>
        /// Returns a clone of T.  E.g. newobj = obj.Clone()
        /// </summary>
        public static T Clone<T>(this T source)
        {
            // Deep copy made by writing source to memory with a DataContractSerializer for the
            // declared T and reading it back. Only members the serializer writes survive, and
            // types it cannot handle throw.
            var dcs = new DataContractSerializer(typeof(T));
            using (var ms = new System.IO.MemoryStream())
            {
                dcs.WriteObject(ms, source);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                return (T)dcs.ReadObject(ms);
            }
        }

        /// <summary>
        /// Pattern with a literal T and Z and three millisecond digits, used by both
        /// DateFromJsString and JsDateString.
        /// </summary>
        internal static string JsDateFormat = @"yyyy-MM-dd\THH:mm:ss.fff\Z";



        //-------------------------------------------------------------//

        //Display extension methods with argument - Null Type//

        //------------------------------------------------------------//

        public static string Display(this bool fld)
        {
            // These overloads forward to Global.Display, which decides the actual text.
            return Global.Display(fld);
        }

        public static string Display(this int nr)
        {
            return Global.Display(nr);
        }

        public static string Display(this long nr)
        {
            return Global.Display(nr);
        }

        public static string Display(this int? nr)
        {
            // A null value gives an empty string before Global is called, and the nullable itself
            // is what gets passed on.
            return nr.HasValue ? Global.Display(nr) : "";
        }

        public static string Display(this long? nr)
        {
            return nr.HasValue ? Global.Display(nr) : "";
        }
        public static string Display(this int nr, int scale)
        {
            return Global.Display(nr, scale);
        }


        //-------------------------------------------------------------//

        //Display extension methods with argument - Nullable Type//

        //-------------------------------------------------------------//

        public static string Display(this DateTime dt)
        {
            return Global.Display(dt);
        }

        public static string Display(this DateTime dt, bool show_time)
        {
            return Global.Display(dt, show_time);
        }

        public static string Display(this DateTime dt, CultureInfo ci)
        {
            return Global.Display(dt, ci: ci);
        }
        public static string Display(this DateTime dt, bool show_time, CultureInfo ci)
        {
            return Global.Display(dt, show_time, ci);
        }

        public static string Display(this DateTime? dt)
        {
            // A null date gives an empty string. Otherwise the nullable is passed to
            // Global.Display along with the optional arguments.
            return dt.HasValue ? Global.Display(dt) : "";
        }
        public static string Display(this DateTime? dt, bool show_time)
        {
            return dt.HasValue ? Global.Display(dt, show_time) : "";
        }

        public static string Display(this DateTime? dt, CultureInfo ci)
        {
            return dt.HasValue ? Global.Display(dt, ci: ci) : "";
        }
        public static string Display(this DateTime? dt, bool show_time, CultureInfo ci)
        {
            return dt.HasValue ? Global.Display(dt, show_time, ci) : "";
        }


        //-------------------------------------------------------------//

        //Display extension methods with argument - Numeric Type//

        //-------------------------------------------------------------//

        public static string Display(this double dbl)
        {
            return Global.Display(dbl);
        }

        public static string Display(this double dbl, int decimals)
        {
            return Global.Display(dbl, decimals);
        }

        public static string Display(this double dbl, CultureInfo ci)
        {
            return Global.Display(dbl, ci: ci);
        }

        public static string Display(this double dbl, int decimals, CultureInfo ci)
        {
            return Global.Display(dbl, decimals, ci);
        }

        public static string Display(this decimal dbl)
        {
            return Global.Display(dbl);
        }

        public static string Display(this decimal dbl, int decimals)
        {
            return Global.Display(dbl, decimals);
        }

        public static string Display(this decimal dbl, CultureInfo ci)
        {
            return Global.Display(dbl, ci: ci);
        }

        public static string Display(this decimal dbl, int decimals, CultureInfo ci)
        {
            return Global.Display(dbl, decimals, ci);
        }



        //-------------------------------------------------------------//

        //Display extension methods with argument - Nullable<Numeric> Type//

        //-------------------------------------------------------------//

        public static string Display(this decimal? dbl)
        {
            // Unwraps the value and goes through the decimal overloads above, so null never
            // reaches Global.
            return dbl.HasValue ? dbl.Value.Display() : "";
        }

        public static string Display(this decimal? dbl, int decimals)
        {
            return dbl.HasValue ? dbl.Value.Display(decimals) : "";
        }

        public static string Display(this decimal? dbl, string format)
        {
            // Uses decimal.ToString with the current culture and bypasses Global entirely.
            return dbl.HasValue ? dbl.Value.ToString(format) : "";
        }

        public static string Display(this decimal? dbl, CultureInfo ci)
        {
            return dbl.HasValue ? dbl.Value.Display(ci: ci) : "";
        }

        public static string Display(this decimal? dbl, int decimals, CultureInfo ci)
        {
            return dbl.HasValue ? dbl.Value.Display(decimals, ci) : "";
        }




        //-------------------------------------------------------------//

        //Display extension methods with argument - Javascript Methods//

        //-------------------------------------------------------------//

        public static string DisplayJS(this double dbl)
        {
            // DisplayJS overloads forward to Global.DisplayJS. Only the string overload returns an
            // HtmlString.
            return Global.DisplayJS(dbl);
        }

        public static string DisplayJS(this decimal dec)
        {
            return Global.DisplayJS(dec);
        }

        public static string DisplayJS(this decimal dec, int precision)
        {
            return Global.DisplayJS(dec, precision);
        }

        public static HtmlString DisplayJS(this string str)
        {
            return Global.DisplayJS(str);
        }

        public static string DisplayJS(this int nr)
        {
            return Global.DisplayJS(nr);
        }

        public static string DisplayJS(this long nr)
        {
            return Global.DisplayJS(nr);
        }

        public static string DisplayJS(this bool bln)
        {
            return Global.DisplayJS(bln);
        }

        public static string Flat(this DateTime dt)
        {
            // Fourteen digits, year first, so these strings sort in time order.
            return dt.ToString("yyyyMMddHHmmss");
        }

        public static string FlatDate(this DateTime dt)
        {
            // Eight digits, year first, with no time part.
            return dt.ToString("yyyyMMdd");
        }
        /// <summary>
        /// Removes characters to truncate the string to the maximum length.
        /// </summary>
        public static string Left(this string value, int maxLength)
        {
            // Null or empty values come back unchanged. For example, "abcdef".Left(3) gives "abc",
            // while a negative maxLength throws from Substring.
            if (string.IsNullOrEmpty(value)) return value;
            return value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }

        public static int BinarySearch<T>(this IList<T> list, int id) where T : IhaveId
        {
            int min = 0;
            // The list must be sorted ascending by id, and the method returns a matching index or
            // -1. For ids 2, 5, 9 and id 9, mid 1 holds 5, so min becomes 2; then mid 2 matches
            // and 2 is returned. With duplicate ids, any one of them may be found.
            int max = list.Count() - 1;
            while (min <= max)
            {
                int mid = (min + max) / 2;
                if (list[mid].id == id)
                {
                    return mid;
                }

                if (id < list[mid].id)
                {
                    max = mid - 1;
                }
                else
                {
                    min = mid + 1;
                }
            }
            return -1;
        }

        public static int DecimalCount(this decimal x)
        {
            // Element 3 of decimal.GetBits holds the scale in bits 16–23, which is byte 2 on a
            // little-endian machine. Trailing zeros count, so 1.50m gives 2 and 1.5m gives 1.
            return BitConverter.GetBytes(decimal.GetBits(x)[3])[2];
        }

        public static bool IsOneOf(this Enum enumeration, params Enum[] enums)
        {
            // Contains uses Enum.Equals, so a value only matches an entry of the same enum type
            // with the same value.
            return enumeration == null ? false : enums.Contains(enumeration);
        }

        /// <summary>
        /// Forgiving function copies all properties to target object that match names with an anonymous type
        /// Anonymous cannot be a subset.
        /// </summary>
        public static T SetAnonymous<T>(this T obj, object setObj)
          where T : class
        {
            // Reads every property of setObj by name into a dictionary.
            var changes =
              TypeDescriptor
                .GetProperties(setObj.GetType())
                .Cast<PropertyDescriptor>()
                .ToDictionary(
                  m => m.Name,
                  n => n.GetValue(setObj)
              );

            // For each property of obj, takes setObj's value when the names match exactly and
            // otherwise keeps obj's current value. Properties of setObj with no match are ignored.
            var set =
                TypeDescriptor
                .GetProperties(obj.GetType())
                .Cast<PropertyDescriptor>()
                .ToDictionary(
                  m => m.Name,
                  n => changes.ContainsKey(n.Name) ? changes[n.Name] : n.GetValue(obj));

            // The type must have exactly one public constructor, or Single throws. obj itself is
            // never changed; a new instance is built.
            var ctor = obj.GetType().GetConstructors().Single();

            // Each constructor parameter is filled from the property with the same name, as with
            // anonymous types; a parameter without one throws KeyNotFoundException. For example,
            // obj { A = 1, B = 2 } with setObj { B = 5 } yields a new { A = 1, B = 5 }.
            var ctorParams =
                ctor.GetParameters()
                    .Select(p => set[p.Name])
                    .ToArray();

            return (T)ctor.Invoke(ctorParams);
        }
    }
}
