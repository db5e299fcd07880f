using Dorlevel.HR.DTO.SafetyAndHealth.ERecete;
using Dorlevel.HR.Entity.SafetyAndHealth.ERecete;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.SafetyAndHealth
{
    /// <summary>
    /// Maps diagnosis entities and DTOs both ways through Injector.InjectFrom; both calls pass
    /// false, so keep them matching.
    /// </summary>
    public class EPrescriptionDiagnosisMapper
    {
        public static EPrescriptionDiagnosisDTO GetDto(EPrescriptionDiagnosisEntity entity)
        {
            return Injector.InjectFrom<EPrescriptionDiagnosisDTO>(entity, false);
        }

        public static EPrescriptionDiagnosisEntity GetEntity(EPrescriptionDiagnosisDTO dto)
        {
            return Injector.InjectFrom<EPrescriptionDiagnosisEntity>(dto, false);
        }
    }
}
