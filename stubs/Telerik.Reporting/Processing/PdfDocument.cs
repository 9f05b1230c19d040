// Stand-in for Telerik Reporting (not served here): only the members the project calls.
// A small PDF writer: pages of text in the standard Helvetica fonts (WinAnsi encoding, nothing
// embedded), filled and stroked rectangles, lines, and JPEG or bitmap images.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace Telerik.Reporting.Processing
{
    internal abstract class Op
    {
        public double X, Y;
        public abstract Op Moved(double dx, double dy);
    }

    internal sealed class TextOp : Op
    {
        public double W, H, Size, LineHeight;
        public int Font; // 0 regular, 1 bold, 2 italic, 3 bold italic
        public string Align = "Left", VAlign = "Top";
        public Color Color = Color.Black;
        public List<string> Lines;
        public override Op Moved(double dx, double dy) { var o = (TextOp)MemberwiseClone(); o.X += dx; o.Y += dy; return o; }
    }

    internal sealed class RectOp : Op
    {
        public double W, H, LineWidth = 0.5;
        public Color? Fill;
        public bool Top, Bottom, Left, Right;
        public override Op Moved(double dx, double dy) { var o = (RectOp)MemberwiseClone(); o.X += dx; o.Y += dy; return o; }
    }

    internal sealed class LineOp : Op
    {
        public double X2, Y2, LineWidth = 0.5;
        public override Op Moved(double dx, double dy) { var o = (LineOp)MemberwiseClone(); o.X += dx; o.Y += dy; o.X2 += dx; o.Y2 += dy; return o; }
    }

    internal sealed class ImageOp : Op
    {
        public double W, H;
        public PdfImage Image;
        public override Op Moved(double dx, double dy) { var o = (ImageOp)MemberwiseClone(); o.X += dx; o.Y += dy; return o; }
    }

    internal sealed class PdfImage
    {
        public int Width, Height;
        public byte[] Data;
        public string Filter, ColorSpace;

        /// <summary>JPEG data is kept as it is; other formats are decoded to RGB on white.</summary>
        public static PdfImage From(byte[] bytes)
        {
            if (bytes.Length > 4 && bytes[0] == 0xFF && bytes[1] == 0xD8)
            {
                for (int i = 2; i + 9 < bytes.Length;)
                {
                    if (bytes[i] != 0xFF) { i++; continue; }
                    int marker = bytes[i + 1];
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    {
                        int comps = bytes[i + 9];
                        return new PdfImage
                        {
                            Height = (bytes[i + 5] << 8) | bytes[i + 6],
                            Width = (bytes[i + 7] << 8) | bytes[i + 8],
                            Data = bytes,
                            Filter = "/DCTDecode",
                            ColorSpace = comps == 1 ? "/DeviceGray" : comps == 4 ? "/DeviceCMYK" : "/DeviceRGB",
                        };
                    }
                    if (marker == 0xD8 || marker == 0x01 || (marker >= 0xD0 && marker <= 0xD7)) { i += 2; continue; }
                    i += 2 + ((bytes[i + 2] << 8) | bytes[i + 3]);
                }
            }
            using (var ms = new MemoryStream(bytes))
            using (var img = Image.FromStream(ms))
                return From(img);
        }

        public static PdfImage From(Image img)
        {
            using (var bmp = new Bitmap(img.Width, img.Height, PixelFormat.Format24bppRgb))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.DrawImage(img, 0, 0, img.Width, img.Height);
                }
                var rgb = new byte[img.Width * img.Height * 3];
                int k = 0;
                for (int y = 0; y < img.Height; y++)
                    for (int x = 0; x < img.Width; x++)
                    {
                        var c = bmp.GetPixel(x, y);
                        rgb[k++] = c.R; rgb[k++] = c.G; rgb[k++] = c.B;
                    }
                return new PdfImage { Width = img.Width, Height = img.Height, Data = PdfDocument.Zlib(rgb), Filter = "/FlateDecode", ColorSpace = "/DeviceRGB" };
            }
        }
    }

    internal sealed class PdfPage
    {
        public double Width, Height;
        public List<Op> Ops = new List<Op>();
    }

    internal static class PdfDocument
    {
        private static readonly string[] FontNames = { "Helvetica", "Helvetica-Bold", "Helvetica-Oblique", "Helvetica-BoldOblique" };

        // Advance widths (1/1000 em) of the characters 32..126 of Helvetica and Helvetica-Bold.
        private static readonly short[] Regular =
        {
            278, 278, 355, 556, 556, 889, 667, 191, 333, 333, 389, 584, 278, 333, 278, 278,
            556, 556, 556, 556, 556, 556, 556, 556, 556, 556, 278, 278, 584, 584, 584, 556,
            1015, 667, 667, 722, 722, 667, 611, 778, 722, 278, 500, 667, 556, 833, 722, 778,
            667, 778, 722, 667, 611, 722, 667, 944, 667, 667, 611, 278, 278, 278, 469, 556,
            333, 556, 556, 500, 556, 556, 278, 556, 556, 222, 222, 500, 222, 833, 556, 556,
            556, 556, 333, 500, 278, 556, 500, 722, 500, 500, 500, 334, 260, 334, 584,
        };
        private static readonly short[] Bold =
        {
            278, 333, 474, 556, 556, 889, 722, 238, 333, 333, 389, 584, 278, 333, 278, 278,
            556, 556, 556, 556, 556, 556, 556, 556, 556, 556, 333, 333, 584, 584, 584, 611,
            975, 722, 722, 722, 722, 667, 611, 778, 722, 278, 556, 722, 611, 833, 722, 778,
            667, 778, 722, 667, 611, 722, 667, 944, 667, 667, 611, 333, 278, 333, 584, 556,
            333, 556, 611, 556, 611, 556, 333, 611, 611, 278, 278, 556, 278, 889, 611, 611,
            611, 611, 389, 556, 333, 611, 556, 778, 556, 556, 500, 389, 280, 389, 584,
        };

        private static readonly Dictionary<char, byte> Win1252 = new Dictionary<char, byte>
        {
            ['€'] = 0x80, ['‚'] = 0x82, ['ƒ'] = 0x83, ['„'] = 0x84, ['…'] = 0x85, ['†'] = 0x86, ['‡'] = 0x87, ['ˆ'] = 0x88,
            ['‰'] = 0x89, ['Š'] = 0x8A, ['‹'] = 0x8B, ['Œ'] = 0x8C, ['Ž'] = 0x8E, ['‘'] = 0x91, ['’'] = 0x92, ['“'] = 0x93,
            ['”'] = 0x94, ['•'] = 0x95, ['–'] = 0x96, ['—'] = 0x97, ['˜'] = 0x98, ['™'] = 0x99, ['š'] = 0x9A, ['›'] = 0x9B,
            ['œ'] = 0x9C, ['ž'] = 0x9E, ['Ÿ'] = 0x9F,
        };

        /// <summary>A character in WinAnsi; one outside it falls back to its letter without accents, else '?'.</summary>
        private static byte Encode(char c)
        {
            if ((c >= 32 && c <= 126) || (c >= 160 && c <= 255)) return (byte)c;
            if (Win1252.TryGetValue(c, out var b)) return b;
            if (c == '\t' || c == '\u00A0') return 32;
            var plain = c.ToString().Normalize(NormalizationForm.FormD)[0];
            return plain >= 32 && plain <= 126 ? (byte)plain : (byte)'?';
        }

        public static double Measure(string text, int font, double size)
        {
            var table = (font & 1) == 1 ? Bold : Regular;
            double w = 0;
            foreach (var ch in text)
            {
                var b = Encode(ch);
                var basic = b >= 32 && b <= 126 ? (char)b : ch.ToString().Normalize(NormalizationForm.FormD)[0];
                w += basic >= 32 && basic <= 126 ? table[basic - 32] : 556;
            }
            return w * size / 1000;
        }

        /// <summary>Splits text into lines that fit the width, breaking at spaces (or inside over-long words).</summary>
        public static List<string> Wrap(string text, int font, double size, double width)
        {
            var lines = new List<string>();
            foreach (var para in text.Replace("\r\n", "\n").Split('\n'))
            {
                var line = "";
                foreach (var word in para.Split(' '))
                {
                    var candidate = line.Length == 0 ? word : line + " " + word;
                    if (Measure(candidate, font, size) <= width || line.Length == 0 && Measure(word, font, size) <= width)
                    {
                        line = candidate;
                        continue;
                    }
                    if (line.Length > 0) lines.Add(line);
                    line = word;
                    while (line.Length > 1 && Measure(line, font, size) > width)
                    {
                        int n = line.Length - 1;
                        while (n > 1 && Measure(line.Substring(0, n), font, size) > width) n--;
                        lines.Add(line.Substring(0, n));
                        line = line.Substring(n);
                    }
                }
                lines.Add(line);
            }
            return lines;
        }

        private static string N(double v) => v.ToString("0.###", CultureInfo.InvariantCulture);

        private static string Rgb(Color c) => N(c.R / 255.0) + " " + N(c.G / 255.0) + " " + N(c.B / 255.0);

        private static void Str(Stream s, string text)
        {
            var b = Encoding.ASCII.GetBytes(text);
            s.Write(b, 0, b.Length);
        }

        private static void PdfString(Stream s, string text)
        {
            s.WriteByte((byte)'(');
            foreach (var ch in text)
            {
                var b = Encode(ch);
                if (b == '(' || b == ')' || b == '\\') s.WriteByte((byte)'\\');
                if (b > 126) Str(s, "\\" + Convert.ToString(b, 8).PadLeft(3, '0'));
                else s.WriteByte(b);
            }
            s.WriteByte((byte)')');
        }

        public static byte[] Zlib(byte[] data)
        {
            using (var ms = new MemoryStream())
            {
                ms.WriteByte(0x78); ms.WriteByte(0x9C);
                using (var d = new DeflateStream(ms, CompressionLevel.Optimal, true)) d.Write(data, 0, data.Length);
                uint a = 1, b = 0;
                foreach (var x in data) { a = (a + x) % 65521; b = (b + a) % 65521; }
                var adler = (b << 16) | a;
                ms.WriteByte((byte)(adler >> 24)); ms.WriteByte((byte)(adler >> 16)); ms.WriteByte((byte)(adler >> 8)); ms.WriteByte((byte)adler);
                return ms.ToArray();
            }
        }

        private static byte[] Content(PdfPage page, Dictionary<PdfImage, int> images)
        {
            var s = new MemoryStream();
            double H = page.Height;
            foreach (var op in page.Ops)
            {
                switch (op)
                {
                    case RectOp r:
                        if (r.Fill.HasValue)
                            Str(s, $"{Rgb(r.Fill.Value)} rg {N(r.X)} {N(H - r.Y - r.H)} {N(r.W)} {N(r.H)} re f\n");
                        if (r.Top || r.Bottom || r.Left || r.Right)
                        {
                            Str(s, $"0 0 0 RG {N(r.LineWidth)} w\n");
                            if (r.Top) Str(s, $"{N(r.X)} {N(H - r.Y)} m {N(r.X + r.W)} {N(H - r.Y)} l S\n");
                            if (r.Bottom) Str(s, $"{N(r.X)} {N(H - r.Y - r.H)} m {N(r.X + r.W)} {N(H - r.Y - r.H)} l S\n");
                            if (r.Left) Str(s, $"{N(r.X)} {N(H - r.Y)} m {N(r.X)} {N(H - r.Y - r.H)} l S\n");
                            if (r.Right) Str(s, $"{N(r.X + r.W)} {N(H - r.Y)} m {N(r.X + r.W)} {N(H - r.Y - r.H)} l S\n");
                        }
                        break;
                    case LineOp l:
                        Str(s, $"0 0 0 RG {N(l.LineWidth)} w {N(l.X)} {N(H - l.Y)} m {N(l.X2)} {N(H - l.Y2)} l S\n");
                        break;
                    case ImageOp i:
                        Str(s, $"q {N(i.W)} 0 0 {N(i.H)} {N(i.X)} {N(H - i.Y - i.H)} cm /Im{images[i.Image]} Do Q\n");
                        break;
                    case TextOp t:
                        Str(s, $"q {N(t.X)} {N(H - t.Y - t.H)} {N(t.W)} {N(t.H)} re W n BT /F{t.Font + 1} {N(t.Size)} Tf {Rgb(t.Color)} rg\n");
                        double block = t.Lines.Count * t.LineHeight;
                        double top = t.VAlign == "Middle" ? (t.H - block) / 2 : t.VAlign == "Bottom" ? t.H - block - 1 : 1;
                        for (int n = 0; n < t.Lines.Count; n++)
                        {
                            double w = Measure(t.Lines[n], t.Font, t.Size);
                            double x = t.Align == "Center" ? t.X + (t.W - w) / 2 : t.Align == "Right" ? t.X + t.W - 2 - w : t.X + 2;
                            double baseline = t.Y + top + n * t.LineHeight + t.Size * 0.93;
                            Str(s, $"1 0 0 1 {N(x)} {N(H - baseline)} Tm ");
                            PdfString(s, t.Lines[n]);
                            Str(s, " Tj\n");
                        }
                        Str(s, "ET Q\n");
                        break;
                }
            }
            return s.ToArray();
        }

        public static byte[] Write(IList<PdfPage> pages, string title)
        {
            var objects = new List<byte[]>();
            int Add(byte[] body) { objects.Add(body); return objects.Count; }
            byte[] A(string text) => Encoding.ASCII.GetBytes(text);
            byte[] Stream(string dict, byte[] data) => A(dict.Replace("%LEN%", data.Length.ToString()) + "\nstream\n").Concat(data).Concat(A("\nendstream")).ToArray();

            Add(null); // catalog
            Add(null); // page tree
            var fonts = FontNames.Select(f => Add(A($"<< /Type /Font /Subtype /Type1 /BaseFont /{f} /Encoding /WinAnsiEncoding >>"))).ToArray();
            var images = new Dictionary<PdfImage, int>();
            foreach (var img in pages.SelectMany(p => p.Ops).OfType<ImageOp>().Select(i => i.Image).Distinct())
                images[img] = Add(Stream($"<< /Type /XObject /Subtype /Image /Width {img.Width} /Height {img.Height} /ColorSpace {img.ColorSpace} /BitsPerComponent 8 /Filter {img.Filter} /Length %LEN% >>", img.Data));
            var fontRes = string.Join(" ", fonts.Select((f, i) => $"/F{i + 1} {f} 0 R"));
            var imageRes = string.Join(" ", images.Select(i => $"/Im{i.Value} {i.Value} 0 R"));
            var kids = new List<int>();
            foreach (var page in pages)
            {
                int content = Add(Stream("<< /Length %LEN% >>", Content(page, images)));
                kids.Add(Add(A($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {N(page.Width)} {N(page.Height)}] /Resources << /Font << {fontRes} >> /XObject << {imageRes} >> >> /Contents {content} 0 R >>")));
            }
            objects[0] = A("<< /Type /Catalog /Pages 2 0 R >>");
            objects[1] = A($"<< /Type /Pages /Kids [{string.Join(" ", kids.Select(k => k + " 0 R"))}] /Count {kids.Count} >>");
            var infoTitle = new MemoryStream();
            PdfString(infoTitle, title ?? "");
            int info = Add(A("<< /Title ").Concat(infoTitle.ToArray()).Concat(A(" /Producer (Telerik.Reporting stand-in) >>")).ToArray());

            var pdf = new MemoryStream();
            Str(pdf, "%PDF-1.4\n");
            var offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Position);
                Str(pdf, $"{i + 1} 0 obj\n");
                pdf.Write(objects[i], 0, objects[i].Length);
                Str(pdf, "\nendobj\n");
            }
            long xref = pdf.Position;
            Str(pdf, $"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
            foreach (var o in offsets) Str(pdf, o.ToString("D10") + " 00000 n \n");
            Str(pdf, $"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R /Info {info} 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            return pdf.ToArray();
        }
    }
}
