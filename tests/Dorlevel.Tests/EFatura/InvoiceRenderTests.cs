using System;
using System.IO;
using EFaturaConsole;
using Xunit;

namespace Dorlevel.Tests.EFatura
{
    // EFaturaConsole's "renderxslt" job: an invoice is rendered to HTML with its XSLT into the given file ("1"),
    // and a stylesheet that does not compile answers "0".
    public class InvoiceRenderTests
    {
        private const string Invoice =
            "<Invoice xmlns='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2' xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2'>" +
            "<cbc:ID>ABC2024000000042</cbc:ID></Invoice>";

        private const string Xslt =
            "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform' xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2'>" +
            "<xsl:output method='html'/><xsl:template match='/'><html><body><h1><xsl:value-of select='//cbc:ID'/></h1></body></html></xsl:template></xsl:stylesheet>";

        private static string Run(string xslt, string outFile)
        {
            string dir = Path.Combine(Path.GetTempPath(), "efatura-render-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string xml = Path.Combine(dir, "invoice.xml"), xsl = Path.Combine(dir, "invoice.xslt");
            File.WriteAllText(xml, Invoice);
            File.WriteAllText(xsl, xslt);

            var original = Console.Out;
            var captured = new StringWriter();
            Console.SetOut(captured);
            try
            {
                XmlProvider.RenderXslt(xml, xsl, outFile);
            }
            finally
            {
                Console.SetOut(original);
            }
            return captured.ToString().Trim();
        }

        [Fact]
        public void AnInvoiceIsRenderedToHtmlWithItsStylesheet()
        {
            string html = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".html");

            Assert.Equal("1", Run(Xslt, html));
            Assert.Contains("<h1>ABC2024000000042</h1>", File.ReadAllText(html));
        }

        [Fact]
        public void AStylesheetThatDoesNotCompileAnswersZero()
        {
            string html = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".html");

            Assert.Equal("0", Run("<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'><xsl:bogus/></xsl:stylesheet>", html));
        }
    }
}
