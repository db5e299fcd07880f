/*
 * Converts between assignment entities and DTOs. Going to a DTO copies the matching fields, then
 * loads the related suggestion, situation and employee by their codes; going back copies fields
 * only.
 */
using Dorlevel.HR.Entity.SuggestionComplaint;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.HR.Business.Employee;

namespace Dorlevel.HR.Business.SuggestionComplaint
{
    public class SuggestionAssignmentMapper
    {
        public static SuggestionAssignmentDTO EntityToDto(SuggestionAssignmentEntity entity)
        {
            SuggestionAssignmentDTO dto = (SuggestionAssignmentDTO)GeneralMapper.GetDto<SuggestionAssignmentEntity>(entity, new SuggestionAssignmentDTO());
            dto.Suggestion = SuggestionBiz.GetDto(dto.SuggestionCode);
            dto.Situation = SuggestionSituation.GetDto(dto.SituationCode);

            // A zero employee code skips the employee lookup and leaves Employee unset.
            if (dto.EmployeeCode != 0)
            {
                dto.Employee = EmployeeBusiness.GetById(dto.EmployeeCode, false);
            }

            return dto;
        }

        public static SuggestionAssignmentEntity DtoToEntity(SuggestionAssignmentDTO dto)
        {
            // Related objects on the DTO are not carried back; only the copied fields reach the
            // entity.
            return (SuggestionAssignmentEntity)GeneralMapper.GetEntity<SuggestionAssignmentDTO>(dto, new SuggestionAssignmentEntity());
        }
    }
}
