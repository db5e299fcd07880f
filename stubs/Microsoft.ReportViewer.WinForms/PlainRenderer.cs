// Stand-in for Microsoft.ReportViewer.WinForms (Report Viewer, no package served for it here): the built-in formats as a plain renderer: PDF of the report's text lines, CSV and HTML of the data sources, XML of the data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Rendering = Microsoft.ReportingServices.ReportRendering;

namespace Microsoft.Reporting.WinForms
{
    internal static class PlainRenderer
    {
        public static byte[] Render(string format, Rendering.Report report, ReportDataSourceCollection dataSources, out string mimeType, out string extension)
        {
            switch ((format ?? "PDF").ToUpperInvariant())
            {
                case "CSV":
                    mimeType = "text/csv";
                    extension = "csv";
                    return Encoding.UTF8.GetBytes(Csv(dataSources));
                case "HTML4.0":
                case "HTML5":
                case "MHTML":
                    mimeType = "text/html";
                    extension = "html";
                    return Encoding.UTF8.GetBytes(Html(report, dataSources));
                case "XML":
                    mimeType = "text/xml";
                    extension = "xml";
                    return Encoding.UTF8.GetBytes(Xml(dataSources));
                case "PDF":
                    mimeType = "application/pdf";
                    extension = "pdf";
                    return Pdf(Lines(report, dataSources));
                default:
                    throw new ArgumentException("The rendering extension '" + format + "' is not available here (the stand-in renders PDF, CSV, HTML and XML).");
            }
        }

        private static IEnumerable<List<Dictionary<string, object>>> Tables(ReportDataSourceCollection dataSources)
        {
            return dataSources.Select(d => DataRows.Of(d.Value));
        }

        private static List<string> Lines(Rendering.Report report, ReportDataSourceCollection dataSources)
        {
            var lines = new List<string> { report.Name };
            Collect(report.Body.ReportItemCollection, lines);
            foreach (var rows in Tables(dataSources))
            {
                if (rows.Count == 0)
                    continue;
                lines.Add(string.Join(" | ", rows[0].Keys));
                lines.AddRange(rows.Select(r => string.Join(" | ", r.Values.Select(v => Convert.ToString(v, CultureInfo.CurrentCulture)))));
            }
            return lines;
        }

        private static void Collect(Rendering.ReportItemCollection items, List<string> lines)
        {
            foreach (var item in items)
            {
                var textBox = item as Rendering.TextBox;
                if (textBox != null && !string.IsNullOrEmpty(textBox.Value) && !textBox.Value.StartsWith("="))
                    lines.Add(textBox.Value);
                var rectangle = item as Rendering.Rectangle;
                if (rectangle != null)
                    Collect(rectangle.ReportItemCollection, lines);
                var list = item as Rendering.List;
                if (list != null)
                    foreach (var content in list.Contents)
                        Collect(content.ReportItemCollection, lines);
            }
        }

        private static string Csv(ReportDataSourceCollection dataSources)
        {
            var sb = new StringBuilder();
            foreach (var rows in Tables(dataSources))
            {
                if (rows.Count == 0)
                    continue;
                sb.AppendLine(string.Join(",", rows[0].Keys.Select(CsvField)));
                foreach (var row in rows)
                    sb.AppendLine(string.Join(",", row.Values.Select(v => CsvField(Convert.ToString(v, CultureInfo.InvariantCulture)))));
            }
            return sb.ToString();
        }

        private static string CsvField(string value)
        {
            value = value ?? string.Empty;
            return value.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }

        private static string Html(Rendering.Report report, ReportDataSourceCollection dataSources)
        {
            var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>").Append(WebUtility.HtmlEncode(report.Name)).Append("</title></head><body>");
            foreach (var rows in Tables(dataSources))
            {
                if (rows.Count == 0)
                    continue;
                sb.Append("<table><tr>");
                foreach (var key in rows[0].Keys)
                    sb.Append("<th>").Append(WebUtility.HtmlEncode(key)).Append("</th>");
                sb.Append("</tr>");
                foreach (var row in rows)
                {
                    sb.Append("<tr>");
                    foreach (var value in row.Values)
                        sb.Append("<td>").Append(WebUtility.HtmlEncode(Convert.ToString(value, CultureInfo.CurrentCulture))).Append("</td>");
                    sb.Append("</tr>");
                }
                sb.Append("</table>");
            }
            return sb.Append("</body></html>").ToString();
        }

        private static string Xml(ReportDataSourceCollection dataSources)
        {
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><Report>");
            foreach (var source in dataSources)
            {
                sb.Append("<").Append(source.Name).Append(">");
                foreach (var row in DataRows.Of(source.Value))
                {
                    sb.Append("<Row");
                    foreach (var kvp in row)
                        sb.Append(" ").Append(kvp.Key).Append("=\"").Append(WebUtility.HtmlEncode(Convert.ToString(kvp.Value, CultureInfo.InvariantCulture))).Append("\"");
                    sb.Append("/>");
                }
                sb.Append("</").Append(source.Name).Append(">");
            }
            return sb.Append("</Report>").ToString();
        }

        /// <summary>A one-font PDF with the lines, 60 lines a page; a line wider than the page goes on in the next.</summary>
        private static byte[] Pdf(List<string> lines)
        {
            lines = lines.SelectMany(Wrap).ToList();
            var pages = new List<List<string>>();
            for (var i = 0; i < Math.Max(1, lines.Count); i += 60)
                pages.Add(lines.Skip(i).Take(60).ToList());
            var objects = new List<string>();
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            var kids = string.Join(" ", pages.Select((p, i) => (4 + i * 2) + " 0 R"));
            objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
            // the text is written in Windows-1254 (Turkish), which is Windows-1252 but for the six letters that the Differences name
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding << /BaseEncoding /WinAnsiEncoding /Differences [208 /Gbreve 221 /Idotaccent 222 /Scedilla 240 /gbreve 253 /dotlessi 254 /scedilla] >> >>");
            foreach (var page in pages)
            {
                var content = new StringBuilder("BT /F1 10 Tf 40 800 Td 12 TL\n");
                foreach (var line in page)
                    content.Append("(").Append(Escape(line)).Append(") Tj T*\n");
                content.Append("ET");
                var pageNo = objects.Count + 1;
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (pageNo + 1) + " 0 R >>");
                var stream = content.ToString();
                objects.Add("<< /Length " + WindowsTurkish.GetByteCount(stream) + " >>\nstream\n" + stream + "\nendstream");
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
            var sb = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var offset in offsets)
                sb.Append(offset.ToString("D10")).Append(" 00000 n \n");
            sb.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Write(output, sb.ToString());
            return output.ToArray();
        }

        private static readonly Encoding WindowsTurkish = Encoding.GetEncoding(1254);

        private const int CharactersPerLine = 95;

        private static IEnumerable<string> Wrap(string line)
        {
            line = line ?? string.Empty;
            while (line.Length > CharactersPerLine)
            {
                var cut = line.LastIndexOf(' ', CharactersPerLine);
                if (cut <= 0)
                    cut = CharactersPerLine;
                yield return line.Substring(0, cut);
                line = line.Substring(cut).TrimStart();
            }
            yield return line;
        }

        private static string Escape(string text)
        {
            return (text ?? string.Empty).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }

        private static void Write(Stream stream, string text)
        {
            var bytes = WindowsTurkish.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
