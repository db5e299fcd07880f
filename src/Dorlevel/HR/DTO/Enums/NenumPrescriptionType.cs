using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Binds PrescriptionTypeEnum to the string enum base and adds no behaviour.
    /// </summary>
    public class NEnumPrescriptionType : NEnumStringType<PrescriptionTypeEnum>
    {
        public NEnumPrescriptionType()
            : base()
        {
        }
    }
}
