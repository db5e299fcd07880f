/*
 * Signs a UBL XML document with an enveloped XML-DSig signature that carries XAdES qualifying
 * properties, and looks up a signing certificate by serial number in the current user's personal
 * store. SignXml builds the SignedInfo, the KeyInfo and a data object holding SignedProperties. It
 * references both the whole document and that SignedProperties element, computes the signature,
 * and then appends it inside the first ext:ExtensionContent. The identifier suffix ties the ids
 * together: identifier "1" gives Signature1, SignedInfo1, SignedProperties1 and the Target
 * "#Signature1". If no ExtensionContent exists, the signature is computed but never inserted, and
 * an exception is thrown.
 */
extern alias clrsecurity;
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

using CryptoConfig = clrsecurity::Security.Cryptography.CryptoConfig2;
using Security = clrsecurity::Security;
using EFatura.Utility;

namespace Dorlevel.EFatura.Utility
{
    public static class XMLSign
    {
        #region Constants
        private const string SIGNATURE = "Signature";
        private const string SIGNEDINFO = "SignedInfo";
        private const string SIGNATURE_PROP = "SignedProperties";
        private const string DIGEST_METHOD_SHA256 = "http://www.w3.org/2001/04/xmlenc#sha256";
        #endregion

        public static void SignXml(XmlDocument xmlDoc, X509Certificate2 certificate, string identifier)
        {
            SignedXml signedXml = new XadesXml(xmlDoc);
            // Add the key to the SignedXml document 
            signedXml.SigningKey = certificate.PrivateKey;

            // Get the signature object from the SignedXml instance and give it an Id
            signedXml.Signature.Id = SIGNATURE + identifier;

            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NWithCommentsTransformUrl;
            signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            signedXml.SignedInfo.Id = SIGNEDINFO + identifier;

            // Create a new KeyInfo object
            KeyInfo keyInfo = new KeyInfo();

            // KeyInfo receives the issuer name, the key's public RSA modulus and exponent, and the
            // certificate with its subject name. The cast throws if the private key is not RSA.
            keyInfo.AddClause(new KeyInfoName(certificate.IssuerName.Name.ToString()));
            keyInfo.AddClause(new RSAKeyValue((RSA)certificate.PrivateKey));

            KeyInfoX509Data x509Data = new KeyInfoX509Data(certificate);
            x509Data.AddSubjectName(certificate.SubjectName.Name);
            keyInfo.AddClause(x509Data);

            signedXml.KeyInfo = keyInfo;

            XmlDocument doc = new XmlDocument();
            XmlElement qualifyingProperties = doc.CreateElement("xades", "QualifyingProperties", "http://uri.etsi.org/01903/v1.3.2#");
            qualifyingProperties.SetAttribute("Target", "#" + SIGNATURE + identifier);
            XmlElement signedProperties = doc.CreateElement("xades", SIGNATURE_PROP, "http://uri.etsi.org/01903/v1.3.2#");
            signedProperties.SetAttribute("Id", SIGNATURE_PROP + identifier);
            qualifyingProperties.AppendChild(signedProperties);
            doc.AppendChild(qualifyingProperties);
            DataObject obj = new DataObject();
            // QualifyingProperties is built in its own document and carried as the data object's
            // content. It is added before ComputeSignature so that the second reference can
            // resolve #SignedProperties plus the identifier.
            obj.Data = doc.ChildNodes;

            signedXml.AddObject(obj);

            // Registers the RSA-SHA256 signature description under the URI set on SignedInfo, so
            // ComputeSignature can find an implementation. It runs on every call.
            CryptoConfig.AddAlgorithm(typeof(Security.Cryptography.RSAPKCS1SHA256SignatureDescription), new string[] { "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256" });

            // Add the first reference
            Reference reference;
            reference = new Reference();
            // An empty Uri digests the whole document. The enveloped transform leaves out the
            // Signature element, so the digest still holds after the insertion below.
            reference.Uri = "";
            reference.DigestMethod = DIGEST_METHOD_SHA256;
            // Add an enveloped transformation to the reference.
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(reference);

            // Add the rest of the reference
            reference = new Reference();
            reference.Id = "SignedProperties-Reference" + identifier;
            reference.DigestMethod = DIGEST_METHOD_SHA256;
            reference.Type = "http://uri.etsi.org/01903/v1.3.2#SignedProperties";
            // Points at the Id given to the SignedProperties element above.
            reference.Uri = "#" + SIGNATURE_PROP + identifier;
            reference.AddTransform(new XmlDsigExcC14NTransform());
            signedXml.AddReference(reference);

            // Compute the signature.
            signedXml.ComputeSignature();

            // Get the XML representation of the signature and save
            // it as a XmlElement object.
            XmlElement xmlDigitalSignature = signedXml.GetXml();

            var nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsmgr.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");

            XmlElement extensionsNode = (XmlElement)xmlDoc.SelectSingleNode("//ext:ExtensionContent", nsmgr);

            if (extensionsNode == null)
                throw new Exception("ExtensionContent node cannot be found in xml document.");

            // ImportNode is needed because GetXml returns an element owned by a different
            // document.
            extensionsNode.AppendChild(xmlDoc.ImportNode(xmlDigitalSignature, true));
        }


        public static X509Certificate2 OpenStoreAndGetCertificate(string serialNumber)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                // Passing true returns only certificates that pass chain validation. An empty
                // result makes [0] throw ArgumentOutOfRangeException, which is turned into the
                // exception below.
                X509Certificate2 collection = store.Certificates.Find(
                X509FindType.FindBySerialNumber, serialNumber, true)[0];
                return collection;
            }
            catch (ArgumentOutOfRangeException)
            {
                throw new Exception("Certificate cannot be found");
            }
        }
    }
}
