using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.Enums;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.MainDoc;
using EFatura.Enums;
using EFatura.Utility;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using SignatureVerifier;
using Xunit;
using Serialization = Dorlevel.EFatura.Utility.Serialization;

namespace Dorlevel.Tests.EFatura
{
    // The answer to a received e-invoice envelope (EnvelopeHelper.CreateEnvelope, as the send path calls it for an application
    // response): the new envelope goes back to the invoice's sender, carries the (signed) response in its package, and the document
    // taken out of the envelope's XML still verifies with the SignatureVerifier.
    // (LocalSigner, the device signer, reads its PIN through NCipherUtility.Decrypt<AesManaged>, whose key material is blank in the
    // repository, so the response is signed here with the seal's key directly.)
    public class EnvelopeBuildTests
    {
        private const string Supplier = "urn:mail:defaultgb@tedarikci.com.tr";
        private const string Customer = "urn:mail:defaultpk@dorlevel.com.tr";

        private static void Sign(XmlDocument document)
        {
            var generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            AsymmetricCipherKeyPair keys = generator.GenerateKeyPair();
            var certificateGenerator = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
            var name = new X509Name("CN=Dorlevel Mali Muhur, O=Dorlevel");
            certificateGenerator.SetSerialNumber(BigInteger.ValueOf(7));
            certificateGenerator.SetIssuerDN(name);
            certificateGenerator.SetSubjectDN(name);
            certificateGenerator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certificateGenerator.SetNotAfter(DateTime.UtcNow.AddDays(30));
            certificateGenerator.SetPublicKey(keys.Public);
            certificateGenerator.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(KeyUsage.DigitalSignature | KeyUsage.NonRepudiation));
            var certificate = new X509Certificate2(certificateGenerator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private)).GetEncoded());
            RSA key = DotNetUtilities.ToRSA((Org.BouncyCastle.Crypto.Parameters.RsaPrivateCrtKeyParameters)keys.Private);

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
        }

        private static StandardBusinessDocument ReceivedInvoiceEnvelope()
        {
            var invoice = new InvoiceType
            {
                ID = new IDType { Value = "TED2026000000042" },
                UUID = new UUIDType { Value = Guid.NewGuid().ToString() },
                IssueDate = new IssueDateType { Value = DateTime.Today }
            };
            var received = new StandardBusinessDocument();
            received.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier = Guid.NewGuid().ToString();
            received.StandardBusinessDocumentHeader.DocumentIdentification.Type = EnvelopeType.etSenderEnvelope;
            var sender = new Partner(Supplier);
            sender.AddContactInformation(new ContactInformation("1234567890", ContactTypeIdentifierType.itIdentifier));
            received.StandardBusinessDocumentHeader.AddSender(sender);
            var receiver = new Partner(Customer);
            receiver.AddContactInformation(new ContactInformation("9876543210", ContactTypeIdentifierType.itIdentifier));
            received.StandardBusinessDocumentHeader.AddReceiver(receiver);
            received.Package.AddElement(Serialization.SerializeObject(invoice), invoice.GetElementType());
            return received;
        }

        private static ApplicationResponseType SignedResponse(string uuid)
        {
            var response = new ApplicationResponseType
            {
                UBLExtensions = new[] { new UBLExtensionType { ExtensionContent = new ExtensionContentType() } },
                ID = new IDType { Value = "DOR2026000000001" },
                UUID = new UUIDType { Value = uuid },
                IssueDate = new IssueDateType { Value = DateTime.Today }
            };
            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(Serialization.SerializeObject(response));
            Sign(document);
            return (ApplicationResponseType)Serialization.DeSerializeObject(document.OuterXml, typeof(ApplicationResponseType));
        }

        [Fact]
        public void TheResponseEnvelopeGoesBackToTheSenderAndItsSignedDocumentVerifies()
        {
            StandardBusinessDocument received = ReceivedInvoiceEnvelope();
            string uuid = Guid.NewGuid().ToString().ToUpperInvariant();

            StandardBusinessDocument answer = EnvelopeHelper.Instance.CreateEnvelope(EnvelopeType.etPostboxEnvelope, received, SignedResponse(uuid));

            var header = answer.StandardBusinessDocumentHeader;
            Assert.Equal(EnvelopeType.etPostboxEnvelope, header.DocumentIdentification.Type);
            Assert.Equal("UBLTR", header.DocumentIdentification.Standard);
            Assert.Equal("1.2", header.DocumentIdentification.TypeVersion);
            Assert.Equal(Customer, Assert.Single(header.Sender).Identifier.Value);
            Assert.Equal(Supplier, Assert.Single(header.Receiver).Identifier.Value);

            // the envelope as it is sent, and its document as the receiver takes it out
            var envelopeXml = new XmlDocument { PreserveWhitespace = true };
            envelopeXml.LoadXml(Serialization.SerializeObject(answer));
            var read = (StandardBusinessDocument)Serialization.DeSerializeObject(envelopeXml.OuterXml, typeof(StandardBusinessDocument));
            Elements elements = Assert.Single(read.Package.Elements);
            Assert.Equal("APPLICATIONRESPONSE", elements.ElementType);
            XmlElement element = Assert.Single(elements.ElementList.Any);
            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(element.OuterXml);
            Assert.Equal(uuid, ((ApplicationResponseType)read.Package.ParseElements().Single()).UUID.Value);

            using (var verifier = new SignatureVerifier.SignatureVerifier(document))
            {
                var results = verifier.Verify();
                Assert.DoesNotContain(results, r => r.Status == VerificationStatus.Nok);
                Assert.Contains(results, r => r.Label == "İmza Tutarlılığı" && r.Status == VerificationStatus.Ok);
            }
        }
    }
}
