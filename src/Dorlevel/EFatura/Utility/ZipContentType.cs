using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.Utility
{
    /// <summary>
    /// Zip icindeki dosyanin turu (belge xml'i ya da goruntuleme xslt'si)
    /// </summary>
    [ComVisible(false)]
    public enum ZipContentType
    {
        UnKnown,
        Xml,
        Xslt
    }
}
