/*
 * Maps education plans and employee plan requests between entities and DTOs through GeneralMapper.
 * The entity-to-DTO directions add a related object after the copy: a plan gets its education
 * definition, and a request gets its employee.
 */
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Business.Employee;

namespace Dorlevel.HR.Business.Education
{
    public class EducationPlanMapper
    {
        public static EducationPlanDTO EntityToDto(EducationPlanEntity entity)
        {
            EducationPlanDTO dto = (EducationPlanDTO)GeneralMapper.GetDto<EducationPlanEntity>(entity, new EducationPlanDTO());
            // The plan's Name, not its Code, is the key passed to look up the definition.
            dto.EducationDefinition = EducationDefinitionBiz.GetEducationDefinitionDto(dto.Name);
            return dto;
        }

        public static EducationPlanEntity DtoToEntity(EducationPlanDTO dto)
        {
            return (EducationPlanEntity)GeneralMapper.GetEntity<EducationPlanDTO>(dto, new EducationPlanEntity());
        }

        public static B2EEducationPlanRequestDTO RequestEntityToDto(B2EEducationPlanRequestEntity entity)
        {
            B2EEducationPlanRequestDTO dto = (B2EEducationPlanRequestDTO)GeneralMapper.GetDto<B2EEducationPlanRequestEntity>(entity, new B2EEducationPlanRequestDTO());

            // An EmployeeCode of 0 is taken as no employee, so Employee stays unset and the lookup
            // is skipped.
            if (dto.EmployeeCode != 0)
            {
                dto.Employee = EmployeeBusiness.GetById(dto.EmployeeCode, false);
            }
            return dto;
        }

        public static B2EEducationPlanRequestEntity RequestDtoToEntity(B2EEducationPlanRequestDTO dto)
        {
            return (B2EEducationPlanRequestEntity)GeneralMapper.GetEntity<B2EEducationPlanRequestDTO>(dto, new B2EEducationPlanRequestEntity());
        }
    }
}
