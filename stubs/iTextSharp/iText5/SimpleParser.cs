// Stand-in for iText 5's iTextSharp.text.html.simpleparser (not served): the HTML worker as the B2E payslip uses it. The
// LGPL port's HtmlWorker parses; as in iText 5, each run of text then takes its font from FontFactory.FontImp (the LGPL
// port's font factory is sealed and cannot be replaced).
extern alias lgpl;
using System.Collections.Generic;
using System.IO;
using L = lgpl::iTextSharp.text;
using LS = lgpl::iTextSharp.text.html.simpleparser;

namespace iTextSharp.text.html.simpleparser
{
    public class StyleSheet
    {
        internal readonly LS.StyleSheet Inner = new LS.StyleSheet();
    }

    public class HTMLWorker
    {
        private readonly LS.HtmlWorker inner;

        public HTMLWorker(Document document)
        {
            inner = new LS.HtmlWorker(document.Inner);
        }

        public void StartDocument()
        {
            inner.StartDocument();
        }

        public void EndDocument()
        {
            inner.EndDocument();
        }

        public static List<IElement> ParseToList(TextReader reader, StyleSheet style)
        {
            var elements = new List<IElement>();
            foreach (L.IElement element in LS.HtmlWorker.ParseToList(reader, style.Inner))
            {
                foreach (L.Chunk chunk in element.Chunks)
                {
                    L.Font font = chunk.Font;
                    string encoding = font.BaseFont != null ? font.BaseFont.Encoding : lgpl::iTextSharp.text.pdf.BaseFont.WINANSI;
                    chunk.Font = FontFactory.FontImp.GetFont(font.Familyname, encoding, false, font.Size, font.Style,
                        font.Color == null ? null : new BaseColor(font.Color), true).Inner;
                }
                var paragraph = element as L.Paragraph;
                elements.Add(paragraph != null ? (IElement)new Paragraph(paragraph) : new ElementOf(element));
            }
            return elements;
        }
    }
}
