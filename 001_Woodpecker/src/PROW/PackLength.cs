/*
 * One row of Pack.Lengths: a length and a piece count, both decimal, with identifiers and notes.
 */
using System;

namespace PROW
{
    public class PackLength
    {
        public decimal Length { get; set; }
        public decimal Pieces { get; set; }
        public object CustomData { get; set; }
        public Guid Gid { get; set; }
        public long Id { get; set; }
        public string Notes { get; set; }
    }
}
