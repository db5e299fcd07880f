using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Binds DoctorSertificateCodeEnum to the string enum base and adds no behaviour.
    /// </summary>
    public class NEnumDoctorSertificateCode : NEnumStringType<DoctorSertificateCodeEnum>
    {
        public NEnumDoctorSertificateCode()
            : base()
        {
        }
    }
}
