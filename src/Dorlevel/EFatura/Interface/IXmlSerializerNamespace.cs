using System.Xml.Serialization;

namespace Dorlevel.EFatura.Interface
{
    /// <summary>
    /// XML'e yazilan belgelerin (zarf, UBL belgeleri) kendi on ek / namespace tanimlarini vermesi
    /// </summary>
    public interface IXmlSerializerNamespace
    {
        XmlSerializerNamespaces GetNamespaces();
    }
}
