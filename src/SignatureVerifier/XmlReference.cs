using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography.Xml;
using System.Xml;
using SignatureVerifier.c14;

namespace SignatureVerifier
{
    /// <summary>
    /// One ds:Reference of a signature's SignedInfo: where it points (the signed document, an object inside the
    /// signature, an outside file), its transforms, and whether the digest it carries matches the referenced data
    /// </summary>
    [ComVisible(false)]
    public class XmlReference
    {
        public enum Type
        {
            EXTERNAL_OBJECT,
            INTERNAL_OBJECT,
            SIGNATURE_OBJECT
        }

        public enum StatusCoincidence
        {
            UNKNOWN,
            MATCH,
            FAILURE
        }

        private const string EnvelopedSignature = "http://www.w3.org/2000/09/xmldsig#enveloped-signature";
        private const string SignedPropertiesType = "http://uri.etsi.org/01903/v1.3.2#SignedProperties";

        private readonly XmlNode _referenceNode;
        private readonly string _prefix;
        private readonly XmlDsigContext _context;
        private readonly XmlNode _signatureNode;
        private readonly NameSpacesUtil _nameSpaceUtil;

        public string uri;
        public Type internalType;
        public bool isData;
        public XmlNode startPointer;
        public StatusCoincidence status = StatusCoincidence.UNKNOWN;
        /// <summary>The digest the reference carries (DigestValue)</summary>
        public Digest digest;
        /// <summary>The digest computed from the referenced data</summary>
        public Digest digestCMP;

        public XmlReference(XmlNode referenceNode, string prefix, XmlDsigContext context, XmlNode signatureNode, NameSpacesUtil nameSpaceUtil)
        {
            _referenceNode = referenceNode;
            _prefix = prefix;
            _context = context;
            _signatureNode = signatureNode;
            _nameSpaceUtil = nameSpaceUtil;
        }

        public void Process()
        {
            XmlAttribute uriAttribute = XmlUtilities.GetGenericAttribute(_referenceNode, "URI", false);
            uri = uriAttribute == null ? null : uriAttribute.Value;
            XmlAttribute typeAttribute = XmlUtilities.GetGenericAttribute(_referenceNode, "Type", false);
            isData = typeAttribute == null || typeAttribute.Value != SignedPropertiesType;

            XmlNode methodNode = _referenceNode.SelectSingleNode("./" + _prefix + "DigestMethod/@Algorithm", _context);
            XmlNode valueNode = _referenceNode.SelectSingleNode("./" + _prefix + "DigestValue", _context);
            if (methodNode != null && valueNode != null)
                digest = XmlDigest.createDigest(methodNode.Value, valueNode.InnerText);

            if (uri == null || (uri.Length > 0 && !uri.StartsWith("#")))
            {
                internalType = Type.EXTERNAL_OBJECT;
                return;
            }

            XmlDocument document = _referenceNode.OwnerDocument;
            startPointer = uri.Length == 0 || uri == "#xpointer(/)" ? document.DocumentElement : XmlUtilities.getNode4Uri(uri, document);
            internalType = startPointer != null && IsInside(startPointer, _signatureNode) ? Type.SIGNATURE_OBJECT : Type.INTERNAL_OBJECT;

            if (startPointer == null || digest == null)
            {
                status = StatusCoincidence.FAILURE;
                return;
            }

            try
            {
                digestCMP = ComputeDigest(document);
                status = digestCMP.compare(digest) ? StatusCoincidence.MATCH : StatusCoincidence.FAILURE;
            }
            catch (Exception)
            {
                status = StatusCoincidence.FAILURE;
            }
        }

        private Digest ComputeDigest(XmlDocument document)
        {
            bool wholeDocument = uri.Length == 0 || uri == "#xpointer(/)";
            XmlNodeList transforms = _referenceNode.SelectNodes("./" + _prefix + "Transforms/" + _prefix + "Transform", _context);

            bool enveloped = false;
            Canonicalization canonicalization = null;
            if (transforms != null)
            {
                foreach (XmlNode transform in transforms)
                {
                    XmlAttribute algorithm = XmlUtilities.GetGenericAttribute(transform, "Algorithm", false);
                    if (algorithm == null)
                        continue;
                    if (algorithm.Value == EnvelopedSignature)
                        enveloped = true;
                    else
                    {
                        canonicalization = new Canonicalization(algorithm.Value);
                        if (canonicalization.canon == Canonicalization.canonType.UNKNOWN)
                            throw new NotSupportedException("Unsupported transform: " + algorithm.Value);
                    }
                }
            }

            // a same-document reference without a canonicalization is canonicalized with Canonical XML 1.0 (without comments)
            if (canonicalization == null)
                canonicalization = new Canonicalization(Canonicalization.canonType.XML_C14N_20010315);

            XmlNode target = startPointer;
            if (enveloped)
            {
                // the referenced data without the signature that envelopes it: a copy of the document without this signature element
                var copy = new XmlDocument { PreserveWhitespace = true };
                copy.LoadXml(document.OuterXml);
                string signaturePath = PathOf(_signatureNode);
                XmlNode signatureCopy = NodeAt(copy, signaturePath);
                if (signatureCopy != null && signatureCopy.ParentNode != null)
                    signatureCopy.ParentNode.RemoveChild(signatureCopy);
                target = wholeDocument ? copy.DocumentElement : NodeAt(copy, PathOf(startPointer));
            }

            XmlNodeList nodes = wholeDocument && !enveloped
                ? document.SelectNodes("(//. | //@* | //namespace::*)")
                : target.SelectNodes(XmlUtilities.CompletePath(".", true));
            return canonicalization.DoCanonicalizationDigest(nodes, digest.digestAlg);
        }

        private static bool IsInside(XmlNode node, XmlNode container)
        {
            for (XmlNode current = node; current != null; current = current.ParentNode)
            {
                if (current == container)
                    return true;
            }
            return false;
        }

        // the child-index path of an element from the document element, to find the same element in a copy of the document
        private static string PathOf(XmlNode node)
        {
            string path = string.Empty;
            for (XmlNode current = node; current != null && current.NodeType == XmlNodeType.Element; current = current.ParentNode)
            {
                int index = 0;
                for (XmlNode sibling = current.PreviousSibling; sibling != null; sibling = sibling.PreviousSibling)
                    index++;
                path = "/" + index + path;
            }
            return path;
        }

        private static XmlNode NodeAt(XmlDocument document, string path)
        {
            XmlNode current = document;
            foreach (string part in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int index = int.Parse(part);
                if (current == document)
                {
                    current = document.DocumentElement;
                    continue;
                }
                current = current.ChildNodes[index];
                if (current == null)
                    return null;
            }
            return current;
        }
    }
}
