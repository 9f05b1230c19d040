/*
 * Extension methods that pass null-coalescing and local-time conversion on to Base, cut DateTime
 * values down to a whole unit, read an enum's number or its registered value attribute, and turn
 * zero into null for int, long and decimal.
 */
using System;


namespace QuabeRio {
    public static class Extensions {
        public static string Coalesce(this string maybenull) {
            return Base.Coalesce(maybenull);
        }

        public static bool Coalesce(this bool? maybenull) {
            return Base.Coalesce(maybenull);
        }

        public static DateTime Coalesce(this DateTime? maybenull) {
            return Base.Coalesce(maybenull);
        }

        public static int Coalesce(this int? maybenull) {
            return Base.Coalesce(maybenull);
        }

        public static double Coalesce(this double? maybenull) {
            return Base.Coalesce(maybenull);
        }

        public static decimal Coalesce(this decimal? maybenull) {
            return Base.Coalesce(maybenull);
        }


        public static DateTime ToLocal(this DateTime dt) {
            return Base.ToLocal(dt);
        }

        public static DateTime FromLocal(this DateTime dt) {
            return Base.FromLocal(dt);
        }

        /// <summary>
        /// The dt argument is not used; the result always comes from Base.NowLocal.
        /// </summary>
        public static DateTime NowLocal(this DateTime dt) {
          return Base.NowLocal;
        }
    
        /// <summary>
        /// Each Floor method zeroes one unit and passes the result to the next smaller one.
        /// FloorMonth first moves the month to January (month 7 gives AddMonths(-6)); FloorDate
        /// then takes it to midnight on day 1, so the result is the start of the year. FloorDate on
        /// day 17 at 14:35:20.250 steps back 16 days, 14 hours, 35 minutes, 20 seconds and 250 ms,
        /// reaching midnight on day 1.
        /// </summary>
        public static DateTime FloorMonth(this DateTime date) =>  FloorDate(date.AddMonths(1 - date.Month));
        public static DateTime FloorDate(this DateTime date) =>   FloorHours(date.AddDays(1 - date.Day));
        public static DateTime FloorHours(this DateTime date) =>  FloorMinutes(date.AddHours(-date.Hour));
        public static DateTime FloorMinutes(this DateTime date) =>FloorSeconds(date.AddMinutes(-date.Minute));
        public static DateTime FloorSeconds(this DateTime date) =>FloorMilliseconds(date.AddSeconds(-date.Second));
        /// <summary>
        /// Millisecond holds only whole milliseconds, so ticks below one millisecond survive the
        /// floor.
        /// </summary>
        public static DateTime FloorMilliseconds(this DateTime date) => date.AddMilliseconds(-date.Millisecond);

        /// <summary>
        /// Throws OverflowException when an enum's underlying value lies outside the int range.
        /// </summary>
        public static int Id(this Enum value) => Convert.ToInt32(value);
        /// <summary>
        /// Returns null for a null value and throws KeyNotFoundException when the enum or value id
        /// is not registered in EnumDecore.
        /// </summary>
        public static QuabeRioEnumValueAttribute GetValue(this Enum value) => EnumDecore.GetValue(value);

        public static int? ZeroIsNull(this int? num)
        {
            // Both 0 and null come out as null; any other value passes through unchanged.
            return num == 0 ? null : num;
        }

        public static int? ZeroIsNull(this int num)
        {
            return num == 0 ? (int?)null : num;
        }

        public static long? ZeroIsNull(this long? num)
        {
            return num == 0 ? null : num;
        }

        public static long? ZeroIsNull(this long num)
        {
            return num == 0 ? (long?)null : num;
        }

        public static decimal? ZeroIsNull(this decimal? num)
        {
            return num == 0 ? null : num;
        }

        public static decimal? ZeroIsNull(this decimal num)
        {
            return num == 0 ? (decimal?)null : num;
        }

    }
}
