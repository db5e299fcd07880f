using System.Runtime.InteropServices;
using System.Security.Cryptography.Xml;

namespace SignatureVerifier.c14
{
    /// <summary>Canonical XML 1.0 (http://www.w3.org/TR/2001/REC-xml-c14n-20010315) over a node set</summary>
    [ComVisible(false)]
    public class NXmlDsigC14NTransform : XmlDsigC14NTransform
    {
        public NXmlDsigC14NTransform() : base(false) { }
    }

    /// <summary>Canonical XML 1.0 with comments</summary>
    [ComVisible(false)]
    public class NXmlDsigC14NWithCommentsTransform : XmlDsigC14NTransform
    {
        public NXmlDsigC14NWithCommentsTransform() : base(true) { }
    }

    /// <summary>Exclusive XML canonicalization (http://www.w3.org/2001/10/xml-exc-c14n#) over a node set</summary>
    [ComVisible(false)]
    public class NXmlDsigExcC14NTransform : XmlDsigExcC14NTransform
    {
        public NXmlDsigExcC14NTransform() : base(false) { }
    }

    /// <summary>Exclusive XML canonicalization with comments</summary>
    [ComVisible(false)]
    public class NXmlDsigExcC14NWithCommentsTransform : XmlDsigExcC14NTransform
    {
        public NXmlDsigExcC14NWithCommentsTransform() : base(true) { }
    }
}
