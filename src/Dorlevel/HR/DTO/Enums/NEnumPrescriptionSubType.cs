using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Binds PrescriptionSubTypeEnum to the string enum base and adds no behaviour.
    /// </summary>
    public class NEnumPrescriptionSubType : NEnumStringType<PrescriptionSubTypeEnum>
    {
        public NEnumPrescriptionSubType()
            : base()
        {
        }
    }
}
