/*
 * Null stays null; any other value goes to Global.Display with true.
 */
using System;

namespace QuabeRio
{
    public static partial class QuabeRioExtensions
    {
        public static string ToDateTimeOrNull(this DateTime? dt) { return dt == null ? null : Global.Display(dt, true); }
    }
}
