using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.Entity.Approval;

namespace Dorlevel.HR.Business.Approval
{
    public class ProcessTypeMapper
    {
        public static ProcessTypeDTO GetDto(ProcessTypeEntity entity, bool withDetails = false)
        {
            var dto = GenericMapper<ProcessTypeEntity, ProcessTypeDTO>.GetDto(entity);
            // The scope type value itself serves as the resource key for its translated
            // description.
            dto.AprrovalScopeTypeDesc = NLanguageResource.Translate(dto.AprrovalScopeType);

            return dto;
        }
    }

}
