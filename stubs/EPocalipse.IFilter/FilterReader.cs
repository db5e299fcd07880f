// Stand-in for EPocalipse.IFilter's FilterReader (Windows IFilter COM filters are absent here): reads the text of a document
// given as bytes and its extension: plain-text kinds as text, markup with its tags dropped, Office Open XML / OpenDocument
// files from the text of their XML parts; other kinds give no text.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace EPocalipse.IFilter
{
    public class FilterReader : TextReader
    {
        private readonly StringReader _text;

        public FilterReader(byte[] content, string extension)
        {
            _text = new StringReader(Extract(content ?? new byte[0], (extension ?? string.Empty).TrimStart('.').ToLowerInvariant()));
        }

        public override int Peek()
        {
            return _text.Peek();
        }

        public override int Read()
        {
            return _text.Read();
        }

        public override string ReadToEnd()
        {
            return _text.ReadToEnd();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _text.Dispose();
            base.Dispose(disposing);
        }

        private static string Extract(byte[] content, string extension)
        {
            switch (extension)
            {
                case "txt":
                case "csv":
                    return Decode(content);
                case "htm":
                case "html":
                case "xml":
                    return StripTags(Decode(content));
                case "docx":
                    return ZipText(content, n => n == "word/document.xml");
                case "xlsx":
                    return ZipText(content, n => n == "xl/sharedStrings.xml" || n.StartsWith("xl/worksheets/", StringComparison.Ordinal));
                case "pptx":
                    return ZipText(content, n => n.StartsWith("ppt/slides/slide", StringComparison.Ordinal));
                case "odt":
                case "ods":
                case "odp":
                    return ZipText(content, n => n == "content.xml");
                default:
                    return string.Empty;
            }
        }

        private static string Decode(byte[] content)
        {
            using (var reader = new StreamReader(new MemoryStream(content), Encoding.UTF8, true))
                return reader.ReadToEnd();
        }

        private static string StripTags(string markup)
        {
            var text = Regex.Replace(markup, "<(script|style)[^>]*>.*?</\\1>", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]+>", " ");
            return System.Net.WebUtility.HtmlDecode(Regex.Replace(text, "\\s+", " ")).Trim();
        }

        private static string ZipText(byte[] content, Func<string, bool> part)
        {
            try
            {
                using (var zip = new ZipArchive(new MemoryStream(content), ZipArchiveMode.Read))
                {
                    var texts = zip.Entries.Where(e => part(e.FullName)).OrderBy(e => e.FullName).Select(e =>
                    {
                        using (var reader = new StreamReader(e.Open(), Encoding.UTF8))
                            return StripTags(reader.ReadToEnd());
                    });
                    return string.Join(" ", texts).Trim();
                }
            }
            catch (InvalidDataException)
            {
                return string.Empty;
            }
        }
    }
}
