using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Binds UsageTypeEnum to the string enum base and adds no behaviour.
    /// </summary>
    public class NEnumUsageType  : NEnumStringType<UsageTypeEnum>
    {
        public NEnumUsageType() :
            base()
        {
        }
    }
}
