using Dorlevel.HR.Lib;
using EPrescriptionMedicineDTO = Dorlevel.HR.DTO.SafetyAndHealth.ERecete.EPrescriptionMedicineDTO;
using EPrescriptionMedicineEntity = Dorlevel.HR.Entity.SafetyAndHealth.ERecete.EPrescriptionMedicineEntity;

namespace Dorlevel.HR.Business.SafetyAndHealth
{
    /// <summary>
    /// Static helpers that convert an e-prescription medicine between entity and DTO, in both
    /// directions, through Injector.
    /// </summary>
    public class EPrescriptionMedicineMapper
    {
        public static EPrescriptionMedicineDTO GetDto(EPrescriptionMedicineEntity entity)
        {
            return Injector.InjectFrom<EPrescriptionMedicineDTO>(entity);
        }

        public static EPrescriptionMedicineEntity GetEntity(EPrescriptionMedicineDTO dto)
        {
            return Injector.InjectFrom<EPrescriptionMedicineEntity>(dto);
        }
    }
}
