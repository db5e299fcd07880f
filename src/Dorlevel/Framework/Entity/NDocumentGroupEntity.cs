using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.Framework.Entity
{
    /// <summary>
    /// Adds nothing to IdCodeNameEntity; it exists as a separate document group type.
    /// </summary>
    public abstract class NDocumentGroupEntity : IdCodeNameEntity
    {

    }
}
