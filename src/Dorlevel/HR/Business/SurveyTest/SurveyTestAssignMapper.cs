using Dorlevel.HR.DTO.SurveyTest;
using Dorlevel.HR.Entity.SurveyTest;

namespace Dorlevel.HR.Business.SurveyTest
{
    public class SurveyTestAssignMapper
    {
        public SurveyTestAssignStatusDTO EntityToStatusDto(SurveyTestAssignStatusEntity entity)
        {
            return GenericMapper<SurveyTestAssignStatusEntity, SurveyTestAssignStatusDTO>.GetDto(entity);
        }

        public SurveyTestAssignmentEntity DtoToEntity(SurveyTestAssignmentDTO dto)
        {
            return GenericMapper<SurveyTestAssignmentEntity, SurveyTestAssignmentDTO>.GetEntity(dto);
        }
    }
}
