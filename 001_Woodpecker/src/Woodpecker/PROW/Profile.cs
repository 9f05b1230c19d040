/*
 * Profile record: style, eased edges, radius, side count, and a drawing both as a URL and as an
 * untyped object, plus notes and identifiers.
 */
using System;

namespace Woodpecker.PROW
{
    public class Profile
    {
        public string Name { get; set; }
        public string Style { get; set; }
        public string EasedEdges { get; set; }
        public decimal Radius { get; set; }
        public int Sides { get; set; }
        public string DrawingUrl { get; set; }
        public object Drawing { get; set; }
        public string Notes { get; set; }
        public int Id { get; set; }
        public Guid Gid { get; set; }
        public object CustomData { get; set; }
    }
}
