using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.Entity.Approval;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Business.Approval
{
  public class ApprovalDefStepsMapper
  {
    public static ApprovalDefStepsDTO GetDto(ApprovalDefStepsEntity entity, bool withDetails = false)
    {
      ApprovalDefStepsDTO dto = GenericMapper<ApprovalDefStepsEntity, ApprovalDefStepsDTO>.GetDto(entity);
        
      // Descriptions are translated from the ids already copied onto the DTO, so this must follow
      // the generic mapping.
      dto.RoleDesc = NLanguageResource.Translate(dto.RoleId);
      dto.ApprovalTypeDesc = NLanguageResource.Translate(dto.ApprovalTypeId);
      return dto;
    }
  }
}
