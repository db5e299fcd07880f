namespace Dorlevel.EFatura.Common
{
    /// <summary>
    /// XML cozumleyici: 058 Dorlevel.EFatura/Utility/EnvelopeHelper.cs names it only in an import alias
    /// (using XmlDeserializer = Dorlevel.EFatura.Common.XmlDeserializer); the piece deserializes through Serialization.
    /// </summary>
    public static class XmlDeserializer
    {
    }
}
