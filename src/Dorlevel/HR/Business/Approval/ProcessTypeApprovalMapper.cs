using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.Entity.Approval;

namespace Dorlevel.HR.Business.Approval
{
    public class ProcessTypeApprovalMapper
    {
        public static ProcessTypeApprovalDTO GetDto(ProcessTypeApprovalEntity entity, bool withDetails = false)
        {
            var dto = GenericMapper<ProcessTypeApprovalEntity, ProcessTypeApprovalDTO>.GetDto(entity);
            if (withDetails)
            {
                // The approval definition is loaded only when details are requested.
                using (var business = new ApprovalDefBusiness())
                {
                    dto.AppDefMaster = business.GetApprovalDef(dto.AppDefMasterId);
                }
            }
            return dto;
        }

        public static ProcessTypeApprovalEntity GetEntity(ProcessTypeApprovalDTO dto)
        {
            var entity = GenericMapper<ProcessTypeApprovalEntity, ProcessTypeApprovalDTO>.GetEntity(dto);
            using (var business = new ApprovalDefBusiness())
            {
                // The id is resolved from AppDefMaster's code, so AppDefMaster must be set, and
                // any AppDefMasterId copied from the DTO is overwritten.
                entity.AppDefMasterId = business.GetAppDefByCode(dto.AppDefMaster.Code).Id;

            }
            return entity;
        }
    }
}
