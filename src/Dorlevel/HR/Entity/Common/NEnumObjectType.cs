using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using NHibernate.Type;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Closes NEnumStringType over ObjectTypeEnum so mappings can name a non-generic type.
    /// </summary>
    public class NEnumObjectType : NEnumStringType<ObjectTypeEnum>
    {

    }
}
