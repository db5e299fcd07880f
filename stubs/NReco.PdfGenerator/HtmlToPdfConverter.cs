// Stand-in for NReco.PdfGenerator's HtmlToPdfConverter (a wrapper of the native wkhtmltopdf, which cannot be had here):
// the one call the e-invoice facade makes (GeneratePdf of an HTML string), handed on to the plain renderer of the
// TuesPechkin stand-in (the text of the HTML laid out as A4 PDF pages).
using TuesPechkin;

namespace NReco.PdfGenerator
{
    public class HtmlToPdfConverter
    {
        public byte[] GeneratePdf(string htmlContent)
        {
            var document = new HtmlToPdfDocument();
            document.Objects.Add(new ObjectSettings { HtmlText = htmlContent });
            return Factory.Create().Convert(document);
        }
    }
}
