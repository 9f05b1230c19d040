/*
 * Holds an optional decimal range as two nullable bounds; either or both may be unset, and nothing
 * here checks their order.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class RangeData
    {
        public Nullable<decimal> start { get; set; }

        public Nullable<decimal> end { get; set; }
    }
}
