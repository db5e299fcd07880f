using System;
using System.Collections.Generic;
using System.Xml;

namespace SignatureVerifier {
[System.Runtime.InteropServices.ComVisible(false)]
public class XmlUtilities {
/* compara dos arreglos de bytes: iguales si tienen la misma longitud y los mismos bytes */
        public static bool CompareArray(byte[] a, byte[] b) {
            if (a == null || b == null)
                return a == b;
            if (a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++) {
                if (a[i] != b[i])
                    return false;
            }
            return true;
        }

/* prefijo registrado para un espacio de nombres (NameSpacesUtil); "" si no hay */
        public static string GetPrefix(List<NameSpacesUtil.NameSpaceInfo> nsList, string uri) {
            foreach (var ns in nsList) {
                if (ns.URI == uri)
                    return ns.name;
            }
            return "";
        }

/* atributo por nombre local sin distinguir mayusculas (URI, Id, Algorithm...) */
        public static XmlAttribute GetGenericAttribute(XmlNode node, string name) {
            return GetGenericAttribute(node, name, true);
        }

        public static XmlAttribute GetGenericAttribute(XmlNode node, string name, bool mandatory) {
            if (node != null && node.Attributes != null) {
                foreach (XmlAttribute attribute in node.Attributes) {
                    if (string.Equals(attribute.LocalName, name, StringComparison.OrdinalIgnoreCase))
                        return attribute;
                }
            }
            if (mandatory)
                throw new Exception("Attribute not found: " + name);
            return null;
        }

/* "#id" o "#xpointer(id('id'))" -> id */
        public static string GetIdFromLocalUri(string uri) {
            if (uri == null)
                return null;
            string id = uri.StartsWith("#") ? uri.Substring(1) : uri;
            if (id.StartsWith("xpointer(id(") && id.EndsWith("))"))
                id = id.Substring(12, id.Length - 14).Trim('\'', '"');
            return id;
        }

/* elemento del documento cuyo atributo Id (Id, ID, id, wsu:Id) es el de la URI local */
        public static XmlNode getNode4Uri(string uri, XmlDocument document) {
            string id = GetIdFromLocalUri(uri);
            if (string.IsNullOrEmpty(id))
                return document.DocumentElement;
            foreach (XmlNode node in document.SelectNodes("//*[@*]")) {
                foreach (XmlAttribute attribute in node.Attributes) {
                    if (string.Equals(attribute.LocalName, "Id", StringComparison.OrdinalIgnoreCase) && attribute.Value == id)
                        return node;
                }
            }
            return null;
        }

/* XPath del conjunto de nodos (elementos, atributos, espacios de nombres) bajo una ruta, para la transformacion canonica */
        public static string CompletePath(string path) {
            return CompletePath(path, false);
        }

        public static string CompletePath(string path, bool withoutComments) {
            string nodes = path + "/descendant-or-self::node()";
            if (withoutComments)
                nodes += "[not(self::comment())]";
            return "(" + nodes + " | " + path + "/descendant-or-self::*/@* | " + path + "/descendant-or-self::*/namespace::*)";
        }

/* referencia cuyo nodo inicial es el nodo dado */
        public static XmlReference GetReferenceForNode(XmlNode node, List<XmlReference> references, bool dataOnly) {
            foreach (var reference in references) {
                if (reference.startPointer == node && (!dataOnly || reference.isData))
                    return reference;
            }
            return null;
        }
}
}
