using System ;
using System.Xml ;
using System.Collections.Generic ;

namespace SignatureVerifier {
/*
 * Name spaces helper
 */
[System.Runtime.InteropServices.ComVisible(false)]
public class NameSpacesUtil {

        public class NameSpaceInfo {
            public string path;
            public string URI;
            public string name;
            public XmlAttribute reference;
            public NameSpaceInfo() {}

            public NameSpaceInfo(string path, string URL, string name, XmlAttribute reference) {
                this.path = path;
                this.URI = URL;
                this.name = name;
                this.reference = reference;
            }
        }

        /// <summary>
        /// Values start at 1, so a default NsDef holds no listed type.
        /// </summary>
        public enum NsType {
            XMLDSig = 1,
            XAdES,
            Oasis,
            WSSE
        }
        public struct NsDef {
            public NsType nsType;
        }

/*WS SECURITY UTILITY 1.0*/
        public const string wsseUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private static Dictionary < string, NsDef > validURIs ;
        /// <summary>
        /// Only these four URIs are classified; any other namespace is registered but never added
        /// to a list.
        /// </summary>
        static NameSpacesUtil() {
            validURIs = new Dictionary < string, NsDef > {
                {
                    "http://www.w3.org/2000/09/xmldsig#",
                    new NsDef {
                        nsType = NsType.XMLDSig
                    }
                },
                {
                    "http://uri.etsi.org/01903/v1.3.2#",
                    new NsDef {
                        nsType = NsType.XAdES
                    }
                },
                {
                    "urn:oasis:names:tc:dss:1.0:core:schema",
                    new NsDef {
                        nsType = NsType.Oasis
                    }
                },
                {
                    wsseUri,
                    new NsDef {
                        nsType = NsType.WSSE
                    }
                }
            } ;
        }
        public List < NameSpaceInfo > signatureNS = new List < NameSpaceInfo > ();
        public List < NameSpaceInfo > extensionNS = new List < NameSpaceInfo > ();
        public List < NameSpaceInfo > oasisNS = new List < NameSpaceInfo > ();
        public List < NameSpaceInfo > wsseNS = new List < NameSpaceInfo > ();

/*
 * Añadir espacios de nombre
 */
        public void AddDsNameSpaces(XmlNamespaceManager nsMgr, List < NameSpaceInfo > nsList) {

            // The four lists are rebuilt on every call, so earlier results are discarded.
            cleanNameSpaces();
            int Count = 0;
            List < string > names = new List < string > ();
            foreach (var ns in nsList) {
                // Empty and repeated prefixes get a generated name, because XPath cannot address
                // the default namespace without a prefix. One counter serves both, so "" then a
                // second "ds" become xs_ns_virtual_0 and xs_ns_virtual_1.
                if (names.Contains(ns.name) || ns.name == "") {
                    string cad = "xs_ns_virtual_" + Count;
                    Count++;
                    // This renames the entry in the caller's list as well.
                    ns.name = cad;
                    nsMgr.AddNamespace(ns.name, ns.URI);
                } else {
                    nsMgr.AddNamespace(ns.name, ns.URI);
                    names.Add(ns.name);
                }
                if (isValidDSNameSpaceURI(ns.URI) == false)
                    continue;
                updateNameSpaces(ns);
            }
        }
        internal bool checkInSignNS(XmlNode nodeInObject) {
            if (nodeInObject == null) {
                return false;
            }
            // True when the node belongs to any of the four known namespaces.
            if (validURIs.ContainsKey(nodeInObject.NamespaceURI)) {
                return true;
            }
            return false;
        }

        private void cleanNameSpaces() {
            signatureNS.Clear();
            extensionNS.Clear();
            oasisNS.Clear();
            wsseNS.Clear();
        }
        private bool isValidDSNameSpaceURI(string p) {
            if (validURIs.ContainsKey(p)) {
                return true;
            }
            return false;
        }
/*Name namespaces in the document*/
        public List < NameSpaceInfo > searchNameSpaces(XmlDocument contentXML) {
            XmlNode node = contentXML.DocumentElement;
            List < NameSpaceInfo > ns = new List < NameSpaceInfo > ();
            searchNSRecursive(node, "", ns);
            return ns;
        }
        private void searchNSRecursive(XmlNode node, string path, List < NameSpaceInfo > ns) {

            if (node.NodeType == XmlNodeType.Element) {
                foreach (XmlAttribute child in node.Attributes) {
                    // Keeps only declarations: "xmlns:p" attributes and the bare "xmlns" default,
                    // which is recorded with an empty name.
                    if (!(child.Prefix == "xmlns") && (!(child.Prefix == "") || !(child.LocalName == "xmlns")))
                        continue;
                    // The path ends at the declaring element, such as "/root/child".
                    ns.Add(new NameSpaceInfo(path + "/" + node.Name, child.Value, (child.LocalName == "xmlns") ? "" : child.LocalName, child));
                }
            }
            if (node.NodeType == XmlNodeType.Element) {
                // Children extend the path only through element nodes.
                path = path + "/" + node.Name;
            }
            foreach (XmlNode it in node.ChildNodes) {
                if (it.NodeType == XmlNodeType.Attribute && node.NodeType == XmlNodeType.Element) {
                } else
                    searchNSRecursive(it, path, ns);
            }
        }

        private void updateNameSpaces(NameSpaceInfo ns) {
            if (validURIs.ContainsKey(ns.URI)) {
                switch (validURIs[ns.URI].nsType) {
                case NsType.XMLDSig:
                    signatureNS.Add(ns);
                    break;
                case NsType.XAdES:
                    extensionNS.Add(ns);
                    break;
                case NsType.Oasis:
                    oasisNS.Add(ns);
                    break;
/*WS SECURITY UTILITY 1.0*/
                case NsType.WSSE:
                    wsseNS.Add(ns);
                    break;
                default:
                    break;
                }
            }
        }
} /*class NameSpacesUtil*/

}
