// Stand-in for iText 5's iTextSharp.text.pdf (not served): the PDF writer, reader, imported pages and base fonts as the
// B2E payslip uses them; each wraps the matching object of iTextSharp.LGPLv2.Core, which does the work.
extern alias lgpl;
using System.IO;
using LP = lgpl::iTextSharp.text.pdf;

namespace iTextSharp.text.pdf
{
    public class PdfName
    {
        internal PdfName(LP.PdfName inner)
        {
            Inner = inner;
        }

        internal LP.PdfName Inner { get; private set; }
    }

    public class BaseFont
    {
        internal BaseFont(LP.BaseFont inner)
        {
            Inner = inner;
        }

        internal LP.BaseFont Inner { get; private set; }

        public static BaseFont CreateFont(string name, string encoding, bool embedded)
        {
            return new BaseFont(LP.BaseFont.CreateFont(name, encoding, embedded));
        }
    }

    public class PdfReader
    {
        public PdfReader(byte[] pdfIn)
        {
            Inner = new LP.PdfReader(pdfIn);
        }

        internal LP.PdfReader Inner { get; private set; }
    }

    public class PdfTemplate
    {
        internal PdfTemplate(LP.PdfTemplate inner)
        {
            Inner = inner;
        }

        internal LP.PdfTemplate Inner { get; private set; }
    }

    public class PdfImportedPage : PdfTemplate
    {
        internal PdfImportedPage(LP.PdfImportedPage inner) : base(inner)
        {
        }
    }

    public class PdfContentByte
    {
        private readonly LP.PdfContentByte inner;

        internal PdfContentByte(LP.PdfContentByte inner)
        {
            this.inner = inner;
        }

        public void AddTemplate(PdfTemplate template, float x, float y)
        {
            inner.AddTemplate(template.Inner, x, y);
        }
    }

    public class PdfWriter
    {
        public static readonly PdfName PDF_VERSION_1_5 = new PdfName(new LP.PdfName("1.5"));

        private readonly LP.PdfWriter inner;

        private PdfWriter(LP.PdfWriter inner)
        {
            this.inner = inner;
        }

        public static PdfWriter GetInstance(Document document, Stream os)
        {
            return new PdfWriter(LP.PdfWriter.GetInstance(document.Inner, os));
        }

        public bool CloseStream
        {
            get { return inner.CloseStream; }
            set { inner.CloseStream = value; }
        }

        public char PdfVersion
        {
            set { inner.PdfVersion = value; }
        }

        public void SetPdfVersion(PdfName version)
        {
            inner.SetPdfVersion(version.Inner);
        }

        public PdfContentByte DirectContent
        {
            get { return new PdfContentByte(inner.DirectContent); }
        }

        public PdfImportedPage GetImportedPage(PdfReader reader, int pageNumber)
        {
            return new PdfImportedPage(inner.GetImportedPage(reader.Inner, pageNumber));
        }
    }
}
