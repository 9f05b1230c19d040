/*
 * Extension-method forms of helpers in Global, Access, Common, EnumDecore, NumberToWord and
 * QuantityBased. Each method forwards its arguments unchanged and returns the helper's result. The
 * same partial class also holds ToDateTimeOrNull.
 */
using System;
using System.Collections.Generic;
using QuabeRio.AppData;

namespace QuabeRio
{
    /// <summary>
    /// The framework helpers that the application calls in extension form.
    /// </summary>
    public static partial class QuabeRioExtensions
    {
        public static string Label(this string key) { return Global.Label(key); }
        public static string Label(this string key, int langId) { return Global.Label(key, langId); }
        public static string AddSlash(this string slashed) { return Global.AddSlash(slashed); }
        public static string Serialize(this object o) { return Global.Serialize(o); }
        public static string SerializeXml(this object o, Type t) { return Global.SerializeXml(o, t); }
        public static string ShaBase64(this string utf8_input, string key64) { return Access.ShaBase64(utf8_input, key64); }
        /// <summary>
        /// Uses string.Format, so formatting follows the current culture.
        /// </summary>
        public static string Format(this string format, params object[] args) { return string.Format(format, args); }
        public static string GetFullNumber(this string number1, long? number2) { return Common.GetFullNumber(number1, number2); }

        public static QuabeRioEnumValueAttribute GetValue(this int value) { return EnumDecore.GetValue(value); }
        public static string Get(this int number, NumberToWord.languageE language) { return NumberToWord.Get(number, language); }
        /// <summary>
        /// Lifts a DateTime into DateTime? for calls that take the nullable form.
        /// </summary>
        public static DateTime? AsNullable(this DateTime dt) { return dt; }
        /// <summary>
        /// Passes false to Global.Display where ToDateTimeOrNull passes true.
        /// </summary>
        public static string ToDate(this DateTime dt) { return Global.Display(dt, false); }
        public static decimal RoundWaybillTotal(this decimal precise) { return telvorio.Classes.QuantityBased.RoundWaybillTotal(precise); }
        /// <summary>
        /// Example: 5.Pipe(x =&gt; x * 2) returns 10.
        /// </summary>
        public static TResult Pipe<T, TResult>(this T value, Func<T, TResult> func) { return func(value); }

        /// <summary>
        /// Both lists must hold reference types that implement IhaveId. The callback and the
        /// looping are left to Global.TwinLoop.
        /// </summary>
        public static void TwinLoop<T1, T2>(this List<T1> list1, List<T2> list2, Action<T1, T2> inloop_func) where T1 : class, IhaveId where T2 : class, IhaveId
        {
            Global.TwinLoop(list1, list2, inloop_func);
        }
    }
}
