// Stand-in for TuesPechkin (HTML to PDF through the native wkhtmltopdf, which cannot be had here): the document settings the exporter sets, and a plain renderer that lays the HTML's text out as PDF pages of the requested paper size and margins.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace TuesPechkin
{
    public enum Unit
    {
        Inches,
        Millimeters,
        Centimeters
    }

    /// <summary>A paper size given as CSS lengths ("8.27in", "297mm").</summary>
    public class PechkinPaperSize
    {
        public PechkinPaperSize(string width, string height)
        {
            Width = width;
            Height = height;
        }

        public string Width { get; private set; }

        public string Height { get; private set; }
    }

    public class MarginSettings
    {
        public double? All
        {
            get { return Top; }
            set { Top = Bottom = Left = Right = value; }
        }

        public double? Top { get; set; }

        public double? Bottom { get; set; }

        public double? Left { get; set; }

        public double? Right { get; set; }

        public Unit Unit { get; set; }
    }

    public class GlobalSettings
    {
        public GlobalSettings()
        {
            Margins = new MarginSettings();
        }

        public string DocumentTitle { get; set; }

        public PechkinPaperSize PaperSize { get; set; }

        public MarginSettings Margins { get; set; }
    }

    public class ObjectSettings
    {
        public string HtmlText { get; set; }

        public bool ProduceExternalLinks { get; set; }
    }

    public class HtmlToPdfDocument
    {
        public HtmlToPdfDocument()
        {
            GlobalSettings = new GlobalSettings();
            Objects = new List<ObjectSettings>();
        }

        public GlobalSettings GlobalSettings { get; set; }

        public List<ObjectSettings> Objects { get; set; }
    }

    public interface IConverter
    {
        byte[] Convert(HtmlToPdfDocument document);
    }

    public static class Factory
    {
        public static IConverter Create()
        {
            return new PlainTextPdfConverter();
        }
    }

    /// <summary>Renders the text of the HTML (tags dropped, block elements as line breaks) in Helvetica 10pt.</summary>
    internal sealed class PlainTextPdfConverter : IConverter
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding(1252);

        public byte[] Convert(HtmlToPdfDocument document)
        {
            var settings = document.GlobalSettings;
            var width = ToPoints(settings.PaperSize == null ? "8.27in" : settings.PaperSize.Width);
            var height = ToPoints(settings.PaperSize == null ? "11.69in" : settings.PaperSize.Height);
            var margins = settings.Margins;
            var left = ToPoints(margins.Left, margins.Unit);
            var top = ToPoints(margins.Top, margins.Unit);
            var bottom = ToPoints(margins.Bottom, margins.Unit);

            var lines = new List<string>();
            foreach (var obj in document.Objects)
                lines.AddRange(TextLines(obj.HtmlText));
            var perPage = Math.Max(1, (int)((height - top - bottom) / 12));
            var pages = new List<List<string>>();
            for (var i = 0; i < Math.Max(1, lines.Count); i += perPage)
                pages.Add(lines.Skip(i).Take(perPage).ToList());

            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (5 + i * 2) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Title (" + Escape(settings.DocumentTitle) + ") >>"
            };
            foreach (var page in pages)
            {
                var content = new StringBuilder();
                content.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 10 Tf {0:0.##} {1:0.##} Td 12 TL\n", left, height - top - 10);
                foreach (var line in page)
                    content.Append('(').Append(Escape(line)).Append(") Tj T*\n");
                content.Append("ET");
                var pageNo = objects.Count + 1;
                objects.Add(string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>", width, height, pageNo + 1));
                var stream = content.ToString();
                objects.Add("<< /Length " + Latin1.GetByteCount(stream) + " >>\nstream\n" + stream + "\nendstream");
            }

            var output = new MemoryStream();
            var offsets = new List<long>();
            Write(output, "%PDF-1.4\n");
            for (var i = 0; i < objects.Count; i++)
            {
                offsets.Add(output.Length);
                Write(output, (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            var xref = output.Length;
            var trailer = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var offset in offsets)
                trailer.Append(offset.ToString("D10")).Append(" 00000 n \n");
            trailer.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R /Info 4 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Write(output, trailer.ToString());
            return output.ToArray();
        }

        private static IEnumerable<string> TextLines(string html)
        {
            if (string.IsNullOrEmpty(html))
                return new string[0];
            var text = Regex.Replace(html, @"<(script|style)[^>]*>.*?</\1>", string.Empty, RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<(br|/p|/div|/tr|/h[1-6]|/li)[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"</t[dh]>", "\t", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]+>", string.Empty);
            text = WebUtility.HtmlDecode(text);
            return text.Split('\n').Select(l => Regex.Replace(l, @"[ \r]+", " ").Trim()).Where(l => l.Length > 0);
        }

        private static double ToPoints(double? value, Unit unit)
        {
            if (!value.HasValue)
                return 0;
            switch (unit)
            {
                case Unit.Inches: return value.Value * 72.0;
                case Unit.Millimeters: return value.Value * 72.0 / 25.4;
                default: return value.Value * 72.0 / 2.54;
            }
        }

        private static double ToPoints(string length)
        {
            var match = Regex.Match(length ?? string.Empty, @"^\s*([0-9.]+)\s*(in|mm|cm|pt)?\s*$");
            if (!match.Success)
                return 595;
            var value = double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
            switch (match.Groups[2].Value)
            {
                case "in": return value * 72.0;
                case "mm": return value * 72.0 / 25.4;
                case "cm": return value * 72.0 / 2.54;
                default: return value;
            }
        }

        private static string Escape(string text)
        {
            return (text ?? string.Empty).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }

        private static void Write(Stream stream, string text)
        {
            var bytes = Latin1.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
