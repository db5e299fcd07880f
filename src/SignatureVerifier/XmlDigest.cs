using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Org.BouncyCastle.Asn1;

namespace SignatureVerifier
{
    /// <summary>
    /// Digests written in an XML signature (DigestMethod/@Algorithm URI and the Base64 DigestValue)
    /// </summary>
    [ComVisible(false)]
    public static class XmlDigest
    {
        private static readonly Dictionary<string, string> AlgorithmOids = new Dictionary<string, string>
        {
            { "http://www.w3.org/2000/09/xmldsig#sha1", "1.3.14.3.2.26" },
            { "http://www.w3.org/2001/04/xmlenc#sha256", "2.16.840.1.101.3.4.2.1" },
            { "http://www.w3.org/2001/04/xmldsig-more#sha384", "2.16.840.1.101.3.4.2.2" },
            { "http://www.w3.org/2001/04/xmlenc#sha512", "2.16.840.1.101.3.4.2.3" }
        };

        public static DigestAlgorithm getAlgorithm(string method)
        {
            string oid;
            if (method == null || !AlgorithmOids.TryGetValue(method.Trim(), out oid))
                throw new ArgumentException("Unsupported digest method: " + method);
            return new DigestAlgorithm(new DerObjectIdentifier(oid));
        }

        public static Digest createDigest(string method, string digestValue)
        {
            return Digest.FromPrecalculatedData(getAlgorithm(method), Convert.FromBase64String(digestValue.Trim()));
        }
    }
}
