using System;
using System.Runtime.InteropServices;
using System.Xml;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.X509;

namespace SignatureVerifier
{
    /// <summary>
    /// The signer's key of an XML signature: the RSAKeyValue of KeyInfo and/or the X509 certificate found for it
    /// </summary>
    [ComVisible(false)]
    public class XmlSigner
    {
        public BigInteger RsaModulus { get; private set; }

        public BigInteger RsaExponent { get; private set; }

        public X509Certificate Cert { get; private set; }

        public void SetModulus(string base64Value)
        {
            RsaModulus = new BigInteger(1, Convert.FromBase64String(base64Value.Trim()));
        }

        public void SetExponent(string base64Value)
        {
            RsaExponent = new BigInteger(1, Convert.FromBase64String(base64Value.Trim()));
        }

        public static X509Certificate ParseCertificate(XmlNode node)
        {
            return new X509CertificateParser().ReadCertificate(Convert.FromBase64String(node.InnerText.Trim()));
        }

        public void SetCertificate(X509Certificate certificate)
        {
            Cert = certificate;
        }

        public bool HasPublicKey()
        {
            return Cert != null || (RsaModulus != null && RsaExponent != null);
        }

        /// <summary>
        /// A KeyValue written beside the certificate must be the certificate's own key
        /// </summary>
        public bool HasIntegrity()
        {
            if (Cert == null || RsaModulus == null || RsaExponent == null)
                return true;
            var key = Cert.GetPublicKey() as RsaKeyParameters;
            return key != null && key.Modulus.Equals(RsaModulus) && key.Exponent.Equals(RsaExponent);
        }

        public RsaKeyParameters GetRsaKey()
        {
            if (Cert != null)
                return (RsaKeyParameters)Cert.GetPublicKey();
            return new RsaKeyParameters(false, RsaModulus, RsaExponent);
        }
    }
}
