/*
 * Impregnation record: name, level, notes and a Chemical reference as an IdPair, which starts
 * null.
 */
using System;
using PROW;

namespace Woodpecker.PROW
{
    public class Impregnation
    {
        public string Name { get; set; }
        public IdPair Chemical { get; set; }
        public int Level { get; set; }
        public string Notes { get; set; }
        public int Id { get; set; }
        public Guid Gid { get; set; }
        public object CustomData { get; set; }
    }
}
