using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Binds UsageDoseUnitEnum to the string enum base and adds no behaviour.
    /// </summary>
    public class NEnumUsageDozUnit : NEnumStringType<UsageDoseUnitEnum>
    {
        public NEnumUsageDozUnit() :
            base()
        {
        }
    }
}
