/*
 * Collects shared helpers: numeric scaling and rounding with away-from-zero midpoints,
 * null-to-default coalescing, tolerant int parsing, culture-aware display strings, string joining,
 * date comparison, hour-offset shifting, hex conversion and typed reads of appSettings. Three
 * static caches keep values either in the current HttpContext (request items, session or cookies)
 * or, outside a web request, in static dictionaries, choosing on each call by whether
 * HttpContext.Current is set. Main adds request and session readers and debug writers on the
 * current response. Many helpers turn null input into an empty or zero result rather than
 * throwing.
 */
using System;
using System.Data.Entity;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using sd = System.Diagnostics;

namespace QuabeRio
{
    public static partial class Base
    {

        // scale_level 1: 25.4 -> 254
        public static int ScaleToInt(this decimal x) { x = Math.Round(x, 1, MidpointRounding.AwayFromZero); return Convert.ToInt32(x * 10); }
        /// <summary>
        /// Inverse of ScaleToInt: 254 becomes 25.4, and the division is done in decimal, so no
        /// binary rounding error is introduced.
        /// </summary>
        public static decimal ScaleToDecimal(this int x) { return (decimal)x / 10; }
        /// <summary>
        /// Null passes through as null; a value goes through ScaleToInt, so 12.35 is rounded away
        /// from zero to 12.4 and becomes 124.
        /// </summary>
        public static int? ScaleDecimalToInt(decimal? d, int scale_level) { if (d.HasValue) return ScaleToInt(d.Value); else return null; }
        public static decimal? ScaleIntToDecimal(int? i, int scale_level) { if (i.HasValue) return ScaleToDecimal(i.Value); else return null; }
        /// <summary>
        /// Maps 0 to null so an unset numeric field can be stored as NULL; every other value,
        /// including null, passes through.
        /// </summary>
        public static int? ZeroIsNull(int? i) { return (i == 0 ? (int?)null : i); }
        public static long? ZeroIsNull(long? i) { return (i == 0 ? (long?)null : i); }
        public static string Coalesce(string maybenull) { return (maybenull ?? ""); }
        public static string Coalesce(object maybenull) { return (maybenull == null ? "" : maybenull.ToString()); }
        public static IEnumerable Coalesce(IEnumerable maybenull) { return (maybenull == null ? (IEnumerable)Enumerable.Empty<object>() : maybenull); }
        public static bool Coalesce(bool? maybenull) { return (maybenull == null ? false : maybenull.Value); }
        /// <summary>
        /// Null becomes DateTime.MinValue, which Display(DateTime?) in turn shows as an empty
        /// string.
        /// </summary>
        public static DateTime Coalesce(DateTime? maybenull) { return (maybenull == null ? DateTime.MinValue : maybenull.Value); }
        public static int Coalesce(int? maybenull) { return (maybenull == null ? 0 : maybenull.Value); }
        public static long Coalesce(long? maybenull) { return (maybenull == null ? 0 : maybenull.Value); }
        public static double Coalesce(double? maybenull) { return (maybenull == null ? 0 : maybenull.Value); }
        public static decimal Coalesce(decimal? maybenull) { return (maybenull == null ? 0 : maybenull.Value); }
        /// <summary>
        /// Returns null instead of throwing when the text is null, blank or not a whole number
        /// within int range, e.g. "12a" or "3000000000".
        /// </summary>
        public static int? IntWarm(this string shoult_be_int) { int integer; bool success = int.TryParse(shoult_be_int, out integer); if (success) return integer; else return null; }
        public static int? IntWarm(object should_be_int) { if (should_be_int == null) return null; else return IntWarm(should_be_int.ToString()); }
        /// <summary>
        /// Same parsing as IntWarm, but any failure yields 0, so a stored 0 and bad input can't be
        /// told apart.
        /// </summary>
        public static int IntCold(this string shoult_be_int) { int? integer = IntWarm(shoult_be_int); return (integer == null ? 0 : integer.Value); }
        public static int IntCold(object should_be_int) { if (should_be_int == null) return 0; else return IntCold(should_be_int.ToString()); }
        /// <summary>
        /// The double rounding helpers treat null as 0 and round midpoints away from zero, so 2.5
        /// gives 3 rather than the banker's 2.
        /// </summary>
        public static double Round(this double? x) { return Math.Round(Coalesce(x), 0, MidpointRounding.AwayFromZero); }
        public static double Round1(this double? x) { return Math.Round(Coalesce(x), 1, MidpointRounding.AwayFromZero); }
        public static double Round2(this double? x) { return Math.Round(Coalesce(x), 2, MidpointRounding.AwayFromZero); }
        public static double Round3(this double? x) { return Math.Round(Coalesce(x), 3, MidpointRounding.AwayFromZero); }
        public static double Round4(this double? x) { return Math.Round(Coalesce(x), 4, MidpointRounding.AwayFromZero); }
        public static double Round5(this double? x) { return Math.Round(Coalesce(x), 5, MidpointRounding.AwayFromZero); }
        public static double Round6(this double? x) { return Math.Round(Coalesce(x), 6, MidpointRounding.AwayFromZero); }
        /// <summary>
        /// Decimal counterparts: a null still yields 0, whereas RoundNull below keeps null.
        /// </summary>
        public static decimal Round(this decimal? x, int decimals = 0) { return Math.Round(Coalesce(x), decimals, MidpointRounding.AwayFromZero); }
        public static decimal Round1(this decimal? x) { return Math.Round(Coalesce(x), 1, MidpointRounding.AwayFromZero); }
        public static decimal Round2(this decimal? x) { return Math.Round(Coalesce(x), 2, MidpointRounding.AwayFromZero); }
        public static decimal Round2(this decimal x) { return Math.Round(x, 2, MidpointRounding.AwayFromZero); }
        public static decimal Round3(this decimal? x) { return Math.Round(Coalesce(x), 3, MidpointRounding.AwayFromZero); }
        public static decimal Round4(this decimal? x) { return Math.Round(Coalesce(x), 4, MidpointRounding.AwayFromZero); }
        public static decimal Round5(this decimal? x) { return Math.Round(Coalesce(x), 5, MidpointRounding.AwayFromZero); }
        public static decimal Round6(this decimal? x) { return Math.Round(Coalesce(x), 6, MidpointRounding.AwayFromZero); }
        public static decimal? RoundNull(this decimal? value, int decimals = 0) { return (value.HasValue ? Math.Round(value.Value, decimals, MidpointRounding.AwayFromZero) : (decimal?)null); }
        /// <summary>
        /// Upper-cases only the first character, using the current culture; the rest of the string
        /// is left as is.
        /// </summary>
        public static string CapitalizeFirstLetter(string label) { if (label == null) { return null; } else if (label.Length == 0) { return ""; } else return label[0].ToString().ToUpper() + label.Substring(1); }
        public static string Capitalize(this string label)
        {
            label = CapitalizeFirstLetter(label);
            // Each space that is not the last character gets its following character upper-cased,
            // so "new york city" becomes "New York City"; the null check in the condition skips
            // the loop for null input.
            for (int i = 0; label != null && i < label.Length; i++)
            {
                if (label[i].CompareTo(' ') == 0 && i != label.Length - 1)
                {
                    label = label.Substring(0, i + 1) + label[i + 1].ToString().ToUpper() + label.Substring(i + 2);
                }
            }

            return label;
        }


        /// <summary>
        /// true shows as "+", while false and null both show as an empty string.
        /// </summary>
        public static string Display(bool? fld) { if (!fld.HasValue) { return ""; } else { return (fld.Value ? "+" : ""); } }
        /// <summary>
        /// The n0 format uses the locale's group separator, so 1234567 shows as 1,234,567 under
        /// en-US.
        /// </summary>
        public static string Display(int? nr, CultureInfo locale) { if (!nr.HasValue) { return ""; } else { return string.Format(locale, "{0:n0}", nr); } }
        /// <summary>
        /// The double overload on this line builds its format from decimals, so with 2 the format
        /// is n2 and 3.14159 shows as 3.14.
        /// </summary>
        public static string Display(long? nr, CultureInfo locale) { if (!nr.HasValue) { return ""; } else { return string.Format(locale, "{0:n0}", nr); } } public static string Display(double? val, int decimals, CultureInfo locale) { if (!val.HasValue) { return ""; } else { return string.Format(locale, "{0:n" + decimals + "}", val); } }
        public static string Display(decimal? val, int decimals, CultureInfo locale) { if (!val.HasValue) { return ""; } else { return string.Format(locale, "{0:n" + decimals + "}", val); } }
        public static string Display(DateTime? val, bool? show_time, CultureInfo locale)
        {
            // Null and DateTime.MinValue, which Coalesce returns for null, both display as empty.
            if (!val.HasValue)
                return "";
            else
            {
                var v = val.Value;
                if (v == DateTime.MinValue) return "";
                string desc_type = null;
                // With no explicit choice, a value at exactly midnight is shown as a date only
                // ("d"), and anything else as short date plus time ("g").
                if (!show_time.HasValue)
                {
                    if (v.Hour == 0 && v.Minute == 0 && v.Second == 0 && v.Millisecond == 0)
                        desc_type = "d";
                    else
                        desc_type = "g";
                }
                else
                {
                    if (show_time.Value)
                        desc_type = "g";
                    else
                        desc_type = "d";
                }
                return v.ToString(desc_type, locale);
            }
        }

        /// <summary>
        /// Strips the time part, keeping null as null.
        /// </summary>
        public static DateTime? DateOnly(DateTime? d)
        {
            return (d == null ? null : (DateTime?)d.Value.Date);
        }
        public enum DatesMatchLevel { Year, Month, Date, Hour, Minute, Second, Millisecond, Day = Date }
        public static bool DatesMatch(this DateTime? first, DateTime? second, DatesMatchLevel level = DatesMatchLevel.Millisecond)
        {
            // Two nulls count as a match; one null and one value never do.
            if (!first.HasValue || !second.HasValue)
                return (!first.HasValue && !second.HasValue);
            else {
                var f = first.Value;
                var s = second.Value;
                // Millisecond compares the two values exactly; every other level compares the
                // results of a Floor helper applied to both sides.
                switch (level)
                {
                    // Use FloorX instead of rounding
                    case DatesMatchLevel.Year: return (f.FloorMonth() == s.FloorMonth());
                    case DatesMatchLevel.Month: return (f.FloorDate() == s.FloorDate());
                    case DatesMatchLevel.Date: return (f.FloorHours() == s.FloorHours());
                    case DatesMatchLevel.Hour: return (f.FloorMinutes() == s.FloorMinutes());
                    case DatesMatchLevel.Minute: return (f.FloorSeconds() == s.FloorSeconds());
                    case DatesMatchLevel.Second: return (f.FloorMilliseconds() == s.FloorMilliseconds());
                    case DatesMatchLevel.Millisecond: return (f == s);
                    // Reachable only through a cast of an integer that matches no DatesMatchLevel
                    // member.
                    default: throw new Exception("Incorrect DatesMatchLevel type.");
                }
            }
        }
        /// <summary>
        /// Returns 10 to the power of scale for 0 to 6; any other scale, negative ones included,
        /// throws.
        /// </summary>
        public static int Power(int scale)
        {
            switch (scale)
            {
                case 0: return 1;
                case 1: return 10;
                case 2: return 100;
                case 3: return 1000;
                case 4: return 10000;
                case 5: return 100000;
                case 6: return 1000000;
                default: throw new Exception("Not implemented. Currently only scale 1 to 6");
            }
        }
        /// <summary>
        /// A missing key, an empty value or "false" in any letter case reads as false; any other
        /// text, even "0" or "no", reads as true.
        /// </summary>
        public static bool AppSetting(string key) { string val = ConfigurationManager.AppSettings[key]; if (val == null || val == "" || val.ToLower() == "false") return false; else return true; }
        public static int? AppSettingInt(string key)
        {
            string val = ConfigurationManager.AppSettings[key];
            // A missing key, an empty value or the literal "null" gives null; text that is not a
            // whole number throws rather than defaulting.
            if (string.IsNullOrEmpty(val) || val == "null") return null;
            else
            {
                int parsed;
                if (int.TryParse(val, out parsed)) return parsed;
                else throw new Exception("QuabeRio: Numeric configuration value of '" + key + "' is invalid.");
            }
        }
        public static string AppSettingStr(string key) { if (ConfigurationManager.AppSettings[key] == null) return ""; else return ConfigurationManager.AppSettings[key]; }
        public static string Merge(this string first, string added) { return Merge(first, added, ", "); }
        /// <summary>
        /// The separator is added only when both parts are non-blank: Merge("a", "b") gives "a, b"
        /// and Merge("a", null) gives "a"; a whitespace-only part is kept but gets no separator.
        /// </summary>
        public static string Merge(this string first, string added, string separator) { string divider = (string.IsNullOrWhiteSpace(first) || string.IsNullOrWhiteSpace(added) ? "" : separator); return Coalesce(first) + divider + Coalesce(added); }
        public static string MergeSpace(this string first, string added) { return Merge(first, added, " "); }
        public static string MergeLnbr(this string first, string added) { return Merge(first, added, System.Environment.NewLine); }
        public static string MergeLnbr2(this string first, string added) { return Merge(first, added, System.Environment.NewLine + System.Environment.NewLine); }
        /// <summary>
        /// Empty content stays empty rather than becoming a bare pair of symbols; symbols defaults
        /// to double quotes and must hold exactly one opening and one closing character, so "()"
        /// turns x into (x).
        /// </summary>
        public static string Quote(this string content, string symbols) { if (string.IsNullOrEmpty(content)) return string.Empty; else { if (string.IsNullOrEmpty(symbols)) symbols = "\"\""; if (symbols.Length != 2) throw new Exception("QuabeRio: String.Quote requires symbols parameter to be exactly 2 characters (before and after the content)."); return symbols[0].ToString() + content + symbols[1].ToString(); } }
        /// <summary>
        /// Unlike Merge, returns empty when either part is blank, so a suffix such as " kg" appears
        /// only together with a value.
        /// </summary>
        public static string Unite(this string first, string second) { if (string.IsNullOrWhiteSpace(first) || string.IsNullOrWhiteSpace(second)) return ""; else return first + second; }
        public static string Append(this string first, string second) { return first + second; }
        public static string FirstValue(string first, string second) { return (!string.IsNullOrWhiteSpace(first) ? first : second); }
        public static string Quote(this string content) { return Quote(content, null); }
        /// <summary>
        /// Only the exact empty string becomes null; whitespace-only text is kept.
        /// </summary>
        public static string EmptyIsNull(this string content) { return (content == "" ? null : content); }
        public static T Extract<T, U>(this Dictionary<U, T> dict, U key) { return Extract(dict, key, null); }
        /// <summary>
        /// Get-or-add: when the lookup yields null, because the key is absent or maps to null, it
        /// stores and returns empty_value, or a new T when empty_value is null. For a non-nullable
        /// value type T the result is never null, so a missing key just returns default(T) and
        /// nothing is added.
        /// </summary>
        public static T Extract<T, U>(this Dictionary<U, T> dict, U key, object empty_value)
        {
            T result;
            dict.TryGetValue(key, out result);
            if (result == null)
            {
                if (empty_value == null) result = (T)Activator.CreateInstance(typeof(T)); else result = (T)empty_value;
                dict[key] = result;
            }
            return result;
        }
        public static bool Exists<T, U>(this Dictionary<U, T> dict, U key)
        {
            T result;
            if (dict.TryGetValue(key, out result)) { return true; }
            else { return false; }
        }
        /// <summary>
        /// Writes two lowercase hex digits per byte, so the bytes 0x0A and 0xFF give "0aff".
        /// </summary>
        public static string HexString(byte[] data) { var str = new StringBuilder(); for (var i = 0; i < data.Length; i++) { str.Append(data[i].ToString("x2")); } return str.ToString(); }
        public static byte[] HexStringByte(string hexString)
        {
            // Odd lengths can't be split into byte pairs and throw; a pair holding a non-hex
            // character makes byte.Parse throw.
            if (hexString.Length % 2 != 0) { throw new ArgumentException(String.Format(CultureInfo.InvariantCulture, "The binary key cannot have an odd number of digits: {0}", hexString)); }
            byte[] data = new byte[hexString.Length / 2]; for (int index = 0; index < data.Length; index++) { string byteValue = hexString.Substring(index * 2, 2); data[index] = byte.Parse(byteValue, NumberStyles.HexNumber, CultureInfo.InvariantCulture); }
            return data;
        }
        /// <summary>
        /// Adds the configured whole-hour offset; FromLocal subtracts the same offset, so
        /// FromLocal(ToLocal(x)) gives back x.
        /// </summary>
        public static DateTime ToLocal(DateTime dt) { return dt.AddHours(TimeZoneDiff); }
        /// <summary>
        /// Re-read from wr_time_zone_diff on every call; a missing or empty setting means 0, and
        /// non-numeric text makes Convert.ToInt32 throw.
        /// </summary>
        public static int TimeZoneDiff { get { int diff = 0; if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["wr_time_zone_diff"])) diff = Convert.ToInt32(ConfigurationManager.AppSettings["wr_time_zone_diff"]); return diff; } }
        public static DateTime FromLocal(DateTime dt) { int diff = 0; if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["wr_time_zone_diff"])) diff = Convert.ToInt32(ConfigurationManager.AppSettings["wr_time_zone_diff"]); return dt.AddHours(-diff); }
        public static DateTime NowLocal { get { return DateTime.Now.ToLocal(); } }
        /// <summary>
        /// Accepts either the compact form with T and Z or a space-separated form with
        /// milliseconds; the parsed value is treated as UTC and handed to FromIsoUtc.
        /// </summary>
        public static DateTime FromIsoUtcString(string iso) { var utc = DateTime.ParseExact(iso, new[] { "yyyyMMddTHHmmssZ", "yyyyMMdd HHmmssfff" }, CultureInfo.InvariantCulture, DateTimeStyles.None); return FromIsoUtc(utc); }
        /// <summary>
        /// Marks the value as UTC, converts it to the server's local time, then adds the configured
        /// offset through ToLocal.
        /// </summary>
        public static DateTime FromIsoUtc(this DateTime utc_time) { utc_time = DateTime.SpecifyKind(utc_time, DateTimeKind.Utc); return ToLocal(utc_time.ToLocalTime()); }
        public static DateTime? FromIsoUtc(this DateTime? utc_time) { if (utc_time.HasValue) { return FromIsoUtc(utc_time.Value); } else { return null; } }
        /// <summary>
        /// A value at exactly midnight is taken as a whole day and becomes 23:59:59 of that same
        /// date (24 hours minus one second); a value with any time part is kept as it is.
        /// </summary>
        public static DateTime EndDateTranslate(DateTime date) { DateTime end_date; if (date.Hour == 0 && date.Minute == 0 && date.Second == 0 && date.Millisecond == 0) end_date = date + new TimeSpan(0, 24, 0, -1, 0); else end_date = date; return end_date; }
        /// <summary>
        /// Only the seconds field is checked: 10:15:00 becomes 10:15:59 (one minute minus one
        /// second) and 10:15:30 stays; milliseconds are not looked at.
        /// </summary>
        public static DateTime EndDateTimeTranslate(this DateTime date) { DateTime end_date; if (date.Second == 0) end_date = date + new TimeSpan(0, 1, -1); else end_date = date; return end_date; }
        public static decimal Abs(decimal decimal_value) { if (decimal_value > 0) { return decimal_value; } else { return -1 * decimal_value; } }
        /// <summary>
        /// Nulls count as 0. With a positive tolerance, a difference equal to it already counts as
        /// different: 1.00 against 1.005 with 0.005 is true and 1.00 against 1.004 is false; with
        /// the default of 0, any nonzero difference counts.
        /// </summary>
        public static bool AreDifferent(this decimal? number1, decimal? number2, decimal max_difference = 0.00m) { if (max_difference > 0) return (Abs(number1.Coalesce() - number2.Coalesce()) >= max_difference); else return (Abs(number1.Coalesce() - number2.Coalesce()) > max_difference); }
        /// <summary>
        /// Shared palette of twelve hex colour codes; readonly fixes the reference, not the list
        /// contents.
        /// </summary>
        public static readonly List<string> Colors = new List<string> { "#008BD3", "#62A400", "#FFAE00", "#EF6C00", "#DD1E34", "#830BA2", "#666666", "#222222", "#B8FFDC", "#B9B8FF", "#FFB8DB", "#FFE5BA" };
    }
    

    /// <summary>
    /// Two-level cache: inside a web request a value goes to the request's Items and, when a
    /// session exists, to the session, so it outlives the request; outside HTTP it goes to one
    /// static dictionary for the whole process.
    /// </summary>
    public static class ReqSesCache
    {
        static HttpContext Http { get { return HttpContext.Current; } }
        static bool IsHttp { get { return (Http != null); } }
        /// <summary>
        /// Storing null removes the key from every store that a non-null value would be written to.
        /// </summary>
        public static void Store(string key, object value) { if (value != null) { if (IsHttp) { Http.Items[key] = value; if (Http.Session != null) Http.Session[key] = value; } else { _local[key] = value; } } else { if (IsHttp) { Http.Items.Remove(key); if (Http.Session != null) Http.Session.Remove(key); } else { _local.Remove(key); } } }
        /// <summary>
        /// Request Items are checked before the session, so a value stored earlier in the same
        /// request is found without reading the session.
        /// </summary>
        public static object Load(string key) { object ob; if (IsHttp) { ob = Http.Items[key]; if (ob == null && Http.Session != null) { ob = Http.Session[key]; } } else { _local.TryGetValue(key, out ob); } return ob; }
        /// <summary>
        /// With a session it clears and abandons it, leaving the request's Items untouched;
        /// otherwise, including a web request without a session, it empties the static dictionary.
        /// </summary>
        public static void Clear() { if (IsHttp && Http.Session != null) { Http.Session.Clear(); Http.Session.Contents.Clear(); Http.Session.Abandon(); } else { _local.Clear(); } }
        /// <summary>
        /// Used only when HttpContext.Current is null, and shared by every caller in the process.
        /// </summary>
        static Dictionary<string, object> _local = new Dictionary<string, object>();
    }
    /// <summary>
    /// In web requests cookies are written to the response and read from the request; elsewhere
    /// they are kept in a static dictionary keyed by name.
    /// </summary>
    public static class CookieCache
    {
        static bool IsHttp { get { return (HttpContext.Current != null); } }
        static Dictionary<string, HttpCookie> Cache = new Dictionary<string, HttpCookie>();
        public static void Store(string key, string value, DateTime expiresDate) { var cook = new HttpCookie(key, value) { Expires = expiresDate }; if (IsHttp) { HttpContext.Current.Response.Cookies.Set(cook); } else { Cache[key] = cook; } }
        public static HttpCookie Load(string key) { HttpCookie ob = null; if (IsHttp) { ob = HttpContext.Current.Request.Cookies.Get(key); } else { Cache.TryGetValue(key, out ob); } return ob; }
        /// <summary>
        /// Resets only the offline dictionary; cookies in the response or the browser are not
        /// touched.
        /// </summary>
        public static void Clear() { Cache = new Dictionary<string, HttpCookie>(); }
    }
    /// <summary>
    /// Per-request storage in HttpContext.Items, with a static dictionary standing in outside HTTP
    /// until Clear; unlike ReqSesCache, storing null keeps the key with a null value.
    /// </summary>
    public static class RequestCache
    {
        static HttpContext Http { get { return HttpContext.Current; } }
        static bool IsHttp { get { return (Http != null); } }
        static Dictionary<string, object> cache = new Dictionary<string, object>();
        public static void Store(string key, object value) { if (IsHttp) { Http.Items[key] = value; } else { cache[key] = value; } }
        public static object Load(string key) { object ob = null; if (IsHttp) { ob = Http.Items[key]; } else { cache.TryGetValue(key, out ob); } return ob; }
        public static void Clear() { cache = new Dictionary<string, object>(); }
    }
    public static class Main
    {
        private static string parse(object o) { if (o == null) { return ""; } else { return o.ToString(); } }
        /// <summary>
        /// Writes the value between an escaped &gt; prefix and a "*" marker plus a line break,
        /// straight into the current response.
        /// </summary>
        private static void write(object o) { System.Web.HttpContext.Current.Response.Write("&gt;" + parse(o) + "*<br>"); }
        public static void dw(object o) { write(o); }
        /// <summary>
        /// Same output, then ends the response, so the rest of the request's processing does not
        /// run.
        /// </summary>
        public static void dws(object o) { write(o); System.Web.HttpContext.Current.Response.End(); }

        /// <summary>
        /// The query string wins; the form value is used only when the query value is absent or
        /// empty, and a missing key gives "" rather than null.
        /// </summary>
        public static string r(string key) { string result = ""; System.Web.HttpRequest req = System.Web.HttpContext.Current.Request; if (req.QueryString[key] != null) { result = req.QueryString[key]; } if (result.Length == 0 && req.Form[key] != null) { result = req.Form[key]; } return result; }
        /// <summary>
        /// Missing session entries come back as "" rather than null, so a null test on the result
        /// never succeeds.
        /// </summary>
        public static object s(string key) { object result = ""; System.Web.SessionState.HttpSessionState session = System.Web.HttpContext.Current.Session; if (session[key] != null) { result = session[key]; } return result; }
        /// <summary>
        /// Evaluated once when Main is first used, so it reflects whether that first use ran inside
        /// a web request, not whether the current call does.
        /// </summary>
        public static readonly bool IsWeb = System.Web.HttpContext.Current != null;
    }
}
