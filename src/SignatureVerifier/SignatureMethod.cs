using System ;
using System.Collections.Generic ;
using System.Xml ;
using Org.BouncyCastle.Asn1 ;
using Org.BouncyCastle.Asn1.Nist ;
using Org.BouncyCastle.Asn1.Oiw ;
using Org.BouncyCastle.Asn1.Pkcs ;
using Org.BouncyCastle.Asn1.Cms ;
using Org.BouncyCastle.Security ;
using System.Security.Cryptography ;

namespace SignatureVerifier {
[System.Runtime.InteropServices.ComVisible(false)]
public class SignatureMethod {
        public enum canonDevelop {
/*El nodo pierde bloques*/
            CHANGED,
/*El nodo es correcto*/
            OK
        }

        public DerObjectIdentifier algorithm, digest;


/* algoritmo1 --> Id digest*/
        private Dictionary < string, DerObjectIdentifier > SigAsoc = new Dictionary < string, DerObjectIdentifier > {
            {
                "http://www.w3.org/2000/09/xmldsig#rsa-sha1",
                /*OiwObjectIdentifiers.Sha1WithRsa*/
                new DerObjectIdentifier("1.3.14.3.2.29")
            },
            {
                "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256",
                /*PkcsObjectIdentifiers.Sha256WithRsaEncryption*/
                new DerObjectIdentifier("1.2.840.113549.1.1.11")
            },
            {
                "http://www.w3.org/2001/04/xmldsig-more#rsa-sha384",
                /*PkcsObjectIdentifiers.Sha384WithRsaEncryption*/
                new DerObjectIdentifier("1.2.840.113549.1.1.12")
            },
            {
                "http://www.w3.org/2001/04/xmldsig-more#rsa-sha512",
                /*PkcsObjectIdentifiers.Sha512WithRsaEncryption*/
                new DerObjectIdentifier("1.2.840.113549.1.1.13")
            }
        } ;

/*algMethod es una URI*/
        public SignatureMethod(string algMethod) {
            // An unknown URI leaves both algorithm and digest null.
            if (SigAsoc.ContainsKey(algMethod)) {
                algorithm = SigAsoc[algMethod];
                // The digest OID is derived from the signature OID through the digest algorithm
                // name.
                string t = new CmsSignedHelper().GetDigestAlgName(algorithm.Id);
                digest = DigestUtilities.GetObjectIdentifier(t);
            }
        }
        public SignatureMethod(XmlNode algMethod) : this(getAlgorithm(algMethod)) {
        }
        private static string getAlgorithm(XmlNode canonMethod) {
            foreach (var it in canonMethod.Attributes) {
                XmlNode node = (XmlNode) it;
                // The Algorithm attribute counts when it is unprefixed or shares the element's
                // prefix.
                if (node.LocalName != "Algorithm" || (node.Prefix != canonMethod.Prefix && node.Prefix != ""))
                    continue;
                if (node.NodeType != XmlNodeType.Attribute)
                    continue;
                return node.InnerText;
            }
            // No Algorithm attribute gives "", which matches no entry, so the fields stay null.
            return "";
        }

        /// <summary>
        /// This returns the signature algorithm OID; the digest OID is in digest.
        /// </summary>
        public DerObjectIdentifier getHashAlgorithm() {
            return algorithm;
        }

}
}
