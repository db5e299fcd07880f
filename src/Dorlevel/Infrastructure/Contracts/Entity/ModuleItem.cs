using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    /// <summary>
    /// An empty subclass that exists to give modules their own contract name, packageModule.
    /// </summary>
    [DataContract(Name = "packageModule", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public class ModuleItem : LicenseItem
    {
    }
}
