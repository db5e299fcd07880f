/*
 * Verifies XML digital signatures in a loaded document, covering plain XMLDSig and XAdES, and
 * turns the outcome into a flat list of status entries. Verify finds every Signature element under
 * the known signature namespaces. For each one it runs a fixed sequence: GetObjectReference parses
 * and sorts the references, GetXadesInfo reads the signed and unsigned qualifying properties,
 * GetPublicKey picks the signer's key, CheckSignedInfoIntegrity checks the RSA signature over
 * SignedInfo, UpdateInformation folds reference states into the match objects, and BuildResults
 * writes the entries. All steps share per-signature state through instance fields, so this call
 * order matters. XadesMatch combines the per-category states into overall data and structure
 * verdicts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;

using Org.BouncyCastle.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Asn1;
using System.Linq;

namespace SignatureVerifier
{
    /// <summary>
    /// Holds all state for one verification run in instance fields that the private steps read and
    /// overwrite for each signature node in turn. Results and certificates are appended to lists
    /// that nothing here clears, so a second Verify call on the same instance returns entries from
    /// both runs.
    /// </summary>
    [ComVisible(false)]
    public class SignatureVerifier : IDisposable
    {
        private XmlDocument _document;
        /// <summary>
        /// Namespace prefix of the current Signature element, always stored with its trailing colon
        /// so it can be glued straight onto element names in XPath.
        /// </summary>
        private String _prefix;
        /// <summary>
        /// Namespace manager used for every XPath query; it must hold a binding for every prefix
        /// that appears in the queries, or SelectNodes throws.
        /// </summary>
        private XmlDsigContext _xmlDsigContext;
        private XmlNode _signatureNode;
        private XmlNode _signedInfoNode;
        private XmlNode _signatureValueNode;
        private XmlSigner _xmlSigner;
        
        /// <summary>
        /// Certificate digest taken from XAdES SigningCertificate; GetPublicKey uses it first to
        /// pick which embedded certificate signed.
        /// </summary>
        private Digest _xadesCertDigest;
        private XmlNode _xadEsSignedProperties;
        private XmlNode _xadEsUnsignedProperties;
        private SignatureType _signatureType;
        private Canonicalization _canonicalization;
        private SignatureMethod _signatureMethod;
        private XadesSigner _xadesSigner;
        private XadesMatch _xadesMatch;
        private string _hashOfSign;
        private string _hashOfFile;
        /// <summary>
        /// Every Reference under SignedInfo; the next three lists split these by reference type in
        /// GetObjectReference.
        /// </summary>
        private readonly List<XmlReference> _references = new List<XmlReference>();
        private readonly List<VerificationResult> _verificationResults = new List<VerificationResult>();
        private readonly NameSpacesUtil _nameSpaceUtil = new NameSpacesUtil();
        private List<NameSpacesUtil.NameSpaceInfo> _nsList = new List<NameSpacesUtil.NameSpaceInfo>();
        private readonly List<XmlReference> _outReferences = new List<XmlReference>();
        private readonly List<XmlReference> _otherReferences = new List<XmlReference>();
        private readonly List<XmlReference> _internalSigned = new List<XmlReference>();
        /// <summary>
        /// Candidate signer certificates gathered from X509Data, a WS-Security token reference and
        /// XAdES CertificateValues; shared across all signatures in the document.
        /// </summary>
        private readonly List<X509Certificate> _certificates = new List<X509Certificate>();
        /// <summary>
        /// Set when the SignedInfo check throws; UpdateInformation then forces the structure
        /// verdict to fail.
        /// </summary>
        private bool _otherIntegrityFailures;
        private bool _isTs;
        /// <summary>
        /// Signing time from XAdES SigningTime or an OASIS CreationTime; stays null when neither
        /// parses.
        /// </summary>
        private DateTime? _signinTimeDateTime = null;
        private Org.BouncyCastle.Asn1.Tsp.TstInfo _tstInfo;


        public SignatureVerifier(XmlDocument doc)
        {
            _document = doc;
        }

        public List<X509Certificate> Certificates
        {
            get { return _certificates;  }
        }

        /// <summary>
        /// Returns one list holding all entries for all signatures found. A missing SignedInfo,
        /// SignatureValue or usable public key adds a Nok entry and stops the loop, so later
        /// signatures in the document are not checked.
        /// </summary>
        public List<VerificationResult> Verify()
        {
            // The namespace list drives both the prefix bindings below and the prefix lookups for
            // each signature node.
            _nsList = _nameSpaceUtil.searchNameSpaces(_document);

            // Inject prefix for default namespace
            _xmlDsigContext = new XmlDsigContext((NameTable)_document.NameTable, null);
            // When the document declares no default namespace, the empty prefix is bound to the
            // empty URI so unprefixed names in the XPath queries still resolve.
            bool isDefault = _nsList.Any(nameSpaceInfo => nameSpaceInfo.name == "");
            if (!isDefault)
            {
                _xmlDsigContext.AddNamespace(string.Empty, "");
            }
            // Registers the XMLDSig and extension prefixes found in the document so queries like
            // ds:Signature can be evaluated.
            _nameSpaceUtil.AddDsNameSpaces(_xmlDsigContext, _nsList);

            var signatureNodes = new List<XmlNode>();

            // Each signature namespace entry gives a prefix; an entry with name "ds" yields the
            // query //ds:Signature, and an empty name yields //Signature.
            foreach (var ns in _nameSpaceUtil.signatureNS)
            {
                String prefix = ns.name + (ns.name != "" ? ":" : "");
                XmlNodeList nodes = _document.SelectNodes("//" + prefix + "Signature", _xmlDsigContext);

                if (nodes != null && nodes.Count > 0)
                    foreach (XmlNode node in nodes)
                    {
                        // The same element can match under more than one namespace entry, so
                        // duplicates are dropped to avoid verifying a signature twice.
                        if (!signatureNodes.Contains(node))//prevent double signature nodes
                            signatureNodes.Add(node);
                    }
            }

            // With no signature the loop below does nothing, and the caller gets only this single
            // Nok entry.
            if (signatureNodes.Count == 0) _verificationResults.Add(new VerificationResult { Status = VerificationStatus.Nok, Message = "No Signature Found" });

            foreach (var signatureNode in signatureNodes)
            {
                // The prefix comes from the signature node's own namespace URI, so every later
                // query for this signature uses the prefix the document actually declares.
                _prefix = XmlUtilities.GetPrefix(_nsList, signatureNode.NamespaceURI) + ":";
                _signatureNode = signatureNode;
                XmlNodeList _signedInfos = _signatureNode.SelectNodes("./" + _prefix + "SignedInfo", _xmlDsigContext);

                if (_signedInfos == null || _signedInfos.Count == 0)
                {
                    _verificationResults.Add(new VerificationResult { Status = VerificationStatus.Nok, Message = "SignedInfo not found" });
                    break;
                }

                XmlNodeList _signatureValues = _signatureNode.SelectNodes("./" + _prefix + "SignatureValue", _xmlDsigContext);

                if (_signatureValues == null || _signatureValues.Count == 0)
                {
                    _verificationResults.Add(new VerificationResult { Status = VerificationStatus.Nok, Message = "SignatureValue not found" });
                    break;
                }

                // Only the first SignedInfo and SignatureValue children are used.
                _signedInfoNode = _signedInfos[0];
                _signatureValueNode = _signatureValues[0];
                // Fresh signer objects for each signature, so key material and match states from a
                // previous signature do not carry over.
                _xmlSigner = new XmlSigner();
                _xadesSigner = new XadesSigner();

                // Must run before GetXadesInfo, which accepts SignedProperties only when one of
                // the references parsed here points at it.
                GetObjectReference(_signedInfoNode);

                // Must run before GetPublicKey, since it supplies the XAdES certificate digest and
                // adds CertificateValues certificates to the candidate list.
                GetXadesInfo();

                //parsing public key            
                var result = GetPublicKey();

                if (result)
                {
                    // BuildResults reads the certificate from the XAdES signer, so it is copied
                    // over once a key has been accepted.
                    _xadesSigner.Cert = _xmlSigner.Cert;

                    //check integrity on SignedInfo content
                    CheckSignedInfoIntegrity();

                    UpdateInformation();

                    BuildResults();
                }
                else
                {
                    _verificationResults.Add(new VerificationResult { Status = VerificationStatus.Nok, Message = "PublicKey not found" });
                    break;
                }
            }

            return _verificationResults;
        }

        /// <summary>
        /// Processes each Reference under SignedInfo and sorts it into external objects, internal
        /// objects, or everything else. Those three lists decide how UpdateInformation computes the
        /// data and structure verdicts. With no Reference elements it adds a Nok entry and returns
        /// before any list is cleared.
        /// </summary>
        private void GetObjectReference(XmlNode signedInfo)
        {
            XmlNodeList references = signedInfo.SelectNodes(_prefix + "Reference", _xmlDsigContext);

            if (references == null || references.Count == 0)
            {
                _verificationResults.Add(new VerificationResult { Status = VerificationStatus.Nok, Message = "References not found" });
                return;
            }
            _references.Clear();

            foreach (XmlNode node in references)
            {
                var reference = new XmlReference(node, _prefix, _xmlDsigContext, _signatureNode, _nameSpaceUtil);
                // Process resolves the URI and computes the digest status that UpdateInformation
                // later reads through status, digest and digestCMP.
                reference.Process();
                _references.Add(reference);
            }

            _outReferences.Clear();
            _otherReferences.Clear();
            _internalSigned.Clear();

            foreach (XmlReference reference in _references)
            {
                if (reference.internalType == XmlReference.Type.EXTERNAL_OBJECT)
                {
                    _outReferences.Add(reference);
                }
                else if (reference.internalType == XmlReference.Type.INTERNAL_OBJECT)
                {
                    _internalSigned.Add(reference);
                }
                else
                {
                    _otherReferences.Add(reference);
                }
            }

            //in this special kind of files, we sign a tag with the Id of the entity in 
            // an internal tag inside the signature
            if (_internalSigned.Count == 0 && _outReferences.Count == 0 && _otherReferences.Count > 0)
            {
                foreach (var reference in _otherReferences)
                {
                    if (!reference.isData) continue;
                    _internalSigned.Add(reference);
                }
            }
        }

        /// <summary>
        /// Collects candidate certificates, picks the signer certificate, and reports whether the
        /// signer ends up with a usable public key. Choice order is: the certificate whose digest
        /// equals the XAdES CertDigest, then the only candidate if there is exactly one, then the
        /// first RSA certificate whose modulus and exponent equal the KeyValue. For example, with
        /// three candidates, no XAdES digest and a KeyValue equal to the second one's key, the
        /// second is chosen.
        /// </summary>
        private bool GetPublicKey()
        {
            // The RSA modulus and exponent from KeyValue are stored even when certificates are
            // present, because they feed the match against several candidates further down.
            XmlNodeList keyValues = _signatureNode.SelectNodes("./" + _prefix + "KeyInfo/" + _prefix + "KeyValue/" + _prefix + "RSAKeyValue/" + _prefix + "Modulus", _xmlDsigContext);

            if (keyValues != null && keyValues.Count > 0)
            {
                _xmlSigner.SetModulus(keyValues[0].InnerText);
            }

            keyValues = _signatureNode.SelectNodes("./" + _prefix + "KeyInfo/" + _prefix + "KeyValue/" + _prefix + "RSAKeyValue/" + _prefix + "Exponent", _xmlDsigContext);

            if (keyValues != null && keyValues.Count > 0)
            {
                _xmlSigner.SetExponent(keyValues[0].InnerText);
            }
            
            keyValues = _signatureNode.SelectNodes("./" + _prefix + "KeyInfo/" + _prefix + "X509Data/" + _prefix + "X509Certificate", _xmlDsigContext);

            // Without X509Data, falls back to a WS-Security SecurityTokenReference that points by
            // URI to a binary security token elsewhere in the document.
            if (keyValues == null || keyValues.Count <= 0)
            {
                //try with reference
                var prefixWss = XmlUtilities.GetPrefix(_nsList, "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
                keyValues = _signatureNode.SelectNodes("./" + _prefix + "KeyInfo/" + prefixWss + ":SecurityTokenReference/" + prefixWss + ":Reference", _xmlDsigContext);

                if (keyValues != null && keyValues.Count > 0)
                {
                    var reference = keyValues[0];
                    var uri = XmlUtilities.GetGenericAttribute(reference, "uri");
                    XmlUtilities.GetIdFromLocalUri(uri.Value);
                    var node = XmlUtilities.getNode4Uri(uri.Value, reference.OwnerDocument);

                    // Only a target element in the WS-Security namespace whose EncodingType is
                    // Base64Binary is parsed as a certificate; anything else adds no candidate.
                    if (node.NamespaceURI ==
                        "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")
                    {
                        uri = XmlUtilities.GetGenericAttribute(node, "EncodingType", false);

                        if (uri != null && uri.Value ==
                            "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary")
                        {
                            Certificates.Add(XmlSigner.ParseCertificate(node));
                        }
                    }
                }
            }
            else
            {
                // Every X509Certificate element is tried; ones that fail to parse are skipped
                // silently instead of failing the verification.
                foreach (XmlNode keyValue in keyValues)
                {
                    try
                    {
                        Certificates.Add(XmlSigner.ParseCertificate(keyValue));
                    }
                    catch
                    {
                        // no certificate
                    }
                }
            }


            X509Certificate certFound = null;

            if (_xadesCertDigest != null)
            {
                foreach (X509Certificate cert in Certificates)
                {
                    // Each candidate is hashed with the same algorithm as the XAdES digest, so the
                    // comparison works whatever digest method the document declared.
                    Digest dig2 = new Digest(_xadesCertDigest.digestAlg);
                    dig2.updateBlock(cert.GetEncoded());
                    if (dig2.compare(_xadesCertDigest))
                    {
                        certFound = cert;
                        break;
                    }
                }
            }

            if (certFound == null)
            {
                if (Certificates.Count == 1)
                {
                    certFound = Certificates[0];
                }
                else if (Certificates.Count > 1)
                {
                    // Exceptions during key comparison, for example with no KeyValue modulus
                    // present, leave certFound null and fall through to the public key check.
                    try
                    {
                        foreach (X509Certificate cert in Certificates)
                        {
                            AsymmetricKeyParameter key = cert.GetPublicKey();
                            if (!(key is RsaKeyParameters)) continue;
                            var keyParameters = (RsaKeyParameters)key;
                            if (keyParameters.Modulus.CompareTo(_xmlSigner.RsaModulus) != 0 ||
                                keyParameters.Exponent.CompareTo(_xmlSigner.RsaExponent) != 0)
                            {
                                continue;
                            }
                            certFound = cert;
                            break;
                        }
                    }
                    catch
                    {
                    }
                }
            }

            if (certFound != null)
            {
                _xmlSigner.SetCertificate(certFound);
            }

            // With no certificate chosen, the signer can still have a key from the KeyValue
            // modulus and exponent alone.
            if (!_xmlSigner.HasPublicKey())
            {
                return false;
            }

            if (!_xmlSigner.HasIntegrity())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads XAdES qualifying properties from the signature's Object element. From the signed
        /// part it takes the signing time and signing certificate digest; from the unsigned part it
        /// takes the signature timestamp and extra certificates. Signed properties count only if a
        /// reference covers them; otherwise the method returns before looking at any unsigned
        /// properties.
        /// </summary>
        private void GetXadesInfo()
        {
            try
            {
                string xades = "";

                // The XAdES prefix comes from the first extension namespace; a default (unnamed)
                // namespace gives an empty prefix, so the query uses bare element names.
                if (_nameSpaceUtil.extensionNS.Count > 0)
                {
                    xades = _nameSpaceUtil.extensionNS[0].name + ":";
                    if (xades == ":")
                    {
                        xades = "";
                    }
                }

                // Xades-BES
                XmlNodeList xadEsSignedProperties = _signatureNode.SelectNodes(
                            "./" + _prefix + "Object/" + xades + "QualifyingProperties/" + xades + "SignedProperties",
                            _xmlDsigContext);

                _xadEsSignedProperties = null;

                if (xadEsSignedProperties != null && xadEsSignedProperties.Count > 0)
                {
                    bool found = false;

                    foreach (XmlNode node in xadEsSignedProperties)
                    {
                        // SignedProperties is accepted only when some Reference's start pointer is
                        // this exact node, meaning it is covered by the signature; uncovered
                        // copies are ignored.
                        var query = from XmlReference reference in _references where node == reference.startPointer select node;
                        if (!query.Any())
                        {
                            continue;
                        }

                        // else Exists
                        _xadEsSignedProperties = node;
                        _signatureType = SignatureType.XadEs;
                        found = true;
                        if (found) break;
                    }
                }
                
                if (_xadEsSignedProperties == null) return;

                xadEsSignedProperties = _xadEsSignedProperties.SelectNodes("./" + xades + "SignedSignatureProperties", _xmlDsigContext);

                if (xadEsSignedProperties != null && xadEsSignedProperties.Count > 0)
                {
                    var node = xadEsSignedProperties[0];

                    xadEsSignedProperties = node.SelectNodes("./" + xades + "SigningTime", _xmlDsigContext);

                    if (xadEsSignedProperties != null && xadEsSignedProperties.Count > 0)
                    {
                        var stn = xadEsSignedProperties[0];
                        try
                        {
                            // Surrounding whitespace and line breaks are stripped because
                            // XmlConvert rejects them; RoundtripKind keeps the UTC or offset kind
                            // the document states.
                            var intervalo = stn.InnerText.Trim(new[] { ' ', '\t', '\n', '\r' });
                            _signinTimeDateTime = XmlConvert.ToDateTime(intervalo, XmlDateTimeSerializationMode.RoundtripKind);
                        }
                        catch (Exception)
                        {
                            //ignored
                        }
                    }

                    xadEsSignedProperties = node.SelectNodes("./" + xades + "SigningCertificate/" + xades + "Cert", _xmlDsigContext);

                    if (xadEsSignedProperties != null && xadEsSignedProperties.Count > 0)
                    {
                        var cert = xadEsSignedProperties[0];

                        xadEsSignedProperties = cert.SelectNodes("./" + xades + "CertDigest", _xmlDsigContext);

                        if (xadEsSignedProperties != null && xadEsSignedProperties.Count > 0)
                        {
                            var certDigest = xadEsSignedProperties[0];

                            string method = null, digest = null;
                            // DigestMethod and DigestValue inside CertDigest belong to the XMLDSig
                            // namespace, so they use the signature prefix and not the XAdES one.
                            xadEsSignedProperties = certDigest.SelectNodes("./" + _prefix + "DigestMethod/@Algorithm", _xmlDsigContext);

                            if (xadEsSignedProperties != null && xadEsSignedProperties.Count > 0)
                            {
                                method = xadEsSignedProperties[0].Value;
                            }

                            xadEsSignedProperties = certDigest.SelectNodes("./" + _prefix + "DigestValue", _xmlDsigContext);

                            if (xadEsSignedProperties != null && xadEsSignedProperties.Count > 0)
                            {
                                digest = xadEsSignedProperties[0].InnerText;
                            }

                            // A digest without a DigestMethod is still passed on with a null
                            // method; any failure to build it leaves the certificate digest unset,
                            // and GetPublicKey then uses the other selection rules.
                            if (digest != null)
                            {
                                try
                                {
                                    _xadesCertDigest = XmlDigest.createDigest(method, digest);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }

                }

                // Xades-T
                xadEsSignedProperties = _signatureNode.SelectNodes(
                            "./" + _prefix + "Object/" + xades + "QualifyingProperties/" + xades + "UnsignedProperties",
                            _xmlDsigContext);

                _xadEsUnsignedProperties = null;
                XmlNode timeStamp = null;
                string canonicalizer = null;
                byte[] certData = null;

                if (xadEsSignedProperties != null && xadEsSignedProperties.Count > 0)
                {
                    _xadEsUnsignedProperties = xadEsSignedProperties[0];

                    xadEsSignedProperties = _xadEsUnsignedProperties.SelectNodes(
                        "./" + xades + "UnsignedSignatureProperties/" + xades + "SignatureTimeStamp", _xmlDsigContext);

                    // A SignatureTimeStamp covers the SignatureValue element; the code below
                    // recomputes those bytes so the timestamp token can be checked against them.
                    if (xadEsSignedProperties != null && xadEsSignedProperties.Count > 0)
                    {
                        timeStamp = xadEsSignedProperties[0];

                        try
                        {
                            xadEsSignedProperties = timeStamp.SelectNodes("./" + _prefix + "CanonicalizationMethod/@Algorithm", _xmlDsigContext);
                            if (xadEsSignedProperties != null && xadEsSignedProperties.Count > 0)
                            {
                                canonicalizer = xadEsSignedProperties[0].Value;
                            }
                        }
                        catch
                        {
                        }

                        xadEsSignedProperties = timeStamp.SelectNodes("./" + xades + "EncapsulatedTimeStamp", _xmlDsigContext);

                        if (xadEsSignedProperties != null && xadEsSignedProperties.Count > 0)
                        {
                            // A malformed base64 value here is not caught by the inner handlers;
                            // it propagates through the outer handler, which rethrows, and ends
                            // Verify with an exception.
                            certData = Convert.FromBase64String(xadEsSignedProperties[0].InnerText);


                            try
                            {
                                var cms = new CmsSignedData(certData);


                                Canonicalization canon;
                                if (canonicalizer != null)
                                {
                                    canon = new Canonicalization(canonicalizer);
                                }
                                else
                                {
                                    // Without an explicit CanonicalizationMethod, inclusive C14N
                                    // of 2001-03-15 is used.
                                    canon = new Canonicalization(Canonicalization.canonType.XML_C14N_20010315);
                                }


                                // Canonicalizes the SignatureValue element itself; these bytes are
                                // the reference data the timestamp's message imprint is compared
                                // with inside Cms.
                                byte[] canonical = canon.DoCanonicalization(_signatureValueNode.SelectNodes(XmlUtilities.CompletePath(".")));

                                var ts = new Cms(cms, this, new TimeStampedDataReference(canonical));

                                var content = cms.SignedContent;
                                if (content != null)
                                {
                                    try
                                    {
                                        var cont = (byte[])content.GetContent();
                                        var asn1 = Org.BouncyCastle.Asn1.Asn1Object.FromByteArray(cont);
                                        // The timestamp info is decoded from the token's
                                        // encapsulated content and kept only for reference; parse
                                        // failures leave it unset.
                                        var tsti = Org.BouncyCastle.Asn1.Tsp.TstInfo.GetInstance(asn1);
                                        _tstInfo = tsti;
                                    }
                                    catch (Exception)
                                    {
                                        //ignored
                                    }
                                }

                                // Assigned only after the whole block succeeds, so any earlier
                                // failure leaves the signer without a timestamp and BuildResults
                                // reports none.
                                _xadesSigner.ts = ts;

                            }
                            catch
                            {
                            }
                        }

                    }

                    //xmldsig-x509:EncapsulatedX509Certificate
                    try
                    {
                        // Certificates carried in CertificateValues become signer candidates,
                        // which is why this method must run before GetPublicKey.
                        xadEsSignedProperties = _xadEsUnsignedProperties.SelectNodes("./" + xades + "UnsignedSignatureProperties/" + xades + "CertificateValues/" + xades + "EncapsulatedX509Certificate", _xmlDsigContext);

                        if (xadEsSignedProperties != null && xadEsSignedProperties.Count > 0)
                        {
                            var cp = new X509CertificateParser();
                            foreach (XmlNode certCV in xadEsSignedProperties)
                            {
                                Certificates.Add(cp.ReadCertificate(Convert.FromBase64String(certCV.InnerText)));
                            }
                        }
                    }
                    catch
                    {
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads an OASIS-style TstInfo from the signature's Object element. A parsable
        /// CreationTime becomes the signing time, marks the signature as timestamped and sets its
        /// type to Oasis; an unparsable one changes nothing.
        /// </summary>
        private void GetTSInfo()
        {
            try
            {
                var xades = "";
                if (_nameSpaceUtil.extensionNS.Count > 0 && _nameSpaceUtil.extensionNS[0].name + ":" == ":")
                {
                    xades = "";
                }

                string oasis = "";
                if (_nameSpaceUtil.oasisNS.Count > 0)
                {
                    oasis = _nameSpaceUtil.oasisNS[0].name + ":";
                    if (oasis == ":")
                    {
                        oasis = "";
                    }
                }

                var newts = _signatureNode.SelectSingleNode("./" + _prefix + "Object/" + oasis + "TstInfo", _xmlDsigContext);
                //Timestamp Oasis
                if (newts != null)
                {
                    // Links the timestamp's containing element to the matching entry in the
                    // other-references list.
                    XmlUtilities.GetReferenceForNode(newts.ParentNode, _otherReferences, true);

                    XmlNode crt = newts.SelectSingleNode("./" + oasis + "CreationTime", _xmlDsigContext);
                    if (crt != null)
                    {
                        var intervalo = crt.InnerText.Trim(new[] { ' ', '\t', '\n', '\r' });
                        DateTime? res = null;
                        try
                        {
                            res = XmlConvert.ToDateTime(intervalo, XmlDateTimeSerializationMode.RoundtripKind);
                        }
                        catch
                        {
                        }

                        if (res != null)
                        {
                            _signinTimeDateTime = res;
                            _isTs = true;
                            _signatureType = SignatureType.Oasis;
                        }
                    }
                }


            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Checks the RSA signature over SignedInfo. The SignatureValue is opened with the public
        /// key using PKCS#1 v1.5 padding, which gives a DER DigestInfo holding the digest algorithm
        /// and hash. The signature counts as matching only if that algorithm equals the
        /// SignatureMethod's digest and the hash equals the digest of the canonicalized SignedInfo.
        /// Any exception sets _otherIntegrityFailures instead of propagating.
        /// </summary>
        private void CheckSignedInfoIntegrity()
        {
            try
            {
                // Prepare, parse and verify the signature
                XmlNode cannNode = null;

                XmlNodeList cannList = _signedInfoNode.SelectNodes("./" + _prefix + "CanonicalizationMethod", _xmlDsigContext);

                if (cannList != null && cannList.Count > 0)
                {
                    cannNode = cannList[0];
                }

                if (cannNode != null)
                {
                    // Without a CanonicalizationMethod element, _canonicalization keeps whatever
                    // an earlier signature set, or null on the first one.
                    _canonicalization = new Canonicalization(cannNode);
                }

                XmlNode signMethodNode = null;

                var method = _signedInfoNode.SelectNodes("./" + _prefix + "SignatureMethod", _xmlDsigContext);

                if (method != null && method.Count > 0)
                {
                    signMethodNode = method[0];
                }

                if (signMethodNode != null)
                {
                    _signatureMethod = new SignatureMethod(signMethodNode);
                }
                
                byte[] signature = Convert.FromBase64String(_signatureValueNode.InnerText);

                // Get key for verify the signature
                RsaKeyParameters key = _xmlSigner.GetRsaKey();

                // Init cipher		
                IBufferedCipher cipher = CipherUtilities.GetCipher("RSA//PKCS1Padding");
                // Passing false sets the cipher for the public-key direction, which recovers the
                // padded DigestInfo and not a plaintext message.
                cipher.Init(false, key);

                Asn1InputStream seq = new Asn1InputStream(cipher.DoFinal(signature));

                DigestInfo digestInfo = null;
                try
                {
                    // Output that is not valid DigestInfo leaves digestInfo null, and the state
                    // set below stays Error.
                    digestInfo = DigestInfo.GetInstance(seq.ReadObject());
                }
                catch { }

                // Starts pessimistic so every path that does not reach a full comparison ends as a
                // signature mismatch.
                _xadesSigner.getXmlMatch().signatureCoincidence = XadesMatch.state.Error;

                if (digestInfo != null)
                {
                    if (_signatureMethod != null)
                    {
                        // Both sides compare OID strings, so a SignatureMethod declaring SHA-256
                        // while the signature holds a SHA-1 DigestInfo is left as Error without
                        // hashing.
                        if (digestInfo.AlgorithmID.ObjectID.Id == _signatureMethod.digest.Id)
                        {
                            Digest digFromSvalue = _canonicalization.DoCanonicalizationDigest(_signedInfoNode, new DigestAlgorithm(_signatureMethod.digest));

                            bool coincides = XmlUtilities.CompareArray(digFromSvalue.getHash(), digestInfo.GetDigest());

                            // Stores both the recomputed and the recovered digest so later
                            // reporting can show the two values side by side.
                            _xadesSigner.SetMatch(coincides, digFromSvalue, Digest.FromPrecalculatedData(digestInfo.AlgorithmID.ObjectID, digestInfo.GetDigest()));

                            _xadesSigner.getXmlMatch().signatureCoincidence =
                                coincides
                                    ? XadesMatch.state.Ok
                                    : XadesMatch.state.Error;

                        }
                    }
                }

            }
            catch
            {
                _otherIntegrityFailures = true;
            }
        }

        /// <summary>
        /// Folds the reference states into the XAdES match object and sets the structure and data
        /// flags BuildResults reports on. Structure means all non-internal references did not fail
        /// and no exception happened in the SignedInfo check. Data means the first internal signed
        /// reference matched, or, when there is none, whatever the match object computes from its
        /// states.
        /// </summary>
        private void UpdateInformation()
        {
            var _xades = _xadesSigner.getXmlMatch();

            var func = new Delegates.Proc<FileDigestReference, BaseDigest, Object, bool, BaseDigest>(delegate(FileDigestReference fdr, BaseDigest ncms, Object reference, bool isOk, BaseDigest cmsCompare)
            {
                var parent = (XadesSigner)reference;
                try
                {
                    _xadesSigner.SetMatch(isOk, (Digest)ncms, (Digest)cmsCompare);

                    if (isOk)
                    {
                        var xs = (XadesMatch)parent.getXmlMatch();
                        xs.externalFoundObjects++;
                        XadesMatch.AddState(ref parent.getXmlMatch().externalObjects, isOk);
                    }
                }
                catch
                {
                }
            });

            // Starts true and is ANDed with each check, so one FAILURE reference makes it false; a
            // reference in any other status, such as not found, does not.
            var matchAtributos = true;

            //simple references
            _xades.otherObjects = XadesMatch.state.Unset;

            foreach (XmlReference reference in _otherReferences)
            {
                matchAtributos &= reference.status != XmlReference.StatusCoincidence.FAILURE;
                XadesMatch.AddState(ref _xades.otherObjects, reference.status != XmlReference.StatusCoincidence.FAILURE);
            }

            // Internal references count toward the structure verdict only when external references
            // also exist; otherwise they are judged as the data itself below.
            if (_outReferences.Count > 0)
            {
                foreach (XmlReference reference in _internalSigned)
                {
                    matchAtributos &= reference.status != XmlReference.StatusCoincidence.FAILURE;
                    XadesMatch.AddState(ref _xades.internalObjects, reference.status != XmlReference.StatusCoincidence.FAILURE);
                }
            }

            // Through the XadesMatch setter, false pins the structure verdict to false while true
            // leaves it to the state evaluation.
            _xadesSigner.getMatch().matchAttributes = matchAtributos && !_otherIntegrityFailures;

            
            //if inside, update main match
            if (_internalSigned.Count >= 1)
            {
                // Switches XadesMatch to treat the internal references as the signed data instead
                // of part of the structure.
                _xades.hasOutReferences = false;

                _xadesSigner.getMatch().matchData = _internalSigned[0].status == XmlReference.StatusCoincidence.MATCH;
                _xadesSigner.getMatch().dataDigest = _internalSigned[0].digest;

                //serching match
                if (!_xadesSigner.getMatch().matchData)
                {
                    // On a mismatch the compared digest differs from the stored one, so reporting
                    // can show both hashes.
                    _xadesSigner.getMatch().dataDigestCMP = _internalSigned[0].digestCMP;
                }
                else
                {
                    _xadesSigner.getMatch().dataDigestCMP = _xadesSigner.getMatch().dataDigest;
                }

                //count
                foreach (XmlReference reference in _internalSigned)
                {
                    // Here only MATCH counts as Ok; any other status, not just FAILURE, marks the
                    // internal objects as Error.
                    XadesMatch.AddState(ref _xades.internalObjects, reference.status == XmlReference.StatusCoincidence.MATCH);
                }
            }
        }

        /// <summary>
        /// Appends the user-facing entries for one signature in a fixed order: signer name,
        /// certificate validity window, key usage, structure, data consistency, the two hashes,
        /// signing time and timestamp. Labels and messages are written in Turkish.
        /// </summary>
        private void BuildResults()
        {
            _verificationResults.Add(new VerificationResult { Label = "İmza Sertifikası", Message = CryptoUtils.getSimpleName(_xadesSigner.getSignerSubjectDN()), Status = VerificationStatus.Info });

            var validAfter = _xadesSigner.Cert.NotBefore;
            var validBefore = _xadesSigner.Cert.NotAfter;

            var message = validAfter + " - " + validBefore;
            var now = DateTime.Now;

            // The certificate is Ok only when the current local time lies strictly between
            // NotBefore and NotAfter; outside that window it is a Warning, not a failure.
            _verificationResults.Add(new VerificationResult { Label = "Sertifika Geçerlilik Tarihi", Message = message, Status = now.Ticks > validAfter.Ticks && now.Ticks < validBefore.Ticks ? VerificationStatus.Ok : VerificationStatus.Warning });

            var keyUsages = _xmlSigner.Cert.GetKeyUsage();
            // Bit 0 of the X.509 key usage is digitalSignature; a certificate with no key usage
            // extension returns null and adds no entry.
            if (keyUsages != null && !keyUsages[0])
            {
                _verificationResults.Add(new VerificationResult { Status = VerificationStatus.Nok, Label = "İmza Sertifikası", Message = "İmza içeriğinde kullanılan sertifika dijital imza amacı taşımamaktadır" });
            }

            if (_xadesSigner.getMatch().error != SignMatch.Error.NONE || !_xadesSigner.getMatch().matchAttributes)
            {
                _verificationResults.Add(new VerificationResult { Status = VerificationStatus.Nok, Label = "İmza Yapısı", Message = "Hatalı imza yapısı" });
            }
            else
            {
                _verificationResults.Add(new VerificationResult { Status = VerificationStatus.Ok, Label = "İmza Yapısı", Message = "Geçerli imza yapısı" });
            }

            if (!_xadesSigner.getMatch().matchData)
            {
                _verificationResults.Add(new VerificationResult { Status = VerificationStatus.Nok, Label = "İmza Tutarlılığı", Message = "İmzalama zamanından sonra imzalanan içerik değişmiştir" });
            }
            else
            {
                _verificationResults.Add(new VerificationResult { Status = VerificationStatus.Ok, Label = "İmza Tutarlılığı", Message = "İmzalama zamanından sonra imzalanan içerik değişmemiştir" });
            }

            // The data digest and the external digest are shown as hex so the user can compare the
            // signed hash with the hash of the file.
            _hashOfSign = Utils.ToHex(_xadesSigner.getDataDigest().getHash());
            _hashOfFile = Utils.ToHex(_xadesSigner.getExternalDigest().getHash());
            _verificationResults.Add(new VerificationResult { Status = VerificationStatus.Info, Message = string.Format("Hash of file {0}", _hashOfFile) });
            _verificationResults.Add(new VerificationResult { Status = VerificationStatus.Info, Message = string.Format("Hash of Signature {0}", _hashOfSign) });

            if (_signinTimeDateTime != null)
            {
                _verificationResults.Add(new VerificationResult { Label = "İmza Saati", Message = _signinTimeDateTime.Value.ToString(), Status = VerificationStatus.Info });
            }
            
            if (_xadesSigner.ts != null)
            {
                // The timestamp's generation time is converted to local time before it is shown.
                var genTime = _xadesSigner.ts.tinfo.GenTime.ToDateTime();
                var tsDate = genTime.ToLocalTime();

                _verificationResults.Add(new VerificationResult { Label = "Zaman Damgası", Message = string.Format("İmza zaman damgası içermektedir: {0}", tsDate), Status = VerificationStatus.Info });
                foreach (CmsSigner tss in _xadesSigner.ts.signers)
                {
                    _verificationResults.Add(new VerificationResult { Label = "Zaman Damgası Sertifikası", Message = CryptoUtils.getSimpleName(tss.match.signerCert.SubjectDN.ToString()), Status = VerificationStatus.Info });
                    // Only the first timestamp signer is reported.
                    break;
                }

                // globalMatch comes from the Cms check against the canonical SignatureValue bytes
                // computed in GetXadesInfo.
                if (!_xadesSigner.ts.globalMatch)
                {
                    _verificationResults.Add(new VerificationResult { Label = "Zaman Damgası Geçerliliği", Message = "Zaman damgası imzala ile eşleşmemektedir", Status = VerificationStatus.Nok });
                }
                else
                {
                    _verificationResults.Add(new VerificationResult { Label = "Zaman Damgası Geçerliliği", Message = "Zaman damgası imzala ile eşleşmektedir", Status = VerificationStatus.Ok });
                }
            }
            else
            {
                _verificationResults.Add(new VerificationResult { Label = "Zaman Damgası", Message = "İmza zaman damgası içermemektedir", Status = VerificationStatus.Info });
            }
        }

        /// <summary>
        /// Finalizer path; Dispose(false) does nothing, since there are only managed references to
        /// drop.
        /// </summary>
        ~SignatureVerifier()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing) return;
            // Dropping the document reference is the only cleanup; the other fields keep their
            // values.
            _document = null;
        }
    }

    /// <summary>
    /// Match result for XAdES signatures: per-category states are combined by evaluateMultipleState
    /// into the structure verdict (matchAttributes) and the data verdict (matchData). All state
    /// fields start as Unset, the enum's default.
    /// </summary>
    [ComVisible(false)]
    public class XadesMatch : SignMatch
    {
        /// <summary>
        /// Counted up once for each external object that matched; matchData requires it to reach
        /// externalReferencedObjects.
        /// </summary>
        public int externalFoundObjects;
        public int externalReferencedObjects;
        public state signatureCoincidence;
        public state internalObjects;
        public state externalObjects;
        public state otherObjects;
        public state specialObjects;
        /// <summary>
        /// True by default; UpdateInformation sets it false when the signed data is an internal
        /// reference, which removes internalObjects from the structure check.
        /// </summary>
        public bool hasOutReferences = true;
        private bool attributesFailed;

        /// <summary>
        /// False if the setter was given false; otherwise the SignedInfo coincidence and the
        /// reference categories must contain no Error and at least one Ok or Warning.
        /// </summary>
        public override bool matchAttributes
        {
            get
            {
                if (attributesFailed) return false;

                if (!hasOutReferences)
                {
                    return
                        evaluateMultipleState(signatureCoincidence, otherObjects);
                }

                return
                    evaluateMultipleState(signatureCoincidence, internalObjects, otherObjects);
            }
            set
            {
                attributesFailed = !value;
            }
        }

        /// <summary>
        /// Countersignatures are never reported as matching, and assignments are ignored.
        /// </summary>
        public override bool matchCounterSign
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// The setter ignores assignments; the value always comes from the states and counters. For
        /// example, with external objects Ok but 2 found out of 3 referenced, the result is false.
        /// </summary>
        public override bool matchData
        {
            get
            {
                if (hasOutReferences)
                {
                    if (!evaluateMultipleState(externalObjects, specialObjects)) return false;
                    return externalFoundObjects >= externalReferencedObjects;
                }

                if (!evaluateMultipleState(internalObjects, externalObjects, specialObjects)) return false;

                return externalFoundObjects >= externalReferencedObjects;
            }
            set { }
        }

        /// <summary>
        /// Maps a boolean to Ok or Error and merges it with the same rules as the state overload.
        /// </summary>
        public static void AddState(ref state oldState, bool p)
        {
            AddState(ref oldState, p ? state.Ok : state.Error);
        }

        /// <summary>
        /// Merges a new state into an accumulated one: Error is permanent, Warning overrides Unset,
        /// Ok and Warning, and Ok only promotes Unset. For example, Unset then Ok gives Ok, then
        /// Warning gives Warning, then Ok stays Warning, then Error gives Error and nothing changes
        /// it afterward.
        /// </summary>
        public static void AddState(ref state oldState, state p)
        {
            if (oldState == state.Error) return;
            if (p == state.Error)
            {
                oldState = state.Error;
                return;
            }

            if (p == state.Warning)
            {
                oldState = state.Warning;
                return;
            }

            if (p == state.Ok && oldState == state.Unset)
            {
                oldState = state.Ok;
            }
        }

        /// <summary>
        /// Any Error gives false; otherwise any Ok or Warning gives true; all Unset gives false.
        /// For example (Ok, Unset) is true, (Warning, Unset) is true, (Ok, Error) is false and
        /// (Unset, Unset) is false.
        /// </summary>
        private bool evaluateMultipleState(params state[] flags)
        {
            var gotTrue = false;
            var gotFalse = false;
            var gotWarning = false;

            foreach (var _flag in flags)
            {
                if (_flag == state.Ok)
                {
                    gotTrue = true;
                    continue;
                }
                if (_flag == state.Warning)
                {
                    gotWarning = true;
                    continue;
                }
                if (_flag == state.Error)
                {
                    gotFalse = true;
                }
            }

            if (gotFalse) return false;
            if (gotTrue) return true;
            return gotWarning;
        }

        #region Nested type: state

        /// <summary>
        /// Unset is zero, so newly created match objects start with every category unset.
        /// </summary>
        public enum state
        {
            Unset = 0,
            Ok = 1,
            Error = 2,
            Warning = 3,
        }

        #endregion
    }
}
