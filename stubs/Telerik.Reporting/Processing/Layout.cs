// Stand-in for Telerik Reporting (not served here): only the members the project calls.
// Lays a report out: report header, groups, one detail section per data row, report footer, cut
// into pages between sections or table rows, with the page header and footer on every page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Linq;
using Telerik.Reporting.Drawing;
using Telerik.Reporting.XmlSerialization;

namespace Telerik.Reporting.Processing
{
    internal sealed class Canvas
    {
        public readonly List<Op> Ops = new List<Op>();
        public readonly List<double> Breaks = new List<double>();
        public readonly List<double> ForcedBreaks = new List<double>();
        public double Height;
    }

    internal static class Layout
    {
        /// <summary>
        /// Only these five paper names are known here, and any other name falls back to A4 size.
        /// Telerik Reporting's PageSettings.PaperKind takes any value of
        /// System.Drawing.Printing.PaperKind.
        /// </summary>
        private static readonly Dictionary<string, (double W, double H)> Papers = new Dictionary<string, (double, double)>(StringComparer.OrdinalIgnoreCase)
        {
            ["A4"] = (595.28, 841.89), ["A3"] = (841.89, 1190.55), ["A5"] = (419.53, 595.28), ["Letter"] = (612, 792), ["Legal"] = (612, 1008),
        };

        public static List<PdfPage> Pages(Report report)
        {
            var ps = report.PageSettings ?? new PageSettings();
            var m = ps.Margins ?? new MarginsU();
            var (pw, ph) = ps.PaperSize.HasValue ? (ps.PaperSize.Value.Width.Points, ps.PaperSize.Value.Height.Points)
                : Papers.TryGetValue(ps.PaperKind ?? "A4", out var p) ? p : Papers["A4"];
            if (ps.Landscape) (pw, ph) = (ph, pw);

            var root = new Scope { Report = report };
            var rows = Rows(report.DataSource);
            var body = Body(report, root, rows);
            var header = report.Items.OfType<PageHeaderSection>().FirstOrDefault(s => s.Visible);
            var footer = report.Items.OfType<PageFooterSection>().FirstOrDefault(s => s.Visible);
            double headerH = header?.Height.Points ?? 0, footerH = footer?.Height.Points ?? 0;
            double avail = Math.Max(ph - m.Top.Points - m.Bottom.Points - headerH - footerH, 10);

            var slices = new List<(double Start, double End)>();
            double start = 0;
            do
            {
                double end = start + avail;
                var forced = body.ForcedBreaks.Where(b => b > start + 0.01 && b <= end && b < body.Height - 0.01).DefaultIfEmpty(-1).Min();
                if (forced > 0) end = forced;
                else if (end < body.Height)
                {
                    var b = body.Breaks.Where(x => x > start + 0.01 && x <= end).DefaultIfEmpty(-1).Max();
                    if (b > 0) end = b;
                }
                slices.Add((start, Math.Min(end, body.Height)));
                start = end;
            } while (start < body.Height - 0.01);

            var pages = new List<PdfPage>();
            for (int i = 0; i < slices.Count; i++)
            {
                var page = new PdfPage { Width = pw, Height = ph };
                var scope = root.With(rows.FirstOrDefault(), rows);
                scope.PageNumber = i + 1;
                scope.PageCount = slices.Count;
                bool first = i == 0, last = i == slices.Count - 1;
                if (header != null && (!first || header.PrintOnFirstPage) && (!last || header.PrintOnLastPage))
                    page.Ops.AddRange(Section(header, scope).Ops.Select(o => o.Moved(m.Left.Points, m.Top.Points)));
                var (s0, s1) = slices[i];
                page.Ops.AddRange(body.Ops.Where(o => o.Y >= s0 - 0.01 && (o.Y < s1 - 0.01 || (last && o.Y <= s1))).Select(o => o.Moved(m.Left.Points, m.Top.Points + headerH - s0)));
                if (footer != null && (!first || footer.PrintOnFirstPage) && (!last || footer.PrintOnLastPage))
                    page.Ops.AddRange(Section(footer, scope).Ops.Select(o => o.Moved(m.Left.Points, ph - m.Bottom.Points - footerH)));
                pages.Add(page);
            }
            return pages;
        }

        internal static IList<object> Rows(object dataSource)
        {
            switch (dataSource)
            {
                case null: return new List<object> { null };
                case string s: return new List<object> { s };
                case DataTable t: return t.Rows.Cast<object>().ToList();
                case DataView v: return v.Cast<object>().ToList();
                case IEnumerable e: return e.Cast<object>().ToList();
                default: return new List<object> { dataSource };
            }
        }

        /// <summary>Everything but the page header and footer, on one tall canvas.</summary>
        private static Canvas Body(Report report, Scope root, IList<object> rows)
        {
            var c = new Canvas();
            var all = root.With(rows.FirstOrDefault(), rows, 1);
            foreach (var s in report.Items.OfType<ReportHeaderSection>()) Place(c, s, all);
            Groups(c, report, 0, root, rows);
            foreach (var s in report.Items.OfType<ReportFooterSection>()) Place(c, s, all);
            return c;
        }

        private static void Groups(Canvas c, Report report, int level, Scope root, IList<object> rows)
        {
            if (level == report.Groups.Count)
            {
                var details = report.Items.OfType<DetailSection>().ToList();
                for (int i = 0; i < rows.Count; i++)
                    foreach (var d in details) Place(c, d, root.With(rows[i], rows, i + 1));
                return;
            }
            var group = report.Groups[level];
            var parts = new List<(List<object> Key, List<object> Rows)>();
            for (int i = 0; i < rows.Count; i++)
            {
                var key = group.Groupings.Select(g => Expressions.Evaluate(g.Expression, root.With(rows[i], rows, i + 1))).ToList();
                var part = parts.FirstOrDefault(x => x.Key.SequenceEqual(key));
                if (part.Rows == null) parts.Add((key, new List<object> { rows[i] }));
                else part.Rows.Add(rows[i]);
            }
            foreach (var part in parts)
            {
                var scope = root.With(part.Rows[0], part.Rows, 1);
                if (group.GroupHeader != null) Place(c, group.GroupHeader, scope);
                Groups(c, report, level + 1, root, part.Rows);
                if (group.GroupFooter != null) Place(c, group.GroupFooter, scope);
            }
        }

        private static void Place(Canvas c, ReportSection section, Scope scope)
        {
            ApplyBindings(section, scope);
            if (!section.Visible) return;
            if (section.PageBreak == "Before" || section.PageBreak == "BeforeAndAfter") c.ForcedBreaks.Add(c.Height);
            c.Breaks.Add(c.Height);
            var s = Section(section, scope);
            c.Ops.AddRange(s.Ops.Select(o => o.Moved(0, c.Height)));
            c.Breaks.AddRange(s.Breaks.Select(b => b + c.Height));
            c.Height += s.Height;
            c.Breaks.Add(c.Height);
            if (section.PageBreak == "After" || section.PageBreak == "BeforeAndAfter") c.ForcedBreaks.Add(c.Height);
        }

        private static Canvas Section(ReportSection section, Scope scope)
        {
            var c = new Canvas();
            c.Height = Items(c, section.Items, scope, 0, 0, section.Height.Points);
            return c;
        }

        /// <summary>
        /// Draws the items of a container at (x, y); an item that grows pushes down the items that lie
        /// below it. Returns the container's height.
        /// </summary>
        private static double Items(Canvas c, ItemCollection items, Scope scope, double x, double y, double height)
        {
            var grown = new List<(double Bottom, double Shift)>();
            double bottom = height;
            foreach (var item in items.OfType<ReportItem>().OrderBy(i => i.Top.Points))
            {
                ApplyBindings(item, scope);
                if (!item.Visible) continue;
                double top = item.Top.Points;
                double shift = grown.Where(g => g.Bottom <= top + 0.01).Select(g => g.Shift).DefaultIfEmpty(0).Max();
                double h = Item(c, item, scope, x + item.Left.Points, y + top + shift);
                grown.Add((top + item.Height.Points, shift + h - item.Height.Points));
                bottom = Math.Max(bottom, top + shift + h);
            }
            return bottom;
        }

        private static double Item(Canvas c, ReportItem item, Scope scope, double x, double y)
        {
            double w = item.Width.Points, h = item.Height.Points;
            int at = c.Ops.Count;
            switch (item)
            {
                case TextBox t:
                {
                    var (font, size) = Font(t);
                    var lines = PdfDocument.Wrap(Expressions.Text(t.Value, t.Format, scope), font, size, Math.Max(w - 4, 1));
                    double lh = size * 1.2;
                    if (t.CanGrow) h = Math.Max(h, lines.Count * lh + 2);
                    c.Ops.Add(new TextOp { X = x, Y = y, W = w, H = h, Font = font, Size = size, LineHeight = lh, Lines = lines, Align = Inherit(t, s => s.TextAlign) ?? "Left", VAlign = Inherit(t, s => s.VerticalAlign) ?? "Top", Color = ParseColor(Inherit(t, s => s.Color)) ?? Color.Black });
                    break;
                }
                case PictureBox p:
                {
                    var img = Image(p.Value is string v && v.StartsWith("=") ? Expressions.Evaluate(v, scope) : p.Value);
                    if (img != null)
                    {
                        double k = Math.Min(w / img.Width, h / img.Height);
                        c.Ops.Add(new ImageOp { X = x, Y = y, W = img.Width * k, H = img.Height * k, Image = img });
                    }
                    break;
                }
                case Shape s:
                {
                    // Only line directions are told apart here, and every other shape is drawn as
                    // a plain rectangle outline. Telerik Reporting draws its other shape types,
                    // such as ellipses and polygons, in their own outlines.
                    var dir = (s.ShapeType as LineShape)?.Direction;
                    if (dir == "NS") c.Ops.Add(new LineOp { X = x + w / 2, Y = y, X2 = x + w / 2, Y2 = y + h });
                    else if (dir == "NW") c.Ops.Add(new LineOp { X = x, Y = y, X2 = x + w, Y2 = y + h });
                    else if (dir == "NE") c.Ops.Add(new LineOp { X = x, Y = y + h, X2 = x + w, Y2 = y });
                    else if (s.ShapeType is LineShape) c.Ops.Add(new LineOp { X = x, Y = y + h / 2, X2 = x + w, Y2 = y + h / 2 });
                    else c.Ops.Add(new RectOp { X = x, Y = y, W = w, H = h, Top = true, Bottom = true, Left = true, Right = true });
                    break;
                }
                case SubReport sr:
                {
                    var sub = (sr.ReportSource as InstanceReportSource)?.ReportDocument;
                    if (sub == null) break;
                    var subScope = new Scope { Report = sub, PageNumber = scope.PageNumber, PageCount = scope.PageCount };
                    var body = Body(sub, subScope, Rows(sub.DataSource));
                    c.Ops.AddRange(body.Ops.Select(o => o.Moved(x, y)));
                    c.Breaks.AddRange(body.Breaks.Select(b => b + y));
                    h = Math.Max(h, body.Height);
                    break;
                }
                case Table t:
                    h = Math.Max(h, Table(c, t, scope, x, y));
                    break;
                case Panel p:
                    h = Items(c, p.Items, scope, x, y, h);
                    break;
            }
            var fill = ParseColor(item.Style?.BackgroundColor);
            var b = item.Style?.BorderStyle;
            bool Solid(string side) => (side ?? b?.Default) is string v && v != "None";
            if (fill != null || (b != null && (Solid(b.Top) || Solid(b.Bottom) || Solid(b.Left) || Solid(b.Right))))
                c.Ops.Insert(at, new RectOp { X = x, Y = y, W = w, H = h, Fill = fill, Top = Solid(b?.Top), Bottom = Solid(b?.Bottom), Left = Solid(b?.Left), Right = Solid(b?.Right), LineWidth = item.Style.BorderWidth?.Default?.Points ?? 0.5 });
            return h;
        }

        /// <summary>Header row, one row per record of the table's data, footer row; cut between rows.</summary>
        private static double Table(Canvas c, Table t, Scope scope, double x, double y)
        {
            IList<object> rows = t.DataSource == null ? scope.Rows
                : Rows(t.DataSource is string e && e.StartsWith("=") ? Expressions.Evaluate(e, scope) : t.DataSource);
            var (font, size) = Font(t);
            double lh = size * 1.2, top = y;
            var tableScope = scope.With(rows.FirstOrDefault(), rows, 1);

            void Row(Func<TableColumn, string> text, int rowFont)
            {
                double cx = x, rowH = t.RowHeight.Points;
                var cells = t.Columns.Select(col => PdfDocument.Wrap(text(col) ?? "", rowFont, size, Math.Max(col.Width.Points - 4, 1))).ToList();
                rowH = Math.Max(rowH, cells.Max(l => l.Count) * lh + 2);
                for (int i = 0; i < t.Columns.Count; i++)
                {
                    var col = t.Columns[i];
                    c.Ops.Add(new RectOp { X = cx, Y = y, W = col.Width.Points, H = rowH, Top = true, Bottom = true, Left = true, Right = true });
                    c.Ops.Add(new TextOp { X = cx, Y = y, W = col.Width.Points, H = rowH, Font = rowFont, Size = size, LineHeight = lh, Lines = cells[i], Align = col.TextAlign ?? Inherit(t, s => s.TextAlign) ?? "Left", VAlign = "Middle" });
                    cx += col.Width.Points;
                }
                y += rowH;
                c.Breaks.Add(y);
            }

            if (t.Columns.Count == 0) return 0;
            if (t.ShowHeader) Row(col => Expressions.Text(col.Header, null, tableScope), font | 1);
            for (int i = 0; i < rows.Count; i++)
            {
                var rowScope = scope.With(rows[i], rows, i + 1);
                Row(col => Expressions.Text(col.Value, col.Format, rowScope), font);
            }
            if (t.Columns.Any(col => !string.IsNullOrEmpty(col.Footer)))
                Row(col => Expressions.Text(col.Footer, col.Format, tableScope), font | 1);
            return y - top;
        }

        private static void ApplyBindings(ReportItemBase item, Scope scope)
        {
            foreach (var b in item.Bindings)
            {
                object target = item;
                var path = b.Path.Split('.');
                for (int i = 0; i < path.Length - 1 && target != null; i++) target = target.GetType().GetProperty(path[i])?.GetValue(target);
                var prop = target?.GetType().GetProperty(path.Last());
                if (prop == null || !prop.CanWrite) continue;
                var value = Expressions.Evaluate(b.Expression, scope);
                if (prop.PropertyType == typeof(bool)) value = Expressions.ToBool(value);
                else if (value is string s && prop.PropertyType != typeof(string) && prop.PropertyType != typeof(object))
                    value = ReportXmlSerializer.TryConvert(s, prop.PropertyType, out var v) ? v : null;
                else if (prop.PropertyType == typeof(string)) value = Expressions.Display(value, null, scope.Culture);
                prop.SetValue(target, value);
            }
        }

        private static T Inherit<T>(ReportItemBase item, Func<Style, T> get) where T : class
        {
            for (var i = item; i != null; i = i.Parent)
                if (i.Style != null && get(i.Style) is T v) return v;
            return null;
        }

        private static (int Font, double Size) Font(ReportItemBase item)
        {
            double? size = null;
            bool? bold = null, italic = null;
            for (var i = item; i != null; i = i.Parent)
            {
                var f = i.Style?.Font;
                if (f == null) continue;
                size = size ?? f.Size?.Points;
                bold = bold ?? f.Bold;
                italic = italic ?? f.Italic;
            }
            return ((bold == true ? 1 : 0) | (italic == true ? 2 : 0), size ?? 10);
        }

        private static Color? ParseColor(string s)
        {
            if (string.IsNullOrWhiteSpace(s) || s == "Transparent") return null;
            s = s.Trim();
            if (s.StartsWith("#") && s.Length == 7) return Color.FromArgb(Convert.ToInt32(s.Substring(1), 16) | unchecked((int)0xFF000000));
            var parts = s.Split(',');
            if (parts.Length >= 3) return Color.FromArgb(int.Parse(parts[parts.Length - 3]), int.Parse(parts[parts.Length - 2]), int.Parse(parts[parts.Length - 1]));
            var named = Color.FromName(s);
            return named.IsKnownColor ? named : (Color?)null;
        }

        /// <summary>An image from bytes, a System.Drawing image or a file path; null when there is none.</summary>
        private static PdfImage Image(object value)
        {
            try
            {
                switch (value)
                {
                    case byte[] bytes: return PdfImage.From(bytes);
                    case System.Drawing.Image img: return PdfImage.From(img);
                    case string path when path.Length > 0:
                        foreach (var candidate in new[] { path, path.Replace('\\', Path.DirectorySeparatorChar), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path.Replace('\\', Path.DirectorySeparatorChar)) })
                            if (File.Exists(candidate)) return PdfImage.From(File.ReadAllBytes(candidate));
                        return null;
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is OutOfMemoryException || ex is ExternalException || ex is TypeInitializationException)
            {
                // An unreadable image is left out, as a missing file is.
            }
            return null;
        }
    }
}
