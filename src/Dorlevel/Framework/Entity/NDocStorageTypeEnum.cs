using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.Framework.Entity
{
    /// <summary>
    /// Binds DocStorageTypeEnum to NEnumStringType and adds no members of its own.
    /// </summary>
    public class NDocStorageTypeEnum : NEnumStringType<DocStorageTypeEnum>
    {

    }
}
