/*
 * Surface record with a name, RealCode, NcsCode and RgbCode strings, a decimal transparency, notes
 * and identifiers.
 */
using System;

namespace Woodpecker.PROW
{
    public class Surface
    {
        public string Name { get; set; }
        public string RealCode { get; set; }
        public string NcsCode { get; set; }
        public string RgbCode { get; set; }
        public decimal Transparency { get; set; }
        public string Notes { get; set; }
        public int Id { get; set; }
        public Guid Gid { get; set; }
        public object CustomData { get; set; }
    }
}
