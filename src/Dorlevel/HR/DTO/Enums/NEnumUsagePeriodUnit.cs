using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Binds UsagePeriodUnitEnum to the string enum base and adds no behaviour.
    /// </summary>
    public class NEnumUsagePeriodUnit   : NEnumStringType<UsagePeriodUnitEnum>
    {
        public NEnumUsagePeriodUnit() :
            base()
        {
        }
    }
}
