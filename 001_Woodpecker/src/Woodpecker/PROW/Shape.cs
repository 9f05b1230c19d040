/*
 * Shape record: name, a drawing given as a URL and as an untyped object, notes and identifiers.
 */
using System;

namespace Woodpecker.PROW
{
    public class Shape
    {
        public string Name { get; set; }
        public string DrawingUrl { get; set; }
        public object Drawing { get; set; }
        public string Notes { get; set; }
        public int Id { get; set; }
        public Guid Gid { get; set; }
        public object CustomData { get; set; }
    }
}
