using System.Runtime.InteropServices;
using System.Xml;

namespace SignatureVerifier
{
    /// <summary>
    /// Namespace context of the XPath queries over a signed document: the prefixes the verifier registers for the
    /// XMLDSig / XAdES / OASIS namespaces it finds (and those of an enclosing context, when one is given).
    /// </summary>
    [ComVisible(false)]
    public class XmlDsigContext : XmlNamespaceManager
    {
        public XmlDsigContext(NameTable nameTable, XmlNamespaceManager parentContext)
            : base(nameTable)
        {
            if (parentContext == null)
                return;
            foreach (string prefix in parentContext)
            {
                if (prefix == "xml" || prefix == "xmlns")
                    continue;
                AddNamespace(prefix, parentContext.LookupNamespace(prefix));
            }
        }
    }
}
