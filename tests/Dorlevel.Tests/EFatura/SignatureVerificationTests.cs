using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using SignatureVerifier;
using Xunit;

namespace Dorlevel.Tests.EFatura
{
    // The e-invoice signature check (058 SignatureVerifier, run on every received envelope's documents): an invoice signed here
    // (enveloped XMLDSig in its UBLExtensions, the seal certificate and RSA key value in KeyInfo) verifies; once its content is
    // altered after signing, the consistency check fails.
    public class SignatureVerificationTests
    {
        private const string Invoice =
            "<Invoice xmlns='urn:oasis:names:specification:ubl:schema:xsd:Invoice-2' xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2' xmlns:ext='urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2'>" +
            "<ext:UBLExtensions><ext:UBLExtension><ext:ExtensionContent/></ext:UBLExtension></ext:UBLExtensions>" +
            "<cbc:ID>ABC2024000000042</cbc:ID><cbc:PayableAmount currencyID='TRY'>118.00</cbc:PayableAmount></Invoice>";

        private static XmlDocument SignedInvoice(bool keyUsage = true)
        {
            var generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            AsymmetricCipherKeyPair keys = generator.GenerateKeyPair();
            var certificateGenerator = new X509V3CertificateGenerator();
            var name = new X509Name("CN=Test Mali Muhur, O=Dorlevel");
            certificateGenerator.SetSerialNumber(BigInteger.One);
            certificateGenerator.SetIssuerDN(name);
            certificateGenerator.SetSubjectDN(name);
            certificateGenerator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certificateGenerator.SetNotAfter(DateTime.UtcNow.AddDays(30));
            certificateGenerator.SetPublicKey(keys.Public);
            if (keyUsage)
                certificateGenerator.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(KeyUsage.DigitalSignature | KeyUsage.NonRepudiation));
            var certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(
                certificateGenerator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private)).GetEncoded());
            RSA key = DotNetUtilities.ToRSA((Org.BouncyCastle.Crypto.Parameters.RsaPrivateCrtKeyParameters)keys.Private);

            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(Invoice);
            var signedXml = new SignedXml(document) { SigningKey = key };
            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            var reference = new Reference { Uri = "", DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256" };
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(reference);
            var keyInfo = new KeyInfo();
            keyInfo.AddClause(new RSAKeyValue(key));
            keyInfo.AddClause(new KeyInfoX509Data(certificate));
            signedXml.KeyInfo = keyInfo;
            signedXml.ComputeSignature();

            var namespaces = new XmlNamespaceManager(document.NameTable);
            namespaces.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            document.SelectSingleNode("//ext:ExtensionContent", namespaces).AppendChild(document.ImportNode(signedXml.GetXml(), true));

            // the receiver reads the signed document from its text
            var received = new XmlDocument { PreserveWhitespace = true };
            received.LoadXml(document.OuterXml);
            return received;
        }

        private static VerificationResult Consistency(XmlDocument document)
        {
            using (var verifier = new SignatureVerifier.SignatureVerifier(document))
                return verifier.Verify().Single(r => r.Label == "İmza Tutarlılığı");
        }

        [Fact]
        public void AnInvoiceSignedWithItsSealVerifies()
        {
            XmlDocument document = SignedInvoice();

            using (var verifier = new SignatureVerifier.SignatureVerifier(document))
            {
                var results = verifier.Verify();

                Assert.DoesNotContain(results, r => r.Status == VerificationStatus.Nok);
                Assert.Contains(results, r => r.Label == "İmza Yapısı" && r.Status == VerificationStatus.Ok);
                Assert.Contains(results, r => r.Label == "İmza Tutarlılığı" && r.Status == VerificationStatus.Ok);
            }
        }

        // A seal certificate without a key usage extension (its key is not restricted) verifies as well.
        [Fact]
        public void AnInvoiceSignedWithACertificateWithoutKeyUsageVerifies()
        {
            XmlDocument document = SignedInvoice(keyUsage: false);

            using (var verifier = new SignatureVerifier.SignatureVerifier(document))
            {
                var results = verifier.Verify();

                Assert.DoesNotContain(results, r => r.Status == VerificationStatus.Nok);
                Assert.Contains(results, r => r.Label == "İmza Yapısı" && r.Status == VerificationStatus.Ok);
            }
        }

        [Fact]
        public void AnInvoiceAlteredAfterSigningFailsTheConsistencyCheck()
        {
            XmlDocument document = SignedInvoice();
            var namespaces = new XmlNamespaceManager(document.NameTable);
            namespaces.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            document.SelectSingleNode("//cbc:PayableAmount", namespaces).InnerText = "1180.00";

            Assert.Equal(VerificationStatus.Nok, Consistency(document).Status);
        }
    }
}
