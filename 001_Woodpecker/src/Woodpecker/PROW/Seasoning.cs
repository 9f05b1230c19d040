/*
 * Seasoning record with a name, Kd and HT5630 flags, a decimal percent, notes and identifiers.
 */
using System;

namespace Woodpecker.PROW
{
    public class Seasoning
    {
        public string Name { get; set; }
        public bool Kd { get; set; }
        public bool HT5630 { get; set; }
        public decimal Percent { get; set; }
        public string Notes { get; set; }
        public int Id { get; set; }
        public Guid Gid { get; set; }
        public object CustomData { get; set; }
    }
}
