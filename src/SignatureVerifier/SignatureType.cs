using System.Runtime.InteropServices;

namespace SignatureVerifier
{
    /// <summary>
    /// Kind of the verified signature: plain XMLDSig, XAdES (signed qualifying properties) or an OASIS DSS time-stamped one
    /// </summary>
    [ComVisible(false)]
    public enum SignatureType
    {
        XmlDSig = 0,
        XadEs = 1,
        Oasis = 2
    }
}
