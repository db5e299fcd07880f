using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Binds DebitStatusEnum to NEnumStringType; all behaviour comes from the generic base class.
    /// </summary>
    public class NEnumDebitStatus : NEnumStringType<DebitStatusEnum>
    {
    }
}
