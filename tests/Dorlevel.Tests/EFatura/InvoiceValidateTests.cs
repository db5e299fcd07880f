using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace Dorlevel.Tests.EFatura
{
    // EFaturaConsole's "Validate" job, started as EFatura.dll starts it (a child process): a UBL invoice is run through
    // the compiled schematron stylesheet, and the failed assertions come back as one base64 line (empty when none fails).
    public class InvoiceValidateTests
    {
        private const string Schematron =
            "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform' " +
            "xmlns:inv='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2' xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2'>" +
            "<xsl:output method='text'/>" +
            "<xsl:template match='/inv:Invoice'>" +
            "<xsl:if test='not(cbc:UUID)'>#AssertionFail:begin#UUID elemani zorunludur#end#</xsl:if>" +
            "<xsl:if test='string-length(cbc:ID) != 16'>#AssertionFail:begin#Fatura ID 16 karakter olmalidir#end#</xsl:if>" +
            "</xsl:template></xsl:stylesheet>";

        private static string Invoice(string body)
        {
            return "<Invoice xmlns='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2' " +
                   "xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2'>" + body + "</Invoice>";
        }

        private static string Validate(string invoice)
        {
            string dir = Path.Combine(Path.GetTempPath(), "efatura-validate-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string xml = Path.Combine(dir, "invoice.xml"), xsl = Path.Combine(dir, "schematron.xslt");
            File.WriteAllText(xml, invoice);
            File.WriteAllText(xsl, Schematron);

            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));
            string exe = Path.Combine(root, "programs", "EFaturaConsole", "bin", "Debug", "net48", "EFaturaConsole.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" Validate \"" + xml + "\" \"" + xsl + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit(60000);
                return Encoding.UTF8.GetString(Convert.FromBase64String(output.Trim()));
            }
        }

        [Fact]
        public void TheFailedAssertionsOfAnInvoiceAreAnswered()
        {
            string errors = Validate(Invoice("<cbc:ID>ABC2024</cbc:ID>"));

            Assert.Equal("UUID elemani zorunludur" + Environment.NewLine + "Fatura ID 16 karakter olmalidir", errors);
        }

        [Fact]
        public void AValidInvoiceAnswersEmpty()
        {
            string errors = Validate(Invoice("<cbc:ID>ABC2024000000042</cbc:ID><cbc:UUID>8d2b6c7e-0e53-4a4e-9a3b-2f1c4f1d9e10</cbc:UUID>"));

            Assert.Equal(string.Empty, errors);
        }
    }
}
