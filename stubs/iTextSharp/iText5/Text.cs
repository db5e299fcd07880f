// Stand-in for iText 5's iTextSharp.text (not served): document, page sizes, paragraphs and fonts as the B2E payslip uses
// them; each wraps the matching object of iTextSharp.LGPLv2.Core, which does the work.
extern alias lgpl;
using L = lgpl::iTextSharp.text;

namespace iTextSharp.text
{
    public interface IElement
    {
    }

    /// <summary>An element of the LGPL port that is no paragraph (a table, a list...).</summary>
    internal class ElementOf : IElement
    {
        internal ElementOf(L.IElement inner)
        {
            Inner = inner;
        }

        internal L.IElement Inner { get; private set; }
    }

    public class Rectangle
    {
        internal Rectangle(L.Rectangle inner)
        {
            Inner = inner;
        }

        internal L.Rectangle Inner { get; private set; }
    }

    public class RectangleReadOnly : Rectangle
    {
        public RectangleReadOnly(float urx, float ury) : base(new L.RectangleReadOnly(urx, ury))
        {
        }
    }

    public static class PageSize
    {
        public static readonly Rectangle A4 = new Rectangle(L.PageSize.A4);
    }

    public class BaseColor
    {
        internal BaseColor(L.BaseColor inner)
        {
            Inner = inner;
        }

        internal L.BaseColor Inner { get; private set; }
    }

    public class Font
    {
        public Font(pdf.BaseFont bf, float size) : this(new L.Font(bf.Inner, size))
        {
        }

        internal Font(L.Font inner)
        {
            Inner = inner;
        }

        internal L.Font Inner { get; private set; }
    }

    public class Paragraph : IElement
    {
        internal Paragraph(L.Paragraph inner)
        {
            Inner = inner;
        }

        internal L.Paragraph Inner { get; private set; }

        public float MultipliedLeading
        {
            get { return Inner.MultipliedLeading; }
            set { Inner.MultipliedLeading = value; }
        }
    }

    public class Document
    {
        public Document(Rectangle pageSize, float marginLeft, float marginRight, float marginTop, float marginBottom)
        {
            Inner = new L.Document(pageSize.Inner, marginLeft, marginRight, marginTop, marginBottom);
        }

        internal L.Document Inner { get; private set; }

        public void Open()
        {
            Inner.Open();
        }

        public bool Add(IElement element)
        {
            var paragraph = element as Paragraph;
            return Inner.Add(paragraph != null ? paragraph.Inner : ((ElementOf)element).Inner);
        }

        public void Close()
        {
            Inner.Close();
        }
    }

    /// <summary>The font provider that the HTML parser asks for the font of each run of text (iText 5's FontFactory.FontImp).</summary>
    public class FontFactoryImp
    {
        public virtual Font GetFont(string fontname, string encoding, bool embedded, float size, int style, BaseColor color, bool cached)
        {
            return new Font(L.FontFactory.GetFont(fontname, encoding, embedded, size, style, color == null ? null : color.Inner));
        }
    }

    public static class FontFactory
    {
        private static FontFactoryImp fontImp = new FontFactoryImp();

        public static FontFactoryImp FontImp
        {
            get { return fontImp; }
            set { fontImp = value; }
        }
    }
}
