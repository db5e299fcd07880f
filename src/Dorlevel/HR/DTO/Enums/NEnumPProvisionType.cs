using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Binds ProvisionTypeEnum to the string enum base and adds no behaviour.
    /// </summary>
    public class NEnumPProvisionType : NEnumStringType<ProvisionTypeEnum>
    {
        public NEnumPProvisionType()
            : base()
        {
        }
    }
}
