using System;

namespace QuabeRio
{
    /// <summary>
    /// Round for plain decimals, as Base.Round does for nullable ones (midpoint away from zero).
    /// </summary>
    public static class DecimalRound
    {
        public static decimal Round(this decimal x, int decimals = 0) { return Math.Round(x, decimals, MidpointRounding.AwayFromZero); }
    }
}
