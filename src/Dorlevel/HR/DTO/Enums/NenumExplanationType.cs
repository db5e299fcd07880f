using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Binds DescriptionTypeEnum to the string enum base and adds no behaviour.
    /// </summary>
    public class NEnumExplanationType : NEnumStringType<DescriptionTypeEnum>
    {
        public NEnumExplanationType()
            : base()
        {
        }
    }
}
