using System.Collections.Generic;
using System.Runtime.InteropServices;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.X509;

namespace SignatureVerifier
{
    /// <summary>
    /// One signer of a CMS object (a time stamp token): its signer information, what matched, its certificate chain and the CMS objects under it
    /// </summary>
    [ComVisible(false)]
    public class CmsSigner
    {
        public SignerInformation sig;
        public Cms parent;
        public SignMatch match = new SignMatch();
        public List<X509Certificate> chain = new List<X509Certificate>();
        public List<Cms> cmsChilds = new List<Cms>();

        public CmsSigner(SignerInformation sig, Cms parent)
        {
            this.sig = sig;
            this.parent = parent;
        }

        public void SetupChain(X509Certificate signingCertificate, List<X509Certificate> certificatesCollection)
        {
            match.signerCert = signingCertificate;
            chain.Clear();
            chain.Add(signingCertificate);
            if (certificatesCollection != null)
                chain.AddRange(certificatesCollection);
        }
    }
}
