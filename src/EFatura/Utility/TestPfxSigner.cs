using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using EFatura.Properties;
using Microsoft.Xades;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;

namespace EFatura.Utility
{
    [ComVisible(false)]
    public class TestPfxSigner
    {
        private readonly X509Certificate2 _x509Certificate2;
        private readonly RsaPrivateCrtKeyParameters _asymmetricKeyEntry;
        const string DigestMethodSha256 = @"http://www.w3.org/2001/04/xmlenc#sha256";
        private readonly XmlDocument _envelopedSignatureXmlDocument;
        private readonly XadesSignedXml _xadesSignedXml;
        private readonly string _signatureValueId;
        private readonly string _signatureValueIdWithoutPrefix;

        /// <summary>
        /// Loads the embedded PKCS#12 store. If it holds several aliases, the last one's key and
        /// certificate are kept. Both XML rewrites run here, so the caller's document is modified
        /// before SignDocument.
        /// </summary>
        public TestPfxSigner(XmlDocument doc, string signatureValueId)
        {
            _envelopedSignatureXmlDocument = doc;
            _xadesSignedXml = new XadesSignedXml(_envelopedSignatureXmlDocument);
            _signatureValueId = signatureValueId;
            using (var fileStream = new MemoryStream(Resources._413031_testkurum01_test_com_tr))
            {
                Pkcs12Store store = new Pkcs12StoreBuilder().Build();
                store.Load(fileStream, "PFX_PASSWORD_PLACEHOLDER".ToCharArray());
                IEnumerator aliases = store.Aliases.GetEnumerator();
                while (aliases.MoveNext())
                {
                    X509CertificateEntry ce = store.GetCertificate((string)aliases.Current);
                    // The key is cast to an RSA CRT key, so a non-RSA entry throws here.
                    _asymmetricKeyEntry = (RsaPrivateCrtKeyParameters)store.GetKey((string) aliases.Current).Key;
                    var bouncyX509Cert = ce.Certificate;
                    _x509Certificate2 = new X509Certificate2();
                    _x509Certificate2.Import(bouncyX509Cert.GetEncoded());
                }
            }
            // Overrides the earlier assignment, so signature ids carry an "s" prefix ("123"
            // becomes "s123"). The XSLT file name uses the bare value.
            _signatureValueId = "s" + signatureValueId;
            _signatureValueIdWithoutPrefix = signatureValueId;
            UpdateXsltFileName();
            UpdateExternalReference();
        }


        /// <summary>
        /// The first reference covers the whole document (Uri ""). The enveloped-signature
        /// transform keeps the signature element out of its own digest.
        /// </summary>
        public void SignDocument()
        {
            var objectReference = new Reference
            {
                Uri = "",
                DigestMethod = DigestMethodSha256
            };
            var objectReferenceEnvelopedSignatureTransform = new XmlDsigEnvelopedSignatureTransform();
            objectReference.AddTransform(objectReferenceEnvelopedSignatureTransform);
            _xadesSignedXml.AddReference(objectReference);
            AddCertificateInfoToSignature();
           
            // Set the signature id as usual  
            _xadesSignedXml.Signature.Id = string.Format("Signature_{0}",_signatureValueId);
            // Set the signed xml canonicalization method   
            _xadesSignedXml.SignedInfo.CanonicalizationMethod = @"http://www.w3.org/TR/2001/REC-xml-c14n-20010315#WithComments";

            var oXadesObject = new XadesObject
            {
                Id = string.Format("XadesObject_{0}", _signatureValueId),
                QualifyingProperties = { Target = string.Format("#Signature_{0}", _signatureValueId) }
            };
            oXadesObject.QualifyingProperties.SignedProperties.Id = string.Format("SignedPropertiesId_{0}", _signatureValueId);

            AddSignedSignatureProperties(oXadesObject.QualifyingProperties.SignedProperties.SignedSignatureProperties);
            
            _xadesSignedXml.AddXadesObject(oXadesObject);
            
            // Drops whatever reference is last in SignedInfo after AddXadesObject. The
            // SignedProperties reference added next then carries its own SHA-256 digest and
            // exclusive C14N transform.
            _xadesSignedXml.SignedInfo.References.RemoveAt(_xadesSignedXml.SignedInfo.References.Count - 1);
   
            // Add signed properties references
            objectReference = new Reference
            {
                DigestMethod = DigestMethodSha256,
                Type = "http://uri.etsi.org/01903/v1.3.2#SignedProperties",
                Uri = "#" + oXadesObject.QualifyingProperties.SignedProperties.Id
            };

            var signedPropertiesTransform = new XmlDsigExcC14NTransform();
            objectReference.AddTransform(signedPropertiesTransform);
            _xadesSignedXml.AddReference(objectReference);
                     
            _xadesSignedXml.ComputeLocalSignature();
            _xadesSignedXml.SignatureValueId = _signatureValueId;

            var nsManager = new XmlNamespaceManager(_envelopedSignatureXmlDocument.NameTable);
            nsManager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsManager.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");

            // The signature goes into the first ext:ExtensionContent in document order. A document
            // without one throws after the signature is already computed.
            var extensionXmlElement = (XmlElement)_envelopedSignatureXmlDocument.SelectSingleNode("//ext:ExtensionContent", nsManager);
            if (extensionXmlElement == null) 
                throw new Exception("ExtensionContent node cannot be found in xml document.");

            extensionXmlElement.AppendChild(_envelopedSignatureXmlDocument.ImportNode(_xadesSignedXml.GetXml(), true));
        }

        private void AddSignedSignatureProperties(SignedSignatureProperties signedSignatureProperties)
        {
            var xmlDoc = new XmlDocument();
            var oCert = new Cert
            {
                IssuerSerial =
                {
                    X509IssuerName = _x509Certificate2.IssuerName.Name,
                    X509SerialNumber = Convert.ToUInt64(_x509Certificate2.SerialNumber, 16).ToString()
                }
            };

            oCert.CertDigest.DigestMethod.Algorithm = DigestMethodSha256;
            SHA256 sha256 = new SHA256Managed();
            // The certificate digest is SHA-256 over the DER bytes, matching the DigestMethod set
            // above.
            oCert.CertDigest.DigestValue = sha256.ComputeHash(_x509Certificate2.RawData);
           
            signedSignatureProperties.SigningCertificate.CertCollection.Add(oCert);
            // The signing time is local time, not UTC.
            signedSignatureProperties.SigningTime = DateTime.Now;
            signedSignatureProperties.SignaturePolicyIdentifier.SignaturePolicyImplied = false;
            var oClaimedRole = new ClaimedRole();
            xmlDoc.LoadXml("<Role>supplier</Role>");            
            oClaimedRole.AnyXmlElement = (XmlElement)xmlDoc.FirstChild;
            signedSignatureProperties.SignerRole.ClaimedRoles.ClaimedRoleCollection.Add(oClaimedRole);
        }

        /// <summary>
        /// KeyInfo carries the issuer name as KeyName, the RSA public key, and the certificate
        /// together with its subject name.
        /// </summary>
        private void AddCertificateInfoToSignature()
        {
            var rsaParams = DotNetUtilities.ToRSAParameters(_asymmetricKeyEntry);
            var rsaCsp = new RSACryptoServiceProvider();
            rsaCsp.ImportParameters(rsaParams);
            _xadesSignedXml.SigningKey = rsaCsp;
            
            var keyInfo = new KeyInfo();
            /*KeyInfo/KeyName   Field name in the certificate */
            keyInfo.AddClause(new KeyInfoName(_x509Certificate2.IssuerName.Name));
            /*KeyInfo/KeyValue/RSAKeyValue */
            keyInfo.AddClause(new RSAKeyValue(rsaCsp));

            var kix = new KeyInfoX509Data(_x509Certificate2);
            kix.AddSubjectName(_x509Certificate2.SubjectName.Name);
            keyInfo.AddClause(kix);
            _xadesSignedXml.KeyInfo = keyInfo;
        }

        /// <summary>
        /// Sets the filename attribute of the first cbc:EmbeddedDocumentBinaryObject to the
        /// unprefixed id plus ".xslt". If the element or attribute is absent, nothing changes.
        /// </summary>
        private void UpdateXsltFileName()
        {
            var nsManager = new XmlNamespaceManager(_envelopedSignatureXmlDocument.NameTable);
            nsManager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsManager.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            nsManager.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");

            var element = (XmlElement)_envelopedSignatureXmlDocument.SelectSingleNode("//cbc:EmbeddedDocumentBinaryObject", nsManager);
            if (element != null)
            {
                var attr = element.Attributes["filename"];
                if (attr != null)
                {
                    attr.Value = string.Format("{0}.xslt", _signatureValueIdWithoutPrefix);
                }
            }
        }

        /// <summary>
        /// Points every cbc:URI at "#Signature_" plus the prefixed id, the Id given to the
        /// signature element in SignDocument. The constructor runs this after applying the prefix,
        /// so the two match.
        /// </summary>
        private void UpdateExternalReference()
        {
            var nsManager = new XmlNamespaceManager(_envelopedSignatureXmlDocument.NameTable);
            nsManager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsManager.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            nsManager.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            nsManager.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");

            var urlNodeList = _envelopedSignatureXmlDocument.SelectNodes("//cbc:URI", nsManager);
            if(urlNodeList == null)
                return;
            var nodeToBeExcluded = _envelopedSignatureXmlDocument.SelectSingleNode(
                    "//cac:BillingReference/cac:AdditionalDocumentReference/cac:Attachment/cac:ExternalReference/cbc:URI", nsManager);
            foreach (XmlElement urlNode in urlNodeList)
            {
                // Only the first node matching the billing-reference path is excluded. Any further
                // matches of that path are rewritten too.
                if(urlNode != null && !urlNode.Equals(nodeToBeExcluded))
                {                   
                    urlNode.InnerText = string.Format("#Signature_{0}", _signatureValueId);
                }
            }
        }
    }
}
