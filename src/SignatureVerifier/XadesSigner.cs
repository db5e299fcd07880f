using System.Runtime.InteropServices;
using Org.BouncyCastle.X509;

namespace SignatureVerifier
{
    /// <summary>
    /// A XAdES signer: its certificate, its time stamp (CMS) and what matched of its signature and signed objects
    /// </summary>
    [ComVisible(false)]
    public class XadesSigner
    {
        private readonly XadesMatch _match = new XadesMatch();

        public X509Certificate Cert { get; set; }

        public Cms ts;

        /// <summary>
        /// Records a compared pair of digests: the one computed here and the one the signature carries
        /// </summary>
        public void SetMatch(bool isOk, Digest computed, Digest carried)
        {
            _match.signerCert = Cert;
            _match.dataDigest = carried ?? computed;
            _match.dataDigestCMP = isOk ? _match.dataDigest : computed;
        }

        public XadesMatch getXmlMatch()
        {
            return _match;
        }

        public SignMatch getMatch()
        {
            return _match;
        }

        public string getSignerSubjectDN()
        {
            return Cert == null ? string.Empty : Cert.SubjectDN.ToString();
        }

        /// <summary>The digest of the signed data as the signature states it</summary>
        public BaseDigest getDataDigest()
        {
            return _match.dataDigest;
        }

        /// <summary>The digest of the signed data as computed from the document</summary>
        public BaseDigest getExternalDigest()
        {
            return _match.dataDigestCMP ?? _match.dataDigest;
        }
    }
}
