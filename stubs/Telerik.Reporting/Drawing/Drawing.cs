// Stand-in for Telerik Reporting (not served here): only the members the project calls.
// Measures, styles and fonts of report items; lengths are kept in points (1/72 inch).
using System;
using System.Globalization;

namespace Telerik.Reporting.Drawing
{
    public struct Unit
    {
        public Unit(double points) { Points = points; }

        public double Points { get; }

        /// <summary>"2cm", "0.5in", "10mm", "12pt", "96px"; a bare number is taken as points.</summary>
        public static Unit Parse(string value)
        {
            var s = value.Trim().ToLowerInvariant();
            double factor = 1;
            foreach (var u in new[] { ("cm", 72 / 2.54), ("mm", 72 / 25.4), ("in", 72.0), ("pt", 1.0), ("px", 0.75), ("pc", 12.0) })
            {
                if (s.EndsWith(u.Item1)) { factor = u.Item2; s = s.Substring(0, s.Length - 2).Trim(); break; }
            }
            return new Unit(double.Parse(s, CultureInfo.InvariantCulture) * factor);
        }

        public static Unit Cm(double value) => new Unit(value * 72 / 2.54);
        public static Unit Point(double value) => new Unit(value);
        public static Unit operator +(Unit a, Unit b) => new Unit(a.Points + b.Points);
        /// <summary>
        /// Always prints points: Unit.Cm(2.54) gives "72pt". Telerik's Unit keeps the unit it was
        /// made with and prints that, such as "2.54cm".
        /// </summary>
        public override string ToString() => Points.ToString(CultureInfo.InvariantCulture) + "pt";
    }

    public struct PointU
    {
        public PointU(Unit x, Unit y) { X = x; Y = y; }
        public Unit X { get; }
        public Unit Y { get; }

        public static PointU Parse(string value)
        {
            var p = value.Split(',');
            return new PointU(Unit.Parse(p[0]), Unit.Parse(p[1]));
        }
    }

    public struct SizeU
    {
        public SizeU(Unit width, Unit height) { Width = width; Height = height; }
        public Unit Width { get; }
        public Unit Height { get; }

        public static SizeU Parse(string value)
        {
            var p = value.Split(',');
            return new SizeU(Unit.Parse(p[0]), Unit.Parse(p[1]));
        }
    }

    public class MarginsU
    {
        public Unit Left { get; set; } = Unit.Cm(1);
        public Unit Right { get; set; } = Unit.Cm(1);
        public Unit Top { get; set; } = Unit.Cm(1);
        public Unit Bottom { get; set; } = Unit.Cm(1);
    }

    /// <summary>Font settings; unset values are taken from the parent item.</summary>
    public class Font
    {
        public string Name { get; set; }
        public Unit? Size { get; set; }
        public bool? Bold { get; set; }
        public bool? Italic { get; set; }
    }

    public class BorderStyle
    {
        public string Default { get; set; }
        public string Top { get; set; }
        public string Bottom { get; set; }
        public string Left { get; set; }
        public string Right { get; set; }
    }

    public class BorderWidth
    {
        public Unit? Default { get; set; }
    }

    public class Style
    {
        public Font Font { get; set; } = new Font();
        public string TextAlign { get; set; }
        public string VerticalAlign { get; set; }
        public string Color { get; set; }
        public string BackgroundColor { get; set; }
        public BorderStyle BorderStyle { get; set; } = new BorderStyle();
        public BorderWidth BorderWidth { get; set; } = new BorderWidth();
        public bool? Visible { get; set; }
    }
}
