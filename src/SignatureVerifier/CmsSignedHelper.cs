using System.Collections.Generic ;

namespace SignatureVerifier {
[System.Runtime.InteropServices.ComVisible(false)]
public class CmsSignedHelper {
/* nombre del algoritmo hash de un algoritmo de firma (OID), como lo entiende DigestUtilities */
        private static readonly Dictionary<string, string> DigestAlgs = new Dictionary<string, string> {
            { "1.2.840.113549.1.1.4", "MD5" },
            { "1.3.14.3.2.29", "SHA1" },
            { "1.2.840.113549.1.1.5", "SHA1" },
            { "1.2.840.113549.1.1.14", "SHA224" },
            { "1.2.840.113549.1.1.11", "SHA256" },
            { "1.2.840.113549.1.1.12", "SHA384" },
            { "1.2.840.113549.1.1.13", "SHA512" },
            { "1.2.840.10045.4.1", "SHA1" },
            { "1.2.840.10045.4.3.2", "SHA256" },
            { "1.2.840.10045.4.3.3", "SHA384" },
            { "1.2.840.10045.4.3.4", "SHA512" }
        } ;

        public string GetDigestAlgName(string signatureAlgOid) {
            string name;
            return DigestAlgs.TryGetValue(signatureAlgOid, out name) ? name : signatureAlgOid;
        }
}
}
