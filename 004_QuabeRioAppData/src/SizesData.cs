/*
 * Pairs two optional decimals, h and w, each of which may be left without a value.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class SizesData
    {
        public Nullable<decimal> h { get; set; }

        public Nullable<decimal> w { get; set; }
    }
}
