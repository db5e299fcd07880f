using Dorlevel.HR.DTO.SafetyAndHealth.ERecete;
using Dorlevel.HR.Entity.SafetyAndHealth.ERecete;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.SafetyAndHealth
{
    /// <summary>
    /// Maps description entities and DTOs both ways; keep the false flag passed to InjectFrom the
    /// same in both directions.
    /// </summary>
    public class EPrescriptionDescriptionMapper
    {
        public static EPrescriptionDescriptionDTO GetDto(EPrescriptionDescriptionEntity entity)
        {
            return Injector.InjectFrom<EPrescriptionDescriptionDTO>(entity, false);
        }

        public static EPrescriptionDescriptionEntity GetEntity(EPrescriptionDescriptionDTO dto)
        {
            return Injector.InjectFrom<EPrescriptionDescriptionEntity>(dto, false);
        }
    }
}
