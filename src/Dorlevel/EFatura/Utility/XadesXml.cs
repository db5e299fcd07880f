using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Serialization;

namespace Dorlevel.EFatura.Utility
{
  public sealed class XadesXml : SignedXml
  {
    public XadesXml(XmlDocument doc) : base(doc)
    {
        }

    /// <summary>
    /// Used only when the base lookup finds nothing. Because the loop returns on its first node,
    /// only the first data object's first node is queried. The "//" search then covers that node's
    /// whole document. Returns null when there are no data objects.
    /// </summary>
    public override XmlElement GetIdElement(XmlDocument document, string idValue)
    {
      XmlElement elem = base.GetIdElement(document, idValue);

      if (elem == null)
      {
        // try and find it with an Id attribute.  
        foreach(DataObject dataObject in this.Signature.ObjectList)
          foreach (XmlNode node in dataObject.Data)
            return (XmlElement)node.SelectSingleNode("//*[@Id='" + idValue + "']");
      }

      return elem;
    }
  }
}
