using System;
using System.Collections.Generic;
using Dorlevel.EFatura.Common;
using Dorlevel.EFatura.DataObjects;
using Dorlevel.EFatura.Envelope;
using Dorlevel.EFatura.Gib11;
using Dorlevel.EFatura.MainDoc;
using System.Xml;
using Microsoft.Xades;
using SignatureVerifier;
using System.Security.Cryptography.Xml;
using Dorlevel.EFatura.DataObjects.Entity;
using Dorlevel.EFatura.Management.Rules;

namespace EFatura.Utility
{
    public partial class EnvelopeHelper
    {
    }

    public class CallBackObj
    {
        public InsertEnvelopeRequest InsertEnvelopeRequest { get; set; }
        public string ConnectionString { get; set; }
        public string Schema { get; set; }
        public bool Test { get; set; }
    }

    public class InsertEnvelopeResult
    {
        public Dorlevel.EFatura.DataObjects.TBLEFATZARF Zarf { get; set; }
        public Dictionary<InvoiceType, Dorlevel.EFatura.DataObjects.TBLEFATURA> InvoiceItems { get; set; }
        public Dictionary<DespatchAdviceType, Dorlevel.EFatura.DataObjects.TBLEFATURA> DespatchItems { get; set; }

        public string IoType { get; set; }
    }


    [System.Runtime.InteropServices.ComVisible(false)]
    public class InsertEnvelopeRequest
    {
        private StandardBusinessDocument _standardBusinessDocument;
        private List<BaseElement> _packageElements;
        private string _envelopeId;

        public StandardBusinessDocument StandardBusinessDocument
        {
            get
            {
                // The document is deserialized lazily from XmlString on first read and then
                // cached. Assigning null lets the next read rebuild it from XmlString.
                if ((_standardBusinessDocument == null) && !string.IsNullOrEmpty(XmlString))
                {
                    _standardBusinessDocument =
                        (StandardBusinessDocument)
                        Dorlevel.EFatura.Utility.Serialization.DeSerializeObject(XmlString, typeof(StandardBusinessDocument));
                }
                return _standardBusinessDocument;
            }
            set { _standardBusinessDocument = value; }
        }

        public string EnvelopeId
        {
            get
            {
                // ReSharper disable ConvertIfStatementToReturnStatement
                if (!string.IsNullOrEmpty(_envelopeId))
                    return _envelopeId;
                // An explicitly stored id wins. Otherwise reading this deserializes the document
                // and returns the header's InstanceIdentifier, or null when there is no XML.
                return StandardBusinessDocument == null
                           ? null
                           : StandardBusinessDocument.StandardBusinessDocumentHeader.DocumentIdentification.InstanceIdentifier;
                //ReSharper restore ConvertIfStatementToReturnStatement
            }
        }

        public string XmlString { get; set; }

        public byte[] XsltBytes { get; set; }

        public EFatura.Enums.StateCodeType StateCode { get; set; }

        public string StateDesc { get; set; }

        public bool CheckAppResonseDate { get; set; }

        public byte IoType { get; set; }

        public short BranchCode { get; set; }

        public DateTime CurrentDate { get; set; }

        public List<BaseElement> PackageElements
        {
            get
            {
                // Package elements are parsed once from the document and cached until set to null.
                if (_packageElements == null && StandardBusinessDocument != null)
                {
                    _packageElements = StandardBusinessDocument.Package.ParseElements();
                }
                return _packageElements;
            }
            set { _packageElements = value; }
        }

        /// <summary>
        /// XmlString is cleared before the cached document, so later reads of
        /// StandardBusinessDocument and PackageElements return null instead of re-parsing.
        /// </summary>
        public void Clear()
        {
            XmlString = null;
            StandardBusinessDocument = null;
            XsltBytes = null;
            PackageElements = null;
        }
    }

    /// <summary>
    /// Signs an XmlDocument in place with a XAdES enveloped signature, using a PKCS#11 token whose
    /// handles and slot come from TBLEIMZAREG.
    /// </summary>
    public class LocalSigner
    {
        private const string DigestMethodSha256 = "http://www.w3.org/2001/04/xmlenc#sha256";
        private readonly XmlDocument _envelopedSignatureXmlDocument;
        private readonly XadesSignedXml _xadesSignedXml;
        private System.Security.Cryptography.X509Certificates.X509Certificate2 _certificate;
        private System.Security.Cryptography.X509Certificates.X509Chain _chain;
        private readonly string _signatureValueId;
        private readonly string _signatureValueIdWithoutPrefix;
        public PkcsInfo PkcsInfo { get; set; }

        private readonly TBLEIMZAREG _signatureSettings;


        public LocalSigner(XmlDocument doc, string signatureValueId, Dorlevel.EFatura.DataObjects.Entity.TBLEIMZAREG signatureSettings)
        {
            _signatureSettings = signatureSettings;

            // All four token handles must be set before anything else runs. SEAL_LIBRARY and
            // SEAL_PASSWORD are not checked here.
            if (!_signatureSettings.CERTIFICATE_HANDLE.HasValue ||
                !_signatureSettings.PRIVATEKEY_HANDLE.HasValue ||
                !_signatureSettings.PUBLICKEY_HANDLE.HasValue ||
                !_signatureSettings.SLOTID.HasValue
                )
            {
                throw new Exception(
                    "Imza bilgileri tanimlamalari eksik lutfen CERTIFICATE_HANDLE|PRIVATEKEY_HANDLE|PUBLICKEY_HANDLE|SLOTID degerlerini kontrol ediniz");
            }

            _envelopedSignatureXmlDocument = doc;
            _xadesSignedXml = new XadesSignedXml(_envelopedSignatureXmlDocument)
            {
                SignatureSettings = new EFaturaContracts.NSignatureSettings
                {
                    CertificateHandle = _signatureSettings.CERTIFICATE_HANDLE.Value,
                    LibraryPath = _signatureSettings.SEAL_LIBRARY,
                    Password =
                        EFaturaContracts.NCipherUtility.Decrypt<System.Security.Cryptography.AesManaged>(
                            _signatureSettings.SEAL_PASSWORD),
                    PrivateKeyHandle = _signatureSettings.PRIVATEKEY_HANDLE.Value,
                    PublicKeyHandle = _signatureSettings.PUBLICKEY_HANDLE.Value
                }
            };

            // The caller's id is stored twice. With id "abc", the signature ids become
            // "Signature_sabc", "XadesObject_sabc" and "SignedPropertiesId_sabc", while the XSLT
            // filename uses the bare id, "abc.xslt".
            _signatureValueId = "s" + signatureValueId;
            _signatureValueIdWithoutPrefix = signatureValueId;

            // Both updates edit the document in the constructor, before SignDocument runs, so the
            // new filename and URIs fall inside the enveloped digest. Editing them after signing
            // would break the digest.
            UpdateXsltFileName();
            UpdateExternalReference();
        }

        public void SignDocument(bool withTimeStamp)
        {
            try
            {
                // Slot, session, login state, certificate and RSA parameters are cached on
                // PkcsInfo, so a shared PkcsInfo reuses the open session across calls. Pkcs11Api
                // is recreated on every call.
                PkcsInfo = PkcsInfo ?? new PkcsInfo();
                PkcsInfo.Pkcs11Api = new EFaturaContracts.Pkcs.NPkcs11(_signatureSettings.SEAL_LIBRARY);
                // SLOTID is cast to uint. A negative stored value wraps to a large slot number.
                if (PkcsInfo.PkcsSlot == null) PkcsInfo.PkcsSlot = EFaturaContracts.Helpers.GetUsableSlot(PkcsInfo.Pkcs11Api, (uint)_signatureSettings.SLOTID.Value);
                if (PkcsInfo.PkcsSlot == null) throw new Exception("Cihaz bilgilerine erişilemedi. Cihazınızın takılı ya da bağlantısının yapılı olduğundan emin olunuz");
                if (PkcsInfo.PkcsSession == null) PkcsInfo.PkcsSession = PkcsInfo.PkcsSlot.OpenSession(false);

                try
                {
                    // A session already logged in by an earlier signer reports
                    // CKR_USER_ALREADY_LOGGED_IN. That is treated as success, and any other
                    // PKCS#11 error propagates.
                    if (!PkcsInfo.LoggedIn) PkcsInfo.PkcsSession.Login(EFaturaContracts.Native.CKU.CKU_USER, EFaturaContracts.NCipherUtility.Decrypt<System.Security.Cryptography.AesManaged>(_signatureSettings.SEAL_PASSWORD));

                }
                catch (EFaturaContracts.Exceptions.Pkcs11Exception e)
                {
                    if (e.RV != EFaturaContracts.Native.CKR.CKR_USER_ALREADY_LOGGED_IN)
                    {
                        throw;
                    }
                }

                // This is reached only after a login succeeded or was already in place, so later
                // calls skip Login.
                PkcsInfo.LoggedIn = true;
                var privateKeySearchTemplate = new List<EFaturaContracts.Pkcs.ObjectAttribute> { new EFaturaContracts.Pkcs.ObjectAttribute((uint)EFaturaContracts.Native.CKA.CKA_VALUE, (uint)_signatureSettings.PRIVATEKEY_HANDLE.Value) };              
                List<EFaturaContracts.Pkcs.ObjectHandle> foundPrivateKeyObjects = PkcsInfo.PkcsSession.FindAllObjects(privateKeySearchTemplate);
                
                _xadesSignedXml.PkcsSession = PkcsInfo.PkcsSession;
                _xadesSignedXml.UseConsole = false;
                if (PkcsInfo.Certificate2 == null) GetCertificate(PkcsInfo.PkcsSession);
                _certificate = PkcsInfo.Certificate2;
                if (_certificate == null) throw new Exception("Sertifika bilgisi bulunamadı");

                // An empty Uri with the enveloped transform digests the whole document minus the
                // Signature element itself.
                var reference01 = new Reference
                {
                    Uri = "",
                    DigestMethod = DigestMethodSha256,
                };

                var env = new XmlDsigEnvelopedSignatureTransform();
                reference01.AddTransform(env);
                _xadesSignedXml.AddReference(reference01);

                // generate valid sertificate chain.
                _chain = new System.Security.Cryptography.X509Certificates.X509Chain
                {
                    ChainPolicy =
                                  {
                                      RevocationFlag = System.Security.Cryptography.X509Certificates.X509RevocationFlag.EntireChain,
                                      RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck,
                                      UrlRetrievalTimeout = new TimeSpan(0, 0, 30),
                                      VerificationFlags = System.Security.Cryptography.X509Certificates.X509VerificationFlags.NoFlag
                                  }
                };




                // Revocation is never checked (NoCheck), so only the chain shape decides. When
                // Build returns false, AddCertificateInfoToSignature is skipped and neither
                // SigningKey nor KeyInfo is set before ComputeSignature.
                if (_chain.Build(_certificate))
                {
                    AddCertificateInfoToSignature();
                }                

                _xadesSignedXml.Signature.Id = $"Signature_{_signatureValueId}";
                // Inclusive canonicalization with comments applies to SignedInfo, so XML comments
                // there take part in the signature value.
                _xadesSignedXml.SignedInfo.CanonicalizationMethod = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315#WithComments";
                var xadesObject = new XadesObject
                {
                    Id = $"XadesObject_{_signatureValueId}",
                    QualifyingProperties =
                                          {
                                              Target = $"#Signature_{_signatureValueId}"
                                          }
                };

                xadesObject.QualifyingProperties.SignedProperties.Id =
                    $"SignedPropertiesId_{_signatureValueId}";
                //Altına eklenecek properties.
                //SigningCertificate
                AddSignedSignatureProperties(xadesObject.QualifyingProperties.SignedProperties.SignedSignatureProperties);

                _xadesSignedXml.AddXadesObject(xadesObject);



                // This drops whatever reference is last in SignedInfo at this point and replaces
                // it with a SignedProperties reference using SHA-256 and exclusive
                // canonicalization. If AddXadesObject adds no reference of its own, the enveloped
                // reference01 is the one removed, so this line relies on that call having appended
                // one.
                _xadesSignedXml.SignedInfo.References.RemoveAt(_xadesSignedXml.SignedInfo.References.Count - 1);
                var reference = new Reference
                    {
                        DigestMethod = DigestMethodSha256,
                        Type = "http://uri.etsi.org/01903/v1.3.2#SignedProperties",
                        Uri = "#" + xadesObject.QualifyingProperties.SignedProperties.Id
                    };
                reference.AddTransform(new XmlDsigExcC14NTransform());

                _xadesSignedXml.AddReference(reference);

                _xadesSignedXml.ComputeSignature();

                _xadesSignedXml.SignatureValueId = _signatureValueId;

                var nsManager = new XmlNamespaceManager(_envelopedSignatureXmlDocument.NameTable);
                nsManager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
                nsManager.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");

                // The signature is appended to the first ext:ExtensionContent in document order.
                // The document is changed in place, and a missing node throws after the signature
                // was already computed.
                var extensionContentNode = (XmlElement)_envelopedSignatureXmlDocument.SelectSingleNode("//ext:ExtensionContent", nsManager);
                if (extensionContentNode == null) throw new Exception("ExtensionContent node cannot be found in xml document.");
                extensionContentNode.AppendChild(_envelopedSignatureXmlDocument.ImportNode(_xadesSignedXml.GetXml(), true));
            }
            catch (EFaturaContracts.Exceptions.Pkcs11Exception pkcs11Exception)
            {
                // Known token return codes are mapped to user messages. CKR_FUNCTION_FAILED gets a
                // message only when it comes from C_GetSlotList, and everything else rethrows the
                // original exception.
                switch (pkcs11Exception.RV)
                {
                    case EFaturaContracts.Native.CKR.CKR_PIN_INCORRECT:
                        throw new Exception("Hatalı pin");
                    case EFaturaContracts.Native.CKR.CKR_PIN_INVALID:
                        throw new Exception("Pin geçersiz karakterler içermektedir.");
                    case EFaturaContracts.Native.CKR.CKR_PIN_LOCKED:
                        throw new Exception("Pin kilitlendi");
                    case EFaturaContracts.Native.CKR.CKR_PIN_EXPIRED:
                        throw new Exception("Pin süresi doldu");
                    case EFaturaContracts.Native.CKR.CKR_DEVICE_ERROR:
                    case EFaturaContracts.Native.CKR.CKR_DEVICE_REMOVED:
                        throw new Exception("Cihaz hatası. Lütfen cihaza bağlantınız olduğunu kontrol ediniz");
                    case EFaturaContracts.Native.CKR.CKR_OBJECT_HANDLE_INVALID:
                        throw new Exception("Cihaz içerisinde erişilmek istenilen nesne bulunamadı. Ayarlarınızı kontrol ediniz");
                    case EFaturaContracts.Native.CKR.CKR_FUNCTION_FAILED:
                        switch (pkcs11Exception.Method)
                        {
                            case "C_GetSlotList":
                                throw new Exception(
                                    "Cihaz üzerindeki slot listesi alınamadı. Cihaz ayarlarının düzgün yapıldığını kontrol ediniz");
                            default:
                                throw;
                        }
                    default:
                        throw;
                }
            }
        }

        private void AddSignedSignatureProperties(SignedSignatureProperties signedSignatureProperties)
        {
            XmlDocument doc = new XmlDocument();
            Cert c = new Cert();
            c.IssuerSerial.X509IssuerName = _certificate.IssuerName.Name;
            // The hex serial becomes a decimal string, e.g. "01F4" gives "500". A serial longer
            // than 16 hex digits does not fit a UInt64 and throws OverflowException.
            c.IssuerSerial.X509SerialNumber =
                Convert.ToUInt64(_certificate.SerialNumber, 16).ToString();
            c.CertDigest.DigestMethod.Algorithm = DigestMethodSha256;
            System.Security.Cryptography.SHA256 sha256 = new System.Security.Cryptography.SHA256Managed();
            c.CertDigest.DigestValue = sha256.ComputeHash(_certificate.RawData);
            signedSignatureProperties.SigningCertificate.CertCollection.Add(c);
            // Signing time is the local clock time of this machine.
            signedSignatureProperties.SigningTime = System.DateTime.Now;
            signedSignatureProperties.SignaturePolicyIdentifier
                                     .SignaturePolicyImplied = false;
            ClaimedRole claimedRole = new ClaimedRole();
            // The claimed signer role is always "supplier".
            doc.LoadXml("<Role>supplier</Role>");
            claimedRole.AnyXmlElement = (XmlElement)doc.FirstChild;
            signedSignatureProperties.SignerRole.ClaimedRoles.ClaimedRoleCollection.Add(claimedRole);
        }

        private void AddCertificateInfoToSignature()
        {
            // get the public key
            if (PkcsInfo.RSAParams.Modulus == null)
            {
                var p2 = new EFaturaContracts.Pkcs.ObjectHandle((uint)_signatureSettings.PUBLICKEY_HANDLE.Value);
                var attrs = new List<EFaturaContracts.Native.CKA> { EFaturaContracts.Native.CKA.CKA_MODULUS, EFaturaContracts.Native.CKA.CKA_PUBLIC_EXPONENT, EFaturaContracts.Native.CKA.CKA_LABEL };
                var values = PkcsInfo.PkcsSession.GetAttributeValue(p2, attrs);
                if (values == null) throw new Exception("Özel anahtar bilgisine erişilemedi");
                var parms = new System.Security.Cryptography.RSAParameters
                {
                    Modulus = values[0].GetValueAsByteArray(),
                    Exponent = values[1].GetValueAsByteArray()
                };
                PkcsInfo.RSAParams = parms;
            }


            // This key holds only the modulus and exponent, with no private part.
            var rsa = new System.Security.Cryptography.RSACryptoServiceProvider();
            rsa.ImportParameters(PkcsInfo.RSAParams);

            System.Security.Cryptography.RSACryptoServiceProvider key = rsa;
            _xadesSignedXml.SigningKey = key;

            // KeyInfo carries the issuer name as KeyName, the RSA public key, and the certificate
            // with its subject name.
            var keyInfo = new System.Security.Cryptography.Xml.KeyInfo();
            var data = new System.Security.Cryptography.Xml.KeyInfoName(_certificate.IssuerName.Name);
            keyInfo.AddClause(data);
            keyInfo.AddClause(new RSAKeyValue(rsa));
            var x509Data = new KeyInfoX509Data(_certificate);
            x509Data.AddSubjectName(_certificate.SubjectName.Name);
            keyInfo.AddClause(x509Data);
            _xadesSignedXml.KeyInfo = keyInfo;
        }

        private void GetCertificate(EFaturaContracts.Pkcs.Session session)
        {
            EFaturaContracts.Pkcs.ObjectHandle p2 = new EFaturaContracts.Pkcs.ObjectHandle((uint)_signatureSettings.CERTIFICATE_HANDLE.Value);
            var attrs = new List<EFaturaContracts.Native.CKA>
                                        {
                                            EFaturaContracts.Native.CKA.CKA_VALUE,
                                            EFaturaContracts.Native.CKA.CKA_LABEL
                                        };
            List<EFaturaContracts.Pkcs.ObjectAttribute> values = session.GetAttributeValue(p2, attrs);
            // With no attributes returned, Certificate2 stays null and SignDocument then throws
            // "Sertifika bilgisi bulunamadı".
            if (values.Count == 0) return;
            PkcsInfo.Certificate2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(values[0].GetValueAsByteArray());
        }

        private void UpdateXsltFileName()
        {
            var nsManager = new XmlNamespaceManager(_envelopedSignatureXmlDocument.NameTable);
            nsManager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsManager.AddNamespace("ext",
                                   "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            nsManager.AddNamespace("cbc",
                                   "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");

            // Only the first EmbeddedDocumentBinaryObject is renamed, and only when it already has
            // a filename attribute.
            var node = (XmlElement)_envelopedSignatureXmlDocument.SelectSingleNode("//cbc:EmbeddedDocumentBinaryObject", nsManager);
            if (node != null)
            {
                var att = node.Attributes["filename"];
                if (att != null)
                {
                    att.Value = $"{_signatureValueIdWithoutPrefix}.xslt";
                }
            }
        }

        private void UpdateExternalReference()
        {
            var nsManager = new XmlNamespaceManager(_envelopedSignatureXmlDocument.NameTable);
            nsManager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsManager.AddNamespace("ext",
                                   "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            nsManager.AddNamespace("cbc",
                                   "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            nsManager.AddNamespace("cac",
                                   "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");

            const string selectExternalRefNodes = "//cbc:URI";
            const string selectDocumentRefNode = "//cac:BillingReference/cac:AdditionalDocumentReference/cac:Attachment/cac:ExternalReference/cbc:URI";

            //Update all external references
            var nodeList = _envelopedSignatureXmlDocument.SelectNodes(selectExternalRefNodes, nsManager);
            if (nodeList == null) return;

            var documentRefNode = _envelopedSignatureXmlDocument.SelectSingleNode(selectDocumentRefNode, nsManager);
            // Every cbc:URI except the one under BillingReference/AdditionalDocumentReference is
            // overwritten with "#Signature_s{id}". Only the first such billing node is matched, so
            // any further billing URIs are overwritten too.
            foreach (XmlElement xmlElement in nodeList)
            {
                if (xmlElement != null && xmlElement.Equals(documentRefNode)) continue;
                if (xmlElement != null)
                {
                    xmlElement.InnerText = $"#Signature_{_signatureValueId}";
                }
            }
        }
    }
}
